using System;
using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Konfiguracje.BO.DAL;
using DaLinq = SELTENIX.ERP.Konfiguracje.BO.DAL;

namespace SELTENIX.ERP.Konfiguracje.BO
{
    /// <summary>
    /// List of konfStrukturaKonfiguracji (the module's list pattern of konfWartoscKonfiguracjis): all, by a SQL filter, or the sub-entries of one entry.
    /// </summary>
    [Serializable()]
    public class konfStrukturaKonfiguracjis : BLBase<konfStrukturaKonfiguracjis, konfStrukturaKonfiguracji>, IChildParentMember
    {
        /// <summary>
        /// Selects the konfStrukturaKonfiguracji of one konfStrukturaKonfiguracji.
        /// </summary>
        [Serializable()]
        public class konfStrukturaKonfiguracjikonfStrukturaKonfiguracjiCriteria : CriteriaBase
        {
            private long _IdKonfiguracji;
            public long IdKonfiguracji { get { return _IdKonfiguracji; } }

            public konfStrukturaKonfiguracjikonfStrukturaKonfiguracjiCriteria(long IdKonfiguracji)
                : base(typeof(konfStrukturaKonfiguracjis))
            {
                _IdKonfiguracji = IdKonfiguracji;
            }
        }

        private konfStrukturaKonfiguracjis()
        {
            AllowNew = true;
        }

        public static void BeginGet(EventHandler<DataPortalResult<konfStrukturaKonfiguracjis>> handlercompleted)
        {
            Csla.DataPortal<konfStrukturaKonfiguracjis> dp = new Csla.DataPortal<konfStrukturaKonfiguracjis>();
            dp.FetchCompleted += handlercompleted;
            dp.BeginFetch();
        }

        public static void BeginGet(CriteriaBase criteria, EventHandler<DataPortalResult<konfStrukturaKonfiguracjis>> handlercompleted)
        {
            Csla.DataPortal<konfStrukturaKonfiguracjis> dp = new Csla.DataPortal<konfStrukturaKonfiguracjis>();
            dp.FetchCompleted += handlercompleted;
            dp.BeginFetch(criteria);
        }

        private void DataPortal_Fetch()
        {
            using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
                Load(ctx.konfStrukturaKonfiguracjis, ctx);
        }

        private void DataPortal_Fetch(SqlQueryCriteria value)
        {
            this.criteria = value;
            using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
                Load(ctx.ExecuteQuery<DaLinq.konfStrukturaKonfiguracji>("select * from [dbo].[konfStrukturaKonfiguracji] where " + value.SqlQuery), ctx);
        }

        internal static konfStrukturaKonfiguracjis NewChild(CriteriaBase criteria, DaLinqDataContext ctx)
        {
            var retVal = new konfStrukturaKonfiguracjis();
            retVal.Ctx = ctx;
            retVal.criteria = criteria;
            retVal.MarkAsChild();
            return retVal;
        }

        /// <summary>
        /// Reads the children in place on the server, through the data portal elsewhere.
        /// </summary>
        internal static konfStrukturaKonfiguracjis GetChild(CriteriaBase criteria, DaLinqDataContext ctx)
        {
            konfStrukturaKonfiguracjis retVal;
            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
            {
                retVal = new konfStrukturaKonfiguracjis();
                retVal.Ctx = ctx;
                retVal.DataPortal_Fetch((konfStrukturaKonfiguracjikonfStrukturaKonfiguracjiCriteria)criteria);
            }
            else
                retVal = Csla.DataPortal.Fetch<konfStrukturaKonfiguracjis>(criteria);
            foreach (var item in retVal)
                item.criteria = criteria;
            retVal.criteria = criteria;
            retVal.MarkAsChild();
            return retVal;
        }

        public static void BeginGetChild(CriteriaBase criteria, EventHandler<DataPortalResult<konfStrukturaKonfiguracjis>> handlercompleted)
        {
            Csla.DataPortal<konfStrukturaKonfiguracjis> dp = new Csla.DataPortal<konfStrukturaKonfiguracjis>();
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

        private void DataPortal_Fetch(konfStrukturaKonfiguracjikonfStrukturaKonfiguracjiCriteria value)
        {
            this.criteria = value;
            if (this._Ctx == null)
            {
                using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
                    Load(ctx.konfStrukturaKonfiguracjis.Where(p => p.IdNadkonfiguracji == value.IdKonfiguracji).ToList(), ctx);
            }
            else
                Load(this._Ctx.konfStrukturaKonfiguracjis.Where(p => p.IdNadkonfiguracji == value.IdKonfiguracji).ToList(), this._Ctx);
        }

        public konfStrukturaKonfiguracji GetParentkonfStrukturaKonfiguracjikonfStrukturaKonfiguracji()
        {
            return base.Parent as konfStrukturaKonfiguracji;
        }

        protected override object AddNewCore()
        {
            konfStrukturaKonfiguracji item = this.criteria != null ? konfStrukturaKonfiguracji.NewChild(this.criteria) : konfStrukturaKonfiguracji.NewChild();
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

        private void Load(System.Collections.Generic.IEnumerable<DaLinq.konfStrukturaKonfiguracji> rows, DaLinqDataContext ctx)
        {
            RaiseListChangedEvents = false;
            foreach (var row in rows)
                this.Add(konfStrukturaKonfiguracji.GetChild(row, ctx));
            RaiseListChangedEvents = true;
        }
    }
}
