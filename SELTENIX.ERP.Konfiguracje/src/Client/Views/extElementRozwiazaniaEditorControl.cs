/*
 * Edits one extElementRozwiazania in a WinForms panel: every field editor is bound through
 * BindingSource to a property of that type, and the error provider reads errors from the same
 * source. The constructor builds the controls and creates the presenter with this view. It then
 * points the two syntax-highlighting editors at C# and XML syntax files and has the presenter
 * configure the three autocomplete lookups.
 */
#region
using System.Windows.Forms;
using SELTENIX.ERP.Konfiguracje.BO;
#endregion

namespace SELTENIX.ERP.Konfiguracje.Client.Views
{
    [SELTENIX.Core.Client.Business.Interfaces.EditorControl(ScopedType = typeof(SELTENIX.ERP.Konfiguracje.BO.extElementRozwiazania))]
    public class extElementRozwiazaniaEditorControl : UserControl, SELTENIX.Core.Client.Interfaces.ITransferrableView, SELTENIX.Core.Client.Interfaces.IView, SELTENIX.Core.Client.Interfaces.IBindingSourceContainer
    {
        /// <summary>
        /// Public field; the explicit IBindingSourceContainer property returns this same instance,
        /// so any DataSource assigned here drives every bound editor and the error provider.
        /// </summary>
        public BindingSource BindingSource;
        private DevExpress.XtraEditors.CheckEdit czyAktywnyCheckEdit;
        private DevExpress.XtraEditors.TextEdit nazwaTextEdit;
        private DevExpress.XtraEditors.TextEdit podtypTextEdit;
        private DevExpress.XtraEditors.TextEdit sciezkaTextEdit;
        private SELTENIX.Core.Controls.Controls.GinaHighlightSyntaxControl zawartoscTextEdit;
        private DevExpress.XtraEditors.SpinEdit idRozwiazaniaSpinEdit;
        private SELTENIX.Core.Controls.Controls.ExtendedErrorProvider extendedErrorProvider;
        private SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor typCtrl;
        private SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor stronaEditor;
        private SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor rodzajKlienta;
        private DevExpress.XtraEditors.TextEdit kodModuluTextEdit;
        private SELTENIX.Core.Controls.Controls.GinaHighlightSyntaxControl konfiguracjaControl;
        
        private extElementRozwiazaniaEditorPresenter _presenter;
        
        private System.ComponentModel.IContainer components = null;
        
