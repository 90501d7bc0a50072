namespace SELTENIX.ERP.Mag.WinForms
{
    partial class EksportDoEcodWynikControl
    {
        /// <summary> 
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny być zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta składników

        /// <summary> 
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować 
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.EcodExportInfoGridControl = new SELTENIX.Core.Controls.Controls.GinaGridControl();
            this.gridView1 = new SELTENIX.Core.Controls.Controls.GinaGridView();
            this.colNumer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKontrahent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPlik = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView2 = new SELTENIX.Core.Controls.Controls.GinaGridView();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.controlExtender = new SELTENIX.Core.Controls.ExtensionProviders.ControlExtender();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EcodExportInfoGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            this.SuspendLayout();
            // 
            // BindingSource
            // 
            this.BindingSource.AllowNew = false;
            this.BindingSource.DataSource = typeof(SELTENIX.ERP.Mag.BO.Custom.EcodExportInfo);
            // 
            // EcodExportInfoGridControl
            // 
            this.EcodExportInfoGridControl.DataSource = this.BindingSource;
            this.EcodExportInfoGridControl.Location = new System.Drawing.Point(178, 81);
            this.EcodExportInfoGridControl.MainView = this.gridView1;
            this.EcodExportInfoGridControl.Name = "EcodExportInfoGridControl";
            this.EcodExportInfoGridControl.Size = new System.Drawing.Size(300, 220);
            this.EcodExportInfoGridControl.TabIndex = 0;
            this.EcodExportInfoGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1,
            this.gridView2});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNumer,
            this.colKontrahent,
            this.colPlik,
            this.colStatus});
            this.gridView1.GridControl = this.EcodExportInfoGridControl;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            // 
            // colNumer
            // 
            this.colNumer.FieldName = "Numer";
            this.colNumer.Name = "colNumer";
            this.colNumer.Visible = true;
            this.colNumer.VisibleIndex = 0;
            // 
            // colKontrahent
            // 
            this.colKontrahent.FieldName = "Kontrahent";
            this.colKontrahent.Name = "colKontrahent";
            this.colKontrahent.Visible = true;
            this.colKontrahent.VisibleIndex = 1;
            // 
            // colPlik
            // 
            this.colPlik.FieldName = "Plik";
            this.colPlik.Name = "colPlik";
            this.colPlik.Visible = true;
            this.colPlik.VisibleIndex = 2;
            // 
            // colStatus
            // 
            this.colStatus.FieldName = "Status";
            this.colStatus.Name = "colStatus";
            this.colStatus.Visible = true;
            this.colStatus.VisibleIndex = 3;
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.EcodExportInfoGridControl;
            this.gridView2.Name = "gridView2";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.BackColor = System.Drawing.Color.White;
            this.labelControl1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.controlExtender.SetLocalizationKeyForText(this.labelControl1, "WynikEcodEksportInfo");
            this.labelControl1.Location = new System.Drawing.Point(115, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(69, 33);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "labelControl1";
            // 
            // controlExtender
            // 
            this.controlExtender.Location = new System.Drawing.Point(15, 15);
            this.controlExtender.Name = "controlExtender";
            this.controlExtender.Size = new System.Drawing.Size(55, 26);
            this.controlExtender.TabIndex = 2;
            // 
            // EksportDoEcodWynikControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.controlExtender);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.EcodExportInfoGridControl);
            this.Name = "EksportDoEcodWynikControl";
            this.Size = new System.Drawing.Size(644, 426);
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EcodExportInfoGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.BindingSource BindingSource;
        private SELTENIX.Core.Controls.Controls.GinaGridControl EcodExportInfoGridControl;
        private SELTENIX.Core.Controls.Controls.GinaGridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colNumer;
        private DevExpress.XtraGrid.Columns.GridColumn colKontrahent;
        private DevExpress.XtraGrid.Columns.GridColumn colPlik;
        private SELTENIX.Core.Controls.Controls.GinaGridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn colStatus;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private SELTENIX.Core.Controls.ExtensionProviders.ControlExtender controlExtender;
    }
}
