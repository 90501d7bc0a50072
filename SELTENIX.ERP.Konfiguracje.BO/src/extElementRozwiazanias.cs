using System;
using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Konfiguracje.BO.DAL;
using DaLinq = SELTENIX.ERP.Konfiguracje.BO.DAL;

namespace SELTENIX.ERP.Konfiguracje.BO
{
    /// <summary>
    /// List of extElementRozwiazania (the module's list pattern of konfWartoscKonfiguracjis): the elements of one solution.
    /// </summary>
    [Serializable()]
    public class extElementRozwiazanias : BLBase<extElementRozwiazanias, extElementRozwiazania>, IChildParentMember
    {
        /// <summary>
        /// Selects the extElementRozwiazania of one extRozwiazanie.
        /// </summary>
        [Serializable()]
        public class extRozwiazanieCriteria : CriteriaBase
        {
            private long _IdRozwiazania;
            public long IdRozwiazania { get { return _IdRozwiazania; } }

            public extRozwiazanieCriteria(long IdRozwiazania)
                : base(typeof(extElementRozwiazanias))
            {
                _IdRozwiazania = IdRozwiazania;
            }
        }

        private extElementRozwiazanias()
        {
            AllowNew = true;
        }

        public static extElementRozwiazanias NewChild()
        {
            var retVal = new extElementRozwiazanias();
            retVal.MarkAsChild();
            return retVal;
        }

        internal static extElementRozwiazanias NewChild(CriteriaBase criteria, DaLinqDataContext ctx)
        {
            var retVal = new extElementRozwiazanias();
            retVal.Ctx = ctx;
            retVal.criteria = criteria;
            retVal.MarkAsChild();
            return retVal;
        }

        /// <summary>
        /// Reads the children in place on the server, through the data portal elsewhere.
        /// </summary>
        internal static extElementRozwiazanias GetChild(CriteriaBase criteria, DaLinqDataContext ctx)
        {
            extElementRozwiazanias retVal;
            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
            {
                retVal = new extElementRozwiazanias();
                retVal.Ctx = ctx;
                retVal.DataPortal_Fetch((extRozwiazanieCriteria)criteria);
            }
            else
                retVal = Csla.DataPortal.Fetch<extElementRozwiazanias>(criteria);
            foreach (var item in retVal)
                item.criteria = criteria;
            retVal.criteria = criteria;
            retVal.MarkAsChild();
            return retVal;
        }

        public static void BeginGetChild(CriteriaBase criteria, EventHandler<DataPortalResult<extElementRozwiazanias>> handlercompleted)
        {
            Csla.DataPortal<extElementRozwiazanias> dp = new Csla.DataPortal<extElementRozwiazanias>();
            dp.FetchCompleted += (s, result) =>
            {
                if (result.Object == null) return;
                foreach (var child in result.Object)
                    child.criteria = criteria;
                result.Object.criteria = criteria;
                result.Object.MarkAsChild();
            };
            dp.FetchCompleted += handlercompleted;
            dp.BeginFetch(criteria);
        }

        private void DataPortal_Fetch(extRozwiazanieCriteria value)
        {
            this.criteria = value;
            if (this._Ctx == null)
            {
                using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
                    Load(ctx.extElementRozwiazanias.Where(p => p.IdRozwiazania == value.IdRozwiazania).ToList(), ctx);
            }
            else
                Load(this._Ctx.extElementRozwiazanias.Where(p => p.IdRozwiazania == value.IdRozwiazania).ToList(), this._Ctx);
        }

        public extRozwiazanie GetParentextRozwiazanie()
        {
            return base.Parent as extRozwiazanie;
        }

        protected override object AddNewCore()
        {
            extElementRozwiazania item = this.criteria != null ? extElementRozwiazania.NewChild(this.criteria) : extElementRozwiazania.NewChild();
            Add(item);
            return item;
        }

        [Transactional(TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Update()
        {
            RaiseListChangedEvents = false;
            Child_Update();
            RaiseListChangedEvents = true;
        }

        private void Load(System.Collections.Generic.IEnumerable<DaLinq.extElementRozwiazania> rows, DaLinqDataContext ctx)
        {
            RaiseListChangedEvents = false;
            foreach (var row in rows)
                this.Add(extElementRozwiazania.GetChild(row, ctx));
            RaiseListChangedEvents = true;
        }
    }
}
