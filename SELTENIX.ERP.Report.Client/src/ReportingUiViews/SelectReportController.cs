/*
 * Lets the user pick one report from a collection in a modal SelectReportForm by means of an
 * auto-complete editor. SelectReportController shows the dialog and returns the chosen report, or
 * null if the dialog is not closed with OK. ConfigureReportsLookup wires the editor: the query
 * matches report names, results appear in a grid, and accepting a result stores the choice and
 * closes the dialog. LookupParentOperator places that grid inside the form's panelControl2.
 */
using System;
using System.Collections.Generic;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Controls.AutoComplete;
using System.Windows.Forms;
using SELTENIX.Core.Client;
using SELTENIX.Core.Controls.AutoComplete.ExtraActions;

namespace SELTENIX.ERP.Report.Client.ReportingUiViews
{
    class LookupParentOperator : IParentOperator
    {
        SelectReportForm form;
        /// <summary>
        /// The form passed in must be a SelectReportForm, or the cast throws.
        /// </summary>
        public LookupParentOperator(Form form) {
            this.form = (SelectReportForm)form;
        }

        #region IParentOperator Members

        public void Adjust()
        {
        }

        public void HideParent()
        {
        }

        public Control MakeParent(Control ctrl)
        {
            // Whatever control is passed in, the results are always hosted in the form's
            // panelControl2.
            return form.panelControl2;
        }

        public bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Returning false leaves every key unhandled by this operator.
            return false;
        }

        public void ShowParent()
        {
            form.panelControl2.Visible = true;
        }

        public void ApplyHeight(int height)
        {
        }

        public void ApplySize(System.Drawing.Size size)
        {
        }


        #endregion
    }

    public class SelectReportController
    {
        SelectReportForm form;
        ICollection<IReport> reports;

        IParentOperator parentOperator;
        /// <summary>
        /// The operator is created on first access and bound to the form that exists at that
        /// moment, so the form must have been created first.
        /// </summary>
        IParentOperator ParentOperator {
            get
            {
                if (parentOperator == null)
                {
                    parentOperator = new LookupParentOperator(form);
                }
                return parentOperator;
            }
        }

        IReport ChoosenReport;

        public object SelectReport(ICollection<IReport> reports) {
            this.reports = reports;
            
            form = new SelectReportForm();

            form.Init(this, reports);

            // ChoosenReport is set only by the OnAccepted handler below. Closing the dialog in any
            // other way returns null.
            if (form.ShowDialog() == DialogResult.OK)
            {
                return ChoosenReport;
            }
            else return null;

        }

        internal void ConfigureReportsLookup(AutoCompleteRepositoryItem autoCompleteRepositoryItem)
        {
            GridResultsViewOperator grvo = new GridResultsViewOperator();
            grvo.ParentOperator = ParentOperator;
            // The grid shows three report properties, each formatted as html.
            grvo.ColumnSettings = new List<ColumnSettings>() {  new ColumnSettings(){ Name="Name", FormatType="html"}
                                                                          , new ColumnSettings() { Name="GroupNameKey", FormatType="html"}
                                                                          , new ColumnSettings() { Name="Description", FormatType="html"}
                                                                        };
            autoCompleteRepositoryItem.ResultsViewOperator = grvo;
            autoCompleteRepositoryItem.HideResultsOnLeave = false;
            autoCompleteRepositoryItem.AcceptResultsWithTab = false;

            SELTENIX.Core.Controls.AutoComplete.QueryOperator qo = new SELTENIX.Core.Controls.AutoComplete.QueryOperator();

            var seq = new SimpleAsyncQueryEngine<SELTENIX.Core.Interfaces.IReport>();
            // Matching is a case-insensitive substring test on the report name, e.g. typed "sal"
            // matches "Monthly Sales".
            seq.Selector = new Func<SELTENIX.Core.Interfaces.IReport, object, bool>(delegate(SELTENIX.Core.Interfaces.IReport rep, object ls) { string s = (string)ls; if (rep.Name.ToLower().Contains(s.ToLower())) return true; else return false; });
            seq.Collection = reports;
            qo.QueryEngine = seq;

            // An accepted result is shown in the editor by its report name.
            qo.GetStringFromResult = new Func<object, string>(delegate(object o) { return ((IReport)o).Name; });
            autoCompleteRepositoryItem.QueryOperator = qo;

            autoCompleteRepositoryItem.OnAccepted += delegate(object o, EventArgs e)
            {
                AutoCompleteTextEditor ace = (AutoCompleteTextEditor)o;
                // Acceptance without a found object leaves the dialog open. Otherwise setting
                // DialogResult closes the modal dialog with OK.
                if (ace.FoundObject != null)
                {
                    ChoosenReport = (SELTENIX.Core.Interfaces.IReport)ace.FoundObject;
                    form.DialogResult = DialogResult.OK;
                }
            };

            ExtraActionsOperator xao = new ExtraActionsOperator();
            var showAllAction = new ShowAll();
            xao.Add(showAllAction);
            autoCompleteRepositoryItem.ExtraActionsOperator = xao;
            autoCompleteRepositoryItem.MakeActionButtons(ExtraActionButtons.Lookup, true);

            // Clearing the text runs the ShowAll action again.
            autoCompleteRepositoryItem.EditValueChanged += delegate(object o, EventArgs e) {
                AutoCompleteTextEditor ace = (AutoCompleteTextEditor)o;
                if (ace.Text == "")
                {
                    xao.Execute(showAllAction);
                }
             };
        }

    }
}
