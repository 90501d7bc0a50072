namespace SELTENIX.ERP.Konfiguracje.Client.Views
{
    partial class ParamValuesLoadControl
    {
        /// <summary> 
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public System.Windows.Forms.BindingSource BindingSource;
        public SELTENIX.Core.Controls.Controls.GinaGridControl listyWartosciControl;
        private SELTENIX.Core.Controls.Controls.GinaGridView pozycjeDokumentugridView;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwa;
        private SELTENIX.Core.Controls.AutoComplete.AutoCompleteRepositoryItem repositoryItemLookupRozrachunek;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colWybierz;
        private SELTENIX.Core.Controls.Controls.GinaGridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn;

        /// <summary> 
        /// Uwolnij wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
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
        /// Wymagana metoda obsługi projektanta — nie należy modyfikować 
        /// zawartość tej metody z edytorem kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperator1 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            this.BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.listyWartosciControl = new SELTENIX.Core.Controls.Controls.GinaGridControl();
            this.pozycjeDokumentugridView = new SELTENIX.Core.Controls.Controls.GinaGridView();
            this.colNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWybierz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookupRozrachunek = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteRepositoryItem();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.gridView2 = new SELTENIX.Core.Controls.Controls.GinaGridView();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listyWartosciControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pozycjeDokumentugridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookupRozrachunek)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            this.SuspendLayout();
            // 
            // BindingSource
            // 
            this.BindingSource.AllowNew = false;
            this.BindingSource.CurrentChanged += new System.EventHandler(this.BindingSource_CurrentChanged);
            // 
            // listyWartosciControl
            // 
            this.listyWartosciControl.DataSource = this.BindingSource;
            // 
            // 
            // 
            this.listyWartosciControl.EmbeddedNavigator.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.Begin;
            this.listyWartosciControl.Location = new System.Drawing.Point(89, 105);
            this.listyWartosciControl.MainView = this.pozycjeDokumentugridView;
            this.listyWartosciControl.Name = "listyWartosciControl";
            this.listyWartosciControl.PermissionStatus = SELTENIX.Core.Controls.Controls.PermissionStatusEnum.ReadWrite;
            this.listyWartosciControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemLookupRozrachunek,
            this.repositoryItemCheckEdit1,
            this.repositoryItemSpinEdit1});
            this.listyWartosciControl.Size = new System.Drawing.Size(475, 286);
            this.listyWartosciControl.TabIndex = 13;
            this.listyWartosciControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.pozycjeDokumentugridView,
            this.gridView2});
            // 
            // pozycjeDokumentugridView
            // 
            this.pozycjeDokumentugridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNazwa,
            this.gridColumn,
            this.colWybierz});
            this.pozycjeDokumentugridView.GridControl = this.listyWartosciControl;
            this.pozycjeDokumentugridView.Name = "pozycjeDokumentugridView";
            this.pozycjeDokumentugridView.OptionsBehavior.Editable = false;
            this.pozycjeDokumentugridView.OptionsDetail.EnableMasterViewMode = false;
            this.pozycjeDokumentugridView.OptionsView.ShowDetailButtons = false;
            this.pozycjeDokumentugridView.OptionsView.ShowGroupPanel = false;
            this.pozycjeDokumentugridView.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pozycjeDokumentugridView_MouseUp);
            // 
            // colNazwa
            // 
            this.colNazwa.FieldName = "Nazwa";
            this.colNazwa.Name = "colNazwa";
            this.colNazwa.Visible = true;
            this.colNazwa.VisibleIndex = 1;
            this.colNazwa.Width = 193;
            // 
            // gridColumn
            // 
            this.gridColumn.Caption = "DlaWszystkich";
            this.gridColumn.FieldName = "DlaWszystkich";
            this.gridColumn.Name = "gridColumn";
            this.gridColumn.Visible = true;
            this.gridColumn.VisibleIndex = 2;
            this.gridColumn.Width = 196;
            // 
            // colWybierz
            // 
            this.colWybierz.Caption = "Wybierz";
            this.colWybierz.FieldName = "Wybierz";
            this.colWybierz.Name = "colWybierz";
            this.colWybierz.Visible = true;
            this.colWybierz.VisibleIndex = 0;
            this.colWybierz.Width = 68;
            // 
            // repositoryItemLookupRozrachunek
            // 
            this.repositoryItemLookupRozrachunek.AcceptLookupText = false;
            this.repositoryItemLookupRozrachunek.ActLikePopupLink = false;
            this.repositoryItemLookupRozrachunek.AutoHeight = false;
            this.repositoryItemLookupRozrachunek.BusinessBindingOperator = businessBindingOperator1;
            this.repositoryItemLookupRozrachunek.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemLookupRozrachunek.CustomReadOnly = false;
            this.repositoryItemLookupRozrachunek.CustomValidationFirst = false;
            this.repositoryItemLookupRozrachunek.ExtraActionsOperator = null;
            this.repositoryItemLookupRozrachunek.Name = "repositoryItemLookupRozrachunek";
            this.repositoryItemLookupRozrachunek.QueryOperator = null;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // repositoryItemSpinEdit1
            // 
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEdit1.MaxValue = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.listyWartosciControl;
            this.gridView2.Name = "gridView2";
            // 
            // ParamValuesLoadControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.listyWartosciControl);
            this.Name = "ParamValuesLoadControl";
            this.Size = new System.Drawing.Size(634, 426);
            this.Load += new System.EventHandler(this.ParamValuesLoadControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listyWartosciControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pozycjeDokumentugridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookupRozrachunek)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
