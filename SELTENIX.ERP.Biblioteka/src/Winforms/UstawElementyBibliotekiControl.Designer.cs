namespace SELTENIX.ERP.Biblioteka.Winforms {
    partial class UstawElementyBibliotekiControl {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridControl1 = new SELTENIX.Core.Controls.Controls.GinaGridControl();
            this.gridView1 = new SELTENIX.Core.Controls.Controls.GinaGridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMiniatura = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.colTypZalacznika = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataUtworzenia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOpis = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // BindingSource
            // 
            this.BindingSource.DataSource = typeof(SELTENIX.ERP.Biblioteka.BO.bibInterElementObiekt);
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.BindingSource;
            this.gridControl1.Location = new System.Drawing.Point(394, 130);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.PermissionStatus = default(SELTENIX.Core.Controls.Controls.PermissionStatusEnum);
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemPictureEdit1});
            this.gridControl1.Size = new System.Drawing.Size(425, 244);
            this.gridControl1.TabIndex = 62;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colMiniatura,
            this.colTypZalacznika,
            this.colDataUtworzenia,
            this.colNazwa,
            this.colOpis});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsBehavior.Editable = false;
            // 
            // colId
            // 
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            this.colId.Visible = true;
            this.colId.VisibleIndex = 1;
            // 
            // colMiniatura
            // 
            this.colMiniatura.ColumnEdit = this.repositoryItemPictureEdit1;
            this.colMiniatura.FieldName = "Miniatura";
            this.colMiniatura.Name = "colMiniatura";
            this.colMiniatura.Visible = true;
            this.colMiniatura.VisibleIndex = 3;
            // 
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.repositoryItemPictureEdit1.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.repositoryItemPictureEdit1.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.repositoryItemPictureEdit1.Appearance.Options.UseBackColor = true;
            this.repositoryItemPictureEdit1.Appearance.Options.UseBorderColor = true;
            this.repositoryItemPictureEdit1.AppearanceFocused.BackColor = System.Drawing.Color.Transparent;
            this.repositoryItemPictureEdit1.AppearanceFocused.BackColor2 = System.Drawing.Color.Transparent;
            this.repositoryItemPictureEdit1.AppearanceFocused.BorderColor = System.Drawing.Color.Transparent;
            this.repositoryItemPictureEdit1.AppearanceFocused.Options.UseBackColor = true;
            this.repositoryItemPictureEdit1.AppearanceFocused.Options.UseBorderColor = true;
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            this.repositoryItemPictureEdit1.PictureInterpolationMode = System.Drawing.Drawing2D.InterpolationMode.High;
            this.repositoryItemPictureEdit1.ShowMenu = false;
            // 
            // colTypZalacznika
            // 
            this.colTypZalacznika.FieldName = "TypZalacznika";
            this.colTypZalacznika.Name = "colTypZalacznika";
            this.colTypZalacznika.Visible = true;
            this.colTypZalacznika.VisibleIndex = 4;
            // 
            // colDataUtworzenia
            // 
            this.colDataUtworzenia.FieldName = "Element.DataUtworzenia";
            this.colDataUtworzenia.Name = "colDataUtworzenia";
            this.colDataUtworzenia.Visible = true;
            this.colDataUtworzenia.VisibleIndex = 0;
            // 
            // colNazwa
            // 
            this.colNazwa.FieldName = "Element.Nazwa";
            this.colNazwa.Name = "colNazwa";
            this.colNazwa.Visible = true;
            this.colNazwa.VisibleIndex = 2;
            // 
            // colOpis
            // 
            this.colOpis.FieldName = "Opis";
            this.colOpis.Name = "colOpis";
            this.colOpis.Visible = true;
            this.colOpis.VisibleIndex = 5;
            // 
            // UstawElementyBibliotekiControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControl1);
            this.Name = "UstawElementyBibliotekiControl";
            this.Size = new System.Drawing.Size(1213, 504);
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            this.ResumeLayout(false);
        }

        public System.Windows.Forms.BindingSource BindingSource;
        private SELTENIX.Core.Controls.Controls.GinaGridControl gridControl1;
        private SELTENIX.Core.Controls.Controls.GinaGridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colDataUtworzenia;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwa;
        private DevExpress.XtraGrid.Columns.GridColumn colMiniatura;
        private DevExpress.XtraGrid.Columns.GridColumn colTypZalacznika;
        private DevExpress.XtraGrid.Columns.GridColumn colOpis;
    }
}
