/*
 * Editor controls for business records: a partial of the trade-document editor that sets the
 * prompt shown in its empty number field, plus editors for sloUrzad and
 * sloRodzajOperacjiFinansowej. Each editor builds its designer controls, binds them through a
 * public BindingSource to the edited type, creates its presenter and lets the presenter set up its
 * autocomplete lookups. Whenever a record is added, the trade-document partial asks the presenter
 * for a query result and shows a localized "<automat>" or "<pusty>" prompt depending on whether
 * the first cell is zero. sloUrzadEditorControl leaves lookup setup to Created and address binding
 * to Shown, so both calls must follow construction, while sloRodzajOperacjiFinansowejEditorControl
 * sets its lookup in the constructor.
 */
namespace SELTENIX.ERP.Mag.WinForms {
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.XtraEditors.DXErrorProvider;
    using SELTENIX.Core.Client.Interfaces;
    using SELTENIX.Core.Controls;
    using SELTENIX.Core.Interfaces;
    using SELTENIX.ERP.Mag.BO;
    using SELTENIX.ERP.Mag.Client;
    using SELTENIX.ERP.Mag.Client.Helpers;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;
    using SELTENIX.ERP.Mag.BO.Procedures;
    using SELTENIX.Core.Controls.Controls;
    using System.Collections;
    using SELTENIX.Core.Controls.FixedProps;

    public partial class hanDokumentHandlowyEditorControl : UserControl, ITransferrableView, IBindingSourceContainer, IFixedPropertiesProvider, IErrorProviderContainer {
        #region hanDokumentHandlowyEditorControl method

        /// <summary>
        /// The AddingNew handler is attached first and then the prompt is set once for the record
        /// already shown; the handler affects only records added later.
        /// </summary>
        internal void Created() {
            SetNumerNullCheck();
            SetNumerNullText();
        }

        /// <summary>
        /// Attaches an anonymous AddingNew handler, so every new row runs a presenter query whose
        /// callback calls Ui.UnFreeze on both the error and the success branch.
        /// </summary>
        private void SetNumerNullCheck() {
            hanDokumentHandlowyBindingSource.AddingNew +=
                delegate {
                    bool v = false;
                    _presenter.PobierzEksportWPojedynczejTransakcjiDokDysp((lang, query) => {
                            if (query.Error != null) {
                                Ui.UnFreeze();
                                query.Error.ShowIt();
                            }
                            else {
                                // Reads the first column of the first row of the first result
                                // table; a value of 0 sets v to true, and any other value leaves
                                // it false.
                                v = (int) query.Key.DataSet.Tables[0].Rows[0][0] == 0;
                                Ui.UnFreeze();
                            }
                        }
                    );

                    // When v is true the localized "<automat>" prompt is used, otherwise
                    // "<pusty>"; v stays false on the error branch, so a failed query gives
                    // "<pusty>".
                    if (v) NumerControl.Properties.NullValuePrompt = ((Context) _presenter.Context).Params.CreatePrincipal().Language[@"<automat>"];
                    else NumerControl.Properties.NullValuePrompt = ((Context) _presenter.Context).Params.CreatePrincipal().Language["<pusty>"];
                };
        }

        /// <summary>
        /// The prompt follows the current text: an empty NumerControl, e.g. a new record with no
        /// number typed, gives "&lt;automat&gt;", and any entered number gives "&lt;pusty&gt;".
        /// </summary>
        internal void SetNumerNullText() {
            if (string.IsNullOrEmpty(NumerControl.Text)) NumerControl.Properties.NullValuePrompt = ((Context) _presenter.Context).Params.CreatePrincipal().Language[@"<automat>"];
            else NumerControl.Properties.NullValuePrompt = ((Context) _presenter.Context).Params.CreatePrincipal().Language["<pusty>"];
        }

        #endregion

