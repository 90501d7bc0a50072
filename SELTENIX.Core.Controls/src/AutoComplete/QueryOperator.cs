/*
 * Runs autocomplete queries for an editor and shows their results. RunQuery either waits for
 * typing to pause (a thread-pool loop that then reruns the query on the UI thread with the
 * editor's current text) or executes at once through QueryEngine. The completion callback hides or
 * shows the results and empty-results views and reports the count to Editor.QueryFinished.
 * CancelQuery only sets a flag, which the wait loop and the completion callback check. Locate
 * turns a stored unique id back into editor text through LocateEntryStringEngine.
 */
using System;
using System.Collections.Generic;
using System.Text;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Controls;
using System.Windows.Forms;
using System.Data;
using System.Collections;

namespace SELTENIX.Core.Controls.AutoComplete
{
    public partial class QueryOperator : SELTENIX.Core.Interfaces.IDebugInfoProvider
    {
        public AutoCompleteTextEditor editor;
        public AutoCompleteTextEditor Editor
        {
            get { return editor; }
            set { editor = value; }
        }

        public IAsyncQueryEngine LocateEntryStringEngine;
        public IAsyncQueryEngine QueryEngine;

        public Func<object, string> GetStringFromResult;

        /// <summary>
        /// Uses GetStringFromResult when set. Otherwise null stays null and any other result gives
        /// its ToString.
        /// </summary>
        public string GetAcceptedResultString(object result)
        {
            if (GetStringFromResult != null)
                return GetStringFromResult(result);
            if (result == null) return null;
            return result.ToString();
        }

        private bool _isQuerying = false;
        public bool IsQuerying
        {
            get { return _isQuerying; }
            private set
            {
                // The editor is invalidated only when the value actually changes.
                if (value != _isQuerying)
                    if (editor != null)
                        editor.Invalidate();

                _isQuerying = value;
            }
        }
        /// <summary>
        /// Time of the latest keystroke during a delayed wait. The wait loop ends once QueryDelay
        /// milliseconds have passed since it.
        /// </summary>
        private DateTime lastDelayedRunTime;
        private bool CancelCurrent;
        internal void RunQuery(string queryString, bool now)
        {
            // Each new call clears an earlier cancel request.
            CancelCurrent = false;
            if (!now && Editor.Properties.QueryDelay != 0)
            {
                // Only one waiter exists at a time. A keystroke during the pause just moves
                // lastDelayedRunTime forward, and one arriving after the pause has ended is
                // dropped.
                if (isWaiting)
                {
                    if (IsWaitingForQueryStart)
                    {
                        lastDelayedRunTime = DateTime.Now;
                        return;
                    }
                    else
                    {
                        //przyszedł nowy znak podczas pobierania danych...
                        return;
                    }
                }


                IsWaitingForQueryStart = true;
                isWaiting = true;
                System.Threading.WaitCallback x = (object o) =>
                {
                    lastDelayedRunTime = DateTime.Now;
                    // Example: with QueryDelay 300, the thread sleeps 305 ms per pass and exits on
                    // the first wake at which the last keystroke is over 300 ms old. Typing every
                    // 200 ms keeps it looping.
                    while (true)
                    {
                        System.Threading.Thread.Sleep(Editor.Properties.QueryDelay + 5);

                        if (lastDelayedRunTime.AddMilliseconds(Editor.Properties.QueryDelay) < DateTime.Now)
                        {
                            break;
                        }
                    }

                    isWaiting = false;

                    if (CancelCurrent)
                    {
                        IsWaitingForQueryStart = false;
                        IsQuerying = false;
                        return;
                    }
                    // The query runs on the UI thread with Editor.Text as it is now, not with the
                    // string that started the wait. The check skips it if an immediate run already
                    // happened.
                    SELTENIX.Core.Interfaces.Sync.Synchronize(() =>
                    {
                        if (IsWaitingForQueryStart)
                            RunQuery(Editor.Text, true);
                    });
                };
                System.Threading.ThreadPool.QueueUserWorkItem(x);

            }
            else
            {
                // Clearing the flag here stops any pending delayed callback from running the query
                // a second time.
                IsWaitingForQueryStart = false;
                IsQuerying = true;

                CurrentQueryString = queryString;
                Editor.Refresh();

                // The callback handles hiding and showing views and updating IsQuerying after the
                // query.
                // The engine's query handlers see the lookup's item as the query's EditItem.
                if (QueryEngine is FreeQueryEngine)
                    ((FreeQueryEngine)QueryEngine).EditItem = Editor.Properties;
                QueryEngine.BeginExecuteQuery(queryString, (o, e) =>
                {
                    // A cancel takes effect only if the engine also reports the query as
                    // cancelled. Otherwise the results are still shown.
                    if (CancelCurrent && e.Cancelled)
                    {
                        IsWaitingForQueryStart = false;
                        IsQuerying = false;
                        return;
                    }

                    // An error is shown; its missing results then hide the views as for no answer.
                    e.WhenErrorThenShow();

                    if (e.Results == null || GetCount(e.Results) == 0)
                    {
                        Editor.ResultsViewOperator.HideResults();

                        if (Editor.EmptyResultsOperator == null)
                        {
                            //nie ma ustawionego emtyViewOperatora
                            //nic nie pokazujemy
                        }
                        else
                        {
                            // The empty-results view appears only for a real empty answer, not
                            // when Results is null.
                            if (e.Results != null)
                                Editor.EmptyResultsOperator.Show();
                        }
                    }
                    else
                    {
                        if (Editor.EmptyResultsOperator != null)
                            Editor.EmptyResultsOperator.Hide();

                        SELTENIX.Core.Client.Interfaces.ViewScope scope = null;
                        IScopeForm form = Editor.GetScopeForm(Editor);
                        if (form != null) scope = form.Scope;

                        // The scope comes from the editor's scope form, if there is one. The last
                        // argument tells the view whether the query string was empty.
                        Editor.ResultsViewOperator.ShowResults(scope, e.Results, queryString.IsNullOrEmpty());
                    }



                    IsQuerying = false;
                    int ResultsCount = 0;
                    // Null results are reported to QueryFinished as a count of 0.
                    if (e.Results != null)
                        ResultsCount = GetCount(e.Results);
                    Editor.QueryFinished(ResultsCount);
                });
            }
        }
        bool isWaiting = false;
        /// <summary>
        /// Gdy trwa oczekiwanie na pobranie danych...
        /// </summary>
        public bool IsWaitingForQueryStart { get; private set; }
        /// <summary>
        /// Counts ICollection items or DataTable rows. Any other result type counts as 0, which the
        /// query callback treats as no results.
        /// </summary>
        int GetCount(object p)
        {
            if (p is System.Collections.ICollection)
                return (p as System.Collections.ICollection).Count;
            if (p is DataTable)
                return (p as DataTable).Rows.Count;
            return 0;
        }
        public string CurrentQueryString { get; private set; }

