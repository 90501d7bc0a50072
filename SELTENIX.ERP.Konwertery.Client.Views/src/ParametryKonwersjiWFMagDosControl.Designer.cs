namespace SELTENIX.ERP.Konwertery.Client.Views
{
    partial class ParametryKonwersjiWFMagDosControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.MagazynyGridControl = new SELTENIX.Core.Controls.Controls.GinaGridControl();
            this.gridView1 = new SELTENIX.Core.Controls.Controls.GinaGridView();
            this.colZaznaczony = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSciezka = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCzyBazowy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemProgressBar1 = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.controlExtender = new SELTENIX.Core.Controls.ExtensionProviders.ControlExtender();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MagazynyGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).BeginInit();
            this.SuspendLayout();
            // 
            // BindingSource
            // 
            this.BindingSource.DataSource = typeof(SELTENIX.ERP.Konwertery.WFMagDos.ParametryWFMagDos);
            // 
            // MagazynyGridControl
            // 
            this.MagazynyGridControl.DataMember = "MagazynyFirmy";
            this.MagazynyGridControl.DataSource = this.BindingSource;
            this.MagazynyGridControl.Location = new System.Drawing.Point(18, 50);
            this.MagazynyGridControl.MainView = this.gridView1;
            this.MagazynyGridControl.Name = "MagazynyGridControl";
            this.MagazynyGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemProgressBar1,
            this.repositoryItemCheckEdit1});
            this.MagazynyGridControl.Size = new System.Drawing.Size(305, 194);
            this.MagazynyGridControl.TabIndex = 10;
            this.MagazynyGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colZaznaczony,
            this.colNazwa,
            this.colSciezka,
            this.colCzyBazowy});
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.GridControl = this.MagazynyGridControl;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsDetail.EnableMasterViewMode = false;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowHorzLines = false;
            this.gridView1.OptionsView.ShowIndicator = false;
            // 
            // colZaznaczony
            // 
            this.colZaznaczony.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colZaznaczony.FieldName = "Zaznaczony";
            this.colZaznaczony.Name = "colZaznaczony";
            this.colZaznaczony.Visible = true;
            this.colZaznaczony.VisibleIndex = 0;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // colNazwa
            // 
            this.colNazwa.FieldName = "Nazwa";
            this.colNazwa.Name = "colNazwa";
            this.colNazwa.OptionsColumn.AllowEdit = false;
            this.colNazwa.Visible = true;
            this.colNazwa.VisibleIndex = 1;
            // 
            // colSciezka
            // 
            this.colSciezka.FieldName = "Sciezka";
            this.colSciezka.Name = "colSciezka";
            this.colSciezka.Visible = true;
            this.colSciezka.VisibleIndex = 3;
            // 
            // colCzyBazowy
            // 
            this.colCzyBazowy.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colCzyBazowy.FieldName = "CzyBazowy";
            this.colCzyBazowy.Name = "colCzyBazowy";
            this.colCzyBazowy.Visible = true;
            this.colCzyBazowy.VisibleIndex = 2;
            // 
            // repositoryItemProgressBar1
            // 
            this.repositoryItemProgressBar1.EndColor = System.Drawing.Color.LightGreen;
            this.repositoryItemProgressBar1.Name = "repositoryItemProgressBar1";
            this.repositoryItemProgressBar1.ShowTitle = true;
            this.repositoryItemProgressBar1.StartColor = System.Drawing.Color.ForestGreen;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.BackColor = System.Drawing.Color.White;
            this.labelControl1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.controlExtender.SetLocalizationKeyForText(this.labelControl1, "ParametryKonwersjiWFMagDosInfo");
            this.labelControl1.Location = new System.Drawing.Point(408, 50);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(53, 29);
            this.labelControl1.TabIndex = 11;
            this.labelControl1.Text = "labelControl1";
            // 
            // controlExtender
            // 
            this.controlExtender.Location = new System.Drawing.Point(427, 127);
            this.controlExtender.Name = "controlExtender";
            this.controlExtender.Size = new System.Drawing.Size(55, 26);
            this.controlExtender.TabIndex = 15;
            // 
            // ParametryKonwersjiWFMagDosControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.controlExtender);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.MagazynyGridControl);
            this.Name = "ParametryKonwersjiWFMagDosControl";
            this.Size = new System.Drawing.Size(634, 426);
            this.Load += new System.EventHandler(this.ParametryKonwersjiWFMagDosControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MagazynyGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.BindingSource BindingSource;
        private Core.Controls.Controls.GinaGridControl MagazynyGridControl;
        private Core.Controls.Controls.GinaGridView gridView1;
        private DevExpress.XtraEditors.Repository.RepositoryItemProgressBar repositoryItemProgressBar1;
        private DevExpress.XtraGrid.Columns.GridColumn colZaznaczony;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwa;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colCzyBazowy;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private Core.Controls.ExtensionProviders.ControlExtender controlExtender;
        private DevExpress.XtraGrid.Columns.GridColumn colSciezka;
    }
}
