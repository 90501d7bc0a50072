using System;
using Csla;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Report.BO.Procedures;

namespace SELTENIX.ERP.Report.BO
{
    /// <summary>
    /// The module's queries run through the data portal (the module pattern of Konfiguracje's StoredProcedures).
    /// </summary>
    public static class StoredProcedures
    {
        /// <summary>
        /// Runs the query and hands its DataSet on in the callback; the returned Uid lets the caller cancel it.
        /// </summary>
        public static Guid BeginExecuteDataSetQuery(string SqlQuery, EventHandler<EventArgs<ExecuteDataSetQuery>> callback)
        {
            var cmd = new ExecuteDataSetQuery(SqlQuery);
            cmd.BeginExecute((o, e) =>
            {
                if (callback != null) callback(cmd, new EventArgs<ExecuteDataSetQuery>() { Key = e.Object, Error = e.Error, UserState = e.UserState });
            });
            return cmd.Uid;
        }
    }
}
