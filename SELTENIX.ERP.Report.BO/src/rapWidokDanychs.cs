using System;
using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Report.BO.DAL;
using DaLinq = SELTENIX.ERP.Report.BO.DAL;

namespace SELTENIX.ERP.Report.BO
{
    /// <summary>
    /// List of rapWidokDanych (the module's list pattern of rapModuls): all, by a SQL filter, or the views of one query.
    /// </summary>
    [Serializable()]
    public class rapWidokDanychs : BLBase<rapWidokDanychs, rapWidokDanych>, IChildParentMember
    {
        /// <summary>
        /// Selects the rapWidokDanych of one rapZapytanie.
        /// </summary>
        [Serializable()]
        public class rapZapytanieCriteria : CriteriaBase
        {
            private int _IdZapytania;
            public int IdZapytania { get { return _IdZapytania; } }

            public rapZapytanieCriteria(int IdZapytania)
                : base(typeof(rapWidokDanychs))
            {
                _IdZapytania = IdZapytania;
            }
        }

        private rapWidokDanychs()
        {
            AllowNew = true;
        }

        public static void BeginGet(EventHandler<DataPortalResult<rapWidokDanychs>> handlercompleted)
        {
            Csla.DataPortal<rapWidokDanychs> dp = new Csla.DataPortal<rapWidokDanychs>();
            dp.FetchCompleted += handlercompleted;
            dp.BeginFetch();
        }

        public static void BeginGet(CriteriaBase criteria, EventHandler<DataPortalResult<rapWidokDanychs>> handlercompleted)
        {
            Csla.DataPortal<rapWidokDanychs> dp = new Csla.DataPortal<rapWidokDanychs>();
            dp.FetchCompleted += handlercompleted;
            dp.BeginFetch(criteria);
        }

        private void DataPortal_Fetch()
        {
            using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
                Load(ctx.rapWidokDanychs, ctx);
        }

        private void DataPortal_Fetch(SqlQueryCriteria value)
        {
            this.criteria = value;
            using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
                Load(ctx.ExecuteQuery<DaLinq.rapWidokDanych>("select * from [dbo].[rapWidokDanych] where " + value.SqlQuery), ctx);
        }

        internal static rapWidokDanychs NewChild(CriteriaBase criteria, DaLinqDataContext ctx)
        {
            var retVal = new rapWidokDanychs();
            retVal.Ctx = ctx;
            retVal.criteria = criteria;
            retVal.MarkAsChild();
            return retVal;
        }

        /// <summary>
        /// Reads the children in place on the server, through the data portal elsewhere.
        /// </summary>
        internal static rapWidokDanychs GetChild(CriteriaBase criteria, DaLinqDataContext ctx)
        {
            rapWidokDanychs retVal;
            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
            {
                retVal = new rapWidokDanychs();
                retVal.Ctx = ctx;
                retVal.DataPortal_Fetch((rapZapytanieCriteria)criteria);
            }
            else
                retVal = Csla.DataPortal.Fetch<rapWidokDanychs>(criteria);
            foreach (var item in retVal)
                item.criteria = criteria;
            retVal.criteria = criteria;
            retVal.MarkAsChild();
            return retVal;
        }

        public static void BeginGetChild(CriteriaBase criteria, EventHandler<DataPortalResult<rapWidokDanychs>> handlercompleted)
        {
            Csla.DataPortal<rapWidokDanychs> dp = new Csla.DataPortal<rapWidokDanychs>();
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

        private void DataPortal_Fetch(rapZapytanieCriteria value)
        {
            this.criteria = value;
            if (this._Ctx == null)
            {
                using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
                    Load(ctx.rapWidokDanychs.Where(p => p.IdZapytania == value.IdZapytania).ToList(), ctx);
            }
            else
                Load(this._Ctx.rapWidokDanychs.Where(p => p.IdZapytania == value.IdZapytania).ToList(), this._Ctx);
        }

        protected override object AddNewCore()
        {
            rapWidokDanych item = this.criteria != null ? rapWidokDanych.NewChild(this.criteria) : rapWidokDanych.NewChild();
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

        private void Load(System.Collections.Generic.IEnumerable<DaLinq.rapWidokDanych> rows, DaLinqDataContext ctx)
        {
            RaiseListChangedEvents = false;
            foreach (var row in rows)
                this.Add(rapWidokDanych.GetChild(row));
            RaiseListChangedEvents = true;
        }
    }
}
