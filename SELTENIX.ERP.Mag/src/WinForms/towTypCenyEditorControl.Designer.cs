namespace SELTENIX.ERP.Mag.WinForms {
    public partial class towTypCenyEditorControl : System.Windows.Forms.UserControl, SELTENIX.Core.Client.Interfaces.ITransferrableView, SELTENIX.Core.Client.Interfaces.IView, SELTENIX.Core.Client.Interfaces.IBindingSourceContainer {
        public System.Windows.Forms.BindingSource BindingSource;

        #region Zasoby powłoki używane przez Dispose

        /// <summary> 
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Kod generowany przez Projektanta Składników

        // NOTE: Projektant Składników może modyfikować istniejący w tej metodzie kod 
        // Nie należy go modyfikować w edytorze kodu.
        private DevExpress.XtraEditors.TextEdit NazwaControl;
        private SELTENIX.Core.Controls.Controls.ExtendedErrorProvider extendedErrorProvider;
        private DevExpress.XtraEditors.SpinEdit DomyslnyNarzutControl;
        public SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor WalutaControl;
        private DevExpress.XtraEditors.MemoEdit OpisControl;
        public SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor TabelaKursowControl;
        public SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor RodzajKursuControl;
        public SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor BankControl;
        private DevExpress.XtraEditors.CheckEdit checkBank;
        private DevExpress.XtraEditors.CheckEdit checkTabelaStatyczna;
        private SELTENIX.Core.Controls.ExtensionProviders.ControlExtender extender;
        private DevExpress.XtraEditors.CheckEdit checkStalaCena;
        private DevExpress.XtraEditors.CheckEdit checkStalyNarzut;
        private DevExpress.XtraEditors.SpinEdit MarzaControl;

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator BusinessBindingOperator5 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator ValidationCancelledOperator5 = new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
            this.WalutaControl = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.BindingSource = new System.Windows.Forms.BindingSource(this.components);
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator BusinessBindingOperator6 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator ValidationCancelledOperator6 = new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
            this.TabelaKursowControl = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator BusinessBindingOperator7 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator ValidationCancelledOperator7 = new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
            this.RodzajKursuControl = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator BusinessBindingOperator8 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator ValidationCancelledOperator8 = new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
            this.BankControl = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.NazwaControl = new DevExpress.XtraEditors.TextEdit();
            this.extendedErrorProvider = new SELTENIX.Core.Controls.Controls.ExtendedErrorProvider(this.components);
            this.DomyslnyNarzutControl = new DevExpress.XtraEditors.SpinEdit();
            this.OpisControl = new DevExpress.XtraEditors.MemoEdit();
            this.checkTabelaStatyczna = new DevExpress.XtraEditors.CheckEdit();
            this.checkBank = new DevExpress.XtraEditors.CheckEdit();
            this.extender = new SELTENIX.Core.Controls.ExtensionProviders.ControlExtender();
            this.checkStalaCena = new DevExpress.XtraEditors.CheckEdit();
            this.checkStalyNarzut = new DevExpress.XtraEditors.CheckEdit();
            this.MarzaControl = new DevExpress.XtraEditors.SpinEdit();
            ((System.ComponentModel.ISupportInitialize)(this.WalutaControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TabelaKursowControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RodzajKursuControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BankControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NazwaControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.extendedErrorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DomyslnyNarzutControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OpisControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkTabelaStatyczna.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBank.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkStalaCena.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkStalyNarzut.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MarzaControl.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // WalutaControl
            // 
            this.WalutaControl.BusinessBindingOperator = BusinessBindingOperator5;
            this.WalutaControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "SymbolWaluty", true));
            this.WalutaControl.DataBindings.Add(new System.Windows.Forms.Binding("UniqueId", this.BindingSource, "IdWaluty", true));
            this.WalutaControl.EditValue = "";
            this.WalutaControl.EmptyResultsOperator = null;
            this.WalutaControl.ExtraActionsOperator = null;
            this.WalutaControl.IsAccepting = false;
            this.WalutaControl.IsValidating = false;
            this.WalutaControl.Location = new System.Drawing.Point(205, 3);
            this.WalutaControl.Name = "WalutaControl";
            this.WalutaControl.Properties.AcceptLookupText = false;
            this.WalutaControl.Properties.ActLikePopupLink = false;
            this.WalutaControl.Properties.BusinessBindingOperator = BusinessBindingOperator5;
            this.WalutaControl.Properties.CustomReadOnly = false;
            this.WalutaControl.Properties.CustomValidationFirst = false;
            this.WalutaControl.Properties.ExtraActionsOperator = null;
            this.WalutaControl.Properties.QueryOperator = null;
            this.WalutaControl.QueryOperator = null;
            this.WalutaControl.ResultsViewOperator = null;
            this.WalutaControl.Size = new System.Drawing.Size(265, 20);
            this.WalutaControl.TabIndex = 69;
            this.WalutaControl.UniqueId = null;
            ValidationCancelledOperator5.Editor = this.WalutaControl;
            this.WalutaControl.ValidationCancelledOperator = ValidationCancelledOperator5;
            // 
            // BindingSource
            // 
            this.BindingSource.DataSource = typeof(SELTENIX.ERP.Mag.BO.towTypCeny);
            // 
            // TabelaKursowControl
            // 
            this.TabelaKursowControl.BusinessBindingOperator = BusinessBindingOperator6;
            this.TabelaKursowControl.DataBindings.Add(new System.Windows.Forms.Binding("UniqueId", this.BindingSource, "IdTabeliKursow", true));
            this.TabelaKursowControl.EditValue = "";
            this.TabelaKursowControl.EmptyResultsOperator = null;
            this.TabelaKursowControl.ExtraActionsOperator = null;
            this.TabelaKursowControl.IsAccepting = false;
            this.TabelaKursowControl.IsValidating = false;
            this.TabelaKursowControl.Location = new System.Drawing.Point(205, 306);
            this.TabelaKursowControl.Name = "TabelaKursowControl";
            this.TabelaKursowControl.Properties.AcceptLookupText = false;
            this.TabelaKursowControl.Properties.ActLikePopupLink = false;
            this.TabelaKursowControl.Properties.BusinessBindingOperator = BusinessBindingOperator6;
            this.TabelaKursowControl.Properties.CustomReadOnly = false;
            this.TabelaKursowControl.Properties.CustomValidationFirst = false;
            this.TabelaKursowControl.Properties.ExtraActionsOperator = null;
            this.TabelaKursowControl.Properties.QueryOperator = null;
            this.TabelaKursowControl.QueryOperator = null;
            this.TabelaKursowControl.ResultsViewOperator = null;
            this.TabelaKursowControl.Size = new System.Drawing.Size(265, 20);
            this.TabelaKursowControl.TabIndex = 70;
            this.TabelaKursowControl.UniqueId = null;
            ValidationCancelledOperator6.Editor = this.TabelaKursowControl;
            this.TabelaKursowControl.ValidationCancelledOperator = ValidationCancelledOperator6;
            // 
            // RodzajKursuControl
            // 
            this.RodzajKursuControl.BusinessBindingOperator = BusinessBindingOperator7;
            this.RodzajKursuControl.DataBindings.Add(new System.Windows.Forms.Binding("UniqueId", this.BindingSource, "RodzajKursu", true));
            this.RodzajKursuControl.EditValue = "";
            this.RodzajKursuControl.EmptyResultsOperator = null;
            this.RodzajKursuControl.ExtraActionsOperator = null;
            this.RodzajKursuControl.IsAccepting = false;
            this.RodzajKursuControl.IsValidating = false;
            this.RodzajKursuControl.Location = new System.Drawing.Point(86, 447);
            this.RodzajKursuControl.Name = "RodzajKursuControl";
            this.RodzajKursuControl.Properties.AcceptLookupText = false;
            this.RodzajKursuControl.Properties.ActLikePopupLink = false;
            this.RodzajKursuControl.Properties.BusinessBindingOperator = BusinessBindingOperator7;
            this.RodzajKursuControl.Properties.CustomReadOnly = false;
            this.RodzajKursuControl.Properties.CustomValidationFirst = false;
            this.RodzajKursuControl.Properties.ExtraActionsOperator = null;
            this.RodzajKursuControl.Properties.QueryOperator = null;
            this.RodzajKursuControl.QueryOperator = null;
            this.RodzajKursuControl.ResultsViewOperator = null;
            this.RodzajKursuControl.Size = new System.Drawing.Size(265, 20);
            this.RodzajKursuControl.TabIndex = 71;
            this.RodzajKursuControl.UniqueId = null;
            ValidationCancelledOperator7.Editor = this.RodzajKursuControl;
            this.RodzajKursuControl.ValidationCancelledOperator = ValidationCancelledOperator7;
            // 
            // BankControl
            // 
            this.BankControl.BusinessBindingOperator = BusinessBindingOperator8;
            this.BankControl.DataBindings.Add(new System.Windows.Forms.Binding("UniqueId", this.BindingSource, "IdBanku", true));
            this.BankControl.EditValue = "";
            this.BankControl.EmptyResultsOperator = null;
            this.BankControl.ExtraActionsOperator = null;
            this.BankControl.IsAccepting = false;
            this.BankControl.IsValidating = false;
            this.BankControl.Location = new System.Drawing.Point(217, 332);
            this.BankControl.Name = "BankControl";
            this.BankControl.Properties.AcceptLookupText = false;
            this.BankControl.Properties.ActLikePopupLink = false;
            this.BankControl.Properties.BusinessBindingOperator = BusinessBindingOperator8;
            this.BankControl.Properties.CustomReadOnly = false;
            this.BankControl.Properties.CustomValidationFirst = false;
            this.BankControl.Properties.ExtraActionsOperator = null;
            this.BankControl.Properties.QueryOperator = null;
            this.BankControl.QueryOperator = null;
            this.BankControl.ResultsViewOperator = null;
            this.BankControl.Size = new System.Drawing.Size(265, 20);
            this.BankControl.TabIndex = 72;
            this.BankControl.UniqueId = null;
            ValidationCancelledOperator8.Editor = this.BankControl;
            this.BankControl.ValidationCancelledOperator = ValidationCancelledOperator8;
            // 
            // NazwaControl
            // 
            this.NazwaControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Nazwa", true));
            this.NazwaControl.Location = new System.Drawing.Point(86, 104);
            this.NazwaControl.Name = "NazwaControl";
            this.NazwaControl.Size = new System.Drawing.Size(100, 20);
            this.NazwaControl.TabIndex = 67;
            // 
            // extendedErrorProvider
            // 
            this.extendedErrorProvider.ContainerControl = this;
            this.extendedErrorProvider.DataSource = this.BindingSource;
            // 
            // DomyslnyNarzutControl
            // 
            this.DomyslnyNarzutControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "DomyslnyNarzut", true));
            this.DomyslnyNarzutControl.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.DomyslnyNarzutControl.Location = new System.Drawing.Point(86, 140);
            this.DomyslnyNarzutControl.Name = "DomyslnyNarzutControl";
            this.DomyslnyNarzutControl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.DomyslnyNarzutControl.Size = new System.Drawing.Size(100, 20);
            this.DomyslnyNarzutControl.TabIndex = 66;
            // 
            // OpisControl
            // 
            this.OpisControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Opis", true));
            this.OpisControl.Location = new System.Drawing.Point(233, 183);
            this.OpisControl.Name = "OpisControl";
            this.OpisControl.Size = new System.Drawing.Size(100, 20);
            this.OpisControl.TabIndex = 68;
            // 
            // checkTabelaStatyczna
            // 
            this.checkTabelaStatyczna.EditValue = true;
            this.extender.SetLocalizationKeyForText(this.checkTabelaStatyczna, "WybierzKonkretnaTabele");
            this.checkTabelaStatyczna.Location = new System.Drawing.Point(45, 306);
            this.checkTabelaStatyczna.Name = "checkTabelaStatyczna";
            this.checkTabelaStatyczna.Properties.Caption = "WybierzKonkretnaTabele";
            this.checkTabelaStatyczna.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style2;
            this.checkTabelaStatyczna.Properties.RadioGroupIndex = 1;
            this.checkTabelaStatyczna.Size = new System.Drawing.Size(154, 19);
            this.checkTabelaStatyczna.TabIndex = 73;
            this.checkTabelaStatyczna.CheckedChanged += new System.EventHandler(this.checkTabelaStatyczna_CheckedChanged);
            // 
            // checkBank
            // 
            this.extender.SetLocalizationKeyForText(this.checkBank, "WybierzOstatniKursBankowy");
            this.checkBank.Location = new System.Drawing.Point(45, 332);
            this.checkBank.Name = "checkBank";
            this.checkBank.Properties.Caption = "WybierzOstatniKursBankowy";
            this.checkBank.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style2;
            this.checkBank.Properties.RadioGroupIndex = 1;
            this.checkBank.Size = new System.Drawing.Size(166, 19);
            this.checkBank.TabIndex = 74;
            this.checkBank.TabStop = false;
            this.checkBank.CheckedChanged += new System.EventHandler(this.checkBank_CheckedChanged);
            // 
            // extender
            // 
            this.extender.Location = new System.Drawing.Point(331, 241);
            this.extender.Name = "extender";
            this.extender.Size = new System.Drawing.Size(102, 27);
            this.extender.TabIndex = 75;
            // 
            // checkStalaCena
            // 
            this.checkStalaCena.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "CzyStalaCena", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.extender.SetLocalizationKeyForText(this.checkStalaCena, "StalaCenaSprzedazyPrzeliczajNarzut");
            this.checkStalaCena.Location = new System.Drawing.Point(747, 208);
            this.checkStalaCena.Name = "checkStalaCena";
            this.checkStalaCena.Properties.Caption = "StalaCenaSprzedazyPrzeliczajNarzut";
            this.checkStalaCena.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style2;
            this.checkStalaCena.Properties.RadioGroupIndex = 2;
            this.checkStalaCena.Size = new System.Drawing.Size(166, 19);
            this.checkStalaCena.TabIndex = 77;
            this.checkStalaCena.TabStop = false;
            // 
            // checkStalyNarzut
            // 
            this.checkStalyNarzut.EditValue = true;
            this.extender.SetLocalizationKeyForText(this.checkStalyNarzut, "StalyNarzutPrzeliczajCeneSprzedazy");
            this.checkStalyNarzut.Location = new System.Drawing.Point(747, 183);
            this.checkStalyNarzut.Name = "checkStalyNarzut";
            this.checkStalyNarzut.Properties.Caption = "StalyNarzutPrzeliczajCeneSprzedazy";
            this.checkStalyNarzut.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style2;
            this.checkStalyNarzut.Properties.RadioGroupIndex = 2;
            this.checkStalyNarzut.Size = new System.Drawing.Size(154, 19);
            this.checkStalyNarzut.TabIndex = 76;
            // 
            // MarzaControl
            // 
            this.MarzaControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "MarzaDomyslna", true));
            this.MarzaControl.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.MarzaControl.Location = new System.Drawing.Point(289, 140);
            this.MarzaControl.Name = "MarzaControl";
            this.MarzaControl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.MarzaControl.Size = new System.Drawing.Size(100, 20);
            this.MarzaControl.TabIndex = 78;
            // 
            // towTypCenyEditorControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.MarzaControl);
            this.Controls.Add(this.checkStalaCena);
            this.Controls.Add(this.checkStalyNarzut);
            this.Controls.Add(this.extender);
            this.Controls.Add(this.checkBank);
            this.Controls.Add(this.checkTabelaStatyczna);
            this.Controls.Add(this.BankControl);
            this.Controls.Add(this.RodzajKursuControl);
            this.Controls.Add(this.TabelaKursowControl);
            this.Controls.Add(this.WalutaControl);
            this.Controls.Add(this.OpisControl);
            this.Controls.Add(this.NazwaControl);
            this.Controls.Add(this.DomyslnyNarzutControl);
            this.Name = "towTypCenyEditorControl";
            this.Size = new System.Drawing.Size(1186, 509);
            ((System.ComponentModel.ISupportInitialize)(this.WalutaControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TabelaKursowControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RodzajKursuControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BankControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NazwaControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.extendedErrorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DomyslnyNarzutControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OpisControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkTabelaStatyczna.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBank.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkStalaCena.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkStalyNarzut.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MarzaControl.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #endregion
    }
}
