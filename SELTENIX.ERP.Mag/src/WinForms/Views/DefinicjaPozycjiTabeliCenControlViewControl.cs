/*
 * A WinForms user control edits one price table entry held in the Current item of a BindingSource,
 * whose editors are bound to the Rabat, IdTypuCeny, Cena and RodzajCeny properties. Three
 * radio-style check boxes write a numeric Rodzaj onto that item, and UstawKontrolki then switches
 * the editors' Enabled flags to match. The constructor builds the layout, creates the presenter,
 * lets it configure the price type lookup and applies formats and value limits before it
 * subscribes the check box handler.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Controls.AutoComplete;
using SELTENIX.Core.Controls.Controls;
using SELTENIX.Core.Controls.Helpers;
using SELTENIX.ERP.Mag.BO.Custom;

namespace SELTENIX.ERP.Mag.WinForms.Views {
    /// <summary>
    /// Formatka do dodawania / edycji obiektu DefinicjaPozycjiTabeliCenControl.<br/>
    /// </summary>
    [FormControl(
        Name = "DefinicjaPozycjiTabeliCenControlView",
        Description = "FormDescription",
        Presenter = typeof(DefinicjaPozycjiTabeliCenControlViewPresenter),
        InputElements = "InputFormElements"
    )]
    public class DefinicjaPozycjiTabeliCenControlViewControl : UserControl, ITransferrableView, IView {
        /// <summary>
        /// View for one sales price table entry; the Rodzaj of the bound
        /// DefinicjaPozycjiTabeliCenWybor picks which editors are enabled: 0 none, 1 discount with
        /// price type, 2 fixed price with net/gross choice.
        /// </summary>
        private DefinicjaPozycjiTabeliCenControlViewPresenter _presenter;
        /// <summary>
        /// The designer sets only the item type as DataSource, so the actual entry is supplied from
        /// outside; every editor binding and the error provider read its Current item.
        /// </summary>
        public BindingSource BindingSource;
        private SpinEdit RabatControl;
        private RadioGroup RodzajCenyControl;
        private SpinEdit CenaControl;
        private CheckEdit checkEditRabat;
        private CheckEdit checkEditCena;
        /// <summary>
        /// Its UniqueId is bound to IdTypuCeny, so the selected price type is stored on the entry
        /// as an id.
        /// </summary>
        public AutoCompleteTextEditor TypCenyControl;
        private ExtendedErrorProvider extendedErrorProvider;
        private CheckEdit checkEditBrak;
        private IContainer components = null;

        /// <summary>
        /// Tworzy instancję kontrolki i uzupełnia listy rozwijane danymi.
        /// </summary>
        public DefinicjaPozycjiTabeliCenControlViewControl() {
            InitializeComponent();
            // The presenter receives this view, so it can reach the public BindingSource and
            // TypCenyControl.
            _presenter = new DefinicjaPozycjiTabeliCenControlViewPresenter(this);

            // Runs after the presenter is created because the price type lookup is configured by
            // the presenter.
            InitLookups();
            // The standard "n2" format shows price and discount with two decimals, for example
            // 12.5 as 12.50.
            InitFormats();

            // A fixed price cannot be negative; no upper limit is set.
            ValueLimitHelper.ApplyMinValue(0, this.CenaControl);
            // A discount is limited to 0 through 99.99, so a discount of 100 or more is never
            // entered here.
            ValueLimitHelper.ApplyMinMaxValue((decimal)(0), (decimal)(99.99), this.RabatControl);

            // Only the newly checked box acts; the three boxes share RadioGroupIndex 2, so
            // unchecking the previous one also raises CheckedChanged and is ignored here.
            EventHandler checkChanged = (o, e) => {
                // Only CheckEdit instances are subscribed below, so the cast does not yield null
                // here.
                CheckEdit c = o as CheckEdit;
                if (c.Checked) {
                    // Assumes the BindingSource already holds a DefinicjaPozycjiTabeliCenWybor; if
                    // Current is empty or of another type the cast yields null and setting Rodzaj
                    // throws.
                    var wybor = this.WyborCurrent as DefinicjaPozycjiTabeliCenWybor;
                    if (c == this.checkEditBrak) wybor.Rodzaj = 0; else
                        if (c == this.checkEditRabat) wybor.Rodzaj = 1; else
                            if (c == this.checkEditCena) wybor.Rodzaj = 2;

                    // Editor states follow Rodzaj, so they are refreshed right after it changes.
                    UstawKontrolki();
                }
            };
            // checkEditCena also keeps the designer-wired handler, and both handlers run on each
            // change.
            this.checkEditCena.CheckedChanged += checkChanged;
            this.checkEditBrak.CheckedChanged += checkChanged;
            this.checkEditRabat.CheckedChanged += checkChanged;
        }

        private void InitFormats() {
            FormattingHelper.ApplyFormat(null, "n2", CenaControl, RabatControl
                );
        }

        private void InitLookups() {
            _presenter.InitTypCenyRepositoryItem(this.TypCenyControl.Properties);
        }

        /// <summary>
        /// The object bound to all editors; callers cast it to DefinicjaPozycjiTabeliCenWybor.
        /// </summary>
        public object WyborCurrent {
            get { return this.BindingSource.Current; }
        }

        /// <summary>
        /// Enables editors from the current Rodzaj. Any value other than 1 or 2, including 0,
        /// disables all four editors.
        /// </summary>
        public void UstawKontrolki() {
            // With no current item, or one of another type, reading Rodzaj throws a
            // NullReferenceException.
            var wybor = this.WyborCurrent as DefinicjaPozycjiTabeliCenWybor;
            if (wybor.Rodzaj == 1) {
                this.RabatControl.Enabled = true;
                this.TypCenyControl.Enabled = true;
                this.CenaControl.Enabled = false;
                this.RodzajCenyControl.Enabled = false;
            } else if (wybor.Rodzaj == 2) {
                this.RabatControl.Enabled = false;
                this.TypCenyControl.Enabled = false;
                this.CenaControl.Enabled = true;
                this.RodzajCenyControl.Enabled = true;
            } else {
                this.RabatControl.Enabled = false;
                this.TypCenyControl.Enabled = false;
                this.CenaControl.Enabled = false;
                this.RodzajCenyControl.Enabled = false;
            }
        }

        #region  ITransferrableView Members
        /// <summary>
        /// Returns null, so this view lists no controls under ITransferrableView.
        /// </summary>
        public IList<Control> TransferrableControls {
            get { return null; }
        }
        #endregion

        /// <summary>
        /// Przekazuje presenter.
        /// </summary>
        /// <returns>Referencja na obiekt presentera tej formatki.</returns>
        public IPresenter IPresenter {
            get { return this._presenter; }
        }

        private void checkEditCena_CheckedChanged(object sender, EventArgs e) {

        }

        /// <summary>
        /// The container owns the BindingSource and the error provider, which were both created
        /// with it, so disposing it releases them too.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Starting state: both spin editors hold 0, RodzajCeny shows Brutto and checkEditRabat is
        /// checked. The three check boxes share RadioGroupIndex 2, so checking one unchecks the
        /// others. The two labels are locals and are reachable only through Controls.
        /// TypCenyControl and its Properties share one BusinessBindingOperator.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label rabatLabel;
            System.Windows.Forms.Label cenaLabel;
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperator1 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator validationCancelledOperator1 = new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
            this.TypCenyControl = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.RabatControl = new DevExpress.XtraEditors.SpinEdit();
            this.RodzajCenyControl = new DevExpress.XtraEditors.RadioGroup();
            this.CenaControl = new DevExpress.XtraEditors.SpinEdit();
            this.checkEditRabat = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditCena = new DevExpress.XtraEditors.CheckEdit();
            this.extendedErrorProvider = new SELTENIX.Core.Controls.Controls.ExtendedErrorProvider(this.components);
            this.checkEditBrak = new DevExpress.XtraEditors.CheckEdit();
            rabatLabel = new System.Windows.Forms.Label();
            cenaLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.TypCenyControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RabatControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RodzajCenyControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CenaControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRabat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCena.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.extendedErrorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditBrak.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // rabatLabel
            // 
            rabatLabel.AutoSize = true;
            rabatLabel.Location = new System.Drawing.Point(96, 207);
            rabatLabel.Name = "rabatLabel";
            rabatLabel.Size = new System.Drawing.Size(39, 13);
            rabatLabel.TabIndex = 4;
            rabatLabel.Text = "Rabat:";
            // 
            // cenaLabel
            // 
            cenaLabel.AutoSize = true;
            cenaLabel.Location = new System.Drawing.Point(163, 84);
            cenaLabel.Name = "cenaLabel";
            cenaLabel.Size = new System.Drawing.Size(35, 13);
            cenaLabel.TabIndex = 7;
            cenaLabel.Text = "Cena:";
            // 
            // TypCenyControl
            // 
            this.TypCenyControl.BusinessBindingOperator = businessBindingOperator1;
            this.TypCenyControl.DataBindings.Add(new System.Windows.Forms.Binding("UniqueId", this.BindingSource, "IdTypuCeny", true));
            this.TypCenyControl.EmptyResultsOperator = null;
            this.TypCenyControl.ExtraActionsOperator = null;
            this.TypCenyControl.IsAccepting = false;
            this.TypCenyControl.IsValidating = false;
            this.TypCenyControl.Location = new System.Drawing.Point(56, 277);
            this.TypCenyControl.Name = "TypCenyControl";
            this.TypCenyControl.Properties.AcceptLookupText = false;
            this.TypCenyControl.Properties.ActLikePopupLink = false;
            this.TypCenyControl.Properties.BusinessBindingOperator = businessBindingOperator1;
            this.TypCenyControl.Properties.CustomReadOnly = false;
            this.TypCenyControl.Properties.CustomValidationFirst = false;
            this.TypCenyControl.Properties.ExtraActionsOperator = null;
            this.TypCenyControl.Properties.QueryOperator = null;
            this.TypCenyControl.QueryOperator = null;
            this.TypCenyControl.ResultsViewOperator = null;
            this.TypCenyControl.Size = new System.Drawing.Size(265, 20);
            this.TypCenyControl.TabIndex = 12;
            this.TypCenyControl.UniqueId = null;
            validationCancelledOperator1.Editor = this.TypCenyControl;
            this.TypCenyControl.ValidationCancelledOperator = validationCancelledOperator1;
            // 
            // BindingSource
            // 
            this.BindingSource.DataSource = typeof(SELTENIX.ERP.Mag.BO.Custom.DefinicjaPozycjiTabeliCenWybor);
            // 
            // RabatControl
            // 
            this.RabatControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Rabat", true));
            this.RabatControl.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.RabatControl.Location = new System.Drawing.Point(141, 204);
            this.RabatControl.Name = "RabatControl";
            this.RabatControl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.RabatControl.Size = new System.Drawing.Size(100, 20);
            this.RabatControl.TabIndex = 5;
            // 
            // RodzajCenyControl
            // 
            this.RodzajCenyControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "RodzajCeny", true));
            this.RodzajCenyControl.EditValue = "Brutto";
            this.RodzajCenyControl.Location = new System.Drawing.Point(310, 75);
            this.RodzajCenyControl.Name = "RodzajCenyControl";
            this.RodzajCenyControl.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.RodzajCenyControl.Properties.Appearance.Options.UseBackColor = true;
            this.RodzajCenyControl.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.RodzajCenyControl.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Netto", "Netto"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Brutto", "Brutto")});
            this.RodzajCenyControl.Size = new System.Drawing.Size(170, 22);
            this.RodzajCenyControl.TabIndex = 7;
            // 
            // CenaControl
            // 
            this.CenaControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Cena", true));
            this.CenaControl.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.CenaControl.Location = new System.Drawing.Point(204, 81);
            this.CenaControl.Name = "CenaControl";
            this.CenaControl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.CenaControl.Size = new System.Drawing.Size(100, 20);
            this.CenaControl.TabIndex = 8;
            // 
            // checkEditRabat
            // 
            this.checkEditRabat.EditValue = true;
            this.checkEditRabat.Location = new System.Drawing.Point(139, 179);
            this.checkEditRabat.Name = "checkEditRabat";
            this.checkEditRabat.Properties.Caption = "Rabat od ceny sprzedaży";
            this.checkEditRabat.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.checkEditRabat.Properties.RadioGroupIndex = 2;
            this.checkEditRabat.Size = new System.Drawing.Size(212, 19);
            this.checkEditRabat.TabIndex = 10;
            // 
            // checkEditCena
            // 
            this.checkEditCena.Location = new System.Drawing.Point(164, 56);
            this.checkEditCena.Name = "checkEditCena";
            this.checkEditCena.Properties.Caption = "Stała cena sprzedaży";
            this.checkEditCena.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.checkEditCena.Properties.RadioGroupIndex = 2;
            this.checkEditCena.Size = new System.Drawing.Size(212, 19);
            this.checkEditCena.TabIndex = 11;
            this.checkEditCena.TabStop = false;
            this.checkEditCena.CheckedChanged += new System.EventHandler(this.checkEditCena_CheckedChanged);
            // 
            // extendedErrorProvider
            // 
            this.extendedErrorProvider.ContainerControl = this;
            this.extendedErrorProvider.DataSource = this.BindingSource;
            // 
            // checkEditBrak
            // 
            this.checkEditBrak.Location = new System.Drawing.Point(109, 343);
            this.checkEditBrak.Name = "checkEditBrak";
            this.checkEditBrak.Properties.Caption = "Brak";
            this.checkEditBrak.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.checkEditBrak.Properties.RadioGroupIndex = 2;
            this.checkEditBrak.Size = new System.Drawing.Size(212, 19);
            this.checkEditBrak.TabIndex = 13;
            this.checkEditBrak.TabStop = false;
            // 
            // DefinicjaPozycjiTabeliCenControlViewControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.checkEditBrak);
            this.Controls.Add(this.TypCenyControl);
            this.Controls.Add(this.checkEditCena);
            this.Controls.Add(this.checkEditRabat);
            this.Controls.Add(cenaLabel);
            this.Controls.Add(this.CenaControl);
            this.Controls.Add(this.RodzajCenyControl);
            this.Controls.Add(rabatLabel);
            this.Controls.Add(this.RabatControl);
            this.Name = "DefinicjaPozycjiTabeliCenControlViewControl";
            this.Size = new System.Drawing.Size(634, 426);
            ((System.ComponentModel.ISupportInitialize)(this.TypCenyControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RabatControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RodzajCenyControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CenaControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRabat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCena.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.extendedErrorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditBrak.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
