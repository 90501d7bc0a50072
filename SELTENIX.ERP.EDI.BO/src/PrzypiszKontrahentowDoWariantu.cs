/*
 * Links a list of contractor ids to one variant through a CSLA command. On the data portal, each
 * contractor that has no row yet in ediWariantKontrahenta gets a new child that ties it to
 * IdWariantu. The new children are collected in one list and saved together through a single data
 * context. IdWariantu and ListaIdKontrahentow must be set before BeginExecute is called.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Csla;
using SELTENIX.ERP.EDI.BO.DAL;
using System.Transactions;
using SmartAssembly.Attributes;

namespace SELTENIX.ERP.EDI.BO
{
    [Serializable]
    public class PrzypiszKontrahentowDoWariantu : CommandBase
    {
        int idWariantu;

        public int IdWariantu
        {
            get { return idWariantu; }
            set { idWariantu = value; }
        }

        List<long> listaIdKontrahentow;

        public List<long> ListaIdKontrahentow
        {
            get { return listaIdKontrahentow; }
            set { listaIdKontrahentow = value; }
        }

        bool czuUdaloSieSkojarzyc;

        public bool CzuUdaloSieSkojarzyc
        {
            get { return czuUdaloSieSkojarzyc; }
            private set { czuUdaloSieSkojarzyc = value; }
        }
        [DoNotObfuscateAttribute]
        protected override void DataPortal_Execute()
        {
            using (DaLinqDataContext context = ConstantsBusinessEntities.NewLinqDataContext())
            {
                ediWariantKontrahentas wkList = ediWariantKontrahentas.NewChild();
                bool edytowana = false;
                // The existence check filters only on the contractor, not on the variant, so a
                // contractor already linked to any variant is skipped rather than reassigned. A
                // null list makes this foreach throw.
                foreach (long idKontrachenta in ListaIdKontrahentow)
                {
                    // "select 1" yields 1 when a row exists, and SingleOrDefault gives 0 when none
                    // does; more than one matching row makes SingleOrDefault throw.
                    int czyIstnieje = context.ExecuteQuery<int>
                        ("select 1 from dbo.ediWariantKontrahenta where IdKontrahenta = {0}", 
                            idKontrachenta).SingleOrDefault();

                    if (czyIstnieje == 0)
                    {
                        ediWariantKontrahenta newObj = ediWariantKontrahenta.NewChild();
                        newObj.IdKontrahenta = idKontrachenta;
                        newObj.IdWariantu = idWariantu;
                        wkList.Add(newObj);
                        edytowana = true;
                    }
                    
                }
                // Saving is skipped when nothing was added; for example, ids {5, 7} that are both
                // already linked write nothing.
                if (edytowana)
                    wkList.Save(context);
            }
        }

        /// <summary>
        /// Runs DataPortal_Execute asynchronously and passes the command back to finished when it
        /// is done.
        /// </summary>
        public void BeginExecute(EventHandler<DataPortalResult<PrzypiszKontrahentowDoWariantu>> finished)
        {
            DataPortal.BeginExecute(this, finished);
        }
    }
}
