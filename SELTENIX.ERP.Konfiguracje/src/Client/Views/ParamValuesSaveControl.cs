/*
 * A user control for a save form: a read-only grid lists existing value sets by name, for-all flag
 * and default flag, next to a name box and two check boxes for the new entry. The constructor
 * builds the controls first and then hands this view to a new presenter, which IPresenter returns.
 * The internal getters return the raw state of the name box and both check boxes, and AfterShow
 * swaps the designer captions for localized ones.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Csla;
using DevExpress.XtraEditors;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Controls.AutoComplete;
using SELTENIX.Core.Controls.Controls;
using SELTENIX.Core.Controls.Params;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Konfiguracje.Client.Views
{
    /// <summary>
    /// The name, presenter type and input elements declared here describe the form to the
    /// framework.
    /// </summary>
    [FormControl(Name = "ParamValuesSave", Description = "FormDescription",
    Presenter = typeof(ParamValuesSavePresenter), InputElements = "InputFormElements")]
    public class ParamValuesSaveControl : UserControl, ITransferrableView
    {
        ParamValuesSavePresenter _presenter;
        /// <summary>
        /// Static keys shared by every instance; the PL text matches the designer captions that
        /// AfterShow replaces.
        /// </summary>
        public static LocalizationKey lkDlaWszystkichUzytkownikow = new LocalizationKey("SELTENIX.ERP.Konfiguracje") { PurposeEnum = LocalizationPurposeEnum.WinForms, Key = "DlaWszystkichUzytkownikow", PL = "Dla wszystkich użytkowników" };
        public static LocalizationKey lkDomyslny = new LocalizationKey("SELTENIX.ERP.Konfiguracje") { PurposeEnum = LocalizationPurposeEnum.WinForms, Key = "Domyslny", PL = "Domyślny" };

        /// <summary>
        /// Public because it is the grid's DataSource: whatever list is assigned to it fills the
        /// grid rows.
        /// </summary>
        public System.Windows.Forms.BindingSource BindingSource;
        public SELTENIX.Core.Controls.Controls.GinaGridControl listyWartosciControl;
        private SELTENIX.Core.Controls.Controls.GinaGridView pozycjeDokumentugridView;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwa;
        private SELTENIX.Core.Controls.AutoComplete.AutoCompleteRepositoryItem repositoryItemLookupRozrachunek;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private SELTENIX.Core.Controls.Controls.GinaGridView gridView2;
        private DevExpress.XtraEditors.TextEdit valueSetNameControl;
        private DevExpress.XtraEditors.CheckEdit dlaWszystkichControl;
        /// <summary>
        /// Grid columns bind by FieldName, so a row property renamed from DlaWszystkich or Domyslna
        /// leaves its column empty.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colDlaWszystkich;
        private DevExpress.XtraEditors.CheckEdit cbDomyslny;
        private DevExpress.XtraGrid.Columns.GridColumn colDomyslny;
        private System.ComponentModel.IContainer components = null;

        public ParamValuesSaveControl()
        {
            InitializeComponent();
            // The presenter is created after InitializeComponent, so the child controls already
            // exist when it receives this view.
            _presenter = new ParamValuesSavePresenter(this);
        }

        public IList<Control> TransferrableControls
        {
            // Null means the view has no transferable controls.
            get { return null; }
        }

        public IPresenter IPresenter
        {
            get { return _presenter; }
        }

        internal string GetNowaNazwa()
        {
            // This returns the raw text with no trimming, so it can be empty or only whitespace.
            return valueSetNameControl.Text;
        }

        /// <summary>
        /// Reads the check box directly, so the result reflects its state at call time.
        /// </summary>
        internal bool GetNowaDlaWszystkich()
        {
            return dlaWszystkichControl.Checked;
        }

        /// <summary>
        /// Captions are localized here rather than in the designer, because the configuration name
        /// comes from the presenter's scope. The designer captions remain until this runs.
        /// </summary>
        internal void AfterShow()
        {
            cbDomyslny.Text = lkDomyslny.Localize(_presenter.Scope.ConfigurationName);
            dlaWszystkichControl.Text = lkDlaWszystkichUzytkownikow.Localize(_presenter.Scope.ConfigurationName);
        }

        internal bool? GetDomyslna()
        {
            // CheckEdit.Checked is a bool, so this never returns null even though the return type
            // is nullable.
            return cbDomyslny.Checked;
        }

        /// <summary>
        /// The components container owns the BindingSource, so disposing it also disposes the
        /// binding source.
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
        /// The main view turns off editing and row adding and deleting, so the grid only displays
        /// the bound list; new values come from the name box and check boxes above it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperator1 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            this.BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.listyWartosciControl = new SELTENIX.Core.Controls.Controls.GinaGridControl();
            this.pozycjeDokumentugridView = new SELTENIX.Core.Controls.Controls.GinaGridView();
            this.colNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDlaWszystkich = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookupRozrachunek = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteRepositoryItem();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.gridView2 = new SELTENIX.Core.Controls.Controls.GinaGridView();
            this.valueSetNameControl = new DevExpress.XtraEditors.TextEdit();
            this.dlaWszystkichControl = new DevExpress.XtraEditors.CheckEdit();
            this.cbDomyslny = new DevExpress.XtraEditors.CheckEdit();
            this.colDomyslny = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listyWartosciControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pozycjeDokumentugridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookupRozrachunek)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.valueSetNameControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dlaWszystkichControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbDomyslny.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // listyWartosciControl
            // 
            this.listyWartosciControl.DataSource = this.BindingSource;
            this.listyWartosciControl.EmbeddedNavigator.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.Center;
            this.listyWartosciControl.Location = new System.Drawing.Point(115, 144);
            this.listyWartosciControl.MainView = this.pozycjeDokumentugridView;
            this.listyWartosciControl.Name = "listyWartosciControl";
            this.listyWartosciControl.PermissionStatus = default(SELTENIX.Core.Controls.Controls.PermissionStatusEnum);
            this.listyWartosciControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemLookupRozrachunek,
            this.repositoryItemCheckEdit1,
            this.repositoryItemSpinEdit1});
            this.listyWartosciControl.Size = new System.Drawing.Size(442, 212);
            this.listyWartosciControl.TabIndex = 13;
            this.listyWartosciControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.pozycjeDokumentugridView,
            this.gridView2});
            // 
            // pozycjeDokumentugridView
            // 
            this.pozycjeDokumentugridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNazwa,
            this.colDlaWszystkich,
            this.colDomyslny});
            this.pozycjeDokumentugridView.GridControl = this.listyWartosciControl;
            this.pozycjeDokumentugridView.Name = "pozycjeDokumentugridView";
            this.pozycjeDokumentugridView.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.pozycjeDokumentugridView.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.pozycjeDokumentugridView.OptionsBehavior.Editable = false;
            this.pozycjeDokumentugridView.OptionsDetail.EnableMasterViewMode = false;
            this.pozycjeDokumentugridView.OptionsView.ShowDetailButtons = false;
            this.pozycjeDokumentugridView.OptionsView.ShowGroupPanel = false;
            this.pozycjeDokumentugridView.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.pozycjeDokumentugridView.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colNazwa
            // 
            this.colNazwa.FieldName = "Nazwa";
            this.colNazwa.Name = "colNazwa";
            this.colNazwa.Visible = true;
            this.colNazwa.VisibleIndex = 0;
            this.colNazwa.Width = 270;
            // 
            // colDlaWszystkich
            // 
            this.colDlaWszystkich.FieldName = "DlaWszystkich";
            this.colDlaWszystkich.Name = "colDlaWszystkich";
            this.colDlaWszystkich.OptionsColumn.ReadOnly = true;
            this.colDlaWszystkich.Visible = true;
            this.colDlaWszystkich.VisibleIndex = 1;
            this.colDlaWszystkich.Width = 151;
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
            // valueSetNameControl
            // 
            this.valueSetNameControl.Location = new System.Drawing.Point(152, 38);
            this.valueSetNameControl.Name = "valueSetNameControl";
            this.valueSetNameControl.Size = new System.Drawing.Size(100, 20);
            this.valueSetNameControl.TabIndex = 14;
            // 
            // dlaWszystkichControl
            // 
            this.dlaWszystkichControl.Location = new System.Drawing.Point(302, 41);
            this.dlaWszystkichControl.Name = "dlaWszystkichControl";
            this.dlaWszystkichControl.Properties.Caption = "Dla wszystkich użytkowników";
            this.dlaWszystkichControl.Size = new System.Drawing.Size(210, 19);
            this.dlaWszystkichControl.TabIndex = 15;
            // 
            // cbDomyslny
            // 
            this.cbDomyslny.Location = new System.Drawing.Point(302, 75);
            this.cbDomyslny.Name = "cbDomyslny";
            this.cbDomyslny.Properties.Caption = "Domyślny";
            this.cbDomyslny.Size = new System.Drawing.Size(210, 19);
            this.cbDomyslny.TabIndex = 16;
            // 
            // colDomyslny
            // 
            this.colDomyslny.Caption = "Domyslny";
            this.colDomyslny.FieldName = "Domyslna";
            this.colDomyslny.Name = "colDomyslny";
            this.colDomyslny.Visible = true;
            this.colDomyslny.VisibleIndex = 2;
            // 
            // ParamValuesSaveControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cbDomyslny);
            this.Controls.Add(this.dlaWszystkichControl);
            this.Controls.Add(this.valueSetNameControl);
            this.Controls.Add(this.listyWartosciControl);
            this.Name = "ParamValuesSaveControl";
            this.Size = new System.Drawing.Size(634, 426);
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listyWartosciControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pozycjeDokumentugridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookupRozrachunek)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.valueSetNameControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dlaWszystkichControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbDomyslny.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
