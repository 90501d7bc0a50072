using System;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO.Procedures;

namespace SELTENIX.ERP.Mag.BO
{
    /// <summary>
    /// Zapytania modułu wykonywane przez data portal (jak StoredProcedures pozostałych modułów).
    /// </summary>
    public static partial class StoredProcedures
    {
        /// <summary>
        /// Wykonuje zapytanie i przekazuje polecenie z jego DataSetem w Key wywołania zwrotnego.
        /// </summary>
        public static void BeginExecuteDataSetQuery(string SqlQuery, EventHandler<EventArgs<ExecuteDataSetQuery>> callback)
        {
            ExecuteDataSetQuery.BeginExecute(SqlQuery, (o, e) =>
            {
                if (callback != null) callback(o, new EventArgs<ExecuteDataSetQuery>() { Key = e.Object, Error = e.Error, UserState = e.UserState });
            });
        }
    }
}
