using System;
using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Konfiguracje.BO.DAL;
using DaLinq = SELTENIX.ERP.Konfiguracje.BO.DAL;

namespace SELTENIX.ERP.Konfiguracje.BO
{
    /// <summary>
    /// List of extRozwiazanie (the module's list pattern of konfWartoscKonfiguracjis): all, or by a SQL filter.
    /// </summary>
    [Serializable()]
    public class extRozwiazanies : BLBase<extRozwiazanies, extRozwiazanie>, IChildParentMember
    {

        private extRozwiazanies()
        {
            AllowNew = true;
        }

        public static extRozwiazanies Get(SqlQueryCriteria value)
        {
            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
            {
                var retVal = new extRozwiazanies();
                retVal.DataPortal_Fetch(value);
                return retVal;
            }
            return Csla.DataPortal.Fetch<extRozwiazanies>(value);
        }

        public static void BeginGet(EventHandler<DataPortalResult<extRozwiazanies>> handlercompleted)
        {
            Csla.DataPortal<extRozwiazanies> dp = new Csla.DataPortal<extRozwiazanies>();
            dp.FetchCompleted += handlercompleted;
            dp.BeginFetch();
        }

        public static void BeginGet(CriteriaBase criteria, EventHandler<DataPortalResult<extRozwiazanies>> handlercompleted)
        {
            Csla.DataPortal<extRozwiazanies> dp = new Csla.DataPortal<extRozwiazanies>();
            dp.FetchCompleted += handlercompleted;
            dp.BeginFetch(criteria);
        }

        private void DataPortal_Fetch()
        {
            using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
                Load(ctx.extRozwiazanies, ctx);
        }

        private void DataPortal_Fetch(SqlQueryCriteria value)
        {
            this.criteria = value;
            using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
                Load(ctx.ExecuteQuery<DaLinq.extRozwiazanie>("select * from [dbo].[extRozwiazanie] where " + value.SqlQuery), ctx);
        }

        protected override object AddNewCore()
        {
            extRozwiazanie item = this.criteria != null ? extRozwiazanie.NewChild(this.criteria) : extRozwiazanie.NewChild();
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

        private void Load(System.Collections.Generic.IEnumerable<DaLinq.extRozwiazanie> rows, DaLinqDataContext ctx)
        {
            RaiseListChangedEvents = false;
            foreach (var row in rows)
                this.Add(extRozwiazanie.GetChild(row, ctx));
            RaiseListChangedEvents = true;
        }
    }
}
