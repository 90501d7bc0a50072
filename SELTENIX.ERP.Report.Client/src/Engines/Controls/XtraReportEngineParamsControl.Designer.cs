namespace SELTENIX.ERP.Report.Client.Engines.Controls
{
    partial class XtraReportEngineParamsControl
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.labelPrinter = new DevExpress.XtraEditors.LabelControl();
            this.nazwaDrukarkiEdit = new DevExpress.XtraEditors.ButtonEdit();
            ((System.ComponentModel.ISupportInitialize)(this.nazwaDrukarkiEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelPrinter
            // 
            this.labelPrinter.Location = new System.Drawing.Point(16, 17);
            this.labelPrinter.Name = "labelPrinter";
            this.labelPrinter.Size = new System.Drawing.Size(43, 13);
            this.labelPrinter.TabIndex = 0;
            this.labelPrinter.Text = "Drukarka";
            // 
            // nazwaDrukarkiEdit
            // 
            this.nazwaDrukarkiEdit.Location = new System.Drawing.Point(90, 14);
            this.nazwaDrukarkiEdit.Name = "nazwaDrukarkiEdit";
            this.nazwaDrukarkiEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.nazwaDrukarkiEdit.Size = new System.Drawing.Size(275, 20);
            this.nazwaDrukarkiEdit.TabIndex = 1;
            this.nazwaDrukarkiEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEdit1_ButtonClick);
            // 
            // XtraReportEngineParamsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.nazwaDrukarkiEdit);
            this.Controls.Add(this.labelPrinter);
            this.Name = "XtraReportEngineParamsControl";
            this.Size = new System.Drawing.Size(393, 50);
            ((System.ComponentModel.ISupportInitialize)(this.nazwaDrukarkiEdit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
