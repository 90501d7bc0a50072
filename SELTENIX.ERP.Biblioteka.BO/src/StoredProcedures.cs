/*
 * Starts asynchronous query commands through the CSLA data portal and wraps their results in the
 * shared EventArgs type. Each call tags its command with a fresh Guid and returns it at once,
 * before the command finishes. The caller can later use that Guid to refer to the running query,
 * e.g. to cancel it by Uid.
 */
using System;
using Csla;
using System.Data.SqlClient;
using SELTENIX.ERP.Biblioteka.BO.Procedures;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Biblioteka.BO
{
    public static class StoredProcedures
    {

        public static Guid BeginExecuteSqlQuery(string SqlQuery, EventHandler<SELTENIX.Core.Interfaces.EventArgs<SELTENIX.ERP.Biblioteka.BO.Procedures.ExecuteSqlQuery>> callback)
        {
            Guid guid = Guid.NewGuid();
            ExecuteSqlQuery cmd = new ExecuteSqlQuery(SqlQuery);
            cmd.Uid = guid;
            // The data portal's sender is passed on, and the finished command goes in through the
            // EventArgs constructor; a null callback simply discards the result.
            Csla.DataPortal.BeginExecute<ExecuteSqlQuery>(cmd,
                (object o, DataPortalResult<ExecuteSqlQuery> e) =>
                {
                    if (callback != null)
                        callback(o, new SELTENIX.Core.Interfaces.EventArgs<ExecuteSqlQuery>(e.Object)
                        {
                            Error = e.Error,
                            UserState = e.UserState
                        });
                });
            return guid;
        }
        public static Guid BeginExecuteDataSetQuery(string SqlQuery, EventHandler<SELTENIX.Core.Interfaces.EventArgs<SELTENIX.ERP.Biblioteka.BO.Procedures.ExecuteDataSetQuery>> callback)
        {
            Guid guid = Guid.NewGuid();
            ExecuteDataSetQuery cmd = new ExecuteDataSetQuery(SqlQuery);
            cmd.Uid = guid;
            // Unlike the method above, this one starts the command through its own BeginExecute,
            // reports the original cmd as sender and puts the finished command in Key.
            cmd.BeginExecute((object o, DataPortalResult<ExecuteDataSetQuery> e) =>
            {
                if (callback != null)
                    callback(cmd, new SELTENIX.Core.Interfaces.EventArgs<ExecuteDataSetQuery>()
                    {
                        Key = e.Object,
                        Error = e.Error,
                        UserState = e.UserState
                    });
            });
            return guid;
        }
    }
}
