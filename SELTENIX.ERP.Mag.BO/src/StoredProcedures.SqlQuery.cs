using System;
using Csla;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO.Procedures;

namespace SELTENIX.ERP.Mag.BO
{
    public static partial class StoredProcedures
    {
        /// <summary>
        /// Wykonuje polecenie SQL i przekazuje je w Key wywołania zwrotnego.
        /// </summary>
        public static void BeginExecuteSqlQuery(string SqlQuery, EventHandler<EventArgs<ExecuteSqlQuery>> callback)
        {
            DataPortal.BeginExecute(new ExecuteSqlQuery(SqlQuery), (o, e) =>
            {
                if (callback != null) callback(o, new EventArgs<ExecuteSqlQuery>() { Key = e.Object, Error = e.Error, UserState = e.UserState });
            });
        }
    }
}
