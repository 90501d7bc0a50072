namespace SELTENIX.ERP.Sta.Winforms.Views
{
    partial class ZarzadzajStatusamiControl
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
            this.BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.staStatussBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.staStatussGridControl = new SELTENIX.Core.Controls.Controls.GinaGridControl();
            this.StatusGridView = new SELTENIX.Core.Controls.Controls.GinaGridView();
            this.colIndexSortowania = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKolor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemColorEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemColorEdit();
            this.colKolorTla = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOpis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCzyPropozycja = new DevExpress.XtraGrid.Columns.GridColumn();
            this.czyPropozycjaCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colCzyGlobalny = new DevExpress.XtraGrid.Columns.GridColumn();
            this.czyGlobalnyCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colCzySystemowy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colRola = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.staStatussBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.staStatussGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StatusGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.czyPropozycjaCheckEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.czyGlobalnyCheckEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // BindingSource
            // 
            this.BindingSource.DataSource = typeof(SELTENIX.ERP.Sta.BO.ZarzadzanieStatusami);
            // 
            // staStatussBindingSource
            // 
            this.staStatussBindingSource.DataMember = "staStatuss";
            this.staStatussBindingSource.DataSource = this.BindingSource;
            // 
            // staStatussGridControl
            // 
            this.staStatussGridControl.AllowDrop = true;
            this.staStatussGridControl.DataSource = this.staStatussBindingSource;
            this.staStatussGridControl.Location = new System.Drawing.Point(84, 110);
            this.staStatussGridControl.MainView = this.StatusGridView;
            this.staStatussGridControl.Name = "staStatussGridControl";
            this.staStatussGridControl.PermissionStatus = default(SELTENIX.Core.Controls.Controls.PermissionStatusEnum);
            this.staStatussGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit1,
            this.czyPropozycjaCheckEdit,
            this.repositoryItemTextEdit1,
            this.repositoryItemColorEdit1,
            this.czyGlobalnyCheckEdit});
            this.staStatussGridControl.Size = new System.Drawing.Size(639, 220);
            this.staStatussGridControl.TabIndex = 0;
            this.staStatussGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.StatusGridView});
            this.staStatussGridControl.DragDrop += new System.Windows.Forms.DragEventHandler(this.staStatussGridControl_DragDrop);
            this.staStatussGridControl.DragOver += new System.Windows.Forms.DragEventHandler(this.staStatussGridControl_DragOver);
            // 
            // StatusGridView
            // 
            this.StatusGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIndexSortowania,
            this.colKolor,
            this.colKolorTla,
            this.colNazwa,
            this.colOpis,
            this.colRola,
            this.colCzyPropozycja,
            this.colCzyGlobalny,
            this.colCzySystemowy});
            this.StatusGridView.DontShowBoInformations = false;
            this.StatusGridView.GridControl = this.staStatussGridControl;
            this.StatusGridView.Name = "StatusGridView";
            this.StatusGridView.OptionsDetail.AllowZoomDetail = false;
            this.StatusGridView.OptionsDetail.EnableMasterViewMode = false;
            this.StatusGridView.OptionsDetail.ShowDetailTabs = false;
            this.StatusGridView.OptionsView.ShowDetailButtons = false;
            this.StatusGridView.DragObjectOver += new DevExpress.XtraGrid.Views.Base.DragObjectOverEventHandler(this.StatusGridView_DragObjectOver);
            this.StatusGridView.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.StatusGridView_RowCellStyle);
            this.StatusGridView.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.StatusGridView_InitNewRow);
            this.StatusGridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.StatusGridView_FocusedRowChanged);
            this.StatusGridView.FocusedRowLoaded += new DevExpress.XtraGrid.Views.Base.RowEventHandler(this.StatusGridView_FocusedRowLoaded);
            this.StatusGridView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.StatusGridView_MouseDown);
            this.StatusGridView.MouseMove += new System.Windows.Forms.MouseEventHandler(this.StatusGridView_MouseMove);
            // 
            // colIndexSortowania
            // 
            this.colIndexSortowania.FieldName = "IndexSortowania";
            this.colIndexSortowania.Name = "colIndexSortowania";
            this.colIndexSortowania.OptionsColumn.AllowEdit = false;
            this.colIndexSortowania.OptionsColumn.AllowFocus = false;
            this.colIndexSortowania.OptionsColumn.ReadOnly = true;
            this.colIndexSortowania.Visible = true;
            this.colIndexSortowania.VisibleIndex = 0;
            // 
            // colKolor
            // 
            this.colKolor.ColumnEdit = this.repositoryItemColorEdit1;
            this.colKolor.FieldName = "Kolor";
            this.colKolor.Name = "colKolor";
            this.colKolor.Visible = true;
            this.colKolor.VisibleIndex = 1;
            // 
            // repositoryItemColorEdit1
            // 
            this.repositoryItemColorEdit1.AutoHeight = false;
            this.repositoryItemColorEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemColorEdit1.Name = "repositoryItemColorEdit1";
            this.repositoryItemColorEdit1.StoreColorAsInteger = true;
            // 
            // colKolorTla
            // 
            this.colKolorTla.ColumnEdit = this.repositoryItemColorEdit1;
            this.colKolorTla.FieldName = "KolorTla";
            this.colKolorTla.Name = "colKolorTla";
            this.colKolorTla.Visible = true;
            this.colKolorTla.VisibleIndex = 2;
            // 
            // colNazwa
            // 
            this.colNazwa.FieldName = "Nazwa";
            this.colNazwa.Name = "colNazwa";
            this.colNazwa.Visible = true;
            this.colNazwa.VisibleIndex = 3;
            // 
            // colOpis
            // 
            this.colOpis.FieldName = "Opis";
            this.colOpis.Name = "colOpis";
            this.colOpis.Visible = true;
            this.colOpis.VisibleIndex = 4;
            // 
            // colCzyPropozycja
            // 
            this.colCzyPropozycja.ColumnEdit = this.czyPropozycjaCheckEdit;
            this.colCzyPropozycja.FieldName = "CzyPropozycja";
            this.colCzyPropozycja.Name = "colCzyPropozycja";
            this.colCzyPropozycja.Visible = true;
            this.colCzyPropozycja.VisibleIndex = 5;
            // 
            // czyPropozycjaCheckEdit
            // 
            this.czyPropozycjaCheckEdit.AutoHeight = false;
            this.czyPropozycjaCheckEdit.Name = "czyPropozycjaCheckEdit";
            this.czyPropozycjaCheckEdit.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.repositoryItemCheckEdit1_EditValueChanging);
            // 
            // colCzyGlobalny
            // 
            this.colCzyGlobalny.ColumnEdit = this.czyGlobalnyCheckEdit;
            this.colCzyGlobalny.FieldName = "CzyGlobalny";
            this.colCzyGlobalny.Name = "colCzyGlobalny";
            this.colCzyGlobalny.Visible = true;
            this.colCzyGlobalny.VisibleIndex = 6;
            // 
            // czyGlobalnyCheckEdit
            // 
            this.czyGlobalnyCheckEdit.AutoHeight = false;
            this.czyGlobalnyCheckEdit.Name = "czyGlobalnyCheckEdit";
            this.czyGlobalnyCheckEdit.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.czyGlobalnyCheckEdit_EditValueChanging);
            // 
            // colCzySystemowy
            // 
            this.colCzySystemowy.FieldName = "CzySystemowy";
            this.colCzySystemowy.Name = "colCzySystemowy";
            this.colCzySystemowy.OptionsColumn.AllowEdit = false;
            this.colCzySystemowy.OptionsColumn.AllowFocus = false;
            this.colCzySystemowy.OptionsColumn.ReadOnly = true;
            this.colCzySystemowy.Visible = true;
            this.colCzySystemowy.VisibleIndex = 7;
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // colRola
            // 
            this.colRola.FieldName = "Rola";
            this.colRola.Name = "colRola";
            this.colRola.Visible = true;
            this.colRola.VisibleIndex = 8;
            // 
            // ZarzadzajStatusamiControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.staStatussGridControl);
            this.Name = "ZarzadzajStatusamiControl";
            this.Size = new System.Drawing.Size(787, 426);
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.staStatussBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.staStatussGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StatusGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.czyPropozycjaCheckEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.czyGlobalnyCheckEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.BindingSource BindingSource;
        private System.Windows.Forms.BindingSource staStatussBindingSource;
        private SELTENIX.Core.Controls.Controls.GinaGridControl staStatussGridControl;
        private SELTENIX.Core.Controls.Controls.GinaGridView StatusGridView;
        private DevExpress.XtraGrid.Columns.GridColumn colCzySystemowy;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwa;
        private DevExpress.XtraGrid.Columns.GridColumn colOpis;
        private DevExpress.XtraGrid.Columns.GridColumn colIndexSortowania;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colCzyPropozycja;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit czyPropozycjaCheckEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colKolor;
        private DevExpress.XtraEditors.Repository.RepositoryItemColorEdit repositoryItemColorEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colCzyGlobalny;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit czyGlobalnyCheckEdit;
        private DevExpress.XtraGrid.Columns.GridColumn colKolorTla;
        private DevExpress.XtraGrid.Columns.GridColumn colRola;
    }
}
