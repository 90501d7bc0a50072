using SELTENIX.Core.Controls.Helpers;
namespace SELTENIX.ERP.Tag.Winforms.Views
{
    [global::SELTENIX.Core.Client.Interfaces.FormControl(Name = "UstawTagi",Description = "FormDescription",Presenter = typeof(UstawTagiPresenter), InputElements = "InputFormElements")]
    partial class UstawTagiControl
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
            this.wybierzTagiGridControl = new SELTENIX.Core.Controls.Controls.GinaGridControl();
            this.wybierzTagigridView = new SELTENIX.Core.Controls.Controls.GinaGridView();
            this.colZaznacz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.zaznaczCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colNazwaTagu = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wybierzTagiGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wybierzTagigridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zaznaczCheckEdit)).BeginInit();
            this.SuspendLayout();
            // 
            // BindingSource
            // 
            this.BindingSource.DataSource = typeof(SELTENIX.ERP.Tag.BO.WybierzTagi);
            // 
            // wybierzTagiGridControl
            // 
            this.wybierzTagiGridControl.DataSource = this.BindingSource;
            this.wybierzTagiGridControl.Location = new System.Drawing.Point(40, 82);
            this.wybierzTagiGridControl.MainView = this.wybierzTagigridView;
            this.wybierzTagiGridControl.Name = "wybierzTagiGridControl";
            this.wybierzTagiGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.zaznaczCheckEdit});
            this.wybierzTagiGridControl.Size = new System.Drawing.Size(531, 290);
            this.wybierzTagiGridControl.TabIndex = 0;
            this.wybierzTagiGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {this.wybierzTagigridView});
            // 
            // wybierzTagigridView
            // 
            this.wybierzTagigridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colZaznacz,
            this.colNazwaTagu});
            this.wybierzTagigridView.GridControl = this.wybierzTagiGridControl;
            this.wybierzTagigridView.Name = "wybierzTagigridView";
            this.wybierzTagigridView.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.wybierzTagigridView_RowCellStyle);
            // 
            // colZaznacz
            // 
            this.colZaznacz.ColumnEdit = this.zaznaczCheckEdit;
            this.colZaznacz.FieldName = "Zaznacz";
            this.colZaznacz.Name = "colZaznacz";
            this.colZaznacz.Visible = true;
            this.colZaznacz.VisibleIndex = 0;
            // 
            // zaznaczCheckEdit
            // 
            this.zaznaczCheckEdit.AutoHeight = false;
            this.zaznaczCheckEdit.Name = "zaznaczCheckEdit";
            this.zaznaczCheckEdit.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.zaznaczCheckEdit_EditValueChanging);
            // 
            // colNazwaTagu
            // 
            this.colNazwaTagu.FieldName = "NazwaTagu";
            this.colNazwaTagu.Name = "colNazwaTagu";
            this.colNazwaTagu.OptionsColumn.AllowEdit = false;
            this.colNazwaTagu.OptionsColumn.AllowFocus = false;
            this.colNazwaTagu.OptionsColumn.ReadOnly = true;
            this.colNazwaTagu.Visible = true;
            this.colNazwaTagu.VisibleIndex = 1;
            // 
            // UstawTagiControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.wybierzTagiGridControl);
            this.Name = "UstawTagiControl";
            this.Size = new System.Drawing.Size(651, 426);
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wybierzTagiGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wybierzTagigridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zaznaczCheckEdit)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.BindingSource BindingSource;
        private Core.Controls.Controls.GinaGridControl wybierzTagiGridControl;
        private Core.Controls.Controls.GinaGridView wybierzTagigridView;
        private DevExpress.XtraGrid.Columns.GridColumn colZaznacz;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit zaznaczCheckEdit;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwaTagu;
    }
}
