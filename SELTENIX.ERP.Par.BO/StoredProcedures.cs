using System;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Par.BO
{
    /// <summary>Zapytania i procedury modułu parametrów uruchamiane asynchronicznie.</summary>
    public static partial class StoredProcedures
    {
        public static Guid BeginExecuteSqlQuery(string sqlQuery, EventHandler<EventArgs<ExecuteSqlQuery>> callback)
        {
            Guid uid = Guid.NewGuid();
            DataPortal.BeginExecute<ExecuteSqlQuery>(new ExecuteSqlQuery(sqlQuery), (o, e) =>
            {
                if (callback != null)
                    callback(o, new EventArgs<ExecuteSqlQuery>(e.Object) { Error = e.Error, UserState = e.UserState });
            });
            return uid;
        }
    }
}