        #region Kod generaowany - nie modyfikowac
        /// <summary>
        /// Exposes the error provider for IErrorProviderContainer; the iterator yields
        /// extendedErrorProvider once and ends.
        /// </summary>
        public IEnumerable<System.ComponentModel.Component> ErrorProviders {
            [System.Diagnostics.DebuggerStepThrough()]
            get {
                yield return this.extendedErrorProvider;
            }
        }
        #endregion
    }

    /// <summary>
    /// The attribute ties this control to sloUrzad as its scoped type.
    /// </summary>
    [SELTENIX.Core.Client.Business.Interfaces.EditorControl(ScopedType = typeof(sloUrzad))]
    public class sloUrzadEditorControl : System.Windows.Forms.UserControl, SELTENIX.Core.Client.Interfaces.ITransferrableView, SELTENIX.Core.Client.Interfaces.IBindingSourceContainer, SELTENIX.Core.Controls.FixedProps.IFixedPropertiesProvider {
        #region Kod generaowany - nie modyfikowac
        private DevExpress.XtraEditors.TextEdit NazwaControl;
        public SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor TypUrzeduControl;
        private SELTENIX.ERP.Mag.Client.Editors.UserControls.AdresUserControl AdresControl;
        /// <summary>
        /// Child binding source: its DataSource is BindingSource with DataMember
        /// finRachunekBankowys, so the bank-account grid lists the accounts of the current sloUrzad
        /// and follows its position.
        /// </summary>
        private System.Windows.Forms.BindingSource finRachunekBankowysBindingSource;
        private SELTENIX.Core.Controls.Controls.GinaGridControl RachunkiBankoweControl;
        private SELTENIX.Core.Controls.Controls.GinaGridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwaOddzialuBanku;
        private DevExpress.XtraGrid.Columns.GridColumn colNumerKonta;
        private DevExpress.XtraGrid.Columns.GridColumn colCzyIBAN;
        private SELTENIX.Core.Controls.Controls.GinaGridView gridView2;
        private SELTENIX.Core.Controls.Controls.ExtendedErrorProvider extendedErrorProvider;
        private System.ComponentModel.IContainer components = null;
        public System.Windows.Forms.BindingSource BindingSource;
        
        /// <summary>
        /// InitializeComponent must run first so AdresControl and the other controls exist before
        /// the presenter is built and before the map buttons are attached to the street editor; the
        /// button actions look up the Scope commands only when clicked.
        /// </summary>
        public sloUrzadEditorControl() {
            InitializeComponent();
            _presenter = new sloUrzadEditorPresenter(this);
            InitBindings();
 
            // Dodanie reagowania na przycisk Mapa przy polu Ulica
            SELTENIX.ERP.Mag.Client.Helpers.GeolocalizationHelper.ConfigureButtonGoogleMapsLocalization(AdresControl.ulicaLokalTextEdit, () => ((Scope) _presenter.Scope).Commands[@"PokazNaMapieAdresViaGoogle"].Execute(), () => ((Scope) _presenter.Scope).Commands[@"PokazTraseDojazduViaGoogle"].Execute());
         }
        
        private sloUrzadEditorPresenter _presenter;

        private void InitBindings() {
        }

        /// <summary>
        /// Needs _presenter, so it is called from Created rather than from InitializeComponent. The
        /// repository item, despite its variable name, is set up by the bank lookup and becomes the
        /// editor of the bank branch column in the grid.
        /// </summary>
        private void InitLookups() {
            _presenter.InitLookupTypUrzedu(TypUrzeduControl.Properties);
            var rpTypUrzeduControl = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteRepositoryItem(); _presenter.InitLookupBankRepositoryItem(rpTypUrzeduControl); RachunkiBankoweControl.RepositoryItems.Add(rpTypUrzeduControl); colNazwaOddzialuBanku.ColumnEdit = rpTypUrzeduControl;
        }
        
