/*
 * Runs a lookup's text query through a free-query provider and passes the resulting DataTable (or
 * null, or Cancelled) to the caller's callback. Each call may first switch to a direct read-only
 * provider and cancels any query still running. OnBeforeQueryStarted handlers can then veto the
 * query or add to a fresh LookupQuery. The call then builds the query string, starts the query and
 * keeps the Guid it returns. The completion callback drops results whose Guid was marked
 * cancelled, and drops cancellation errors, so a newer call supersedes an older one.
 */
using System;
using System.Collections.Generic;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using System.Data.SqlClient;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;

namespace SELTENIX.Core.Controls.AutoComplete
{
    public partial class FreeQueryEngine : IAsyncQueryEngine, IDebugInfoProvider
    {
        public bool IsLocateEngine;
        public event CancelEventHandler OnBeforeQueryStarted;

        public bool IsDuringExecution
        {
            get;
            private set;
        }
        public IFreeQueryProvider FreeQueryProvider;
        /// <summary>
        /// Maps the query object to the query text. When it is null at call time, it is taken once
        /// from QueryStringMaker and then kept for later calls.
        /// </summary>
        public Func<object, string> MakeQueryString;
        public IQueryStringMaker QueryStringMaker;

        /// <summary>
        /// Guid returned by the last started query; the next call cancels and marks it while
        /// IsDuringExecution is set.
        /// </summary>
        Guid currentQueryGuid;
        /// <summary>
        /// Guids of superseded queries; a completion whose UserState is one of them is ignored.
        /// </summary>
        public Dictionary<Guid, bool> CancelledQueries = new Dictionary<Guid, bool>();
        /// <summary>
        /// Optional step applied to a successful result table, together with the sanitized query
        /// object, before the table is handed on.
        /// </summary>
        public Func<DataTable, object, DataTable> PostProcessResults;
        IFreeQueryProvider _DirectReadProvider;
        /// <summary>
        /// Created on first use and reused by later calls.
        /// </summary>
        IFreeQueryProvider DirectReadProvider
        {
            get
            {
                if (_DirectReadProvider == null)
                    _DirectReadProvider = new DirectReadOnlyFreeQueryProvider();
                return _DirectReadProvider;
            }
        }
        public void BeginExecuteQuery(object queryObject, ProcessResultsHandler processResults)
        {
            // This check runs before the try block, so an exception from the configuration lookup
            // or the bool cast reaches the caller instead of processResults. With a debugger
            // attached, the configured provider is kept.
            if (Ops.CurrentSession.ExtraClientProperties.AllowDirectRead && (bool)Cops.Configurations["Connections.UseDirectSqlConnections"])
            {
                if (!Debugger.IsAttached)
                    FreeQueryProvider = DirectReadProvider;
            }
            try
            {
                // A call made while a query is pending cancels it at the provider when the
                // provider supports cancellation, and marks its Guid so its later completion is
                // dropped.
                if (IsDuringExecution)
                {
                    if (currentQueryGuid != Guid.Empty && FreeQueryProvider is ICancelQueryProvider)
                        (FreeQueryProvider as ICancelQueryProvider).CancelQuery(currentQueryGuid);
                    CancelledQueries[currentQueryGuid] = true;
                }
                else
                {
                    IsDuringExecution = true;
                }

                // The handlers add their conditions to a query of this run only.
                Query = new SELTENIX.Core.Client.Lookups.LookupQuery();
                if (OnBeforeQueryStarted != null)
                {
                    var cancelArgs = new BeforeQueryStartedEventArgs();
                    OnBeforeQueryStarted(this, cancelArgs);
                    // A veto reports Cancelled to the callback and starts no query.
                    if (cancelArgs.Cancel)
                    {
                        processResults(this, new ProcessResultsArgs { Results = null, Cancelled = true });
                        return;
                    }
                    AddCommandArguments(cancelArgs);
                }

                if (MakeQueryString == null && QueryStringMaker != null)
                    MakeQueryString = QueryStringMaker.MakeQueryString;

                if (queryObject is string)
                {
                    // The lambda below captures this reassigned value, so PostProcessResults
                    // receives the processed string, not the raw one.
                    queryObject = QueryHelper.ProcessInjection(queryObject as string);
                }

                PassQueryToMaker();
                // If neither MakeQueryString nor QueryStringMaker is set, this call throws and the
                // catch below reports it with null results.
                lastQuery = MakeQueryString(queryObject);
                EventHandler<EventArgs<object>> finished = (o, e) =>
                {
                    if (e.Error != null)
                    {
                        // Cancellation errors end silently, without calling processResults.
                        if (IsCancelException(e.Error))
                            return;
                        Cops.Ui.MsgException(e.Error);
                        processResults(this, new ProcessResultsArgs { Results = null });
                    }
                    else
                    {
                        if (e.UserState != null)
                        {
                            Guid queryGuid = (Guid)e.UserState;
                            if (CancelledQueries.ContainsKey(queryGuid))
                                return;
                        }

                        // A key that is not a DataTable becomes null results.
                        DataTable resultsTable = e.Key as DataTable;
                        if (PostProcessResults != null)
                        {
                            resultsTable = PostProcessResults(resultsTable, queryObject);
                        }
                        processResults(this, new ProcessResultsArgs { Results = resultsTable });
                    }
                };
                currentQueryGuid = BeginExecuteSqlQuery(lastQuery, finished);
            }
            catch (Exception ex)
            {
                Cops.Ui.MsgException(ex);
                processResults(this, new ProcessResultsArgs { Results = null });
            }
        }

        /// <summary>
        /// True when the message is exactly "Cancelled". It is also true when a SqlException
        /// appears anywhere in the inner-exception chain and the outer exception's message contains
        /// one of the termination fragments. For example, a wrapper whose message contains
        /// "terminated" around a SqlException counts; the same message with no SqlException inside
        /// does not.
        /// </summary>
        private bool IsCancelException(Exception exception)
        {
            if (exception.Message == "Cancelled")
                return true;
            SqlException sqlEx = GetSqlException(exception);
            if (sqlEx == null)
                return false;

            if (IsErrorAnTerminatedOperation(exception.Message))
                return true;
            return false;
        }

        /// <summary>
        /// Case-sensitive substring test against five fixed fragments; a single match is enough.
        /// </summary>
        public static bool IsErrorAnTerminatedOperation(string errorMessage)
        {
            return errorMessage.Contains("anulowana") 
                || errorMessage.Contains("cancelled") 
                || errorMessage.Contains("interrupted") 
                || errorMessage.Contains("terminated") 
                || errorMessage.Contains("gwałtownie zamknięte");
        }
        /// <summary>
        /// Follows InnerException links from the outermost exception inward and returns the first
        /// SqlException met, or null when the chain ends.
        /// </summary>
        private SqlException GetSqlException(Exception exception)
        {
            if (exception is SqlException)
                return exception as SqlException;
            if (exception.InnerException != null)
                return GetSqlException(exception.InnerException);
            else return null;
        }
        string lastQuery;
        /// <summary>
        /// Ignores infoKind and returns the query string built by the most recent call that got
        /// that far, or only the header before any such call.
        /// </summary>
        public string GetDebugInfo(string infoKind)
        {
            return "[QueryString]\r\n" + lastQuery;
        }

        
    }
}
