namespace SELTENIX.ERP.Report.Client.ReportingUiViews
{
    partial class SelectReportForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.chooseReport = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chooseReport.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.chooseReport);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(909, 38);
            this.panelControl1.TabIndex = 1;
            // 
            // chooseReport
            // 
            this.chooseReport.BusinessBindingOperator = null;
            this.chooseReport.EmptyResultsOperator = null;
            this.chooseReport.ExtraActionsOperator = null;
            this.chooseReport.IsAccepting = false;
            this.chooseReport.IsValidating = false;
            this.chooseReport.Location = new System.Drawing.Point(12, 13);
            this.chooseReport.Name = "chooseReport";
            this.chooseReport.Properties.AcceptLookupText = false;
            this.chooseReport.Properties.ExtraActionsOperator = null;
            this.chooseReport.QueryOperator = null;
            this.chooseReport.ResultsViewOperator = null;
            this.chooseReport.Size = new System.Drawing.Size(265, 20);
            this.chooseReport.TabIndex = 8;
            this.chooseReport.UniqueId = null;
            // 
            // panelControl2
            // 
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(0, 38);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(909, 393);
            this.panelControl2.TabIndex = 2;
            // 
            // SelectReportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(909, 431);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.Name = "SelectReportForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SelectReportForm";
            this.Shown += new System.EventHandler(this.SelectReportForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chooseReport.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        public SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor chooseReport;
        public DevExpress.XtraEditors.PanelControl panelControl2;
    }
}
