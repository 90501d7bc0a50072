/*
 * Provides a WinForms editor for an intDefinicja object. Name, description, active flag and type
 * are bound through the main BindingSource, and two child grids show the status mappings and
 * payment mappings through nested binding sources that follow the current definition. The
 * constructor builds the layout first and then creates the presenter, which sets up the lookup
 * editors. The presenter or other code in the assembly then fills the parameter panel, the shop
 * status lookup and the integration type edit switch.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Controls;
using SELTENIX.Core.Controls.Controls;
using SELTENIX.Core.Controls.Params;
using SELTENIX.Core.Controls.AutoComplete;
using SELTENIX.Core.Controls.Helpers;
using SELTENIX.Core.Controls.ExtensionProviders;

using SELTENIX.Core.Client;
using SELTENIX.Core.Client.Helpers;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Business;
using SELTENIX.Core.Client.Business.Interfaces;


using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using System.Collections.Generic;
using SELTENIX.ERP.Int.BO;

    namespace SELTENIX.ERP.Int.WinForms
{
    /// <summary>
    /// Registers this control as the editor for intDefinicja objects.
    /// </summary>
    [EditorControlAttribute(
		ScopedType = typeof(intDefinicja)
	)]
    public class intDefinicjaEditorControl : UserControl, ITransferrableView, IBindingSourceContainer
    {
        /// <summary>
        /// Root of all bindings on this control: every bound editor, the error provider and both
        /// child binding sources read through it.
        /// </summary>
        public System.Windows.Forms.BindingSource BindingSource;
        /// <summary>
        /// Shows validation errors for the current object of BindingSource on controls inside this
        /// user control.
        /// </summary>
        private ExtendedErrorProvider extendedErrorProvider;
        private DevExpress.XtraEditors.TextEdit NazwaControl;
        private ParamsControl paramsControl;
        private DevExpress.XtraEditors.MemoEdit komunikatTextEdit;
        /// <summary>
        /// Bound to CzyAktywna. The designer value true shows until a bound object supplies its own
        /// value.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit komunikatPokazCheckEdit;
        /// <summary>
        /// Supplies the localization key for the active checkbox text.
        /// </summary>
        private ControlExtender extender;
        /// <summary>
        /// Chained to BindingSource with DataMember intMapowanieStatusows, so its rows change
        /// whenever the current definition changes.
        /// </summary>
        private System.Windows.Forms.BindingSource intMapowanieStatusowsBindingSource;
        private GinaGridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwaStatusu;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwaStatusuWSklepie;
        public GinaGridControl intMapowanieStatusowsGridControl;
        private AutoCompleteTextEditor typControl;
        /// <summary>
        /// Payment mapping grid. Its binding source allows new items and gridView2 shows a new-item
        /// row at the bottom, so users can add mappings here.
        /// </summary>
        private GinaGridControl intMapowaniePlatnoscisGridControl;
        private System.Windows.Forms.BindingSource intMapowaniePlatnoscisBindingSource;
        private GinaGridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwaPlatnosci;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwaDostawy;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwaPunktuFinansowego;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwaTypuIntegracji;
        /// <summary>
        /// Integration type column of the status grid; EnableIntegracjaStatusow switches its
        /// editing on or off.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colNazwaTypuIntegracji1;
        internal AutoCompleteRepositoryItem typIntegracjiStatusow;

        private intDefinicjaEditorPresenter _presenter;

        /// <summary>
        /// Owns the binding sources and error provider created with it, and is disposed in Dispose.
        /// </summary>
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

        /// <summary>
        /// Creates the controls, bindings and grid columns; InitializeComponent ends with EndInit
        /// on every component started with BeginInit, then resumes layout.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label nazwaLabel;
            System.Windows.Forms.Label label1;
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperator1 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator validationCancelledOperator1 = new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
            this.typControl = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.extendedErrorProvider = new SELTENIX.Core.Controls.Controls.ExtendedErrorProvider(this.components);
            this.NazwaControl = new DevExpress.XtraEditors.TextEdit();
            this.paramsControl = new SELTENIX.Core.Controls.Params.ParamsControl();
            this.komunikatTextEdit = new DevExpress.XtraEditors.MemoEdit();
            this.komunikatPokazCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.extender = new SELTENIX.Core.Controls.ExtensionProviders.ControlExtender();
            this.intMapowanieStatusowsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.intMapowanieStatusowsGridControl = new SELTENIX.Core.Controls.Controls.GinaGridControl();
            this.gridView1 = new SELTENIX.Core.Controls.Controls.GinaGridView();
            this.colNazwaStatusu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNazwaStatusuWSklepie = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNazwaTypuIntegracji1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.intMapowaniePlatnoscisBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.intMapowaniePlatnoscisGridControl = new SELTENIX.Core.Controls.Controls.GinaGridControl();
            this.gridView2 = new SELTENIX.Core.Controls.Controls.GinaGridView();
            this.colNazwaPlatnosci = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNazwaDostawy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNazwaPunktuFinansowego = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNazwaTypuIntegracji = new DevExpress.XtraGrid.Columns.GridColumn();
            nazwaLabel = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.typControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.extendedErrorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NazwaControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.komunikatTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.komunikatPokazCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.intMapowanieStatusowsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.intMapowanieStatusowsGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.intMapowaniePlatnoscisBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.intMapowaniePlatnoscisGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            this.SuspendLayout();
            // 
            // nazwaLabel
            // 
            nazwaLabel.AutoSize = true;
            nazwaLabel.Location = new System.Drawing.Point(129, 51);
            nazwaLabel.Name = "nazwaLabel";
            nazwaLabel.Size = new System.Drawing.Size(43, 13);
            nazwaLabel.TabIndex = 2;
            nazwaLabel.Text = "Nazwa:";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(337, 51);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(31, 13);
            label1.TabIndex = 204;
            label1.Text = "Opis:";
            // 
            // typControl
            // 
            this.typControl.BusinessBindingOperator = businessBindingOperator1;
            this.typControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Typ", true));
            this.typControl.EmptyResultsOperator = null;
            this.typControl.ExtraActionsOperator = null;
            this.typControl.IsAccepting = false;
            this.typControl.IsValidating = false;
            this.typControl.Location = new System.Drawing.Point(601, 118);
            this.typControl.Name = "typControl";
            this.typControl.Properties.AcceptLookupText = false;
            this.typControl.Properties.ActLikePopupLink = false;
            this.typControl.Properties.BusinessBindingOperator = businessBindingOperator1;
            this.typControl.Properties.CustomReadOnly = false;
            this.typControl.Properties.CustomValidationFirst = false;
            this.typControl.Properties.ExtraActionsOperator = null;
            this.typControl.Properties.QueryOperator = null;
            this.typControl.QueryOperator = null;
            this.typControl.ResultsViewOperator = null;
            this.typControl.Size = new System.Drawing.Size(100, 20);
            this.typControl.TabIndex = 0;
            this.typControl.UniqueId = null;
            validationCancelledOperator1.Editor = this.typControl;
            this.typControl.ValidationCancelledOperator = validationCancelledOperator1;
            // 
            // BindingSource
            // 
            this.BindingSource.DataSource = typeof(SELTENIX.ERP.Int.BO.intDefinicja);
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(564, 121);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(28, 13);
            label2.TabIndex = 207;
            label2.Text = "Typ:";
            // 
            // extendedErrorProvider
            // 
            this.extendedErrorProvider.ContainerControl = this;
            this.extendedErrorProvider.DataSource = this.BindingSource;
            // 
            // NazwaControl
            // 
            this.NazwaControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Nazwa", true));
            this.NazwaControl.Location = new System.Drawing.Point(183, 48);
            this.NazwaControl.Name = "NazwaControl";
            this.NazwaControl.Size = new System.Drawing.Size(100, 20);
            this.NazwaControl.TabIndex = 3;
            // 
            // paramsControl
            // 
            this.paramsControl.ConfigurationKey = null;
            this.paramsControl.DescriptionVisible = false;
            this.paramsControl.Location = new System.Drawing.Point(183, 94);
            this.paramsControl.Name = "paramsControl";
            this.paramsControl.RequiredVisible = false;
            this.paramsControl.Size = new System.Drawing.Size(236, 183);
            this.paramsControl.TabIndex = 61;
            this.paramsControl.UseValueVisible = false;
            // 
            // komunikatTextEdit
            // 
            this.komunikatTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Opis", true));
            this.komunikatTextEdit.Location = new System.Drawing.Point(386, 48);
            this.komunikatTextEdit.Name = "komunikatTextEdit";
            this.komunikatTextEdit.Size = new System.Drawing.Size(288, 37);
            this.komunikatTextEdit.TabIndex = 203;
            this.komunikatTextEdit.TabStop = false;
            // 
            // komunikatPokazCheckEdit
            // 
            this.komunikatPokazCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "CzyAktywna", true));
            this.komunikatPokazCheckEdit.EditValue = true;
            this.extender.SetLocalizationKeyForText(this.komunikatPokazCheckEdit, "CzyAktywna");
            this.komunikatPokazCheckEdit.Location = new System.Drawing.Point(425, 108);
            this.komunikatPokazCheckEdit.Name = "komunikatPokazCheckEdit";
            this.komunikatPokazCheckEdit.Properties.Caption = "Aktywna";
            this.komunikatPokazCheckEdit.Size = new System.Drawing.Size(253, 19);
            this.komunikatPokazCheckEdit.TabIndex = 205;
            // 
            // extender
            // 
            this.extender.Location = new System.Drawing.Point(23, 18);
            this.extender.Name = "extender";
            this.extender.Size = new System.Drawing.Size(102, 27);
            this.extender.TabIndex = 206;
            // 
            // intMapowanieStatusowsBindingSource
            // 
            this.intMapowanieStatusowsBindingSource.DataMember = "intMapowanieStatusows";
            this.intMapowanieStatusowsBindingSource.DataSource = this.BindingSource;
            // 
            // intMapowanieStatusowsGridControl
            // 
            this.intMapowanieStatusowsGridControl.DataSource = this.intMapowanieStatusowsBindingSource;
            this.intMapowanieStatusowsGridControl.Location = new System.Drawing.Point(538, 206);
            this.intMapowanieStatusowsGridControl.MainView = this.gridView1;
            this.intMapowanieStatusowsGridControl.Name = "intMapowanieStatusowsGridControl";
            this.intMapowanieStatusowsGridControl.Size = new System.Drawing.Size(300, 220);
            this.intMapowanieStatusowsGridControl.TabIndex = 206;
            this.intMapowanieStatusowsGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNazwaStatusu,
            this.colNazwaStatusuWSklepie,
            this.colNazwaTypuIntegracji1});
            this.gridView1.GridControl = this.intMapowanieStatusowsGridControl;
            this.gridView1.Name = "gridView1";
            // 
            // colNazwaStatusu
            // 
            this.colNazwaStatusu.FieldName = "NazwaStatusu";
            this.colNazwaStatusu.Name = "colNazwaStatusu";
            this.colNazwaStatusu.OptionsColumn.AllowEdit = false;
            this.colNazwaStatusu.OptionsColumn.ReadOnly = true;
            this.colNazwaStatusu.Visible = true;
            this.colNazwaStatusu.VisibleIndex = 1;
            // 
            // colNazwaStatusuWSklepie
            // 
            this.colNazwaStatusuWSklepie.FieldName = "NazwaStatusuWSklepie";
            this.colNazwaStatusuWSklepie.Name = "colNazwaStatusuWSklepie";
            this.colNazwaStatusuWSklepie.OptionsColumn.AllowEdit = false;
            this.colNazwaStatusuWSklepie.Visible = true;
            this.colNazwaStatusuWSklepie.VisibleIndex = 0;
            // 
            // colNazwaTypuIntegracji1
            // 
            this.colNazwaTypuIntegracji1.FieldName = "NazwaTypuIntegracji";
            this.colNazwaTypuIntegracji1.Name = "colNazwaTypuIntegracji1";
            this.colNazwaTypuIntegracji1.Visible = true;
            this.colNazwaTypuIntegracji1.VisibleIndex = 2;
            // 
            // intMapowaniePlatnoscisBindingSource
            // 
            this.intMapowaniePlatnoscisBindingSource.AllowNew = true;
            this.intMapowaniePlatnoscisBindingSource.DataMember = "intMapowaniePlatnoscis";
            this.intMapowaniePlatnoscisBindingSource.DataSource = this.BindingSource;
            // 
            // intMapowaniePlatnoscisGridControl
            // 
            this.intMapowaniePlatnoscisGridControl.DataSource = this.intMapowaniePlatnoscisBindingSource;
            this.intMapowaniePlatnoscisGridControl.Location = new System.Drawing.Point(170, 324);
            this.intMapowaniePlatnoscisGridControl.MainView = this.gridView2;
            this.intMapowaniePlatnoscisGridControl.Name = "intMapowaniePlatnoscisGridControl";
            this.intMapowaniePlatnoscisGridControl.Size = new System.Drawing.Size(300, 220);
            this.intMapowaniePlatnoscisGridControl.TabIndex = 207;
            this.intMapowaniePlatnoscisGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            // 
            // gridView2
            // 
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNazwaPlatnosci,
            this.colNazwaDostawy,
            this.colNazwaPunktuFinansowego,
            this.colNazwaTypuIntegracji});
            this.gridView2.GridControl = this.intMapowaniePlatnoscisGridControl;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            // 
            // colNazwaPlatnosci
            // 
            this.colNazwaPlatnosci.FieldName = "NazwaPlatnosci";
            this.colNazwaPlatnosci.Name = "colNazwaPlatnosci";
            this.colNazwaPlatnosci.Visible = true;
            this.colNazwaPlatnosci.VisibleIndex = 0;
            // 
            // colNazwaDostawy
            // 
            this.colNazwaDostawy.FieldName = "NazwaDostawy";
            this.colNazwaDostawy.Name = "colNazwaDostawy";
            this.colNazwaDostawy.Visible = true;
            this.colNazwaDostawy.VisibleIndex = 1;
            // 
            // colNazwaPunktuFinansowego
            // 
            this.colNazwaPunktuFinansowego.FieldName = "NazwaPunktuFinansowego";
            this.colNazwaPunktuFinansowego.Name = "colNazwaPunktuFinansowego";
            this.colNazwaPunktuFinansowego.Visible = true;
            this.colNazwaPunktuFinansowego.VisibleIndex = 2;
            // 
            // colNazwaTypuIntegracji
            // 
            this.colNazwaTypuIntegracji.FieldName = "NazwaTypuIntegracji";
            this.colNazwaTypuIntegracji.Name = "colNazwaTypuIntegracji";
            this.colNazwaTypuIntegracji.Visible = true;
            this.colNazwaTypuIntegracji.VisibleIndex = 3;
            // 
            // intDefinicjaEditorControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.intMapowaniePlatnoscisGridControl);
            this.Controls.Add(label2);
            this.Controls.Add(this.typControl);
            this.Controls.Add(this.intMapowanieStatusowsGridControl);
            this.Controls.Add(this.extender);
            this.Controls.Add(this.komunikatPokazCheckEdit);
            this.Controls.Add(label1);
            this.Controls.Add(this.komunikatTextEdit);
            this.Controls.Add(this.paramsControl);
            this.Controls.Add(nazwaLabel);
            this.Controls.Add(this.NazwaControl);
            this.Name = "intDefinicjaEditorControl";
            this.Size = new System.Drawing.Size(858, 564);
            ((System.ComponentModel.ISupportInitialize)(this.typControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.extendedErrorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NazwaControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.komunikatTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.komunikatPokazCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.intMapowanieStatusowsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.intMapowanieStatusowsGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.intMapowaniePlatnoscisBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.intMapowaniePlatnoscisGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        /// <summary>
        /// Every lookup editor is created and handed to the presenter here, so all grid editors are
        /// configured before the control is shown.
        /// </summary>
        public intDefinicjaEditorControl()
        {
            // Must run first: the presenter calls below use typControl and both grids, which exist
            // only after this call.
            InitializeComponent();

            // The presenter is created after InitializeComponent because its lookup setup needs
            // typControl.Properties to exist.
            _presenter = new intDefinicjaEditorPresenter(this);

            // Configures the lookup for the Typ field on the type editor placed in the header.
            _presenter.InitLookupTypSklepu(typControl.Properties);

            // Each grid lookup editor is added to its own grid's RepositoryItems before being
            // assigned as ColumnEdit, so the grid owns and disposes it.
            AutoCompleteRepositoryItem typIntegracjiPlatnosciRepositoryItem = new AutoCompleteRepositoryItem();
            intMapowaniePlatnoscisGridControl.RepositoryItems.Add(typIntegracjiPlatnosciRepositoryItem);
            colNazwaTypuIntegracji.ColumnEdit = typIntegracjiPlatnosciRepositoryItem;
            _presenter.InitLookupTypIntegracji(typIntegracjiPlatnosciRepositoryItem);

            AutoCompleteRepositoryItem punktyFinansoweRepositoryItem = new AutoCompleteRepositoryItem();
            intMapowaniePlatnoscisGridControl.RepositoryItems.Add(punktyFinansoweRepositoryItem);
            colNazwaPunktuFinansowego.ColumnEdit = punktyFinansoweRepositoryItem;
            _presenter.InitLookupPunkFinansowy(punktyFinansoweRepositoryItem);

            // Kept in a field rather than a local so the presenter and other internal code can
            // reach the status grid's integration type editor later.
            typIntegracjiStatusow = new AutoCompleteRepositoryItem();
            intMapowanieStatusowsGridControl.RepositoryItems.Add(typIntegracjiStatusow);
            colNazwaTypuIntegracji1.ColumnEdit = typIntegracjiStatusow;
            _presenter.InitLookupTypIntegracjiStatusow(typIntegracjiStatusow);
        }        

        private CurrentChildGridHelper<intMapowaniePlatnosci> _MapowaniaPlatnosci;
        /// <summary>
        /// Gives the presenter and the status lookup handler access to the payment mapping row that
        /// is current in gridView2.
        /// </summary>
        public ICurrencyProvider<intMapowaniePlatnosci> MapowaniaPlatnosci
        {
            get
            {
                // Created lazily because gridView2 exists only after InitializeComponent.
                if (_MapowaniaPlatnosci == null) 
                    _MapowaniaPlatnosci = new CurrentChildGridHelper<intMapowaniePlatnosci>(gridView2);
                return _MapowaniaPlatnosci;
            }
        }

        #region ITransferrableView Members

        public IList<System.Windows.Forms.Control> TransferrableControls
        {
            // Returns null, which means this view offers no controls for transfer.
            get { return null; }
        }

        /// <summary>
        /// Lets the framework reach the presenter created in the constructor.
        /// </summary>
        public IPresenter IPresenter
        {
            get { return _presenter; }
        }

        #endregion

        #region IBindingSourceContainer Members

        /// <summary>
        /// Implemented explicitly so the interface returns the same public BindingSource field that
        /// the designer code binds to.
        /// </summary>
        BindingSource IBindingSourceContainer.BindingSource
        {
            get
            {
                return BindingSource;
            }
        }

        #endregion

        #region Parametry

        /// <summary>
        /// The configuration key is set before the source so the params control reads its settings
        /// under this scope's configuration name.
        /// </summary>
        internal void SetParams(System.Collections.Generic.List<IParamOperator> pars)
        {
            this.paramsControl.ConfigurationKey = _presenter.Scope.ConfigurationName;
            this.paramsControl.SetSourceStructured(pars);
        }

        /// <summary>
        /// Reloads values shown by the params control after SetParams has given it a source.
        /// </summary>
        internal void RefreshPars()
        {
            this.paramsControl.RefreshData();
        }

        #endregion

        private CurrentChildGridHelper<intMapowanieStatusow> _MapowanieStatusow;
        /// <summary>
        /// Same lazy wrapper as MapowaniaPlatnosci, but over gridView1. The OnApplyData handler
        /// uses it to find the status mapping row to update.
        /// </summary>
        public ICurrencyProvider<intMapowanieStatusow> MapowanieStatusow
        {
            get
            {
                if (_MapowanieStatusow == null)
                    _MapowanieStatusow = new CurrentChildGridHelper<intMapowanieStatusow>(gridView1);
                return _MapowanieStatusow;
            }
        }

        /// <summary>
        /// Replaces the shop status editor each time it is called; the caller's list is changed in
        /// place with an empty-key entry at index 0.
        /// </summary>
        public void InitStatusSklepuLookup(List<SymbolWithName> statusy)
        {

            // The designer creates this column as read-only; it becomes editable only once a
            // status list is supplied.
            colNazwaStatusuWSklepie.OptionsColumn.AllowEdit = true;
            // The empty Key entry lets a user clear the link. Selecting it writes "" to
            // IdStatusuWSklepie, not null.
            statusy.Insert(0, new SymbolWithName() { Key = "", Value = "--Brak Powiązania--" });
            AutoCompleteRepositoryItem typStatusuPowiazania = new AutoCompleteRepositoryItem();
            typStatusuPowiazania.CustomValidationFirst = true;
            typStatusuPowiazania.ActLikePopupLink = true;
            // Fills the new editor with the list, including the inserted empty-key entry.
            LookupConfigurator.MakeSelectFromSymbolsWithNames(typStatusuPowiazania, statusy);
            intMapowanieStatusowsGridControl.RepositoryItems.Add(typStatusuPowiazania);
            // Assigning ColumnEdit swaps the column to this editor in place of the one set by any
            // earlier call.
            colNazwaStatusuWSklepie.ColumnEdit = typStatusuPowiazania;


            // A new repository item is built on every call, so each one's
            // BusinessBindingOperator gets its own handler and selections made through the
            // current item are written back.
            var bbo = typStatusuPowiazania.BusinessBindingOperator;
            // Runs when the user applies a choice in the shop status lookup.
            bbo.OnApplyData += (o, e) =>
                {
                    // Without a SymbolWithName found the link is left as it was. Current is
                    // non-null while the user is editing a row.
                    var fo = e.FoundObject as SymbolWithName;
                    if (fo == null)
                        return;
                    // Stores only the Key on the current mapping row. For example, the placeholder
                    // entry stores "" here.
                    MapowanieStatusow.Current.IdStatusuWSklepie = fo.Key;
                };

        }

        /// <summary>
        /// Allows or blocks editing of the integration type column in the status mapping grid.
        /// </summary>
        internal void EnableIntegracjaStatusow(bool p)
        {
            // true makes the status grid's integration type column editable; false makes it
            // read-only.
            colNazwaTypuIntegracji1.OptionsColumn.AllowEdit = p;
        }
   
    }

}
