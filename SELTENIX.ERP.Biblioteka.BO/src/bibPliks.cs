using System;
using System.Linq;
using Csla;
using SmartAssembly.Attributes;

namespace SELTENIX.ERP.Biblioteka.BO
{
    /// <summary>
    /// List of the library's files that a SQL condition on bibPlik selects (the library client refreshes their thumbnails).
    /// </summary>
    [Serializable]
    public class bibPliks : BLBase<bibPliks, bibPlik>
    {
        private bibPliks()
        { /* require use of factory method */
        }

        public static void BeginGet(SqlQueryCriteria criteria, EventHandler<DataPortalResult<bibPliks>> handlercompleted)
        {
            DataPortal.BeginFetch<bibPliks>(criteria, handlercompleted);
        }

        [DoNotObfuscate]
        private void DataPortal_Fetch(SqlQueryCriteria value)
        {
            criteria = value;
            using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
            {
                RaiseListChangedEvents = false;
                foreach (var row in ctx.ExecuteQuery<DAL.bibPlik>("select * from [dbo].[bibPlik] where " + value.SqlQuery).ToList())
                    Add(DataPortal.FetchChild<bibPlik>(row));
                RaiseListChangedEvents = true;
            }
        }
    }
}
