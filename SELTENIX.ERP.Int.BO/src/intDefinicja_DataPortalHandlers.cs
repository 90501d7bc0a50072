/*
 * Hooks called from the create, insert, update and fetch code of intDefinicja that keep its three
 * child lists (intPozycjaDefinicjis, intMapowanieStatusows and intMapowaniePlatnoscis) present and
 * tied to the parent key. After an insert and before an update, every new child receives the
 * parent's IdDefinicji and the current data context, so it is saved in the same context under the
 * right key. A freshly created object gets Typ "Shoper" and its lists. A fetched object loads all
 * three lists in the fetch's own context.
 */
using System.ComponentModel.DataAnnotations;
using System.Linq.Expressions;
using System.Data.Linq;
using Csla;
using Csla.Validation;
using Csla.Core;
using Csla.Reflection;
using SELTENIX.ERP.CslaExtensions;
using SELTENIX.ERP.CslaExtensions.Validation;
using SELTENIX.Core.Interfaces;
using static SELTENIX.Core.Interfaces.Ops;
using System.Data.SqlClient;
using SmartAssembly.Attributes;
using SELTENIX.Core.Interfaces.Schema;
using SELTENIX.ERP.Int.BO.DAL;
using SELTENIX.ERP.Int.BO;

namespace SELTENIX.ERP.Int.BO
{
    public partial class intDefinicja
    {
        /// <summary>
        /// Runs once the parent row exists and its key is loaded, and before the child lists are
        /// saved.
        /// </summary>
        private void OnDataPortalInsertAfter(DaLinqDataContext ctx)
        {
            UstawIdDlaChildow(ctx);
        }

        /// <summary>
        /// Called from DataPortal_Create. Typ is set through the property, so it counts as a
        /// change; the New factories clear that with MarkClean.
        /// </summary>
        private void OnDataPortal_CreateAfter()
        {
            Typ = "Shoper";

           intPozycjaDefinicjisProperty.Load(this, intPozycjaDefinicjis.NewChild());
           intMapowanieStatusowsProperty.Load(this, intMapowanieStatusows.NewChild());
           intMapowaniePlatnoscisProperty.Load(this, intMapowaniePlatnoscis.NewChild()); 

            // This list replaces the empty intMapowanieStatusows loaded above. Pobierz(null, ctx)
            // is called on it inside a short-lived context that is disposed before the list is
            // attached.
            var m = intMapowanieStatusows.NewChild();
            using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
            {
                m.Pobierz(null, ctx);
            }
            intMapowanieStatusowsProperty.Load(this, m);
        }

        /// <summary>
        /// Runs before the child lists are saved, so children added since the last save receive the
        /// key.
        /// </summary>
        private void OnDataPortalUpdateBefore(DaLinqDataContext ctx)
        {
            UstawIdDlaChildow(ctx);
        }

        /// <summary>
        /// Only new children are touched, since existing ones already carry their parent key. The
        /// lists are read through the public properties, so on the server a list that is still null
        /// is first fetched or created by its getter. Example: after an insert yields IdDefinicji
        /// 42, every new child in the three lists gets IdDefinicji 42 and the insert's ctx before
        /// the lists are saved.
        /// </summary>
        private void UstawIdDlaChildow(DaLinqDataContext ctx)
        {
            foreach (var child in intPozycjaDefinicjis)
            {
                if (!child.IsNew)
                    continue;

                child.IdDefinicji = IdDefinicji;
                child.Ctx = ctx;

            }
            
            foreach (var child in intMapowanieStatusows)
            {
                if (!child.IsNew)
                    continue;

                child.IdDefinicji = IdDefinicji;
                child.Ctx = ctx;

            }
            foreach (var child in intMapowaniePlatnoscis)
            {
                if (!child.IsNew)
                    continue;

                child.IdDefinicji = IdDefinicji;
                child.Ctx = ctx;

            }

        }

        /// <summary>
        /// Loads the three lists eagerly in the parent's context. The SingleCriteria fetch calls
        /// this; the SqlQueryCriteria, IintDefinicjaDal and data reader fetches do not, and leave
        /// the lists to the lazy getters.
        /// </summary>
        private void OnDataPortalFetchAfter(DaLinqDataContext ctx)
        {
            LoadProperty<intPozycjaDefinicjis>(intPozycjaDefinicjisProperty, intPozycjaDefinicjis.GetChild(new intPozycjaDefinicjis.intDefinicjaCriteria(this.IdDefinicji), ctx));
            LoadProperty<intMapowaniePlatnoscis>(intMapowaniePlatnoscisProperty, intMapowaniePlatnoscis.GetChild(new intMapowaniePlatnoscis.intDefinicjaCriteria(this.IdDefinicji), ctx));
            LoadProperty<intMapowanieStatusows>(intMapowanieStatusowsProperty, intMapowanieStatusows.GetChild(new intMapowanieStatusows.intDefinicjaCriteria(this.IdDefinicji), ctx));
        }

        private void OnDataPortalDeleteBefore(DaLinqDataContext ctx)
        {
        }
    }
}
