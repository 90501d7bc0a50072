/*
 * Hosts a form for entering a product variant, warehouse, price and quantities, bound through
 * BindingSource to the presenter's WariantTowaru type. The presenter is built over this control
 * and afterwards steers it through UstawWariant, UstawCena and UstawMagazyn. Those methods switch
 * which editors are shown or enabled by way of the presenter's scope form.
 */
namespace SELTENIX.ERP.Mag.WinForms.Views
{
    #region Using Directives
    using System.Collections.Generic;

    using System.Windows.Forms;

    using Interfaces;

    using SELTENIX.Core.Client.Interfaces;
    using SELTENIX.Core.Client.UiTargets;
    using SELTENIX.Core.Controls.Controls;
    using SELTENIX.ERP.Mag.BO;
    #endregion
    [FormControl(Name = "WybierzWariantTowaruView", Description = "FormDescription", Presenter = typeof(WybierzWariantTowaruViewPresenter),
        InputElements = "InputFormElements")]
    public class WybierzWariantTowaruViewControl : UserControl, ITransferrableView
    {
        #region Singleton Views' access code
        WybierzWariantTowaruViewPresenter _presenter;
        /// <summary>
        /// InitializeComponent must run first because the presenter, formats and lookups all touch
        /// the designer-created editors. InitLookups goes through _presenter, so it has to follow
        /// the presenter's construction.
        /// </summary>
        public WybierzWariantTowaruViewControl()
		{
			InitializeComponent();		

			_presenter = new WybierzWariantTowaruViewPresenter(this);

            InitFormats();
            InitLookups();
		}
        void InitFormats()
        {
            SELTENIX.Core.Controls.Helpers.FormattingHelper.ApplyFormat(null, "n3", IloscControl, MnoznikControl, IloscPrzedMnoznikiemControl);
            SELTENIX.Core.Controls.Helpers.FormattingHelper.ApplyFormat(null, "n2", CenaControl);

            // Negative values are refused in the quantity, multiplier and price editors; in
            // addition, the designer caps each of these spin editors at 1000000.
            SELTENIX.Core.Controls.Helpers.ValueLimitHelper.ApplyMinValue(0, IloscControl, CenaControl, MnoznikControl, IloscPrzedMnoznikiemControl);

        }
        private void InitLookups()
        {
            _presenter.InitLookupWariantRepositoryItem(this.WariantControl.Properties);
            _presenter.InitLookupWariantZTowaremRepositoryItem(WariantZTowaremControl.Properties);
            _presenter.InitLookupMagazyn(magazynControl.Properties);
        }

        #endregion

        #region ITransferrableView Members

        /// <summary>
        /// Returns null, so this view offers no controls for transfer.
        /// </summary>
        public IList<Control> TransferrableControls
        {
            get { return null; }
        }

        #endregion

        #region IView Members

        public IPresenter IPresenter
        {
            get { return _presenter;}
        }

        #endregion

        /// <summary>
        /// Both variant editors sit in one panel, each docked to fill it, so only one is visible at
        /// a time, and that one also becomes the form's startup control. Passing true shows
        /// WariantControl; passing false shows WariantZTowaremControl.
        /// </summary>
        internal void UstawWariant(bool p)
        {
            WariantControl.Visible = p;
            WariantZTowaremControl.Visible = !p;
            if (p)
                _presenter.Scope.ViewForm.StartupControl = this.WariantControl;
            else
                _presenter.Scope.ViewForm.StartupControl = this.WariantZTowaremControl;
        }

        internal void UstawCena(bool p)
        {
            _presenter.Scope.ViewForm.SetEnabled(CenaControl, p, "DostepnaPoWybraniuWariantu");
        }

        internal void UstawMagazyn(bool p)
        {
            _presenter.Scope.ViewForm.SetEnabled(magazynControl, p, "niedostepne");
        }

