using System;
using System.Linq;
using Csla;
using SmartAssembly.Attributes;
using SELTENIX.ERP.PDC.BO.DAL;

namespace SELTENIX.ERP.PDC.BO
{
    /// <summary>
    /// The collectors of one collector definition (child list of pdcDefinicjaKolektora): read by the
    /// definition's IdDefinicji; new collectors get it from the list's criteria when they are saved.
    /// </summary>
    [Serializable]
    public class pdcKolektors : BLBase<pdcKolektors, pdcKolektor>
    {
        [Serializable]
        public class pdcDefinicjaKolektoraCriteria : CriteriaBase
        {
            public int IdDefinicji { get; set; }

            private pdcDefinicjaKolektoraCriteria() : base(typeof(pdcDefinicjaKolektoraCriteria)) { }

            public pdcDefinicjaKolektoraCriteria(int idDefinicji) : base(typeof(pdcDefinicjaKolektoraCriteria))
            {
                IdDefinicji = idDefinicji;
            }
        }

        private pdcKolektors()
        { /* require use of factory method */
        }

        internal static pdcKolektors NewChild(CriteriaBase criteria, DaLinqDataContext ctx)
        {
            pdcKolektors item = new pdcKolektors();
            item.Ctx = ctx;
            item.criteria = criteria;
            item.MarkAsChild();
            return item;
        }

        internal static pdcKolektors GetChild(pdcDefinicjaKolektoraCriteria criteria, DaLinqDataContext ctx)
        {
            pdcKolektors item;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                item = new pdcKolektors();
                item.Ctx = ctx;
                item.DataPortal_Fetch(criteria);
            }
            else
                item = DataPortal.Fetch<pdcKolektors>(criteria);
            item.MarkAsChild();
            return item;
        }

        public static void BeginGetChild(pdcDefinicjaKolektoraCriteria criteria, EventHandler<DataPortalResult<pdcKolektors>> handlercompleted)
        {
            DataPortal<pdcKolektors> dp = new DataPortal<pdcKolektors>();
            dp.FetchCompleted += (sender, result) =>
            {
                if (result.Object != null)
                    result.Object.MarkAsChild();
            };
            dp.FetchCompleted += handlercompleted;
            dp.BeginFetch(criteria);
        }

        public pdcDefinicjaKolektora GetParentpdcDefinicjaKolektora()
        {
            return Parent as pdcDefinicjaKolektora;
        }

        protected override object AddNewCore()
        {
            pdcKolektor item = criteria != null ? pdcKolektor.NewChild(criteria) : pdcKolektor.NewChild();
            Add(item);
            return item;
        }

        [DoNotObfuscate]
        private void DataPortal_Fetch(pdcDefinicjaKolektoraCriteria value)
        {
            if (_Ctx == null)
            {
                using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
                    Fetch(value, ctx);
            }
            else
                Fetch(value, _Ctx);
        }

        private void Fetch(pdcDefinicjaKolektoraCriteria value, DaLinqDataContext ctx)
        {
            criteria = value;
            RaiseListChangedEvents = false;
            foreach (var row in ctx.pdcKolektors.Where(k => k.IdDefinicjiKolektora == value.IdDefinicji).ToList())
            {
                var item = pdcKolektor.GetChild(row, ctx);
                item.criteria = value;
                Add(item);
            }
            RaiseListChangedEvents = true;
        }
    }
}
