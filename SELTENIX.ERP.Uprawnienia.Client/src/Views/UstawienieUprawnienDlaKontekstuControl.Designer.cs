namespace SELTENIX.ERP.Uprawnienia.Client.Views
{
    partial class UstawienieUprawnienDlaKontekstuControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.roleBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.roleGridControl = new SELTENIX.Core.Controls.Controls.GinaGridControl();
            this.gridViewRole = new SELTENIX.Core.Controls.Controls.GinaGridView();
            this.colNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZezwolonoRola = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colZabronionoRola = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.akcjeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.akcjeGridControl = new SELTENIX.Core.Controls.Controls.GinaGridControl();
            this.gridViewAkcje = new SELTENIX.Core.Controls.Controls.GinaGridView();
            this.colNazwa1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZezwolonoAkcja = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colZabronionoAkcja = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.roleBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.roleGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewRole)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.akcjeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.akcjeGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAkcje)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).BeginInit();
            this.SuspendLayout();
            // 
            // BindingSource
            // 
            this.BindingSource.DataSource = typeof(SELTENIX.ERP.Uprawnienia.BO.UprawieniaKontekstu);
            // 
            // roleBindingSource
            // 
            this.roleBindingSource.DataMember = "Role";
            this.roleBindingSource.DataSource = this.BindingSource;
            // 
            // roleGridControl
            // 
            this.roleGridControl.DataSource = this.roleBindingSource;
            this.roleGridControl.Location = new System.Drawing.Point(71, 107);
            this.roleGridControl.MainView = this.gridViewRole;
            this.roleGridControl.Name = "roleGridControl";
            this.roleGridControl.PermissionStatus = SELTENIX.Core.Controls.Controls.PermissionStatusEnum.Permitted;
            this.roleGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemCheckEdit2});
            this.roleGridControl.Size = new System.Drawing.Size(365, 220);
            this.roleGridControl.TabIndex = 2;
            this.roleGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewRole});
            // 
            // gridViewRole
            // 
            this.gridViewRole.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNazwa,
            this.colZezwolonoRola,
            this.colZabronionoRola});
            this.gridViewRole.GridControl = this.roleGridControl;
            this.gridViewRole.Name = "gridViewRole";
            this.gridViewRole.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewRole.OptionsView.ShowDetailButtons = false;
            this.gridViewRole.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
            // 
            // colNazwa
            // 
            this.colNazwa.FieldName = "Nazwa";
            this.colNazwa.Name = "colNazwa";
            this.colNazwa.OptionsColumn.AllowEdit = false;
            this.colNazwa.OptionsColumn.ReadOnly = true;
            this.colNazwa.Visible = true;
            this.colNazwa.VisibleIndex = 0;
            // 
            // colZezwolonoRola
            // 
            this.colZezwolonoRola.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colZezwolonoRola.FieldName = "Zezwolono";
            this.colZezwolonoRola.Name = "colZezwolonoRola";
            this.colZezwolonoRola.Visible = true;
            this.colZezwolonoRola.VisibleIndex = 1;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.repositoryItemCheckEdit1_EditValueChanging);
            // 
            // colZabronionoRola
            // 
            this.colZabronionoRola.ColumnEdit = this.repositoryItemCheckEdit2;
            this.colZabronionoRola.FieldName = "Zabroniono";
            this.colZabronionoRola.Name = "colZabronionoRola";
            this.colZabronionoRola.Visible = true;
            this.colZabronionoRola.VisibleIndex = 2;
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            this.repositoryItemCheckEdit2.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.repositoryItemCheckEdit2_EditValueChanging);
            // 
            // akcjeBindingSource
            // 
            this.akcjeBindingSource.DataMember = "Akcje";
            this.akcjeBindingSource.DataSource = this.roleBindingSource;
            // 
            // akcjeGridControl
            // 
            this.akcjeGridControl.DataSource = this.akcjeBindingSource;
            this.akcjeGridControl.Location = new System.Drawing.Point(136, 364);
            this.akcjeGridControl.MainView = this.gridViewAkcje;
            this.akcjeGridControl.Name = "akcjeGridControl";
            this.akcjeGridControl.PermissionStatus = SELTENIX.Core.Controls.Controls.PermissionStatusEnum.Permitted;
            this.akcjeGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit3,
            this.repositoryItemCheckEdit4});
            this.akcjeGridControl.Size = new System.Drawing.Size(300, 220);
            this.akcjeGridControl.TabIndex = 3;
            this.akcjeGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewAkcje});
            // 
            // gridViewAkcje
            // 
            this.gridViewAkcje.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNazwa1,
            this.colZezwolonoAkcja,
            this.colZabronionoAkcja});
            this.gridViewAkcje.GridControl = this.akcjeGridControl;
            this.gridViewAkcje.Name = "gridViewAkcje";
            this.gridViewAkcje.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewAkcje.OptionsView.ShowDetailButtons = false;
            // 
            // colNazwa1
            // 
            this.colNazwa1.FieldName = "NazwaLokalizowana";
            this.colNazwa1.Name = "colNazwa1";
            this.colNazwa1.OptionsColumn.AllowEdit = false;
            this.colNazwa1.OptionsColumn.ReadOnly = true;
            this.colNazwa1.Visible = true;
            this.colNazwa1.VisibleIndex = 0;
            // 
            // colZezwolonoAkcja
            // 
            this.colZezwolonoAkcja.ColumnEdit = this.repositoryItemCheckEdit3;
            this.colZezwolonoAkcja.FieldName = "Zezwolono";
            this.colZezwolonoAkcja.Name = "colZezwolonoAkcja";
            this.colZezwolonoAkcja.Visible = true;
            this.colZezwolonoAkcja.VisibleIndex = 1;
            // 
            // repositoryItemCheckEdit3
            // 
            this.repositoryItemCheckEdit3.AutoHeight = false;
            this.repositoryItemCheckEdit3.Name = "repositoryItemCheckEdit3";
            this.repositoryItemCheckEdit3.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.repositoryItemCheckEdit3_EditValueChanging);
            // 
            // colZabronionoAkcja
            // 
            this.colZabronionoAkcja.ColumnEdit = this.repositoryItemCheckEdit4;
            this.colZabronionoAkcja.FieldName = "Zabroniono";
            this.colZabronionoAkcja.Name = "colZabronionoAkcja";
            this.colZabronionoAkcja.Visible = true;
            this.colZabronionoAkcja.VisibleIndex = 2;
            // 
            // repositoryItemCheckEdit4
            // 
            this.repositoryItemCheckEdit4.AutoHeight = false;
            this.repositoryItemCheckEdit4.Name = "repositoryItemCheckEdit4";
            this.repositoryItemCheckEdit4.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.repositoryItemCheckEdit4_EditValueChanging);
            // 
            // UstawienieUprawnienDlaKontekstuControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.akcjeGridControl);
            this.Controls.Add(this.roleGridControl);
            this.Name = "UstawienieUprawnienDlaKontekstuControl";
            this.Size = new System.Drawing.Size(634, 604);
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.roleBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.roleGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewRole)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.akcjeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.akcjeGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAkcje)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.BindingSource BindingSource;
        private SELTENIX.Core.Controls.Controls.GinaGridControl roleGridControl;
        private SELTENIX.Core.Controls.Controls.GinaGridView gridViewRole;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwa;
        private DevExpress.XtraGrid.Columns.GridColumn colZezwolonoRola;
        private DevExpress.XtraGrid.Columns.GridColumn colZabronionoRola;
        private SELTENIX.Core.Controls.Controls.GinaGridControl akcjeGridControl;
        private SELTENIX.Core.Controls.Controls.GinaGridView gridViewAkcje;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwa1;
        private DevExpress.XtraGrid.Columns.GridColumn colZezwolonoAkcja;
        private DevExpress.XtraGrid.Columns.GridColumn colZabronionoAkcja;
        public System.Windows.Forms.BindingSource roleBindingSource;
        public System.Windows.Forms.BindingSource akcjeBindingSource;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit4;
    }
}
