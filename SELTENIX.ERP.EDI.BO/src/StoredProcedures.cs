using System;
using Csla;
using SELTENIX.ERP.EDI.BO.Procedures;

namespace SELTENIX.ERP.EDI.BO
{
    /// <summary>
    /// Asynchronous calls of the module's data base commands.
    /// </summary>
    public static class StoredProcedures
    {
        /// <summary>
        /// Runs the query on the server; the returned id lets the caller cancel it (ExecuteDataSetQuery with Cancel).
        /// </summary>
        public static Guid BeginExecuteDataSetQuery(string SqlQuery, EventHandler<SELTENIX.Core.Interfaces.EventArgs<ExecuteDataSetQuery>> callback)
        {
            Guid Result = Guid.NewGuid();
            ExecuteDataSetQuery cmd = new ExecuteDataSetQuery(SqlQuery);
            cmd.Uid = Result;

            DataPortal.BeginExecute<ExecuteDataSetQuery>(cmd, (o, e) =>
            {
                if (callback != null)
                    callback(o, new SELTENIX.Core.Interfaces.EventArgs<ExecuteDataSetQuery>(e.Object) { Error = e.Error, UserState = e.UserState });
            });
            return Result;
        }
    }
}
