namespace SELTENIX.ERP.Tag.Winfors.Views
{
    [global::SELTENIX.Core.Client.Business.Interfaces.EditorControl(ScopedType = typeof(BO.ZarzadzanieTagami))]
    partial class ZarzadzajTagamiControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Designer generated code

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

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tagTagGridControl = new SELTENIX.Core.Controls.Controls.GinaGridControl();
            this.tagTagsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.TagGridView = new SELTENIX.Core.Controls.Controls.GinaGridView();
            this.colNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCzyGlobalny = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridView2 = new SELTENIX.Core.Controls.Controls.GinaGridView();
            this.extendedErrorProvider = new SELTENIX.Core.Controls.Controls.ExtendedErrorProvider(this.components);
            this.extendedErrorProvider1 = new SELTENIX.Core.Controls.Controls.ExtendedErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tagTagGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tagTagsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TagGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.extendedErrorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.extendedErrorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // BindingSource
            // 
            this.BindingSource.DataSource = typeof(BO.ZarzadzanieTagami);
            // 
            // tagTagGridControl
            // 
            this.tagTagGridControl.DataSource = this.tagTagsBindingSource;
            this.tagTagGridControl.Location = new System.Drawing.Point(45, 69);
            this.tagTagGridControl.MainView = this.TagGridView;
            this.tagTagGridControl.Name = "tagTagGridControl";
            this.tagTagGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.tagTagGridControl.Size = new System.Drawing.Size(535, 220);
            this.tagTagGridControl.TabIndex = 0;
            this.tagTagGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.TagGridView,
            this.gridView2});
            // 
            // tagTagsBindingSource
            // 
            this.tagTagsBindingSource.DataMember = "tagTags";
            this.tagTagsBindingSource.DataSource = this.BindingSource;
            // 
            // TagGridView
            // 
            this.TagGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNazwa,
            this.colCzyGlobalny});
            this.TagGridView.GridControl = this.tagTagGridControl;
            this.TagGridView.Name = "TagGridView";
            this.TagGridView.OptionsDetail.EnableMasterViewMode = false;
            this.TagGridView.OptionsDetail.ShowDetailTabs = false;
            this.TagGridView.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.TagGridView.OptionsView.ShowDetailButtons = false;
            this.TagGridView.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.TagGridView_RowCellStyle);
            // 
            // colNazwa
            // 
            this.colNazwa.FieldName = "Nazwa";
            this.colNazwa.Name = "colNazwa";
            this.colNazwa.Visible = true;
            this.colNazwa.VisibleIndex = 0;
            // 
            // colCzyGlobalny
            // 
            this.colCzyGlobalny.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colCzyGlobalny.FieldName = "CzyGlobalny";
            this.colCzyGlobalny.Name = "colCzyGlobalny";
            this.colCzyGlobalny.Visible = true;
            this.colCzyGlobalny.VisibleIndex = 1;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.repositoryItemCheckEdit1_EditValueChanging);
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.tagTagGridControl;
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
            this.extendedErrorProvider1.DataSource = this.tagTagsBindingSource;
            // 
            // ZarzadzajTagamiControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tagTagGridControl);
            this.Name = "ZarzadzajTagamiControl";
            this.Size = new System.Drawing.Size(634, 426);
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tagTagGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tagTagsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TagGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.extendedErrorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.extendedErrorProvider1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.BindingSource BindingSource;
        private Core.Controls.Controls.GinaGridControl tagTagGridControl;
        private Core.Controls.Controls.GinaGridView TagGridView;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwa;
        private Core.Controls.Controls.GinaGridView gridView2;
        private Core.Controls.Controls.ExtendedErrorProvider extendedErrorProvider;
        private System.Windows.Forms.BindingSource tagTagsBindingSource;
        private Core.Controls.Controls.ExtendedErrorProvider extendedErrorProvider1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colCzyGlobalny;
    }
}
