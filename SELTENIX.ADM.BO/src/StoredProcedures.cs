/*
 * Starts a SQL query on the server through the CSLA data portal without waiting, returning a new
 * Guid at once so callers can match the later callback to its request. Each method stamps that
 * Guid on an ExecuteSqlQuery command and passes the portal's result, error and user state to the
 * caller's handler.
 */
using System;
using Csla;
using SELTENIX.Core.Interfaces;
using SELTENIX.ADM.BO.Procedures;

namespace SELTENIX.ADM.BO
{
    public static class StoredProcedures
    {
        public static Guid BeginExecuteSqlQuery(string SqlQuery,
                                                            EventHandler<EventArgs<ExecuteSqlQuery>> callback)
        {
            Guid uid = System.Guid.NewGuid();
            ADM.BO.Procedures.ExecuteSqlQuery cmd = new ExecuteSqlQuery(SqlQuery);
            // Set before dispatch, so the command sent to the portal carries the id handed back to
            // the caller.
            cmd.Uid = uid;
            DataPortal.BeginExecute<ExecuteSqlQuery>(cmd, (o, e) =>
            {
                // A null callback is allowed: the query still runs, but its result and any error
                // are dropped.
                if (callback != null)
                    callback(o, new EventArgs<ExecuteSqlQuery>(e.Object) { Error = e.Error, UserState = e.UserState });
            });

            // Returned before the query finishes, so the callback may run later.
            return uid;
        }
        public static Guid BeginExecuteDataSetQuery(string SqlQuery,
                                                            EventHandler<EventArgs<ExecuteSqlQuery>> callback)
        {
            Guid uid = System.Guid.NewGuid();
            // Builds the same ExecuteSqlQuery command as BeginExecuteSqlQuery, and its result
            // reaches the callback the same way.
            ADM.BO.Procedures.ExecuteSqlQuery cmd = new ExecuteSqlQuery(SqlQuery);
            cmd.Uid = uid;
            DataPortal.BeginExecute<ExecuteSqlQuery>(cmd, (o, e) =>
            {
                if (callback != null)
                    callback(o, new EventArgs<ExecuteSqlQuery>(e.Object) { Error = e.Error, UserState = e.UserState });
            });

            return uid;
        }
    }
}
