namespace SELTENIX.ERP.Mag.WinForms
{
    partial class towPozycjaTabeliCenEditorControl
    {
        /// <summary> 
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Wyczyść wszystkie używane zasoby.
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
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować 
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label nazwaLabel;
            System.Windows.Forms.Label indeksLabel;
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperator2 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator validationCancelledOperator1 = new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
            System.Windows.Forms.Label rabatLabel;
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperator1 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator validationCancelledOperator = new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
            System.Windows.Forms.Label cenaStalaLabel;
            this.TypCenyControl = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.TowarControl = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.nazwaTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.indeksTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.RabatControl = new DevExpress.XtraEditors.SpinEdit();
            this.czyCenaDomyslnaCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.extender = new SELTENIX.Core.Controls.ExtensionProviders.ControlExtender();
            this.czyCenaStalaCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.czyCenaWybranaCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditCzyRabatDomyslny = new DevExpress.XtraEditors.CheckEdit();
            this.checkCzyRabatStaly = new DevExpress.XtraEditors.CheckEdit();
            this.checkOdNetto = new DevExpress.XtraEditors.CheckEdit();
            this.checkOdBrutto = new DevExpress.XtraEditors.CheckEdit();
            this.CenaStalaControl = new DevExpress.XtraEditors.SpinEdit();
            this.extendedErrorProvider1 = new SELTENIX.Core.Controls.Controls.ExtendedErrorProvider(this.components);
            nazwaLabel = new System.Windows.Forms.Label();
            indeksLabel = new System.Windows.Forms.Label();
            rabatLabel = new System.Windows.Forms.Label();
            cenaStalaLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.TypCenyControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TowarControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nazwaTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.indeksTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RabatControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.czyCenaDomyslnaCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.czyCenaStalaCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.czyCenaWybranaCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCzyRabatDomyslny.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkCzyRabatStaly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkOdNetto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkOdBrutto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CenaStalaControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.extendedErrorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // nazwaLabel
            // 
            nazwaLabel.AutoSize = true;
            nazwaLabel.Location = new System.Drawing.Point(216, 34);
            nazwaLabel.Name = "nazwaLabel";
            nazwaLabel.Size = new System.Drawing.Size(43, 13);
            nazwaLabel.TabIndex = 0;
            nazwaLabel.Text = "Nazwa:";
            // 
            // indeksLabel
            // 
            indeksLabel.AutoSize = true;
            indeksLabel.Location = new System.Drawing.Point(217, 60);
            indeksLabel.Name = "indeksLabel";
            indeksLabel.Size = new System.Drawing.Size(42, 13);
            indeksLabel.TabIndex = 2;
            indeksLabel.Text = "Indeks:";
            // 
            // TypCenyControl
            // 
            this.TypCenyControl.BusinessBindingOperator = businessBindingOperator2;
            this.TypCenyControl.DataBindings.Add(new System.Windows.Forms.Binding("UniqueId", this.BindingSource, "IdTypuCeny", true));
            this.TypCenyControl.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.BindingSource, "NazwaTypuCeny", true));
            this.TypCenyControl.EmptyResultsOperator = null;
            this.TypCenyControl.ExtraActionsOperator = null;
            this.TypCenyControl.IsAccepting = false;
            this.TypCenyControl.IsValidating = false;
            this.TypCenyControl.Location = new System.Drawing.Point(327, 117);
            this.TypCenyControl.Name = "TypCenyControl";
            this.TypCenyControl.Properties.AcceptLookupText = false;
            this.TypCenyControl.Properties.ActLikePopupLink = false;
            this.TypCenyControl.Properties.BusinessBindingOperator = businessBindingOperator2;
            this.TypCenyControl.Properties.CustomReadOnly = false;
            this.TypCenyControl.Properties.CustomValidationFirst = false;
            this.TypCenyControl.Properties.ExtraActionsOperator = null;
            this.TypCenyControl.Properties.QueryOperator = null;
            this.TypCenyControl.QueryOperator = null;
            this.TypCenyControl.ResultsViewOperator = null;
            this.TypCenyControl.Size = new System.Drawing.Size(265, 20);
            this.TypCenyControl.TabIndex = 8;
            this.TypCenyControl.UniqueId = null;
            validationCancelledOperator1.Editor = this.TypCenyControl;
            this.TypCenyControl.ValidationCancelledOperator = validationCancelledOperator1;
            // 
            // BindingSource
            // 
            this.BindingSource.DataSource = typeof(SELTENIX.ERP.Mag.BO.towPozycjaTabeliCen);
            // 
            // rabatLabel
            // 
            rabatLabel.AutoSize = true;
            rabatLabel.Location = new System.Drawing.Point(304, 264);
            rabatLabel.Name = "rabatLabel";
            rabatLabel.Size = new System.Drawing.Size(39, 13);
            rabatLabel.TabIndex = 8;
            rabatLabel.Text = "Rabat:";
            // 
            // TowarControl
            // 
            this.TowarControl.BusinessBindingOperator = businessBindingOperator1;
            this.TowarControl.DataBindings.Add(new System.Windows.Forms.Binding("UniqueId", this.BindingSource, "IdTowaru", true));
            this.TowarControl.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.BindingSource, "NazwaTowaru", true));
            this.TowarControl.EmptyResultsOperator = null;
            this.TowarControl.ExtraActionsOperator = null;
            this.TowarControl.IsAccepting = false;
            this.TowarControl.IsValidating = false;
            this.TowarControl.Location = new System.Drawing.Point(218, 5);
            this.TowarControl.Name = "TowarControl";
            this.TowarControl.Properties.AcceptLookupText = false;
            this.TowarControl.Properties.ActLikePopupLink = false;
            this.TowarControl.Properties.BusinessBindingOperator = businessBindingOperator1;
            this.TowarControl.Properties.CustomReadOnly = false;
            this.TowarControl.Properties.CustomValidationFirst = false;
            this.TowarControl.Properties.ExtraActionsOperator = null;
            this.TowarControl.Properties.QueryOperator = null;
            this.TowarControl.QueryOperator = null;
            this.TowarControl.ResultsViewOperator = null;
            this.TowarControl.Size = new System.Drawing.Size(265, 20);
            this.TowarControl.TabIndex = 14;
            this.TowarControl.UniqueId = null;
            validationCancelledOperator.Editor = this.TowarControl;
            this.TowarControl.ValidationCancelledOperator = validationCancelledOperator;
            // 
            // cenaStalaLabel
            // 
            cenaStalaLabel.AutoSize = true;
            cenaStalaLabel.Location = new System.Drawing.Point(315, 146);
            cenaStalaLabel.Name = "cenaStalaLabel";
            cenaStalaLabel.Size = new System.Drawing.Size(62, 13);
            cenaStalaLabel.TabIndex = 14;
            cenaStalaLabel.Text = "Cena Stala:";
            // 
            // nazwaTextEdit
            // 
            this.nazwaTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Nazwa", true));
            this.nazwaTextEdit.Location = new System.Drawing.Point(265, 31);
            this.nazwaTextEdit.Name = "nazwaTextEdit";
            this.nazwaTextEdit.Size = new System.Drawing.Size(100, 20);
            this.nazwaTextEdit.TabIndex = 1;
            // 
            // indeksTextEdit
            // 
            this.indeksTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Indeks", true));
            this.indeksTextEdit.Location = new System.Drawing.Point(265, 57);
            this.indeksTextEdit.Name = "indeksTextEdit";
            this.indeksTextEdit.Size = new System.Drawing.Size(100, 20);
            this.indeksTextEdit.TabIndex = 3;
            // 
            // RabatControl
            // 
            this.RabatControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Rabat", true));
            this.RabatControl.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.RabatControl.Location = new System.Drawing.Point(349, 261);
            this.RabatControl.Name = "RabatControl";
            this.RabatControl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.RabatControl.Size = new System.Drawing.Size(100, 20);
            this.RabatControl.TabIndex = 9;
            // 
            // czyCenaDomyslnaCheckEdit
            // 
            this.czyCenaDomyslnaCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "CzyCenaBrak", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.extender.SetLocalizationKeyForText(this.czyCenaDomyslnaCheckEdit, "CzyCenaBrak");
            this.czyCenaDomyslnaCheckEdit.Location = new System.Drawing.Point(174, 92);
            this.czyCenaDomyslnaCheckEdit.Name = "czyCenaDomyslnaCheckEdit";
            this.czyCenaDomyslnaCheckEdit.Properties.Caption = "CzyCenaBrak";
            this.czyCenaDomyslnaCheckEdit.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UnSpecified;
            this.czyCenaDomyslnaCheckEdit.Properties.RadioGroupIndex = 1;
            this.czyCenaDomyslnaCheckEdit.Size = new System.Drawing.Size(124, 19);
            this.czyCenaDomyslnaCheckEdit.TabIndex = 10;
            this.czyCenaDomyslnaCheckEdit.TabStop = false;
            this.czyCenaDomyslnaCheckEdit.CheckedChanged += new System.EventHandler(this.czyCenaDomyslnaCheckEdit_CheckedChanged);
            // 
            // extender
            // 
            this.extender.Location = new System.Drawing.Point(608, 8);
            this.extender.Name = "extender";
            this.extender.Size = new System.Drawing.Size(102, 27);
            this.extender.TabIndex = 11;
            // 
            // czyCenaStalaCheckEdit
            // 
            this.czyCenaStalaCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "CzyCenaStala", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.extender.SetLocalizationKeyForText(this.czyCenaStalaCheckEdit, "CzyCenaStala");
            this.czyCenaStalaCheckEdit.Location = new System.Drawing.Point(174, 142);
            this.czyCenaStalaCheckEdit.Name = "czyCenaStalaCheckEdit";
            this.czyCenaStalaCheckEdit.Properties.Caption = "CzyCenaStala";
            this.czyCenaStalaCheckEdit.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UnSpecified;
            this.czyCenaStalaCheckEdit.Properties.RadioGroupIndex = 1;
            this.czyCenaStalaCheckEdit.Size = new System.Drawing.Size(109, 19);
            this.czyCenaStalaCheckEdit.TabIndex = 12;
            this.czyCenaStalaCheckEdit.TabStop = false;
            // 
            // czyCenaWybranaCheckEdit
            // 
            this.czyCenaWybranaCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "CzyCenaWybrana", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.extender.SetLocalizationKeyForText(this.czyCenaWybranaCheckEdit, "CzyCenaWybrana");
            this.czyCenaWybranaCheckEdit.Location = new System.Drawing.Point(174, 117);
            this.czyCenaWybranaCheckEdit.Name = "czyCenaWybranaCheckEdit";
            this.czyCenaWybranaCheckEdit.Properties.Caption = "CzyCenaWybrana";
            this.czyCenaWybranaCheckEdit.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UnSpecified;
            this.czyCenaWybranaCheckEdit.Properties.RadioGroupIndex = 1;
            this.czyCenaWybranaCheckEdit.Size = new System.Drawing.Size(147, 19);
            this.czyCenaWybranaCheckEdit.TabIndex = 13;
            this.czyCenaWybranaCheckEdit.TabStop = false;
            // 
            // checkEditCzyRabatDomyslny
            // 
            this.checkEditCzyRabatDomyslny.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "CzyRabatBrak", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.extender.SetLocalizationKeyForText(this.checkEditCzyRabatDomyslny, "CzyRabatBrak");
            this.checkEditCzyRabatDomyslny.Location = new System.Drawing.Point(174, 237);
            this.checkEditCzyRabatDomyslny.Name = "checkEditCzyRabatDomyslny";
            this.checkEditCzyRabatDomyslny.Properties.Caption = "CzyRabatBrak";
            this.checkEditCzyRabatDomyslny.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UnSpecified;
            this.checkEditCzyRabatDomyslny.Properties.RadioGroupIndex = 2;
            this.checkEditCzyRabatDomyslny.Size = new System.Drawing.Size(124, 19);
            this.checkEditCzyRabatDomyslny.TabIndex = 16;
            this.checkEditCzyRabatDomyslny.TabStop = false;
            // 
            // checkCzyRabatStaly
            // 
            this.checkCzyRabatStaly.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "CzyRabatStaly", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.extender.SetLocalizationKeyForText(this.checkCzyRabatStaly, "CzyRabatStaly");
            this.checkCzyRabatStaly.Location = new System.Drawing.Point(174, 261);
            this.checkCzyRabatStaly.Name = "checkCzyRabatStaly";
            this.checkCzyRabatStaly.Properties.Caption = "CzyRabatStaly";
            this.checkCzyRabatStaly.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UnSpecified;
            this.checkCzyRabatStaly.Properties.RadioGroupIndex = 2;
            this.checkCzyRabatStaly.Size = new System.Drawing.Size(124, 19);
            this.checkCzyRabatStaly.TabIndex = 17;
            this.checkCzyRabatStaly.TabStop = false;
            // 
            // checkOdNetto
            // 
            this.checkOdNetto.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "CenaStalaBruttoNetto", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.extender.SetLocalizationKeyForText(this.checkOdNetto, "OdNetto");
            this.checkOdNetto.Location = new System.Drawing.Point(347, 326);
            this.checkOdNetto.Name = "checkOdNetto";
            this.checkOdNetto.Properties.Caption = "OdNetto";
            this.checkOdNetto.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UnSpecified;
            this.checkOdNetto.Properties.RadioGroupIndex = 3;
            this.checkOdNetto.Size = new System.Drawing.Size(124, 19);
            this.checkOdNetto.TabIndex = 18;
            this.checkOdNetto.TabStop = false;
            // 
            // checkOdBrutto
            // 
            this.extender.SetLocalizationKeyForText(this.checkOdBrutto, "OdBrutto");
            this.checkOdBrutto.Location = new System.Drawing.Point(347, 351);
            this.checkOdBrutto.Name = "checkOdBrutto";
            this.checkOdBrutto.Properties.Caption = "OdBrutto";
            this.checkOdBrutto.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UnSpecified;
            this.checkOdBrutto.Properties.RadioGroupIndex = 3;
            this.checkOdBrutto.Size = new System.Drawing.Size(124, 19);
            this.checkOdBrutto.TabIndex = 19;
            this.checkOdBrutto.TabStop = false;
            // 
            // CenaStalaControl
            // 
            this.CenaStalaControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "CenaStala", true));
            this.CenaStalaControl.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.CenaStalaControl.Location = new System.Drawing.Point(383, 143);
            this.CenaStalaControl.Name = "CenaStalaControl";
            this.CenaStalaControl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.CenaStalaControl.Size = new System.Drawing.Size(100, 20);
            this.CenaStalaControl.TabIndex = 15;
            // 
            // extendedErrorProvider1
            // 
            this.extendedErrorProvider1.ContainerControl = this;
            this.extendedErrorProvider1.DataSource = this.BindingSource;
            // 
            // towPozycjaTabeliCenEditorControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.checkOdBrutto);
            this.Controls.Add(this.checkOdNetto);
            this.Controls.Add(this.checkCzyRabatStaly);
            this.Controls.Add(this.checkEditCzyRabatDomyslny);
            this.Controls.Add(cenaStalaLabel);
            this.Controls.Add(this.CenaStalaControl);
            this.Controls.Add(this.TowarControl);
            this.Controls.Add(this.czyCenaWybranaCheckEdit);
            this.Controls.Add(this.czyCenaStalaCheckEdit);
            this.Controls.Add(this.extender);
            this.Controls.Add(this.czyCenaDomyslnaCheckEdit);
            this.Controls.Add(rabatLabel);
            this.Controls.Add(this.RabatControl);
            this.Controls.Add(this.TypCenyControl);
            this.Controls.Add(indeksLabel);
            this.Controls.Add(this.indeksTextEdit);
            this.Controls.Add(nazwaLabel);
            this.Controls.Add(this.nazwaTextEdit);
            this.Name = "towPozycjaTabeliCenEditorControl";
            this.Size = new System.Drawing.Size(730, 509);
            ((System.ComponentModel.ISupportInitialize)(this.TypCenyControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TowarControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nazwaTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.indeksTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RabatControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.czyCenaDomyslnaCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.czyCenaStalaCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.czyCenaWybranaCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCzyRabatDomyslny.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkCzyRabatStaly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkOdNetto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkOdBrutto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CenaStalaControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.extendedErrorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.BindingSource BindingSource;
        private DevExpress.XtraEditors.TextEdit nazwaTextEdit;
        private DevExpress.XtraEditors.TextEdit indeksTextEdit;
        public SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor TypCenyControl;
        private DevExpress.XtraEditors.SpinEdit RabatControl;
        private DevExpress.XtraEditors.CheckEdit czyCenaDomyslnaCheckEdit;
        private SELTENIX.Core.Controls.ExtensionProviders.ControlExtender extender;
        private DevExpress.XtraEditors.CheckEdit czyCenaStalaCheckEdit;
        private DevExpress.XtraEditors.CheckEdit czyCenaWybranaCheckEdit;
        public SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor TowarControl;
        private DevExpress.XtraEditors.SpinEdit CenaStalaControl;
        private DevExpress.XtraEditors.CheckEdit checkEditCzyRabatDomyslny;
        private DevExpress.XtraEditors.CheckEdit checkCzyRabatStaly;
        private DevExpress.XtraEditors.CheckEdit checkOdNetto;
        private DevExpress.XtraEditors.CheckEdit checkOdBrutto;
        private Core.Controls.Controls.ExtendedErrorProvider extendedErrorProvider1;
    }
}
