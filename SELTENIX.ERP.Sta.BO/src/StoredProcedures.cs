/*
 * Starts asynchronous query commands and returns at once with a fresh Guid that is also stored on
 * the command, so a caller can match a later callback to its request. When the command finishes,
 * its result, error and user state are wrapped into an EventArgs and passed to the callback if one
 * was given.
 */
namespace SELTENIX.ERP.Sta.BO
{
    using System;

    using Csla;
    using Csla.Properties;
    using SELTENIX.ERP.Biblioteka.Interfaces;

    public static class StoredProcedures
    {
        public static System.Guid BeginExecuteSqlQuery(string SqlQuery, EventHandler<SELTENIX.Core.Interfaces.EventArgs<Procedures.ExecuteSqlQuery>> callback)
        {
            var callbackEvent = callback;
            Guid uid = System.Guid.NewGuid();
            var cmd = new Sta.BO.Procedures.ExecuteSqlQuery(SqlQuery);
            cmd.Uid = uid;
            // The data portal's completion handler adapts CSLA's result args: e.Object becomes the
            // EventArgs payload and e.Error is passed along, not thrown.
            DataPortal.BeginExecute<Procedures.ExecuteSqlQuery>(cmd, (o, e) =>
            {
                if (callbackEvent != null)
                    callbackEvent(o, new SELTENIX.Core.Interfaces.EventArgs<Procedures.ExecuteSqlQuery>(e.Object) { Error = e.Error, UserState = e.UserState });
            });

            return uid;
        }

        public static System.Guid BeginExecuteDataSetQuery(string SqlQuery, EventHandler<SELTENIX.Core.Interfaces.EventArgs<Procedures.ExecuteDataSetQuery>> callback)
        {
            var callbackEvent = callback;
            Guid uid = System.Guid.NewGuid();
            var cmd = new Sta.BO.Procedures.ExecuteDataSetQuery(SqlQuery);
            cmd.Uid = uid;
            // Unlike the method above, the command runs itself, the command object is the sender,
            // and the result goes into Key.
            cmd.BeginExecute((o, e) =>
            {
                if (callbackEvent != null)
                    callbackEvent(cmd, new SELTENIX.Core.Interfaces.EventArgs<Procedures.ExecuteDataSetQuery>{Key = e.Object, Error = e.Error,UserState = e.UserState});
            });

            return uid;
        }
    }
}