        #region Component Designer generated code

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Only IloscPrzedMnoznikiem is bound with OnPropertyChanged, so its value reaches the
        /// bound object on every change; the other editors keep the default update mode. Ilosc and
        /// Mnoznik are read-only and the unit editor is disabled, which leaves the variant,
        /// warehouse, price and quantity-before-multiplier as the editable fields.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperator1 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator validationCancelledOperator1 = new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperator2 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator validationCancelledOperator2 = new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperator3 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator validationCancelledOperator3 = new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
            this.WariantControl = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.WariantZTowaremControl = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.magazynControl = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.IloscControl = new DevExpress.XtraEditors.SpinEdit();
            this.extendedErrorProvider = new SELTENIX.Core.Controls.Controls.ExtendedErrorProvider(this.components);
            this.WariantPanelControl = new SELTENIX.Core.Controls.Controls.GinaPanel();
            this.CenaControl = new DevExpress.XtraEditors.SpinEdit();
            this.MnoznikControl = new DevExpress.XtraEditors.SpinEdit();
            this.IloscPrzedMnoznikiemControl = new DevExpress.XtraEditors.SpinEdit();
            this.JednostkaControl = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.WariantControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WariantZTowaremControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.magazynControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IloscControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.extendedErrorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WariantPanelControl)).BeginInit();
            this.WariantPanelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CenaControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MnoznikControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IloscPrzedMnoznikiemControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.JednostkaControl.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // WariantControl
            // 
            this.WariantControl.BusinessBindingOperator = businessBindingOperator1;
            this.WariantControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.WariantControl.EmptyResultsOperator = null;
            this.WariantControl.ExtraActionsOperator = null;
            this.WariantControl.IsAccepting = false;
            this.WariantControl.IsValidating = false;
            this.WariantControl.Location = new System.Drawing.Point(0, 0);
            this.WariantControl.Name = "WariantControl";
            this.WariantControl.Properties.AcceptLookupText = false;
            this.WariantControl.Properties.ActLikePopupLink = false;
            this.WariantControl.Properties.BusinessBindingOperator = businessBindingOperator1;
            this.WariantControl.Properties.CustomReadOnly = false;
            this.WariantControl.Properties.CustomValidationFirst = false;
            this.WariantControl.Properties.ExtraActionsOperator = null;
            this.WariantControl.Properties.QueryOperator = null;
            this.WariantControl.QueryOperator = null;
            this.WariantControl.ResultsViewOperator = null;
            this.WariantControl.Size = new System.Drawing.Size(303, 20);
            this.WariantControl.TabIndex = 8;
            this.WariantControl.UniqueId = null;
            validationCancelledOperator1.Editor = this.WariantControl;
            this.WariantControl.ValidationCancelledOperator = validationCancelledOperator1;
            // 
            // WariantZTowaremControl
            // 
            this.WariantZTowaremControl.BusinessBindingOperator = businessBindingOperator2;
            this.WariantZTowaremControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.WariantZTowaremControl.EmptyResultsOperator = null;
            this.WariantZTowaremControl.ExtraActionsOperator = null;
            this.WariantZTowaremControl.IsAccepting = false;
            this.WariantZTowaremControl.IsValidating = false;
            this.WariantZTowaremControl.Location = new System.Drawing.Point(0, 0);
            this.WariantZTowaremControl.Name = "WariantZTowaremControl";
            this.WariantZTowaremControl.Properties.AcceptLookupText = false;
            this.WariantZTowaremControl.Properties.ActLikePopupLink = false;
            this.WariantZTowaremControl.Properties.BusinessBindingOperator = businessBindingOperator2;
            this.WariantZTowaremControl.Properties.CustomReadOnly = false;
            this.WariantZTowaremControl.Properties.CustomValidationFirst = false;
            this.WariantZTowaremControl.Properties.ExtraActionsOperator = null;
            this.WariantZTowaremControl.Properties.QueryOperator = null;
            this.WariantZTowaremControl.QueryOperator = null;
            this.WariantZTowaremControl.ResultsViewOperator = null;
            this.WariantZTowaremControl.Size = new System.Drawing.Size(303, 20);
            this.WariantZTowaremControl.TabIndex = 59;
            this.WariantZTowaremControl.UniqueId = null;
            validationCancelledOperator2.Editor = this.WariantZTowaremControl;
            this.WariantZTowaremControl.ValidationCancelledOperator = validationCancelledOperator2;
            // 
            // magazynControl
            // 
            this.magazynControl.BusinessBindingOperator = businessBindingOperator3;
            this.magazynControl.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.BindingSource, "SymbolMagazynu", true));
            this.magazynControl.EmptyResultsOperator = null;
            this.magazynControl.ExtraActionsOperator = null;
            this.magazynControl.IsAccepting = false;
            this.magazynControl.IsValidating = false;
            this.magazynControl.Location = new System.Drawing.Point(172, 19);
            this.magazynControl.Name = "magazynControl";
            this.magazynControl.Properties.AcceptLookupText = false;
            this.magazynControl.Properties.ActLikePopupLink = false;
            this.magazynControl.Properties.BusinessBindingOperator = businessBindingOperator3;
            this.magazynControl.Properties.CustomReadOnly = false;
            this.magazynControl.Properties.CustomValidationFirst = false;
            this.magazynControl.Properties.ExtraActionsOperator = null;
            this.magazynControl.Properties.QueryOperator = null;
            this.magazynControl.QueryOperator = null;
            this.magazynControl.ResultsViewOperator = null;
            this.magazynControl.Size = new System.Drawing.Size(265, 20);
            this.magazynControl.TabIndex = 60;
            this.magazynControl.UniqueId = null;
            validationCancelledOperator3.Editor = this.magazynControl;
            this.magazynControl.ValidationCancelledOperator = validationCancelledOperator3;
            // 
            // BindingSource
            // 
            this.BindingSource.DataSource = typeof(WybierzWariantTowaruViewPresenter.WariantTowaru);
            // 
            // IloscControl
            // 
            this.IloscControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Ilosc", true));
            this.IloscControl.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.IloscControl.Location = new System.Drawing.Point(337, 56);
            this.IloscControl.Name = "IloscControl";
            this.IloscControl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.IloscControl.Properties.MaxValue = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.IloscControl.Properties.ReadOnly = true;
            this.IloscControl.Size = new System.Drawing.Size(100, 20);
            this.IloscControl.TabIndex = 29;
            // 
            // extendedErrorProvider
            // 
            this.extendedErrorProvider.ContainerControl = this;
            this.extendedErrorProvider.DataMember = "";
            this.extendedErrorProvider.DataSource = this.BindingSource;
            // 
            // WariantPanelControl
            // 
            this.WariantPanelControl.Bindable1 = null;
            this.WariantPanelControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.WariantPanelControl.ChildrenAutoConfiguration = false;
            this.WariantPanelControl.Controls.Add(this.WariantZTowaremControl);
            this.WariantPanelControl.Controls.Add(this.WariantControl);
            this.WariantPanelControl.Location = new System.Drawing.Point(188, 197);
            this.WariantPanelControl.Name = "WariantPanelControl";
            this.WariantPanelControl.Size = new System.Drawing.Size(303, 20);
            this.WariantPanelControl.TabIndex = 58;
            // 
            // CenaControl
            // 
            this.CenaControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Cena", true));
            this.CenaControl.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.CenaControl.Location = new System.Drawing.Point(337, 92);
            this.CenaControl.Name = "CenaControl";
            this.CenaControl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.CenaControl.Properties.MaxValue = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.CenaControl.Size = new System.Drawing.Size(100, 20);
            this.CenaControl.TabIndex = 59;
            // 
            // MnoznikControl
            // 
            this.MnoznikControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Mnoznik", true));
            this.MnoznikControl.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.MnoznikControl.Location = new System.Drawing.Point(219, 130);
            this.MnoznikControl.Name = "MnoznikControl";
            this.MnoznikControl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.MnoznikControl.Properties.MaxValue = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.MnoznikControl.Properties.ReadOnly = true;
            this.MnoznikControl.Size = new System.Drawing.Size(100, 20);
            this.MnoznikControl.TabIndex = 61;
            // 
            // IloscPrzedMnoznikiemControl
            // 
            this.IloscPrzedMnoznikiemControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "IloscPrzedMnoznikiem", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.IloscPrzedMnoznikiemControl.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.IloscPrzedMnoznikiemControl.Location = new System.Drawing.Point(337, 130);
            this.IloscPrzedMnoznikiemControl.Name = "IloscPrzedMnoznikiemControl";
            this.IloscPrzedMnoznikiemControl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.IloscPrzedMnoznikiemControl.Properties.MaxValue = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.IloscPrzedMnoznikiemControl.Size = new System.Drawing.Size(100, 20);
            this.IloscPrzedMnoznikiemControl.TabIndex = 62;
            // 
            // JednostkaControl
            // 
            this.JednostkaControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "JednostkaMiary", true));
            this.JednostkaControl.Enabled = false;
            this.JednostkaControl.Location = new System.Drawing.Point(461, 130);
            this.JednostkaControl.Name = "JednostkaControl";
            this.JednostkaControl.Size = new System.Drawing.Size(100, 20);
            this.JednostkaControl.TabIndex = 63;
            // 
            // WybierzWariantTowaruViewControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.JednostkaControl);
            this.Controls.Add(this.IloscPrzedMnoznikiemControl);
            this.Controls.Add(this.MnoznikControl);
            this.Controls.Add(this.magazynControl);
            this.Controls.Add(this.CenaControl);
            this.Controls.Add(this.WariantPanelControl);
            this.Controls.Add(this.IloscControl);
            this.Name = "WybierzWariantTowaruViewControl";
            this.Size = new System.Drawing.Size(634, 426);
            ((System.ComponentModel.ISupportInitialize)(this.WariantControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WariantZTowaremControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.magazynControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IloscControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.extendedErrorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WariantPanelControl)).EndInit();
            this.WariantPanelControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CenaControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MnoznikControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IloscPrzedMnoznikiemControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.JednostkaControl.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// This field is public so the bound WariantTowaru object can be reached from outside the
        /// class.
        /// </summary>
        public System.Windows.Forms.BindingSource BindingSource;
        public SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor WariantControl;
        private DevExpress.XtraEditors.SpinEdit IloscControl;
        private SELTENIX.Core.Controls.Controls.ExtendedErrorProvider extendedErrorProvider;
        private SELTENIX.Core.Controls.Controls.GinaPanel WariantPanelControl;
        public SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor WariantZTowaremControl;
        private DevExpress.XtraEditors.SpinEdit CenaControl;
        public SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor magazynControl;
        private DevExpress.XtraEditors.SpinEdit IloscPrzedMnoznikiemControl;
        private DevExpress.XtraEditors.SpinEdit MnoznikControl;
        private DevExpress.XtraEditors.TextEdit JednostkaControl;
    }
}