        internal void CancelQuery()
        {
            // The flag is set only while a wait or a query is in progress, and it is read after
            // the wait loop and in the query callback.
            if (IsWaitingForQueryStart || IsQuerying || IsQuerying)
            {
                CancelCurrent = true;
            }
        }

        internal void Locate(object uniqueId)
        {
            // Null or DBNull clears the text at once. Otherwise the text is set later from the
            // first result; with no LocateEntryStringEngine, nothing happens.
            if (uniqueId == null || uniqueId is DBNull)
                Editor.SetText(null);
            else
                if (LocateEntryStringEngine != null)
                    LocateEntryStringEngine.BeginExecuteQuery(uniqueId, (o, e) =>
                    {
                        // Errors, null results and empty results all leave the editor text
                        // unchanged.
                        if (e.WhenErrorThenShow()) return;
                        
                        if (e.Results == null)
                            return;
                        ICollection en = e.Results as ICollection;
                        if (en == null)
                            en = (e.Results  as System.Data.DataTable).Rows;

                        foreach (var result in en)
                        {
                            string s = GetAcceptedResultString(result);

                            Editor.SetText(s);
                            return;
                        }
                    });
        }

        #region IDebugInfoProvider Members

        /// <summary>
        /// Returns the query engine's type name and its own debug text when the engine provides
        /// them, and an empty string otherwise.
        /// </summary>
        public string GetDebugInfo(string infoKind)
        {
            StringBuilder sb = new StringBuilder();

            var idip = QueryEngine as SELTENIX.Core.Interfaces.IDebugInfoProvider;
            if (idip != null)
            {
                sb.AppendLine("[QueryEngine] " + idip.GetType().FullName);
                sb.AppendLine(idip.GetDebugInfo(infoKind));
            }

            return sb.ToString();
        }

        #endregion
    }
}