        /// <summary>
        /// Must be called after construction; without it neither the office-type editor nor the
        /// bank column gets the lookup the presenter configures.
        /// </summary>
        internal void Created() {
            InitLookups();
        }
        #endregion
        #region IView Members
        /// <summary>
        /// Returning null offers no controls for transfer.
        /// </summary>
        public IList<Control> TransferrableControls => null;

        public IPresenter IPresenter => _presenter;
        #endregion
        #region Component Designer generated code
        System.Windows.Forms.BindingSource SELTENIX.Core.Client.Interfaces.IBindingSourceContainer.BindingSource => BindingSource;

        /// <summary>
        /// Returns exactly one entry, the standard fixed grid settings for the bank-account grid.
        /// </summary>
        public ICollection<FixedProperties> GetFixedProperties() {
            return new List<SELTENIX.Core.Controls.FixedProps.FixedProperties>() {
                SELTENIX.Core.Controls.FixedProps.FixedGridProperties.CreateStd(this.RachunkiBankoweControl)
            };
        }
        
        /// <summary>
        /// Binds the address subcontrol to the wspAdres member of BindingSource and lays it out for
        /// the presenter's scope, which exists by the time this runs.
        /// </summary>
        internal void Shown() {
            AdresControl.InitBindings(BindingSource, "wspAdres");
            AdresControl.InitLayout(_presenter.Scope);
        }
        
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            // components owns the binding sources and error provider created with it, so disposing
            // it releases them together with the control.
            if (disposing && (components != null)) { components.Dispose();
            }
            
            base.Dispose(disposing);
        }
        
