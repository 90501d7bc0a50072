using System;
using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Konfiguracje.BO.DAL;
using DaLinq = SELTENIX.ERP.Konfiguracje.BO.DAL;

namespace SELTENIX.ERP.Konfiguracje.BO
{
    /// <summary>
    /// List of konfWartoscParametru (the module's list pattern of konfWartoscKonfiguracjis): all, by a SQL filter, or the values of one saved list.
    /// </summary>
    [Serializable()]
    public class konfWartoscParametrus : BLBase<konfWartoscParametrus, konfWartoscParametru>, IChildParentMember
    {
        /// <summary>
        /// Selects the konfWartoscParametru of one konfListaWartosciParametrow.
        /// </summary>
        [Serializable()]
        public class konfListaWartosciParametrowCriteria : CriteriaBase
        {
            private int? _IdListyWartosci;
            public int? IdListyWartosci { get { return _IdListyWartosci; } }

            public konfListaWartosciParametrowCriteria(int? IdListyWartosci)
                : base(typeof(konfWartoscParametrus))
            {
                _IdListyWartosci = IdListyWartosci;
            }
        }

        private konfWartoscParametrus()
        {
            AllowNew = true;
        }

        public static void BeginGet(EventHandler<DataPortalResult<konfWartoscParametrus>> handlercompleted)
        {
            Csla.DataPortal<konfWartoscParametrus> dp = new Csla.DataPortal<konfWartoscParametrus>();
            dp.FetchCompleted += handlercompleted;
            dp.BeginFetch();
        }

        public static void BeginGet(CriteriaBase criteria, EventHandler<DataPortalResult<konfWartoscParametrus>> handlercompleted)
        {
            Csla.DataPortal<konfWartoscParametrus> dp = new Csla.DataPortal<konfWartoscParametrus>();
            dp.FetchCompleted += handlercompleted;
            dp.BeginFetch(criteria);
        }

        private void DataPortal_Fetch()
        {
            using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
                Load(ctx.konfWartoscParametrus, ctx);
        }

        private void DataPortal_Fetch(SqlQueryCriteria value)
        {
            this.criteria = value;
            using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
                Load(ctx.ExecuteQuery<DaLinq.konfWartoscParametru>("select * from [dbo].[konfWartoscParametru] where " + value.SqlQuery), ctx);
        }

        internal static konfWartoscParametrus NewChild(CriteriaBase criteria, DaLinqDataContext ctx)
        {
            var retVal = new konfWartoscParametrus();
            retVal.Ctx = ctx;
            retVal.criteria = criteria;
            retVal.MarkAsChild();
            return retVal;
        }

        /// <summary>
        /// Reads the children in place on the server, through the data portal elsewhere.
        /// </summary>
        internal static konfWartoscParametrus GetChild(CriteriaBase criteria, DaLinqDataContext ctx)
        {
            konfWartoscParametrus retVal;
            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
            {
                retVal = new konfWartoscParametrus();
                retVal.Ctx = ctx;
                retVal.DataPortal_Fetch((konfListaWartosciParametrowCriteria)criteria);
            }
            else
                retVal = Csla.DataPortal.Fetch<konfWartoscParametrus>(criteria);
            foreach (var item in retVal)
                item.criteria = criteria;
            retVal.criteria = criteria;
            retVal.MarkAsChild();
            return retVal;
        }

        public static void BeginGetChild(CriteriaBase criteria, EventHandler<DataPortalResult<konfWartoscParametrus>> handlercompleted)
        {
            Csla.DataPortal<konfWartoscParametrus> dp = new Csla.DataPortal<konfWartoscParametrus>();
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

        private void DataPortal_Fetch(konfListaWartosciParametrowCriteria value)
        {
            this.criteria = value;
            if (this._Ctx == null)
            {
                using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
                    Load(ctx.konfWartoscParametrus.Where(p => p.IdListyWartosci == value.IdListyWartosci).ToList(), ctx);
            }
            else
                Load(this._Ctx.konfWartoscParametrus.Where(p => p.IdListyWartosci == value.IdListyWartosci).ToList(), this._Ctx);
        }

        public konfListaWartosciParametrow GetParentkonfListaWartosciParametrow()
        {
            return base.Parent as konfListaWartosciParametrow;
        }

        protected override object AddNewCore()
        {
            konfWartoscParametru item = this.criteria != null ? konfWartoscParametru.NewChild(this.criteria) : konfWartoscParametru.NewChild();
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

        private void Load(System.Collections.Generic.IEnumerable<DaLinq.konfWartoscParametru> rows, DaLinqDataContext ctx)
        {
            RaiseListChangedEvents = false;
            foreach (var row in rows)
                this.Add(konfWartoscParametru.GetChild(row, ctx));
            RaiseListChangedEvents = true;
        }
    }
}
