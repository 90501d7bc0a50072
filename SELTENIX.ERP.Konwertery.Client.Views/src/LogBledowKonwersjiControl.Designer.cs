namespace SELTENIX.ERP.Konwertery.Client.Views
{
    partial class LogBledowKonwersjiControl
    {
        private System.ComponentModel.IContainer components = null;
        public System.Windows.Forms.BindingSource BindingSource;
        private DevExpress.XtraEditors.RichTextEdit rt;
        private SELTENIX.Core.Controls.Controls.GinaGridControl conversionErrorGridControl;
        private SELTENIX.Core.Controls.Controls.GinaGridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colSource;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colConversionException;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LogBledowKonwersjiControl));
            this.BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.rt = new DevExpress.XtraEditors.RichTextEdit();
            this.conversionErrorGridControl = new SELTENIX.Core.Controls.Controls.GinaGridControl();
            this.gridView1 = new SELTENIX.Core.Controls.Controls.GinaGridView();
            this.colSource = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colConversionException = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.conversionErrorGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // BindingSource
            // 
            this.BindingSource.DataSource = typeof(SELTENIX.Core.Interfaces.BussinesConversion.ConversionError);
            // 
            // rt
            // 
            this.rt.EditValue = resources.GetString("rt.EditValue");
            this.rt.Location = new System.Drawing.Point(26, 20);
            this.rt.Name = "rt";
            this.rt.Properties.DocumentFormat = DevExpress.XtraRichEdit.DocumentFormat.Html;
            this.rt.Properties.OptionsVerticalScrollbar.Visibility = DevExpress.XtraRichEdit.RichEditScrollbarVisibility.Hidden;
            this.rt.Properties.ReadOnly = true;
            this.rt.Size = new System.Drawing.Size(522, 54);
            this.rt.TabIndex = 0;
            // 
            // conversionErrorGridControl
            // 
            this.conversionErrorGridControl.DataSource = this.BindingSource;
            this.conversionErrorGridControl.Location = new System.Drawing.Point(26, 174);
            this.conversionErrorGridControl.MainView = this.gridView1;
            this.conversionErrorGridControl.Name = "conversionErrorGridControl";
            this.conversionErrorGridControl.Size = new System.Drawing.Size(559, 220);
            this.conversionErrorGridControl.TabIndex = 1;
            this.conversionErrorGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSource,
            this.colDescription,
            this.colConversionException});
            this.gridView1.GridControl = this.conversionErrorGridControl;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            // 
            // colSource
            // 
            this.colSource.Caption = "Źródło";
            this.colSource.FieldName = "Source";
            this.colSource.Name = "colSource";
            this.colSource.Visible = true;
            this.colSource.VisibleIndex = 0;
            // 
            // colDescription
            // 
            this.colDescription.Caption = "Opis błędu";
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 2;
            // 
            // colConversionException
            // 
            this.colConversionException.Caption = "Wyjątek zwracany przez system";
            this.colConversionException.FieldName = "ConversionException";
            this.colConversionException.Name = "colConversionException";
            this.colConversionException.Visible = true;
            this.colConversionException.VisibleIndex = 1;
            // 
            // LogBledowKonwersjiControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.conversionErrorGridControl);
            this.Controls.Add(this.rt);
            this.Name = "LogBledowKonwersjiControl";
            this.Size = new System.Drawing.Size(634, 426);
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.conversionErrorGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
