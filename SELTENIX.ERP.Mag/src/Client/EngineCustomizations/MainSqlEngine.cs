/*
 * Implements ISQLEngine by passing the statement to ExecuteDataSetQuery.BeginExecute. When that
 * call completes, the DataSet or the error is handed to the caller's callback.
 */
using System;
using System.Data;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Interfaces;
using Csla;
using SELTENIX.ERP.Mag.BO.Procedures;

namespace SELTENIX.ERP.Mag.Client.EngineCustomizations
{
    class MainSqlEngine:ISQLEngine
    {
        public void BeginExecuteStatement(string statement, AsyncHandler<DataSet> finished)
        {
            ExecuteDataSetQuery.BeginExecute(statement, (o, e) =>

            {
                DataSet result = null;
                // When the query returns no object, Key stays null and only Error carries the
                // outcome.
                if (e.Object != null) result = e.Object.DataSet;
                finished(this, new AsyncArgs<DataSet> { Error = e.Error, Key = result });

            });
        }
    }
}
