/*
 * Hosts the query analyzer's SQL editor and result tabs, and creates its QueryAnalyzerPresenter in
 * the constructor. The presenter reads the text to run through GetQueryString. It sends each
 * returned DataSet, or an exception turned into one, to SetResult, which adds one tab with a grid
 * per table. AfterShow sets the editor's SQL syntax highlighting file.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using SELTENIX.Core.Client.Interfaces;

namespace SELTENIX.Core.Developer.Forms
{
    [FormControlAttribute(Name = "QueryAnalyzer", Description = "FormDescription",Presenter=typeof(QueryAnalyzerPresenter),InputElements="InputFormElements", StandaloneCommandName="UruchomAnalizatorZapytan")]
    public partial class QueryAnalyzerControl : UserControl,ITransferrableView
    {
        public QueryAnalyzerControl()
        {
            InitializeComponent();
            _presenter = new QueryAnalyzerPresenter(this);
        }

        #region ITransferrableView Members

        public System.Collections.Generic.IList<Control> TransferrableControls
        {
            get { return null; }
        }

        #endregion

        private QueryAnalyzerPresenter _presenter;

        #region IView Members

        public SELTENIX.Core.Client.Interfaces.IPresenter IPresenter
        {
            get { return _presenter; }
        }


        #endregion

        internal void SetResult(System.Data.DataSet dataSet, int resultId)
        {
            // A null DataSet adds nothing; when resultId is also 0, it clears every existing tab.
            if (dataSet == null)
            {
                if (resultId == 0)
                    this.resultsView.TabPages.Clear();
                return;
            }
            // A positive resultId is appended to each tab title, so table Result with id 2 gives
            // Result_2. Zero or negative ids leave the table name unchanged.
            string s = "";
            if (resultId > 0)
                s = "_" + resultId.ToString();
            foreach (DataTable t in dataSet.Tables)
            {
                var tp = resultsView.TabPages.Add();
                tp.Text = t.TableName+s;
                var dg = new DataGridView();
                dg.Dock = DockStyle.Fill;
                // Null cells show the text null, and the painting handler also draws them in
                // italics on light yellow.
                dg.DefaultCellStyle.NullValue = "null";
                
                dg.CellPainting += (o,e) =>
                    {
                        if (e.Value == null || e.Value == DBNull.Value)
                        {
                            e.CellStyle.Font = new Font(e.CellStyle.Font, FontStyle.Italic);
                            e.CellStyle.BackColor = Color.LightYellow;
                        }
                        
                    };
                tp.Controls.Add(dg);
                // Binary columns are blanked before binding so the grid never displays byte
                // arrays; this changes the DataTable itself.
                foreach (DataColumn col in t.Columns)
                {
                    if (col.DataType == typeof(byte[]))
                    {
                        foreach (DataRow row in t.Rows)
                        {
                            row[col] = null;
                        }
                    }
                }
                dg.DataSource = t;
                // DateTime columns use the standard u format: universal sortable, year first, with
                // a trailing Z.
                foreach (DataGridViewColumn dgCol in dg.Columns)
                {
                    if (dgCol.ValueType == typeof(DateTime))
                        dgCol.DefaultCellStyle.Format = "u";
                }
            }

        }

        /// <summary>
        /// Runs only the selected text when there is a selection; otherwise it uses the editor's
        /// BoundString.
        /// </summary>
        internal string GetQueryString()
        {
            var selection = memoEdit1.Selection.Text;
                 if (selection != null && selection != String.Empty)
                     return selection;
                 return memoEdit1.BoundString;

        }

        internal void AfterShow()
        {
            memoEdit1.Document.SyntaxFile = @"LocalRepository\Syntax\SQLServer2K_SQL.syn";
        }
        static DataGridViewCellPaintingEventHandler cellPaintingHandler=null;
        private void resultsGrid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                var dd = e.Value;
            }
            catch(Exception ex)
            {
                e.Value = ex.Message;
            }
        }

        
    }
}
