using System;
using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Konfiguracje.BO.DAL;
using DaLinq = SELTENIX.ERP.Konfiguracje.BO.DAL;

namespace SELTENIX.ERP.Konfiguracje.BO
{
    /// <summary>
    /// List of konfRepozytorium (the module's list pattern of konfWartoscKonfiguracjis), by a SQL filter.
    /// </summary>
    [Serializable()]
    public class konfRepozytoriums : BLBase<konfRepozytoriums, konfRepozytorium>
    {
        private konfRepozytoriums()
        {
        }

        public static konfRepozytoriums Get(SqlQueryCriteria value)
        {
            if (Csla.ApplicationContext.LogicalExecutionLocation == Csla.ApplicationContext.LogicalExecutionLocations.Server)
            {
                var retVal = new konfRepozytoriums();
                retVal.DataPortal_Fetch(value);
                return retVal;
            }
            return Csla.DataPortal.Fetch<konfRepozytoriums>(value);
        }

        public static void BeginGet(SqlQueryCriteria value, EventHandler<DataPortalResult<konfRepozytoriums>> handlercompleted)
        {
            var dp = new DataPortal<konfRepozytoriums>();
            dp.FetchCompleted += handlercompleted;
            dp.BeginFetch(value);
        }

        private void DataPortal_Fetch(SqlQueryCriteria value)
        {
            this.criteria = value;
            using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
            {
                RaiseListChangedEvents = false;
                foreach (var row in ctx.ExecuteQuery<DaLinq.konfRepozytorium>("select * from [dbo].[konfRepozytorium] where " + value.SqlQuery))
                    this.Add(konfRepozytorium.GetChild(row, ctx));
                RaiseListChangedEvents = true;
            }
        }
    }
}
