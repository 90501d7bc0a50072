using System;
using Csla;

namespace SELTENIX.ERP.Mag.BO.Procedures
{
    public partial class ExecuteDataSetQuery
    {
        /// <summary>
        /// Set by callers that poll: a network error ends the call at once instead of being retried.
        /// </summary>
        public bool DontRetryOnNetworkError { get; set; }

        /// <summary>
        /// Runs the query through the data portal; the handler gets the command with its DataSet.
        /// </summary>
        public static void BeginExecute(string sqlQuery, EventHandler<DataPortalResult<ExecuteDataSetQuery>> handler)
        {
            DataPortal.BeginExecute<ExecuteDataSetQuery>(new ExecuteDataSetQuery(sqlQuery), handler);
        }
    }
}