        public extElementRozwiazaniaEditorControl()
        {
            InitializeComponent();
            // Created after InitializeComponent because InitLookups, called below, hands the
            // presenter the Properties of controls that must already exist.
            _presenter = new extElementRozwiazaniaEditorPresenter(this);
              // Relative path built from LocalRepository/Syntax, so it resolves against the
              // process's current directory.
              zawartoscTextEdit.Document.SyntaxFile= System.IO.Path.Combine("LocalRepository","Syntax","CSharp.syn");
              konfiguracjaControl.Document.SyntaxFile= System.IO.Path.Combine("LocalRepository","Syntax","XML.syn");
            InitLookups();
        }
        
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label czyAktywnyLabel;
            System.Windows.Forms.Label nazwaLabel;
            System.Windows.Forms.Label typLabel;
            System.Windows.Forms.Label podtypLabel;
            System.Windows.Forms.Label stronaLabel;
            System.Windows.Forms.Label sciezkaLabel;
            System.Windows.Forms.Label idRozwiazaniaLabel;
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperator1 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator validationCancelledOperator1 = new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperator2 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator validationCancelledOperator2 = new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
            System.Windows.Forms.Label rodzajKlientaLabel;
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperator3 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator validationCancelledOperator3 = new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
            this.typCtrl = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.stronaEditor = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.rodzajKlienta = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.czyAktywnyCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.nazwaTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.podtypTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.sciezkaTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.zawartoscTextEdit = new SELTENIX.Core.Controls.Controls.GinaHighlightSyntaxControl();
            this.idRozwiazaniaSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.extendedErrorProvider = new SELTENIX.Core.Controls.Controls.ExtendedErrorProvider(this.components);
            this.kodModuluTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.konfiguracjaControl = new SELTENIX.Core.Controls.Controls.GinaHighlightSyntaxControl();
            czyAktywnyLabel = new System.Windows.Forms.Label();
            nazwaLabel = new System.Windows.Forms.Label();
            typLabel = new System.Windows.Forms.Label();
            podtypLabel = new System.Windows.Forms.Label();
            stronaLabel = new System.Windows.Forms.Label();
            sciezkaLabel = new System.Windows.Forms.Label();
            idRozwiazaniaLabel = new System.Windows.Forms.Label();
            rodzajKlientaLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label kodModuluLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.typCtrl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stronaEditor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rodzajKlienta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.czyAktywnyCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nazwaTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.podtypTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sciezkaTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.idRozwiazaniaSpinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.extendedErrorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kodModuluTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // czyAktywnyLabel
            // 
            czyAktywnyLabel.AutoSize = true;
            czyAktywnyLabel.Location = new System.Drawing.Point(85, 11);
            czyAktywnyLabel.Name = "czyAktywnyLabel";
            czyAktywnyLabel.Size = new System.Drawing.Size(70, 13);
            czyAktywnyLabel.TabIndex = 0;
            czyAktywnyLabel.Text = "Czy Aktywny:";
            // 
            // nazwaLabel
            // 
            nazwaLabel.AutoSize = true;
            nazwaLabel.Location = new System.Drawing.Point(114, 36);
            nazwaLabel.Name = "nazwaLabel";
            nazwaLabel.Size = new System.Drawing.Size(43, 13);
            nazwaLabel.TabIndex = 2;
            nazwaLabel.Text = "Nazwa:";
            // 
            // typLabel
            // 
            typLabel.AutoSize = true;
            typLabel.Location = new System.Drawing.Point(94, 93);
            typLabel.Name = "typLabel";
            typLabel.Size = new System.Drawing.Size(28, 13);
            typLabel.TabIndex = 4;
            typLabel.Text = "Typ:";
            // 
            // podtypLabel
            // 
            podtypLabel.AutoSize = true;
            podtypLabel.Location = new System.Drawing.Point(250, 91);
            podtypLabel.Name = "podtypLabel";
            podtypLabel.Size = new System.Drawing.Size(43, 13);
            podtypLabel.TabIndex = 6;
            podtypLabel.Text = "Podtyp:";
            // 
            // stronaLabel
            // 
            stronaLabel.AutoSize = true;
            stronaLabel.Location = new System.Drawing.Point(81, 153);
            stronaLabel.Name = "stronaLabel";
            stronaLabel.Size = new System.Drawing.Size(41, 13);
            stronaLabel.TabIndex = 8;
            stronaLabel.Text = "Strona:";
            // 
            // sciezkaLabel
            // 
            sciezkaLabel.AutoSize = true;
            sciezkaLabel.Location = new System.Drawing.Point(245, 153);
            sciezkaLabel.Name = "sciezkaLabel";
            sciezkaLabel.Size = new System.Drawing.Size(48, 13);
            sciezkaLabel.TabIndex = 10;
            sciezkaLabel.Text = "Sciezka:";
            // 
            // idRozwiazaniaLabel
            // 
            idRozwiazaniaLabel.AutoSize = true;
            idRozwiazaniaLabel.Location = new System.Drawing.Point(273, 11);
            idRozwiazaniaLabel.Name = "idRozwiazaniaLabel";
            idRozwiazaniaLabel.Size = new System.Drawing.Size(82, 13);
            idRozwiazaniaLabel.TabIndex = 13;
            idRozwiazaniaLabel.Text = "Id Rozwiazania:";
            // 
            // typCtrl
            // 
            this.typCtrl.BusinessBindingOperator = businessBindingOperator1;
            this.typCtrl.DataBindings.Add(new System.Windows.Forms.Binding("UniqueId", this.BindingSource, "Typ", true));
            this.typCtrl.EmptyResultsOperator = null;
            this.typCtrl.ExtraActionsOperator = null;
            this.typCtrl.IsAccepting = false;
            this.typCtrl.IsValidating = false;
            this.typCtrl.Location = new System.Drawing.Point(128, 90);
            this.typCtrl.Name = "typCtrl";
            this.typCtrl.Properties.AcceptLookupText = false;
            this.typCtrl.Properties.ActLikePopupLink = false;
            this.typCtrl.Properties.BusinessBindingOperator = businessBindingOperator1;
            this.typCtrl.Properties.CustomReadOnly = false;
            this.typCtrl.Properties.CustomValidationFirst = false;
            this.typCtrl.Properties.ExtraActionsOperator = null;
            this.typCtrl.Properties.QueryOperator = null;
            this.typCtrl.QueryOperator = null;
            this.typCtrl.ResultsViewOperator = null;
            this.typCtrl.Size = new System.Drawing.Size(100, 20);
            this.typCtrl.TabIndex = 0;
            this.typCtrl.UniqueId = null;
            validationCancelledOperator1.Editor = this.typCtrl;
            this.typCtrl.ValidationCancelledOperator = validationCancelledOperator1;
            // 
            // stronaEditor
            // 
            this.stronaEditor.BusinessBindingOperator = businessBindingOperator2;
            this.stronaEditor.DataBindings.Add(new System.Windows.Forms.Binding("UniqueId", this.BindingSource, "Strona", true));
            this.stronaEditor.EmptyResultsOperator = null;
            this.stronaEditor.ExtraActionsOperator = null;
            this.stronaEditor.IsAccepting = false;
            this.stronaEditor.IsValidating = false;
            this.stronaEditor.Location = new System.Drawing.Point(128, 150);
            this.stronaEditor.Name = "stronaEditor";
            this.stronaEditor.Properties.AcceptLookupText = false;
            this.stronaEditor.Properties.ActLikePopupLink = false;
            this.stronaEditor.Properties.BusinessBindingOperator = businessBindingOperator2;
            this.stronaEditor.Properties.CustomReadOnly = false;
            this.stronaEditor.Properties.CustomValidationFirst = false;
            this.stronaEditor.Properties.ExtraActionsOperator = null;
            this.stronaEditor.Properties.QueryOperator = null;
            this.stronaEditor.QueryOperator = null;
            this.stronaEditor.ResultsViewOperator = null;
            this.stronaEditor.Size = new System.Drawing.Size(100, 20);
            this.stronaEditor.TabIndex = 15;
            this.stronaEditor.UniqueId = null;
            validationCancelledOperator2.Editor = this.stronaEditor;
            this.stronaEditor.ValidationCancelledOperator = validationCancelledOperator2;
            // 
            // rodzajKlientaLabel
            // 
            rodzajKlientaLabel.AutoSize = true;
            rodzajKlientaLabel.Location = new System.Drawing.Point(468, 83);
            rodzajKlientaLabel.Name = "rodzajKlientaLabel";
            rodzajKlientaLabel.Size = new System.Drawing.Size(78, 13);
            rodzajKlientaLabel.TabIndex = 15;
            rodzajKlientaLabel.Text = "Rodzaj Klienta:";
            // 
            // rodzajKlienta
            // 
            this.rodzajKlienta.BusinessBindingOperator = businessBindingOperator3;
            this.rodzajKlienta.DataBindings.Add(new System.Windows.Forms.Binding("UniqueId", this.BindingSource, "RodzajKlienta", true));
            this.rodzajKlienta.EmptyResultsOperator = null;
            this.rodzajKlienta.ExtraActionsOperator = null;
            this.rodzajKlienta.IsAccepting = false;
            this.rodzajKlienta.IsValidating = false;
            this.rodzajKlienta.Location = new System.Drawing.Point(552, 80);
            this.rodzajKlienta.Name = "rodzajKlienta";
            this.rodzajKlienta.Properties.AcceptLookupText = false;
            this.rodzajKlienta.Properties.ActLikePopupLink = false;
            this.rodzajKlienta.Properties.BusinessBindingOperator = businessBindingOperator3;
            this.rodzajKlienta.Properties.CustomReadOnly = false;
            this.rodzajKlienta.Properties.CustomValidationFirst = false;
            this.rodzajKlienta.Properties.ExtraActionsOperator = null;
            this.rodzajKlienta.Properties.QueryOperator = null;
            this.rodzajKlienta.QueryOperator = null;
            this.rodzajKlienta.ResultsViewOperator = null;
            this.rodzajKlienta.Size = new System.Drawing.Size(100, 20);
            this.rodzajKlienta.TabIndex = 16;
            this.rodzajKlienta.UniqueId = null;
            validationCancelledOperator3.Editor = this.rodzajKlienta;
            this.rodzajKlienta.ValidationCancelledOperator = validationCancelledOperator3;
            // 
            // czyAktywnyCheckEdit
            // 
            this.czyAktywnyCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "CzyAktywny", true));
            this.czyAktywnyCheckEdit.Location = new System.Drawing.Point(161, 8);
            this.czyAktywnyCheckEdit.Name = "czyAktywnyCheckEdit";
            this.czyAktywnyCheckEdit.Properties.Caption = "checkEdit1";
            this.czyAktywnyCheckEdit.Size = new System.Drawing.Size(75, 19);
            this.czyAktywnyCheckEdit.TabIndex = 1;
            // 
            // nazwaTextEdit
            // 
            this.nazwaTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Nazwa", true));
            this.nazwaTextEdit.Location = new System.Drawing.Point(163, 33);
            this.nazwaTextEdit.Name = "nazwaTextEdit";
            this.nazwaTextEdit.Size = new System.Drawing.Size(100, 20);
            this.nazwaTextEdit.TabIndex = 3;
            // 
            // podtypTextEdit
            // 
            this.podtypTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Podtyp", true));
            this.podtypTextEdit.Location = new System.Drawing.Point(299, 88);
            this.podtypTextEdit.Name = "podtypTextEdit";
            this.podtypTextEdit.Size = new System.Drawing.Size(100, 20);
            this.podtypTextEdit.TabIndex = 7;
            // 
            // sciezkaTextEdit
            // 
            this.sciezkaTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Sciezka", true));
            this.sciezkaTextEdit.Location = new System.Drawing.Point(299, 150);
            this.sciezkaTextEdit.Name = "sciezkaTextEdit";
            this.sciezkaTextEdit.Size = new System.Drawing.Size(100, 20);
            this.sciezkaTextEdit.TabIndex = 11;
            // 
            // zawartoscTextEdit
            // 
            this.zawartoscTextEdit.ActiveView = Alsing.Windows.Forms.ActiveView.BottomRight;
            this.zawartoscTextEdit.AutoListPosition = null;
            this.zawartoscTextEdit.AutoListSelectedText = "a123";
            this.zawartoscTextEdit.AutoListVisible = false;
            this.zawartoscTextEdit.BackColor = System.Drawing.Color.White;
            this.zawartoscTextEdit.BorderStyle = Alsing.Windows.Forms.BorderStyle.None;
            this.zawartoscTextEdit.BoundString = "";
            this.zawartoscTextEdit.CopyAsRTF = false;
            this.zawartoscTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("BoundString", this.BindingSource, "ZawartoscTekst", true));
            this.zawartoscTextEdit.FontName = "Courier new";
            this.zawartoscTextEdit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.zawartoscTextEdit.InfoTipCount = 1;
            this.zawartoscTextEdit.InfoTipPosition = null;
            this.zawartoscTextEdit.InfoTipSelectedIndex = 1;
            this.zawartoscTextEdit.InfoTipVisible = false;
            this.zawartoscTextEdit.Location = new System.Drawing.Point(70, 207);
            this.zawartoscTextEdit.LockCursorUpdate = false;
            this.zawartoscTextEdit.Name = "zawartoscTextEdit";
            this.zawartoscTextEdit.ShowScopeIndicator = false;
            this.zawartoscTextEdit.Size = new System.Drawing.Size(423, 237);
            this.zawartoscTextEdit.SmoothScroll = false;
            this.zawartoscTextEdit.SplitviewH = -4;
            this.zawartoscTextEdit.SplitviewV = -4;
            this.zawartoscTextEdit.TabGuideColor = System.Drawing.Color.FromArgb(233, 233, 233);
            this.zawartoscTextEdit.TabIndex = 0;
            this.zawartoscTextEdit.WhitespaceColor = System.Drawing.SystemColors.ControlDark;
            // 
            // idRozwiazaniaSpinEdit
            // 
            this.idRozwiazaniaSpinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "IdRozwiazania", true));
            this.idRozwiazaniaSpinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.idRozwiazaniaSpinEdit.Location = new System.Drawing.Point(361, 8);
            this.idRozwiazaniaSpinEdit.Name = "idRozwiazaniaSpinEdit";
            this.idRozwiazaniaSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.idRozwiazaniaSpinEdit.Size = new System.Drawing.Size(100, 20);
            this.idRozwiazaniaSpinEdit.TabIndex = 14;
            // 
            // extendedErrorProvider
            // 
            this.extendedErrorProvider.ContainerControl = this;
            this.extendedErrorProvider.DataMember = "";
            this.extendedErrorProvider.DataSource = this.BindingSource;
            // 
            // kodModuluLabel
            // 
            kodModuluLabel.AutoSize = true;
            kodModuluLabel.Location = new System.Drawing.Point(479, 109);
            kodModuluLabel.Name = "kodModuluLabel";
            kodModuluLabel.Size = new System.Drawing.Size(67, 13);
            kodModuluLabel.TabIndex = 17;
            kodModuluLabel.Text = "Kod Modulu:";
            // 
            // kodModuluTextEdit
            // 
            this.kodModuluTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "KodModulu", true));
            this.kodModuluTextEdit.Location = new System.Drawing.Point(552, 106);
            this.kodModuluTextEdit.Name = "kodModuluTextEdit";
            this.kodModuluTextEdit.Size = new System.Drawing.Size(100, 20);
            this.kodModuluTextEdit.TabIndex = 18;
            // 
            // BindingSource
            // 
            this.BindingSource.DataSource = typeof(SELTENIX.ERP.Konfiguracje.BO.extElementRozwiazania);
            // 
            // konfiguracjaControl
            // 
            this.konfiguracjaControl.ActiveView = Alsing.Windows.Forms.ActiveView.BottomRight;
            this.konfiguracjaControl.AutoListPosition = null;
            this.konfiguracjaControl.AutoListSelectedText = "a123";
            this.konfiguracjaControl.AutoListVisible = false;
            this.konfiguracjaControl.BackColor = System.Drawing.Color.White;
            this.konfiguracjaControl.BorderStyle = Alsing.Windows.Forms.BorderStyle.None;
            this.konfiguracjaControl.BoundString = "";
            this.konfiguracjaControl.CopyAsRTF = false;
            this.konfiguracjaControl.DataBindings.Add(new System.Windows.Forms.Binding("BoundString", this.BindingSource, "Konfiguracja", true));
            this.konfiguracjaControl.FontName = "Courier new";
            this.konfiguracjaControl.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.konfiguracjaControl.InfoTipCount = 1;
            this.konfiguracjaControl.InfoTipPosition = null;
            this.konfiguracjaControl.InfoTipSelectedIndex = 1;
            this.konfiguracjaControl.InfoTipVisible = false;
            this.konfiguracjaControl.Location = new System.Drawing.Point(596, 197);
            this.konfiguracjaControl.LockCursorUpdate = false;
            this.konfiguracjaControl.Name = "konfiguracjaControl";
            this.konfiguracjaControl.ShowScopeIndicator = false;
            this.konfiguracjaControl.Size = new System.Drawing.Size(423, 237);
            this.konfiguracjaControl.SmoothScroll = false;
            this.konfiguracjaControl.SplitviewH = -4;
            this.konfiguracjaControl.SplitviewV = -4;
            this.konfiguracjaControl.TabGuideColor = System.Drawing.Color.FromArgb(233, 233, 233);
            this.konfiguracjaControl.TabIndex = 19;
            this.konfiguracjaControl.WhitespaceColor = System.Drawing.SystemColors.ControlDark;
            // 
            // extElementRozwiazaniaEditorControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.konfiguracjaControl);
            this.Controls.Add(kodModuluLabel);
            this.Controls.Add(this.kodModuluTextEdit);
            this.Controls.Add(this.rodzajKlienta);
            this.Controls.Add(rodzajKlientaLabel);
            this.Controls.Add(this.stronaEditor);
            this.Controls.Add(this.typCtrl);
            this.Controls.Add(idRozwiazaniaLabel);
            this.Controls.Add(this.idRozwiazaniaSpinEdit);
            this.Controls.Add(this.zawartoscTextEdit);
            this.Controls.Add(sciezkaLabel);
            this.Controls.Add(this.sciezkaTextEdit);
            this.Controls.Add(stronaLabel);
            this.Controls.Add(podtypLabel);
            this.Controls.Add(this.podtypTextEdit);
            this.Controls.Add(typLabel);
            this.Controls.Add(nazwaLabel);
            this.Controls.Add(this.nazwaTextEdit);
            this.Controls.Add(czyAktywnyLabel);
            this.Controls.Add(this.czyAktywnyCheckEdit);
            this.Name = "extElementRozwiazaniaEditorControl";
            this.Size = new System.Drawing.Size(1187, 509);
            ((System.ComponentModel.ISupportInitialize)(this.typCtrl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stronaEditor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rodzajKlienta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.czyAktywnyCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nazwaTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.podtypTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sciezkaTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.idRozwiazaniaSpinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.extendedErrorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kodModuluTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        
        /// <summary>
        /// Lets the presenter configure the lookups for Typ, Strona and RodzajKlienta; needs
        /// _presenter to be set first, as the constructor does.
        /// </summary>
        private void InitLookups()
        {
            _presenter.InitTypProperties(this.typCtrl.Properties);
            _presenter.InitStronaProperties(this.stronaEditor.Properties);
            _presenter.InitRodzajKlientaProperties(this.rodzajKlienta.Properties);
        }
        
        public System.Collections.Generic.IList<System.Windows.Forms.Control> TransferrableControls
        {
            get
            {
                // Returning null means this view offers no controls for transfer.
                return null;
            }
        }
        
        public SELTENIX.Core.Client.Interfaces.IPresenter IPresenter
        {
            get
            {
                return _presenter;
            }
        }
        
        /// <summary>
        /// Explicit interface member that returns the public BindingSource field.
        /// </summary>
        System.Windows.Forms.BindingSource SELTENIX.Core.Client.Interfaces.IBindingSourceContainer.BindingSource
        {
            get
            {
                return this.BindingSource;
            }
        }
    }
}
