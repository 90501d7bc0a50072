using System;
using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Konfiguracje.BO.DAL;
using DaLinq = SELTENIX.ERP.Konfiguracje.BO.DAL;

namespace SELTENIX.ERP.Konfiguracje.BO
{
    /// <summary>
    /// List of konfListaWartosciParametrow (saved parameter value sets; the module's list pattern of
    /// konfWartoscKonfiguracjis), by a SQL filter.
    /// </summary>
    [Serializable()]
    public class konfListaWartosciParametrows : BLBase<konfListaWartosciParametrows, konfListaWartosciParametrow>
    {
        private konfListaWartosciParametrows()
        {
        }

        public static void BeginGet(CriteriaBase criteria, EventHandler<DataPortalResult<konfListaWartosciParametrows>> handlercompleted)
        {
            Csla.DataPortal<konfListaWartosciParametrows> dp = new Csla.DataPortal<konfListaWartosciParametrows>();
            dp.FetchCompleted += handlercompleted;
            dp.BeginFetch(criteria);
        }

        private void DataPortal_Fetch(SqlQueryCriteria value)
        {
            this.criteria = value;
            using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
            {
                RaiseListChangedEvents = false;
                foreach (var row in ctx.ExecuteQuery<DaLinq.konfListaWartosciParametrow>("select * from [dbo].[konfListaWartosciParametrow] where " + value.SqlQuery))
                    this.Add(konfListaWartosciParametrow.GetChild(row, ctx));
                RaiseListChangedEvents = true;
            }
        }

        [Transactional(TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Update()
        {
            RaiseListChangedEvents = false;
            Child_Update();
            RaiseListChangedEvents = true;
        }
    }
}
