/*
 * A WinForms user control lets the user pick a sale price type and a document currency, shows the
 * exchange rates for the document and the price, and holds a flag for recalculating prices on the
 * document. Every editor binds through one BindingSource typed to TypCenyData, so values move to
 * and from that object by property name. The constructor builds the editors, creates the presenter
 * around this view and hands it the two lookup editors to configure. The presenter is exposed
 * through IPresenter, and the internal methods let callers toggle the rate editors and set the
 * startup control.
 */
using System.ComponentModel;
using System.Windows.Forms;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Controls.AutoComplete;
using SELTENIX.Core.Controls.Controls;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Controls.Helpers;
using System.Collections.Generic;
using SELTENIX.ERP.Mag.BO;
using System.Drawing;


namespace SELTENIX.ERP.Mag.Winforms.Views
{
    /// <summary>
    /// The three attributes tie the BezWaluty variant of this form to the listed application and
    /// variant pairs.
    /// </summary>
    [DifferInAppVars(Settings = "name:BezWaluty,app:SELTENIX.Biznes,vars:KOMFORT")]
    [DifferInAppVars(Settings = "name:BezWaluty,app:SELTENIX.Biznes,vars:START")]
    [DifferInAppVars(Settings = "name:BezWaluty,app:SELTENIX.Faktura,vars:START")]
    [FormControl(Name = "WybierzTypCeny", Description = "FormDescription", Presenter = typeof (WybierzTypCenyPresenter), InputElements = "InputFormElements")]
    public class WybierzTypCenyControl : UserControl, ITransferrableView, IView
    {
        private IContainer components = null;

        #region Ctor(view)
        public WybierzTypCenyControl()
        {
            InitializeComponent();
            // InitializeComponent must run first: the presenter and the lookup setup below read
            // the designer-created editors, which are null until then.
            _presenter = new WybierzTypCenyPresenter(this);

            // These calls use the presenter created on the line above, so they must stay after its
            // construction.
            _presenter.InitLookupTypCenySprzedazy(this.TypCenySprzedazyControl.Properties);
            _presenter.InitLookupWaluta((this.WalutaControl.Properties));

            // Both exchange-rate editors are shown with four decimal places.
            FormattingHelper.ApplyFormat(null, "n4", this.KursWalutyCeny, this.KursWalutyDokumentu);

        }
        #endregion

        public IList<Control> TransferrableControls
		{
            // Returns null, so this view offers no controls for transfer.
            get { return null; }
		}

        public IPresenter IPresenter
        {
            get { return _presenter; }
        }