        #region Windows Form Designer generated code
        
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            components = new System.ComponentModel.Container();
            System.Windows.Forms.Label nazwaLabel;
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator spolkaDostawaControlBusinessBindingOperator = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator spolkaDostawaControlValidationCancelledOperator = new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
            this.TypUrzeduControl = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.NazwaControl = new DevExpress.XtraEditors.TextEdit();
            this.AdresControl = new SELTENIX.ERP.Mag.Client.Editors.UserControls.AdresUserControl();
            this.finRachunekBankowysBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.RachunkiBankoweControl = new SELTENIX.Core.Controls.Controls.GinaGridControl();
            this.gridView1 = new SELTENIX.Core.Controls.Controls.GinaGridView();
            this.colNazwaOddzialuBanku = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumerKonta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCzyIBAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView2 = new SELTENIX.Core.Controls.Controls.GinaGridView();
            this.extendedErrorProvider = new SELTENIX.Core.Controls.Controls.ExtendedErrorProvider(this.components);
            nazwaLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.TypUrzeduControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NazwaControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.finRachunekBankowysBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RachunkiBankoweControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.extendedErrorProvider)).BeginInit();
            this.SuspendLayout();
            //
            // nazwaLabel
            //
            nazwaLabel.AutoSize = true;
            nazwaLabel.Location = new System.Drawing.Point(187, 56);
            nazwaLabel.Name = "nazwaLabel";
            nazwaLabel.Size = new System.Drawing.Size(43, 13);
            nazwaLabel.TabIndex = 0;
            nazwaLabel.Text = "Nazwa:";
            //
            // TypUrzeduControl
            //
            this.TypUrzeduControl.BusinessBindingOperator = spolkaDostawaControlBusinessBindingOperator;
            ((System.Windows.Forms.Control)this.TypUrzeduControl).DataBindings.Add(new System.Windows.Forms.Binding("UniqueId", this.BindingSource, "IdTypuUrzedu", true));
            ((System.Windows.Forms.Control)this.TypUrzeduControl).DataBindings.Add(new System.Windows.Forms.Binding("Text", this.BindingSource, "wspTypUrzedu.Nazwa", true));
            this.TypUrzeduControl.EmptyResultsOperator = null;
            this.TypUrzeduControl.ExtraActionsOperator = null;
            this.TypUrzeduControl.IsAccepting = false;
            this.TypUrzeduControl.IsValidating = false;
            ((System.Windows.Forms.Control)this.TypUrzeduControl).Location = new System.Drawing.Point(81, 79);
            ((System.Windows.Forms.Control)this.TypUrzeduControl).Name = "TypUrzeduControl";
            this.TypUrzeduControl.Properties.AcceptLookupText = false;
            this.TypUrzeduControl.Properties.ActLikePopupLink = false;
            this.TypUrzeduControl.Properties.BusinessBindingOperator = spolkaDostawaControlBusinessBindingOperator;
            this.TypUrzeduControl.Properties.CustomReadOnly = false;
            this.TypUrzeduControl.Properties.CustomValidationFirst = true;
            this.TypUrzeduControl.Properties.ExtraActionsOperator = null;
            this.TypUrzeduControl.Properties.QueryOperator = null;
            this.TypUrzeduControl.QueryOperator = null;
            this.TypUrzeduControl.ResultsViewOperator = null;
            ((System.Windows.Forms.Control)this.TypUrzeduControl).Size = new System.Drawing.Size(265, 20);
            ((System.Windows.Forms.Control)this.TypUrzeduControl).TabIndex = 8;
            this.TypUrzeduControl.UniqueId = null;
            spolkaDostawaControlValidationCancelledOperator.Editor = this.TypUrzeduControl;
            this.TypUrzeduControl.ValidationCancelledOperator = spolkaDostawaControlValidationCancelledOperator;
            //
            // BindingSource
            //
            this.BindingSource.DataSource = typeof(sloUrzad);
            //
            // NazwaControl
            //
            ((System.Windows.Forms.Control)this.NazwaControl).DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Nazwa", true));
            ((System.Windows.Forms.Control)this.NazwaControl).Location = new System.Drawing.Point(236, 53);
            ((System.Windows.Forms.Control)this.NazwaControl).Name = "NazwaControl";
            ((System.Windows.Forms.Control)this.NazwaControl).Size = new System.Drawing.Size(100, 20);
            ((System.Windows.Forms.Control)this.NazwaControl).TabIndex = 1;
            //
            // AdresControl
            //
            ((System.Windows.Forms.Control)this.AdresControl).Location = new System.Drawing.Point(19, 144);
            ((System.Windows.Forms.Control)this.AdresControl).Name = "AdresControl";
            ((System.Windows.Forms.Control)this.AdresControl).Size = new System.Drawing.Size(501, 76);
            ((System.Windows.Forms.Control)this.AdresControl).TabIndex = 9;
            //
            // finRachunekBankowysBindingSource
            //
            this.finRachunekBankowysBindingSource.DataMember = "finRachunekBankowys";
            this.finRachunekBankowysBindingSource.DataSource = this.BindingSource;
            //
            // RachunkiBankoweControl
            //
            this.RachunkiBankoweControl.DataSource = this.finRachunekBankowysBindingSource;
            ((System.Windows.Forms.Control)this.RachunkiBankoweControl).Location = new System.Drawing.Point(181, 317);
            this.RachunkiBankoweControl.MainView = this.gridView1;
            ((System.Windows.Forms.Control)this.RachunkiBankoweControl).Name = "RachunkiBankoweControl";
            ((System.Windows.Forms.Control)this.RachunkiBankoweControl).Size = new System.Drawing.Size(300, 220);
            ((System.Windows.Forms.Control)this.RachunkiBankoweControl).TabIndex = 9;
            this.RachunkiBankoweControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView1, this.gridView2});
            //
            // gridView1
            //
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colNazwaOddzialuBanku, this.colNumerKonta, this.colCzyIBAN});
            this.gridView1.GridControl = this.RachunkiBankoweControl;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsDetail.EnableMasterViewMode = false;
            this.gridView1.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            //
            // colNazwaOddzialuBanku
            //
            this.colNazwaOddzialuBanku.FieldName = "NazwaOddzialuBanku";
            this.colNazwaOddzialuBanku.Name = "colNazwaOddzialuBanku";
            this.colNazwaOddzialuBanku.Visible = true;
            this.colNazwaOddzialuBanku.VisibleIndex = 0;
            //
            // colNumerKonta
            //
            this.colNumerKonta.FieldName = "NumerKonta";
            this.colNumerKonta.Name = "colNumerKonta";
            this.colNumerKonta.Visible = true;
            this.colNumerKonta.VisibleIndex = 1;
            //
            // colCzyIBAN
            //
            this.colCzyIBAN.FieldName = "CzyIBAN";
            this.colCzyIBAN.Name = "colCzyIBAN";
            this.colCzyIBAN.Visible = true;
            this.colCzyIBAN.VisibleIndex = 2;
            //
            // gridView2
            //
            this.gridView2.GridControl = this.RachunkiBankoweControl;
            this.gridView2.Name = "gridView2";
            //
            // extendedErrorProvider
            //
            ((DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider)(this.extendedErrorProvider)).ContainerControl = this;
            ((DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider)(this.extendedErrorProvider)).DataSource = this.BindingSource;
            //
            // sloUrzadEditorControl
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.RachunkiBankoweControl);
            this.Controls.Add(this.AdresControl);
            this.Controls.Add(this.TypUrzeduControl);
            this.Controls.Add(nazwaLabel);
            this.Controls.Add(this.NazwaControl);
            this.Name = "sloUrzadEditorControl";
            this.Size = new System.Drawing.Size(540, 557);
            ((System.ComponentModel.ISupportInitialize)(this.TypUrzeduControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NazwaControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.finRachunekBankowysBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RachunkiBankoweControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.extendedErrorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
        #endregion
    }

    /// <summary>
    /// The attribute ties this control to sloRodzajOperacjiFinansowej as its scoped type.
    /// </summary>
    [SELTENIX.Core.Client.Business.Interfaces.EditorControl(ScopedType = typeof(sloRodzajOperacjiFinansowej))]
    public class sloRodzajOperacjiFinansowejEditorControl : System.Windows.Forms.UserControl, SELTENIX.Core.Client.Interfaces.ITransferrableView, SELTENIX.Core.Client.Interfaces.IBindingSourceContainer {
        #region Component Designer generated code
        public System.Windows.Forms.BindingSource BindingSource;
        private DevExpress.XtraEditors.TextEdit nazwaTextEdit;
        /// <summary>
        /// Bound to IdTypuDokumentu twice, through both UniqueId and Tag.
        /// </summary>
        public SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor typDokumentuControl;
        private SELTENIX.Core.Controls.Controls.ExtendedErrorProvider extendedErrorProvider;
        
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) { components.Dispose();
            }

            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;
        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label nazwaLabel;
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator spolkaDostawaControlBusinessBindingOperator = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator spolkaDostawaControlValidationCancelledOperator = new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
            this.typDokumentuControl = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.nazwaTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.extendedErrorProvider = new SELTENIX.Core.Controls.Controls.ExtendedErrorProvider(this.components);
            nazwaLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.typDokumentuControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nazwaTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.extendedErrorProvider)).BeginInit();
            this.SuspendLayout();

            //
            // nazwaLabel
            //
            nazwaLabel.AutoSize = true;
            nazwaLabel.Location = new System.Drawing.Point(243, 59);
            nazwaLabel.Name = "nazwaLabel";
            nazwaLabel.Size = new System.Drawing.Size(48, 15);
            nazwaLabel.TabIndex = 0;
            nazwaLabel.Text = "Nazwa:";
            //
            // typDokumentuControl
            //
            this.typDokumentuControl.BusinessBindingOperator = spolkaDostawaControlBusinessBindingOperator;
            this.typDokumentuControl.DataBindings.Add(new System.Windows.Forms.Binding("UniqueId", this.BindingSource, "IdTypuDokumentu", true));
            this.typDokumentuControl.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.BindingSource, "IdTypuDokumentu", true));
            this.typDokumentuControl.EmptyResultsOperator = null;
            this.typDokumentuControl.ExtraActionsOperator = null;
            this.typDokumentuControl.IsAccepting = false;
            this.typDokumentuControl.IsValidating = false;
            this.typDokumentuControl.Location = new System.Drawing.Point(132, 99);
            this.typDokumentuControl.Name = "typDokumentuControl";
            this.typDokumentuControl.Properties.AcceptLookupText = false;
            this.typDokumentuControl.Properties.ActLikePopupLink = false;
            this.typDokumentuControl.Properties.BusinessBindingOperator = spolkaDostawaControlBusinessBindingOperator;
            this.typDokumentuControl.Properties.CustomReadOnly = false;
            this.typDokumentuControl.Properties.CustomValidationFirst = false;
            this.typDokumentuControl.Properties.ExtraActionsOperator = null;
            this.typDokumentuControl.Properties.QueryOperator = null;
            this.typDokumentuControl.QueryOperator = null;
            this.typDokumentuControl.ResultsViewOperator = null;
            this.typDokumentuControl.Size = new System.Drawing.Size(265, 20);
            this.typDokumentuControl.TabIndex = 8;
            this.typDokumentuControl.UniqueId = null;
            spolkaDostawaControlValidationCancelledOperator.Editor = this.typDokumentuControl;
            this.typDokumentuControl.ValidationCancelledOperator = spolkaDostawaControlValidationCancelledOperator;
            //
            // BindingSource
            //
            this.BindingSource.DataSource = typeof(sloRodzajOperacjiFinansowej);
            //
            // nazwaTextEdit
            //
            this.nazwaTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Nazwa", true));
            this.nazwaTextEdit.Location = new System.Drawing.Point(297, 56);
            this.nazwaTextEdit.Name = "nazwaTextEdit";
            this.nazwaTextEdit.Size = new System.Drawing.Size(100, 20);
            this.nazwaTextEdit.TabIndex = 1;                
            //
            // extendedErrorProvider
            //
            ((DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider)(this.extendedErrorProvider)).ContainerControl = this;
            ((DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider)(this.extendedErrorProvider)).DataSource = this.BindingSource;
            //
            // sloRodzajOperacjiFinansowejEditorControl
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.typDokumentuControl);
            this.Controls.Add(nazwaLabel);
            this.Controls.Add(this.nazwaTextEdit);
            this.Name = "sloRodzajOperacjiFinansowejEditorControl";
            this.Size = new System.Drawing.Size(540, 509);
            ((System.ComponentModel.ISupportInitialize)(this.typDokumentuControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nazwaTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.extendedErrorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
        #endregion

        public sloRodzajOperacjiFinansowejEditorControl() {
            InitializeComponent();

            // Unlike the office editor, the lookup is set up right here, once the presenter
            // exists; InitializeComponent must come first so typDokumentuControl is not null.
            _presenter = new sloRodzajOperacjiFinansowejEditorPresenter(this);
            InitLookups();
        }
        #region Kod generaowany - nie modyfikowac
        private sloRodzajOperacjiFinansowejEditorPresenter _presenter;

        private void InitLookups() {
            _presenter.InitLookupTypDokumentuRepositoryItem(typDokumentuControl.Properties);
        }
        #endregion
        #region IView Members
        public IList<Control> TransferrableControls => null;
        public IPresenter IPresenter => _presenter;
        #endregion
        #region Component Designer generated code
        /// <summary>
        /// The explicit interface member hands the container the public BindingSource field.
        /// </summary>
        System.Windows.Forms.BindingSource SELTENIX.Core.Client.Interfaces.IBindingSourceContainer.BindingSource => BindingSource;
        #endregion
    }
}
