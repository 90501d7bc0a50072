/*
 * Dialog for choosing a report. Init lets the controller configure the auto-complete lookup. When
 * the form is first shown, it runs the lookup's ShowAll extra action so the full list appears
 * without typing. The Shown handler dereferences ExtraActionsOperator, which the designer sets to
 * null, so it must be assigned before the form is shown.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Controls.AutoComplete;
using SELTENIX.ERP.Report.BO;

namespace SELTENIX.ERP.Report.Client.ReportingUiViews
{
    public partial class SelectReportForm : DevExpress.XtraEditors.XtraForm
    {
        #region constructor
        public SelectReportForm()
        {
            this.InitializeComponent();
            Text = Cops.Localization.LocalizeString("ScopeHeader", "SelectReport");
        }
        #endregion

        #region public methods
        public void Init(SelectReportController controller, IEnumerable<IReport> reports)
        {
            GridResultsViewOperator rvo = new GridResultsViewOperator();
            controller.ConfigureReportsLookup(this.chooseReport.Properties);
        }

        /// <summary>
        /// Shown fires once, on the first display, so ShowAll runs only then.
        /// </summary>
        void SelectReportForm_Shown(object sender, EventArgs e)
        {
            chooseReport.Properties.ExtraActionsOperator.Execute(chooseReport.Properties.ExtraActionsOperator.ExtraActions["ShowAll"]);
        }
        #endregion
    }
}
