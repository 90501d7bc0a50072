using System;
using System.Collections.Generic;
using System.Linq;
using Csla;
using SmartAssembly.Attributes;
using SELTENIX.ERP.Biblioteka.BO.DAL;

namespace SELTENIX.ERP.Biblioteka.BO
{
    /// <summary>
    /// List of file types: all of them, or those a SQL condition on bibTypPliku selects (the file types' factory
    /// serves it to free queries).
    /// </summary>
    [Serializable]
    public class bibTypPlikus : BLBase<bibTypPlikus, bibTypPliku>
    {
        private bibTypPlikus()
        { /* require use of factory method */
        }

        public static bibTypPlikus Get()
        {
            return DataPortal.Fetch<bibTypPlikus>();
        }

        public static bibTypPlikus Get(SqlQueryCriteria criteria)
        {
            return DataPortal.Fetch<bibTypPlikus>(criteria);
        }

        public static void BeginGet(EventHandler<DataPortalResult<bibTypPlikus>> handlercompleted)
        {
            DataPortal.BeginFetch<bibTypPlikus>(handlercompleted);
        }

        public static void BeginGet(SqlQueryCriteria criteria, EventHandler<DataPortalResult<bibTypPlikus>> handlercompleted)
        {
            DataPortal.BeginFetch<bibTypPlikus>(criteria, handlercompleted);
        }

        [DoNotObfuscate]
        private void DataPortal_Fetch()
        {
            using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
                Load(ctx.bibTypPlikus, ctx);
        }

        [DoNotObfuscate]
        private void DataPortal_Fetch(SqlQueryCriteria value)
        {
            criteria = value;
            using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
                Load(ctx.ExecuteQuery<DAL.bibTypPliku>("select * from [dbo].[bibTypPliku] where " + value.SqlQuery), ctx);
        }

        private void Load(IEnumerable<DAL.bibTypPliku> rows, DaLinqDataContext ctx)
        {
            RaiseListChangedEvents = false;
            foreach (var row in rows.ToList())
                Add(bibTypPliku.GetChild(row, ctx));
            RaiseListChangedEvents = true;
        }
    }
}