        /// <summary>
        /// The components container is only disposed when disposing is true and it exists;
        /// InitializeComponent never assigns it, so here only the base disposal runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// WalutaControl and SymbolWalutyDokumentuControl both bind WalutaDokumentu, so the
        /// read-only symbol box mirrors the chosen currency. Each auto-complete editor shares one
        /// BusinessBindingOperator between itself and its Properties.
        /// </summary>
        private void InitializeComponent()
        {
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperator1 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator validationCancelledOperator1 = new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperator2 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator validationCancelledOperator2 = new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
            this.TypCenySprzedazyControl = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.BindingSource = new System.Windows.Forms.BindingSource();
            this.WalutaControl = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.KursDokumentuPanel = new SELTENIX.Core.Controls.Controls.GinaPanel();
            this.KursWalutyDokumentu = new DevExpress.XtraEditors.CalcEdit();
            this.KursCenyPanel = new SELTENIX.Core.Controls.Controls.GinaPanel();
            this.KursWalutyCeny = new DevExpress.XtraEditors.CalcEdit();
            this.SymbolWalutyDokumentuControl = new DevExpress.XtraEditors.TextEdit();
            this.WalutaCenyControl = new DevExpress.XtraEditors.TextEdit();
            this.PrzeliczCenyNaDokumencieControl = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.TypCenySprzedazyControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WalutaControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KursDokumentuPanel)).BeginInit();
            this.KursDokumentuPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.KursWalutyDokumentu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KursCenyPanel)).BeginInit();
            this.KursCenyPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.KursWalutyCeny.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SymbolWalutyDokumentuControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WalutaCenyControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PrzeliczCenyNaDokumencieControl.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // TypCenySprzedazyControl
            // 
            this.TypCenySprzedazyControl.BusinessBindingOperator = businessBindingOperator1;
            this.TypCenySprzedazyControl.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.BindingSource, "NazwaTypuCeny", true));
            this.TypCenySprzedazyControl.DataBindings.Add(new System.Windows.Forms.Binding("UniqueId", this.BindingSource, "IdTypuCeny", true));
            this.TypCenySprzedazyControl.EmptyResultsOperator = null;
            this.TypCenySprzedazyControl.ExtraActionsOperator = null;
            this.TypCenySprzedazyControl.IsAccepting = false;
            this.TypCenySprzedazyControl.IsValidating = false;
            this.TypCenySprzedazyControl.Location = new System.Drawing.Point(242, 97);
            this.TypCenySprzedazyControl.Name = "TypCenySprzedazyControl";
            this.TypCenySprzedazyControl.Properties.AcceptLookupText = false;
            this.TypCenySprzedazyControl.Properties.ActLikePopupLink = false;
            this.TypCenySprzedazyControl.Properties.BusinessBindingOperator = businessBindingOperator1;
            this.TypCenySprzedazyControl.Properties.CustomReadOnly = false;
            this.TypCenySprzedazyControl.Properties.CustomValidationFirst = false;
            this.TypCenySprzedazyControl.Properties.ExtraActionsOperator = null;
            this.TypCenySprzedazyControl.Properties.QueryOperator = null;
            this.TypCenySprzedazyControl.Properties.UseParentBackground = true;
            this.TypCenySprzedazyControl.QueryOperator = null;
            this.TypCenySprzedazyControl.ResultsViewOperator = null;
            this.TypCenySprzedazyControl.Size = new System.Drawing.Size(174, 20);
            this.TypCenySprzedazyControl.TabIndex = 62;
            this.TypCenySprzedazyControl.TabStop = false;
            this.TypCenySprzedazyControl.UniqueId = null;
            validationCancelledOperator1.Editor = this.TypCenySprzedazyControl;
            this.TypCenySprzedazyControl.ValidationCancelledOperator = validationCancelledOperator1;
            // 
            // BindingSource
            // 
            this.BindingSource.DataSource = typeof(SELTENIX.ERP.Mag.BO.TypCenyData);
            // 
            // WalutaControl
            // 
            this.WalutaControl.BusinessBindingOperator = businessBindingOperator2;
            this.WalutaControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "WalutaDokumentu", true));
            this.WalutaControl.DataBindings.Add(new System.Windows.Forms.Binding("UniqueId", this.BindingSource, "IdWalutyDokumentu", true));
            this.WalutaControl.EditValue = "";
            this.WalutaControl.EmptyResultsOperator = null;
            this.WalutaControl.ExtraActionsOperator = null;
            this.WalutaControl.IsAccepting = false;
            this.WalutaControl.IsValidating = false;
            this.WalutaControl.Location = new System.Drawing.Point(33, 55);
            this.WalutaControl.Name = "WalutaControl";
            this.WalutaControl.Properties.AcceptLookupText = false;
            this.WalutaControl.Properties.ActLikePopupLink = false;
            this.WalutaControl.Properties.BusinessBindingOperator = businessBindingOperator2;
            this.WalutaControl.Properties.CustomReadOnly = false;
            this.WalutaControl.Properties.CustomValidationFirst = false;
            this.WalutaControl.Properties.ExtraActionsOperator = null;
            this.WalutaControl.Properties.QueryOperator = null;
            this.WalutaControl.QueryOperator = null;
            this.WalutaControl.ResultsViewOperator = null;
            this.WalutaControl.Size = new System.Drawing.Size(265, 20);
            this.WalutaControl.TabIndex = 103;
            this.WalutaControl.UniqueId = null;
            validationCancelledOperator2.Editor = this.WalutaControl;
            this.WalutaControl.ValidationCancelledOperator = validationCancelledOperator2;
            // 
            // KursDokumentuPanel
            // 
            this.KursDokumentuPanel.Bindable1 = null;
            this.KursDokumentuPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.KursDokumentuPanel.Controls.Add(this.KursWalutyDokumentu);
            this.KursDokumentuPanel.Location = new System.Drawing.Point(217, 203);
            this.KursDokumentuPanel.Name = "KursDokumentuPanel";
            this.KursDokumentuPanel.Size = new System.Drawing.Size(97, 20);
            this.KursDokumentuPanel.TabIndex = 100;
            // 
            // KursWalutyDokumentu
            // 
            this.KursWalutyDokumentu.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "KursDokumentu", true));
            this.KursWalutyDokumentu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.KursWalutyDokumentu.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.KursWalutyDokumentu.Location = new System.Drawing.Point(0, 0);
            this.KursWalutyDokumentu.Name = "KursWalutyDokumentu";
            this.KursWalutyDokumentu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.KursWalutyDokumentu.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.KursWalutyDokumentu.Size = new System.Drawing.Size(97, 20);
            this.KursWalutyDokumentu.TabIndex = 96;
            // 
            // KursCenyPanel
            // 
            this.KursCenyPanel.Bindable1 = null;
            this.KursCenyPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.KursCenyPanel.Controls.Add(this.KursWalutyCeny);
            this.KursCenyPanel.Location = new System.Drawing.Point(320, 203);
            this.KursCenyPanel.Name = "KursCenyPanel";
            this.KursCenyPanel.Size = new System.Drawing.Size(97, 20);
            this.KursCenyPanel.TabIndex = 99;
            // 
            // KursWalutyCeny
            // 
            this.KursWalutyCeny.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "KursCeny", true));
            this.KursWalutyCeny.Dock = System.Windows.Forms.DockStyle.Fill;
            this.KursWalutyCeny.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.KursWalutyCeny.Location = new System.Drawing.Point(0, 0);
            this.KursWalutyCeny.Name = "KursWalutyCeny";
            this.KursWalutyCeny.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.KursWalutyCeny.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.KursWalutyCeny.Size = new System.Drawing.Size(97, 20);
            this.KursWalutyCeny.TabIndex = 95;
            // 
            // SymbolWalutyDokumentuControl
            // 
            this.SymbolWalutyDokumentuControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "WalutaDokumentu", true));
            this.SymbolWalutyDokumentuControl.Location = new System.Drawing.Point(316, 55);
            this.SymbolWalutyDokumentuControl.Name = "SymbolWalutyDokumentuControl";
            this.SymbolWalutyDokumentuControl.Properties.AllowFocused = false;
            this.SymbolWalutyDokumentuControl.Properties.ReadOnly = true;
            this.SymbolWalutyDokumentuControl.Size = new System.Drawing.Size(100, 20);
            this.SymbolWalutyDokumentuControl.TabIndex = 101;
            // 
            // WalutaCenyControl
            // 
            this.WalutaCenyControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "WalutaCeny", true));
            this.WalutaCenyControl.Location = new System.Drawing.Point(422, 97);
            this.WalutaCenyControl.Name = "WalutaCenyControl";
            this.WalutaCenyControl.Properties.AllowFocused = false;
            this.WalutaCenyControl.Properties.ReadOnly = true;
            this.WalutaCenyControl.Size = new System.Drawing.Size(100, 20);
            this.WalutaCenyControl.TabIndex = 102;
            // 
            // PrzeliczCenyNaDokumencieControl
            // 
            this.PrzeliczCenyNaDokumencieControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "PrzeliczCenyNaDokumencie", true));
            this.PrzeliczCenyNaDokumencieControl.EditValue = null;
            this.PrzeliczCenyNaDokumencieControl.Location = new System.Drawing.Point(31, 285);
            this.PrzeliczCenyNaDokumencieControl.Name = "PrzeliczCenyNaDokumencieControl";
            this.PrzeliczCenyNaDokumencieControl.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.PrzeliczCenyNaDokumencieControl.Properties.Caption = "";
            this.PrzeliczCenyNaDokumencieControl.Size = new System.Drawing.Size(100, 19);
            this.PrzeliczCenyNaDokumencieControl.TabIndex = 104;
            this.PrzeliczCenyNaDokumencieControl.TabStop = false;
            // 
            // WybierzTypCenyControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.PrzeliczCenyNaDokumencieControl);
            this.Controls.Add(this.WalutaControl);
            this.Controls.Add(this.WalutaCenyControl);
            this.Controls.Add(this.SymbolWalutyDokumentuControl);
            this.Controls.Add(this.KursDokumentuPanel);
            this.Controls.Add(this.KursCenyPanel);
            this.Controls.Add(this.TypCenySprzedazyControl);
            this.Name = "WybierzTypCenyControl";
            this.Size = new System.Drawing.Size(634, 426);
            ((System.ComponentModel.ISupportInitialize)(this.TypCenySprzedazyControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WalutaControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KursDokumentuPanel)).EndInit();
            this.KursDokumentuPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.KursWalutyDokumentu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KursCenyPanel)).EndInit();
            this.KursCenyPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.KursWalutyCeny.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SymbolWalutyDokumentuControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WalutaCenyControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PrzeliczCenyNaDokumencieControl.Properties)).EndInit();
            this.ResumeLayout(false);

        }

		#region Methods

        /// <summary>
        /// Hides or shows only the inner rate editor; its borderless panel keeps its place in the
        /// layout.
        /// </summary>
        internal void UstawKursDokumentu(bool p)
        {
            this.KursWalutyDokumentu.Visible = p;
        }

        /// <summary>
        /// This works like UstawKursDokumentu for the price rate editor: true shows it and false
        /// hides it.
        /// </summary>
        internal void UstawKursCeny(bool p)
        {
            this.KursWalutyCeny.Visible = p;
        }

        internal void SetInitialFocus()
        {
            // Sets the control the hosting form focuses on start rather than focusing it now, so
            // this can be called before the form is shown.
            this._presenter.Scope.ViewForm.StartupControl = this.TypCenySprzedazyControl;
        }

		#endregion

        #region Fields

        /// <summary>
        /// Public so code outside the control can reach the editor and the binding source.
        /// </summary>
        public SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor TypCenySprzedazyControl;
        public System.Windows.Forms.BindingSource BindingSource;
        private SELTENIX.Core.Controls.Controls.GinaPanel KursDokumentuPanel;
        private DevExpress.XtraEditors.CalcEdit KursWalutyDokumentu;
        private SELTENIX.Core.Controls.Controls.GinaPanel KursCenyPanel;
        private DevExpress.XtraEditors.CalcEdit KursWalutyCeny;
        private DevExpress.XtraEditors.TextEdit SymbolWalutyDokumentuControl;
        private DevExpress.XtraEditors.TextEdit WalutaCenyControl;
        public SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor WalutaControl;
        private DevExpress.XtraEditors.CheckEdit PrzeliczCenyNaDokumencieControl;

        /// <summary>
        /// The constructor assigns this field once, so IPresenter returns the same instance for the
        /// control's lifetime.
        /// </summary>
        private WybierzTypCenyPresenter _presenter;

		#endregion

    }
}
