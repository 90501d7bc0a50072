namespace SELTENIX.ERP.Konfiguracje.Client.Views
{
    using SELTENIX.ERP.Konfiguracje.BO;
    
    
    /// <summary>
    /// Behaviour of custom called UserControl ParamValuesManagementFormControl.
    /// Presenter = SELTENIX.ERP.Konfiguracje.Client.Views.ParamValuesManagementFormPresenter.
    /// </summary>
    [SELTENIX.Core.Client.Interfaces.FormControlAttribute(Name = "ParamValuesManagementForm", Description = "FormDescription", Presenter = typeof(ParamValuesManagementFormPresenter), InputElements = "InputFormElements")]
    partial class ParamValuesManagementFormControl : System.Windows.Forms.UserControl, SELTENIX.Core.Client.Interfaces.ITransferrableView, SELTENIX.Core.Client.Interfaces.IView
    {
        #region Generated Code
        
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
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
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperator1 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            this.BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.listyWartosciControl = new SELTENIX.Core.Controls.Controls.GinaGridControl();
            this.pozycjeDokumentugridView = new SELTENIX.Core.Controls.Controls.GinaGridView();
            this.colNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.BindingSource.DataSource = typeof(SELTENIX.ERP.Konfiguracje.BO.konfListaWartosciParametrow);
            // 
            // listyWartosciControl
            // 
            this.listyWartosciControl.DataSource = this.BindingSource;
            this.listyWartosciControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listyWartosciControl.EmbeddedNavigator.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.Center;
            this.listyWartosciControl.Location = new System.Drawing.Point(0, 0);
            this.listyWartosciControl.MainView = this.pozycjeDokumentugridView;
            this.listyWartosciControl.Name = "listyWartosciControl";
            this.listyWartosciControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
                this.repositoryItemLookupRozrachunek,
                this.repositoryItemCheckEdit1,
                this.repositoryItemSpinEdit1});
            this.listyWartosciControl.Size = new System.Drawing.Size(634, 426);
            this.listyWartosciControl.TabIndex = 12;
            this.listyWartosciControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                this.pozycjeDokumentugridView,
                this.gridView2});
            // 
            // pozycjeDokumentugridView
            // 
            this.pozycjeDokumentugridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.colNazwa});
            this.pozycjeDokumentugridView.GridControl = this.listyWartosciControl;
            this.pozycjeDokumentugridView.Name = "pozycjeDokumentugridView";
            this.pozycjeDokumentugridView.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.pozycjeDokumentugridView.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.pozycjeDokumentugridView.OptionsDetail.EnableMasterViewMode = false;
            this.pozycjeDokumentugridView.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.pozycjeDokumentugridView.OptionsView.ShowDetailButtons = false;
            this.pozycjeDokumentugridView.OptionsView.ShowGroupPanel = false;
            this.pozycjeDokumentugridView.DoubleClick += new System.EventHandler(this.pozycjeDokumentugridView_DoubleClick);
            // 
            // colNazwa
            // 
            this.colNazwa.FieldName = "Nazwa";
            this.colNazwa.Name = "colNazwa";
            this.colNazwa.Visible = true;
            this.colNazwa.VisibleIndex = 0;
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
            // ParamValuesManagementFormControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.listyWartosciControl);
            this.Name = "ParamValuesManagementFormControl";
            this.Size = new System.Drawing.Size(634, 426);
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
        
        #region Base Data Members
        
        private System.ComponentModel.IContainer components = null;
        #endregion

        public System.Windows.Forms.BindingSource BindingSource;
        public SELTENIX.Core.Controls.Controls.GinaGridControl listyWartosciControl;
        private SELTENIX.Core.Controls.Controls.GinaGridView pozycjeDokumentugridView;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwa;
        private SELTENIX.Core.Controls.AutoComplete.AutoCompleteRepositoryItem repositoryItemLookupRozrachunek;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private SELTENIX.Core.Controls.Controls.GinaGridView gridView2;
        #endregion
        
        #region Presenter stuff

        public ParamValuesManagementFormControl()
        {
            InitializeComponent();
            _presenter = new ParamValuesManagementFormPresenter(this);
            
        }
        
        private ParamValuesManagementFormPresenter _presenter;
        
        #endregion
        
        #region ITransferrable Members
        
        public System.Collections.Generic.IList<System.Windows.Forms.Control> TransferrableControls
        {
            get
            {
                return null;
            }
        }
        
        #endregion
        
        #region IView Members
        
        /// <summary>
        /// Gets an instance of the corresponding custom presenter. IView Member.
        /// </summary>
        public SELTENIX.Core.Client.Interfaces.IPresenter IPresenter
        {
            get { return _presenter; }
        }

        private void pozycjeDokumentugridView_DoubleClick(object sender, System.EventArgs e)
        {
            if (CanAcceptDblClick(listyWartosciControl) == true)
            {
                SELTENIX.Core.Client.Interfaces.CommandObject cmd = this._presenter.Scope.Commands["Load"];
                if (cmd.Status == SELTENIX.Core.Interfaces.GinaCommandStatus.Enabled) cmd.Execute();
            }
        }
        
        public bool CanAcceptDblClick(System.Windows.Forms.Control c)
        {
            DevExpress.XtraGrid.GridControl control = (DevExpress.XtraGrid.GridControl)c;
            DevExpress.XtraGrid.Views.Grid.GridView view = (DevExpress.XtraGrid.Views.Grid.GridView)control.DefaultView;
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hi = view.CalcHitInfo(control.PointToClient(System.Windows.Forms.Cursor.Position));
            if (hi.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowIndicator) return true;
            return false;
        }
        #endregion
    }
}
