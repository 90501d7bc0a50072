namespace SELTENIX.ERP.Mag.WinForms.Editors
{
    partial class towTabelaCenEditorControl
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label nazwaLabel;
            this.NazwaControl = new DevExpress.XtraEditors.TextEdit();
            this.BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.PozycjeTabeliCenControl = new SELTENIX.Core.Controls.Controls.GinaGridControl();
            this.towPozycjaTabeliCensBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new SELTENIX.Core.Controls.Controls.GinaGridView();
            this.colIndeksTowaru = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWybierz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colNazwaTowaru = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIndeks = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOpisCeny = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOpisRabat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryItemSpinEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryItemSpinEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.gridView2 = new SELTENIX.Core.Controls.Controls.GinaGridView();
            this.extendedErrorProvider = new SELTENIX.Core.Controls.Controls.ExtendedErrorProvider(this.components);
            this.extendedErrorProvider1 = new SELTENIX.Core.Controls.Controls.ExtendedErrorProvider(this.components);
            this.towPozycjaTabeliCenDlaGrupysBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.towPozycjaTabeliCenDlaGrupyControl = new SELTENIX.Core.Controls.Controls.GinaGridControl();
            this.gridView3 = new SELTENIX.Core.Controls.Controls.GinaGridView();
            this.colWybierz1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNazwaGrupy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNazwaTypuCeny1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRabat1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            nazwaLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.NazwaControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PozycjeTabeliCenControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.towPozycjaTabeliCensBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.extendedErrorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.extendedErrorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.towPozycjaTabeliCenDlaGrupysBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.towPozycjaTabeliCenDlaGrupyControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit2)).BeginInit();
            this.SuspendLayout();
            // 
            // nazwaLabel
            // 
            nazwaLabel.AutoSize = true;
            nazwaLabel.Location = new System.Drawing.Point(190, 30);
            nazwaLabel.Name = "nazwaLabel";
            nazwaLabel.Size = new System.Drawing.Size(43, 13);
            nazwaLabel.TabIndex = 0;
            nazwaLabel.Text = "Nazwa:";
            // 
            // NazwaControl
            // 
            this.NazwaControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Nazwa", true));
            this.NazwaControl.Location = new System.Drawing.Point(239, 27);
            this.NazwaControl.Name = "NazwaControl";
            this.NazwaControl.Size = new System.Drawing.Size(100, 20);
            this.NazwaControl.TabIndex = 1;
            // 
            // BindingSource
            // 
            this.BindingSource.DataSource = typeof(SELTENIX.ERP.Mag.BO.towTabelaCen);
            // 
            // PozycjeTabeliCenControl
            // 
            this.PozycjeTabeliCenControl.DataSource = this.towPozycjaTabeliCensBindingSource;
            this.PozycjeTabeliCenControl.Location = new System.Drawing.Point(139, 149);
            this.PozycjeTabeliCenControl.MainView = this.gridView1;
            this.PozycjeTabeliCenControl.Name = "PozycjeTabeliCenControl";
            this.PozycjeTabeliCenControl.PermissionStatus = default(SELTENIX.Core.Controls.Controls.PermissionStatusEnum);
            this.PozycjeTabeliCenControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemSpinEdit1,
            this.repositoryItemSpinEdit3,
            this.repositoryItemSpinEdit4});
            this.PozycjeTabeliCenControl.Size = new System.Drawing.Size(300, 220);
            this.PozycjeTabeliCenControl.TabIndex = 2;
            this.PozycjeTabeliCenControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1,
            this.gridView2});
            // 
            // towPozycjaTabeliCensBindingSource
            // 
            this.towPozycjaTabeliCensBindingSource.DataMember = "towPozycjaTabeliCens";
            this.towPozycjaTabeliCensBindingSource.DataSource = this.BindingSource;
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIndeksTowaru,
            this.colWybierz,
            this.colNazwaTowaru,
            this.colIndeks,
            this.colNazwa,
            this.colOpisCeny,
            this.colOpisRabat});
            this.gridView1.GridControl = this.PozycjeTabeliCenControl;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView1_RowCellStyle);
            this.gridView1.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gridView1_ShowingEditor);
            // 
            // colIndeksTowaru
            // 
            this.colIndeksTowaru.AppearanceCell.BackColor = System.Drawing.Color.Gainsboro;
            this.colIndeksTowaru.AppearanceCell.Options.UseBackColor = true;
            this.colIndeksTowaru.FieldName = "IndeksTowaru";
            this.colIndeksTowaru.Name = "colIndeksTowaru";
            this.colIndeksTowaru.OptionsColumn.ReadOnly = true;
            this.colIndeksTowaru.Visible = true;
            this.colIndeksTowaru.VisibleIndex = 6;
            // 
            // colWybierz
            // 
            this.colWybierz.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colWybierz.FieldName = "Wybierz";
            this.colWybierz.Name = "colWybierz";
            this.colWybierz.Visible = true;
            this.colWybierz.VisibleIndex = 2;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // colNazwaTowaru
            // 
            this.colNazwaTowaru.FieldName = "NazwaTowaru";
            this.colNazwaTowaru.Name = "colNazwaTowaru";
            this.colNazwaTowaru.Visible = true;
            this.colNazwaTowaru.VisibleIndex = 4;
            // 
            // colIndeks
            // 
            this.colIndeks.FieldName = "Indeks";
            this.colIndeks.Name = "colIndeks";
            this.colIndeks.Visible = true;
            this.colIndeks.VisibleIndex = 0;
            // 
            // colNazwa
            // 
            this.colNazwa.FieldName = "Nazwa";
            this.colNazwa.Name = "colNazwa";
            this.colNazwa.Visible = true;
            this.colNazwa.VisibleIndex = 1;
            // 
            // colOpisCeny
            // 
            this.colOpisCeny.AppearanceCell.BackColor = System.Drawing.Color.Gainsboro;
            this.colOpisCeny.AppearanceCell.Options.UseBackColor = true;
            this.colOpisCeny.FieldName = "OpisCeny";
            this.colOpisCeny.Name = "colOpisCeny";
            this.colOpisCeny.OptionsColumn.AllowEdit = false;
            this.colOpisCeny.OptionsColumn.ReadOnly = true;
            this.colOpisCeny.Visible = true;
            this.colOpisCeny.VisibleIndex = 3;
            // 
            // colOpisRabat
            // 
            this.colOpisRabat.AppearanceCell.BackColor = System.Drawing.Color.Gainsboro;
            this.colOpisRabat.AppearanceCell.Options.UseBackColor = true;
            this.colOpisRabat.FieldName = "OpisRabat";
            this.colOpisRabat.Name = "colOpisRabat";
            this.colOpisRabat.OptionsColumn.AllowEdit = false;
            this.colOpisRabat.OptionsColumn.ReadOnly = true;
            this.colOpisRabat.Visible = true;
            this.colOpisRabat.VisibleIndex = 5;
            // 
            // repositoryItemSpinEdit1
            // 
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            // 
            // repositoryItemSpinEdit3
            // 
            this.repositoryItemSpinEdit3.AutoHeight = false;
            this.repositoryItemSpinEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEdit3.Name = "repositoryItemSpinEdit3";
            // 
            // repositoryItemSpinEdit4
            // 
            this.repositoryItemSpinEdit4.AutoHeight = false;
            this.repositoryItemSpinEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEdit4.Name = "repositoryItemSpinEdit4";
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.PozycjeTabeliCenControl;
            this.gridView2.Name = "gridView2";
            // 
            // extendedErrorProvider
            // 
            this.extendedErrorProvider.ContainerControl = this;
            this.extendedErrorProvider.DataSource = this.BindingSource;
            // 
            // extendedErrorProvider1
            // 
            this.extendedErrorProvider1.ContainerControl = this;
            this.extendedErrorProvider1.DataSource = this.towPozycjaTabeliCensBindingSource;
            // 
            // towPozycjaTabeliCenDlaGrupysBindingSource
            // 
            this.towPozycjaTabeliCenDlaGrupysBindingSource.DataMember = "towPozycjaTabeliCenDlaGrupys";
            this.towPozycjaTabeliCenDlaGrupysBindingSource.DataSource = this.BindingSource;
            // 
            // towPozycjaTabeliCenDlaGrupyControl
            // 
            this.towPozycjaTabeliCenDlaGrupyControl.DataSource = this.towPozycjaTabeliCenDlaGrupysBindingSource;
            this.towPozycjaTabeliCenDlaGrupyControl.Location = new System.Drawing.Point(637, 165);
            this.towPozycjaTabeliCenDlaGrupyControl.MainView = this.gridView3;
            this.towPozycjaTabeliCenDlaGrupyControl.Name = "towPozycjaTabeliCenDlaGrupyControl";
            this.towPozycjaTabeliCenDlaGrupyControl.PermissionStatus = default(SELTENIX.Core.Controls.Controls.PermissionStatusEnum);
            this.towPozycjaTabeliCenDlaGrupyControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSpinEdit2});
            this.towPozycjaTabeliCenDlaGrupyControl.Size = new System.Drawing.Size(300, 220);
            this.towPozycjaTabeliCenDlaGrupyControl.TabIndex = 3;
            this.towPozycjaTabeliCenDlaGrupyControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView3});
            // 
            // gridView3
            // 
            this.gridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colWybierz1,
            this.colNazwaGrupy,
            this.colNazwaTypuCeny1,
            this.colRabat1});
            this.gridView3.GridControl = this.towPozycjaTabeliCenDlaGrupyControl;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsDetail.EnableMasterViewMode = false;
            this.gridView3.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gridView3.OptionsView.ShowDetailButtons = false;
            this.gridView3.OptionsView.ShowGroupPanel = false;
            // 
            // colWybierz1
            // 
            this.colWybierz1.FieldName = "Wybierz";
            this.colWybierz1.Name = "colWybierz1";
            this.colWybierz1.Visible = true;
            this.colWybierz1.VisibleIndex = 3;
            // 
            // colNazwaGrupy
            // 
            this.colNazwaGrupy.FieldName = "NazwaGrupy";
            this.colNazwaGrupy.Name = "colNazwaGrupy";
            this.colNazwaGrupy.Visible = true;
            this.colNazwaGrupy.VisibleIndex = 2;
            // 
            // colNazwaTypuCeny1
            // 
            this.colNazwaTypuCeny1.FieldName = "NazwaTypuCeny";
            this.colNazwaTypuCeny1.Name = "colNazwaTypuCeny1";
            this.colNazwaTypuCeny1.Visible = true;
            this.colNazwaTypuCeny1.VisibleIndex = 1;
            // 
            // colRabat1
            // 
            this.colRabat1.ColumnEdit = this.repositoryItemSpinEdit2;
            this.colRabat1.FieldName = "Rabat";
            this.colRabat1.Name = "colRabat1";
            this.colRabat1.Visible = true;
            this.colRabat1.VisibleIndex = 0;
            // 
            // repositoryItemSpinEdit2
            // 
            this.repositoryItemSpinEdit2.AutoHeight = false;
            this.repositoryItemSpinEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEdit2.Name = "repositoryItemSpinEdit2";
            // 
            // towTabelaCenEditorControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.towPozycjaTabeliCenDlaGrupyControl);
            this.Controls.Add(this.PozycjeTabeliCenControl);
            this.Controls.Add(nazwaLabel);
            this.Controls.Add(this.NazwaControl);
            this.Name = "towTabelaCenEditorControl";
            this.Size = new System.Drawing.Size(958, 509);
            ((System.ComponentModel.ISupportInitialize)(this.NazwaControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PozycjeTabeliCenControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.towPozycjaTabeliCensBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.extendedErrorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.extendedErrorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.towPozycjaTabeliCenDlaGrupysBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.towPozycjaTabeliCenDlaGrupyControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        public System.Windows.Forms.BindingSource BindingSource;
        private DevExpress.XtraEditors.TextEdit NazwaControl;
        private SELTENIX.Core.Controls.Controls.GinaGridControl PozycjeTabeliCenControl;
        private SELTENIX.Core.Controls.Controls.GinaGridView gridView1;
        private SELTENIX.Core.Controls.Controls.GinaGridView gridView2;
        public System.Windows.Forms.BindingSource towPozycjaTabeliCensBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colIndeks;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwa;
        private SELTENIX.Core.Controls.Controls.ExtendedErrorProvider extendedErrorProvider;
        private SELTENIX.Core.Controls.Controls.ExtendedErrorProvider extendedErrorProvider1;
        private DevExpress.XtraGrid.Columns.GridColumn colWybierz;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private SELTENIX.Core.Controls.Controls.GinaGridControl towPozycjaTabeliCenDlaGrupyControl;
        private SELTENIX.Core.Controls.Controls.GinaGridView gridView3;
        private DevExpress.XtraGrid.Columns.GridColumn colRabat1;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwaGrupy;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwaTypuCeny1;
        private DevExpress.XtraGrid.Columns.GridColumn colWybierz1;
        public System.Windows.Forms.BindingSource towPozycjaTabeliCenDlaGrupysBindingSource;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn colOpisCeny;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwaTowaru;
        private DevExpress.XtraGrid.Columns.GridColumn colOpisRabat;
        private DevExpress.XtraGrid.Columns.GridColumn colIndeksTowaru;
    }
}
