using System;
using System.Collections.Generic;
using System.Linq;
using Csla;
using SmartAssembly.Attributes;
using SELTENIX.ERP.Biblioteka.BO.DAL;

namespace SELTENIX.ERP.Biblioteka.BO
{
    /// <summary>
    /// List of notes: all of them, or those a SQL condition on bibNotatka selects (the notes' factory
    /// serves it to free queries).
    /// </summary>
    [Serializable]
    public class bibNotatkas : BLBase<bibNotatkas, bibNotatka>
    {
        private bibNotatkas()
        { /* require use of factory method */
        }

        public static bibNotatkas Get()
        {
            return DataPortal.Fetch<bibNotatkas>();
        }

        public static bibNotatkas Get(SqlQueryCriteria criteria)
        {
            return DataPortal.Fetch<bibNotatkas>(criteria);
        }

        public static void BeginGet(EventHandler<DataPortalResult<bibNotatkas>> handlercompleted)
        {
            DataPortal.BeginFetch<bibNotatkas>(handlercompleted);
        }

        public static void BeginGet(SqlQueryCriteria criteria, EventHandler<DataPortalResult<bibNotatkas>> handlercompleted)
        {
            DataPortal.BeginFetch<bibNotatkas>(criteria, handlercompleted);
        }

        [DoNotObfuscate]
        private void DataPortal_Fetch()
        {
            using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
                Load(ctx.bibNotatkas, ctx);
        }

        [DoNotObfuscate]
        private void DataPortal_Fetch(SqlQueryCriteria value)
        {
            criteria = value;
            using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
                Load(ctx.ExecuteQuery<DAL.bibNotatka>("select * from [dbo].[bibNotatka] where " + value.SqlQuery), ctx);
        }

        private void Load(IEnumerable<DAL.bibNotatka> rows, DaLinqDataContext ctx)
        {
            RaiseListChangedEvents = false;
            foreach (var row in rows.ToList())
                Add(bibNotatka.GetChild(row, ctx));
            RaiseListChangedEvents = true;
        }
    }
}
