using System;
using Csla;
using SELTENIX.ERP.CRM.BO.Procedures;

namespace SELTENIX.ERP.CRM.BO
{
    /// <summary>
    /// Asynchronous calls of the module's data base commands.
    /// </summary>
    public static class StoredProcedures
    {
        /// <summary>
        /// Runs the query on the server; the returned id lets the caller cancel it (ExecuteSqlQuery with Cancel).
        /// </summary>
        public static Guid BeginExecuteDataSetQuery(string SqlQuery, EventHandler<SELTENIX.Core.Interfaces.EventArgs<ExecuteSqlQuery>> callback)
        {
            Guid Result = Guid.NewGuid();
            ExecuteSqlQuery cmd = new ExecuteSqlQuery(SqlQuery);
            cmd.Uid = Result;

            DataPortal.BeginExecute<ExecuteSqlQuery>(cmd, (o, e) =>
            {
                if (callback != null)
                    callback(o, new SELTENIX.Core.Interfaces.EventArgs<ExecuteSqlQuery>(e.Object) { Error = e.Error, UserState = e.UserState });
            });
            return Result;
        }
    }
}
