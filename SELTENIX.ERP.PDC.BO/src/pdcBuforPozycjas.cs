using System;
using System.Linq;
using Csla;
using SmartAssembly.Attributes;
using SELTENIX.ERP.PDC.BO.DAL;

namespace SELTENIX.ERP.PDC.BO
{
    /// <summary>
    /// The items of one collector buffer (child list of pdcBuforNaglowek): read by the header's
    /// IdNaglowka; new items get it from the list's criteria when they are saved.
    /// </summary>
    [Serializable]
    public class pdcBuforPozycjas : BLBase<pdcBuforPozycjas, pdcBuforPozycja>
    {
        [Serializable]
        public class pdcBuforNaglowekCriteria : CriteriaBase
        {
            public long IdNaglowka { get; set; }

            private pdcBuforNaglowekCriteria() : base(typeof(pdcBuforNaglowekCriteria)) { }

            public pdcBuforNaglowekCriteria(long idNaglowka) : base(typeof(pdcBuforNaglowekCriteria))
            {
                IdNaglowka = idNaglowka;
            }
        }

        private pdcBuforPozycjas()
        { /* require use of factory method */
        }

        public static pdcBuforPozycjas NewChild()
        {
            pdcBuforPozycjas item = new pdcBuforPozycjas();
            item.MarkAsChild();
            return item;
        }

        internal static pdcBuforPozycjas NewChild(CriteriaBase criteria, DaLinqDataContext ctx)
        {
            pdcBuforPozycjas item = NewChild();
            item.Ctx = ctx;
            item.criteria = criteria;
            return item;
        }

        public static pdcBuforPozycjas GetChild(pdcBuforNaglowekCriteria criteria)
        {
            return GetChild(criteria, null);
        }

        internal static pdcBuforPozycjas GetChild(pdcBuforNaglowekCriteria criteria, DaLinqDataContext ctx)
        {
            pdcBuforPozycjas item;
            if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
            {
                item = new pdcBuforPozycjas();
                item.Ctx = ctx;
                item.DataPortal_Fetch(criteria);
            }
            else
                item = DataPortal.Fetch<pdcBuforPozycjas>(criteria);
            item.MarkAsChild();
            return item;
        }

        public static void BeginGetChild(pdcBuforNaglowekCriteria criteria, EventHandler<DataPortalResult<pdcBuforPozycjas>> handlercompleted)
        {
            DataPortal<pdcBuforPozycjas> dp = new DataPortal<pdcBuforPozycjas>();
            dp.FetchCompleted += (sender, result) =>
            {
                if (result.Object != null)
                    result.Object.MarkAsChild();
            };
            dp.FetchCompleted += handlercompleted;
            dp.BeginFetch(criteria);
        }

        public pdcBuforNaglowek GetParentpdcBuforNaglowek()
        {
            return Parent as pdcBuforNaglowek;
        }

        protected override object AddNewCore()
        {
            pdcBuforPozycja item = criteria != null ? pdcBuforPozycja.NewChild(criteria) : pdcBuforPozycja.NewChild();
            Add(item);
            return item;
        }

        [DoNotObfuscate]
        private void DataPortal_Fetch(pdcBuforNaglowekCriteria value)
        {
            if (_Ctx == null)
            {
                using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
                    Fetch(value, ctx);
            }
            else
                Fetch(value, _Ctx);
        }

        private void Fetch(pdcBuforNaglowekCriteria value, DaLinqDataContext ctx)
        {
            criteria = value;
            RaiseListChangedEvents = false;
            foreach (var row in ctx.pdcBuforPozycjas.Where(p => p.IdNaglowka == value.IdNaglowka).ToList())
            {
                var item = pdcBuforPozycja.GetChild(row, ctx);
                item.criteria = value;
                Add(item);
            }
            RaiseListChangedEvents = true;
        }
    }
}
