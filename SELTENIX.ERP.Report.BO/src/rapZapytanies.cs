using System;
using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Report.BO.DAL;
using DaLinq = SELTENIX.ERP.Report.BO.DAL;

namespace SELTENIX.ERP.Report.BO
{
    /// <summary>
    /// List of rapZapytanie (the module's list pattern of rapModuls): all, or by a SQL filter.
    /// </summary>
    [Serializable()]
    public class rapZapytanies : BLBase<rapZapytanies, rapZapytanie>, IChildParentMember
    {

        private rapZapytanies()
        {
            AllowNew = true;
        }

        public static void BeginGet(EventHandler<DataPortalResult<rapZapytanies>> handlercompleted)
        {
            Csla.DataPortal<rapZapytanies> dp = new Csla.DataPortal<rapZapytanies>();
            dp.FetchCompleted += handlercompleted;
            dp.BeginFetch();
        }

        public static void BeginGet(CriteriaBase criteria, EventHandler<DataPortalResult<rapZapytanies>> handlercompleted)
        {
            Csla.DataPortal<rapZapytanies> dp = new Csla.DataPortal<rapZapytanies>();
            dp.FetchCompleted += handlercompleted;
            dp.BeginFetch(criteria);
        }

        private void DataPortal_Fetch()
        {
            using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
                Load(ctx.rapZapytanies, ctx);
        }

        private void DataPortal_Fetch(SqlQueryCriteria value)
        {
            this.criteria = value;
            using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
                Load(ctx.ExecuteQuery<DaLinq.rapZapytanie>("select * from [dbo].[rapZapytanie] where " + value.SqlQuery), ctx);
        }

        protected override object AddNewCore()
        {
            rapZapytanie item = this.criteria != null ? rapZapytanie.NewChild(this.criteria) : rapZapytanie.NewChild();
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

        private void Load(System.Collections.Generic.IEnumerable<DaLinq.rapZapytanie> rows, DaLinqDataContext ctx)
        {
            RaiseListChangedEvents = false;
            foreach (var row in rows)
                this.Add(rapZapytanie.GetChild(row, ctx));
            RaiseListChangedEvents = true;
        }
    }
}
