/*
 * Starts SQL query commands asynchronously and hands back a new Guid without waiting for the query
 * to finish. The same Guid is set as the command's Uid. Completion error and user state are
 * forwarded to the caller's callback.
 */
using System;
using System.Transactions;
using System.Data.Linq;
using System.Data.SqlClient;
using Csla;
using Csla.Core.FieldManager;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Uprawnienia.BO.Schemas;
using SELTENIX.ERP.Uprawnienia.BO.Procedures;
using SELTENIX.ERP.CslaExtensions;

namespace SELTENIX.ERP.Uprawnienia.BO
{
    public static class StoredProcedures
    {
        public static Guid BeginExecuteSqlQuery(String SqlQuery, EventHandler<EventArgs<ExecuteSqlQuery>> callback)
        {
            Guid uid = Guid.NewGuid();
            ExecuteSqlQuery cmd = new ExecuteSqlQuery(SqlQuery);
            cmd.Uid = uid;
            // The portal's completion args are rewrapped into EventArgs carrying the returned
            // object, error and user state. With a null callback the completion is silently
            // dropped.
            DataPortal.BeginExecute<ExecuteSqlQuery>(cmd,
                (o, e) =>
                {
                    if (callback != null)
                        callback(o, new EventArgs<ExecuteSqlQuery>(e.Object)
                        {
                            Error = e.Error,
                            UserState = e.UserState
                        });
                });
            // Returned right after execution is started, so the result arrives only through the
            // callback.
            return uid;
        }

        public static Guid BeginExecuteDataSetQuery(String SqlQuery, EventHandler<EventArgs<ExecuteDataSetQuery>> callback)
        {
            Guid uid = Guid.NewGuid();
            ExecuteDataSetQuery cmd = new ExecuteDataSetQuery(SqlQuery) { Uid = uid };

            cmd.BeginExecute((o, e) =>
            {
                if (callback != null)
                    callback(cmd, new EventArgs<ExecuteDataSetQuery>()
                    {
                        Key = e.Object,
                        Error = e.Error,
                        UserState = e.UserState
                    });
            });

            return uid;
        }
    }
}
