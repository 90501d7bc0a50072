/*
 * Runs SQL typed in the query analyzer. Comments and blank lines are stripped, SqlToken splits the
 * text into statements, and the resulting command runs asynchronously. Each returned DataSet, or
 * an exception turned into a one-table DataSet, goes to the view's SetResult with resultCounter,
 * which starts at the statement count and drops by one per result.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using SELTENIX.Core.Client.Interfaces;
using Csla;
using SELTENIX.Core.Interfaces;
using System.Data.Common;
using SELTENIX.Core.Client.Business;
using SELTENIX.Core.Client.Business.ClientBusiness;
using SELTENIX.Core.Client.Data;
using System.Collections;
using SELTENIX.Core.Controls.Controls;

namespace SELTENIX.Core.Developer.Forms
{
    /// <summary>
    /// Data object behind the bound editors; QueryString starts empty, so bound controls do not
    /// receive null at first.
    /// </summary>
    public class QueryAnalyzerDataClass
    {
        public QueryAnalyzerDataClass() { QueryString = ""; }
        public string QueryString { get; set; }
    }

    public class QueryAnalyzerPresenter : IPresenter
    {
        private QueryAnalyzerControl _view;

        public QueryAnalyzerPresenter(IView view)
        {
            _view = (QueryAnalyzerControl)view;
        }

        #region IPresenter Members

        public IView View
        {
            get { return _view; }
            set { _view = (QueryAnalyzerControl)value; }
        }

        private ViewScope _scope;
        public ViewScope Scope
        {
            get {  return _scope; }
            set { _scope=value; }
        }

        public void Created()
        {
            // A fresh data object on each Created call resets the query text to empty.
            _view.BindingSource.DataSource = new QueryAnalyzerDataClass();
            
        }
        [GinaCommand(IsDeveloper=true)]
        public void cmdRunQuery(CommandExecutionContext cec)
        {
            var str = _view.GetQueryString();

            ExecuteAsyncTask(Commands.Utils.ExecuteSqlCommand<DataSet>,
                (DataSet ds) =>
                {
                    _view.SetResult(ds,resultCounter);
                    resultCounter--;
                }, GenerateStatementFromString(str), null, OnError );
        }
        /// <summary>
        /// Set by GenerateStatementFromString before each run. Each delivered result or error is
        /// tagged with the current value, which then drops by one; with a count of 3, the first
        /// result gets 3 and the next gets 2.
        /// </summary>
        int resultCounter = 0;
        private void OnError(Exception ex)
        {
            _view.SetResult(ExceptionToDataSet(ex), resultCounter);
            resultCounter--;
        }

        public string GenerateStatementFromString(string s)
        {
            // Empty entries are removed, so blank lines vanish, and text from the first -- on each
            // line is cut. For example, select 1 -- a, then a blank line, then select 2 becomes
            // the lines select 1 and select 2, each ending in \n.
            var arr = s.Split(new char[] { '\n', '\r' },StringSplitOptions.RemoveEmptyEntries);
            StringBuilder builder = new StringBuilder();
            for(var i = 0;i<arr.Length;i++)
            {
                var line = arr[i];
                var idx = line.IndexOf("--");
                if (idx != -1)
                {
                    line = line.Remove(idx);
                }
                builder.Append(line+"\n");
                

            }
            var s1= builder.ToString();
            int count;
            var m = GtoCore.SqlToken.SplitSqlCommandText(s1, out count);
            resultCounter = count;
            return m;
        }

        public DataSet ExceptionToDataSet(Exception ex)
        {
            var ds = new DataSet();
            Hashtable hs;
            var table = new System.Data.DataTable();
            // Starts from the outer exception's Data and merges each inner exception's Data in
            // turn. A key already present gets the inner value appended after the ZOBACZ WCZEŚNIEJ
            // separator.
            hs = new Hashtable(ex.Data);
            while (ex.InnerException != null)
            {
                ex = ex.InnerException;
                foreach (DictionaryEntry o in ex.Data)
                    if (hs.ContainsKey(o.Key))
                        hs[o.Key] += "\nZOBACZ WCZEŚNIEJ: \n" + o.Value;
                    else
                        hs.Add(o.Key, o.Value);

            }
            int i = 0;
            foreach (DictionaryEntry o in hs)
            {
                DataRow dr;
                // Entry i goes into row i and its own new column, so each row holds exactly one
                // value. With keys A and B, row 0 has only A set and row 1 has only B, in
                // Hashtable order, which is not guaranteed.
                if (table.Rows.Count == i)
                    dr = table.Rows.Add();
                dr = table.Rows[i];
                i++;
                table.Columns.Add(o.Key.ToString());
                dr[o.Key.ToString()] = o.Value;


            }
            // ex now refers to the innermost exception, so the table is named after its type. A
            // chain with no Data at all gives a table with no rows or columns.
            table.TableName = "Exception-" + ex.GetType().ToString();
            ds.Tables.Add(table);
            return ds;
        }

        void IPresenter.AfterShow()
        {
            _view.AfterShow();
        }

        public void Dispose()
        {
            
        }

        #endregion
    }
}
