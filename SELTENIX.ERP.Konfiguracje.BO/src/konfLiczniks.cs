using System;
using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Konfiguracje.BO.DAL;
using DaLinq = SELTENIX.ERP.Konfiguracje.BO.DAL;

namespace SELTENIX.ERP.Konfiguracje.BO
{
    /// <summary>
    /// List of konfLicznik (the module's list pattern of konfWartoscKonfiguracjis): all, or by a SQL filter.
    /// </summary>
    [Serializable()]
    public class konfLiczniks : BLBase<konfLiczniks, konfLicznik>
    {
        private konfLiczniks()
        {
        }

        public static void BeginGet(EventHandler<DataPortalResult<konfLiczniks>> handlercompleted)
        {
            Csla.DataPortal<konfLiczniks> dp = new Csla.DataPortal<konfLiczniks>();
            dp.FetchCompleted += handlercompleted;
            dp.BeginFetch();
        }

        public static void BeginGet(CriteriaBase criteria, EventHandler<DataPortalResult<konfLiczniks>> handlercompleted)
        {
            Csla.DataPortal<konfLiczniks> dp = new Csla.DataPortal<konfLiczniks>();
            dp.FetchCompleted += handlercompleted;
            dp.BeginFetch(criteria);
        }

        private void DataPortal_Fetch()
        {
            using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
                Load(ctx.konfLiczniks, ctx);
        }

        private void DataPortal_Fetch(SqlQueryCriteria value)
        {
            this.criteria = value;
            using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
                Load(ctx.ExecuteQuery<DaLinq.konfLicznik>("select * from [dbo].[konfLicznik] where " + value.SqlQuery), ctx);
        }

        [Transactional(TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Update()
        {
            RaiseListChangedEvents = false;
            Child_Update();
            RaiseListChangedEvents = true;
        }

        private void Load(System.Collections.Generic.IEnumerable<DaLinq.konfLicznik> rows, DaLinqDataContext ctx)
        {
            RaiseListChangedEvents = false;
            foreach (var row in rows)
                this.Add(konfLicznik.GetChild(row, ctx));
            RaiseListChangedEvents = true;
        }
    }
}
