namespace SELTENIX.ERP.Konfiguracje.WinForms.Editors {
    partial class konfStrukturaKonfiguracjiEditorControl {
        /// <summary> 
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta składników

        /// <summary> 
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować 
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label czyKontekstUzytkownikaLabel;
            System.Windows.Forms.Label czyPosiadaWartoscLabel;
            System.Windows.Forms.Label czyWidocznaWUILabel;
            System.Windows.Forms.Label domyslnaWartoscLabel;
            System.Windows.Forms.Label kluczLabel;
            System.Windows.Forms.Label parametryKontroleraLabel;
            System.Windows.Forms.Label sortowanieLabel;
            System.Windows.Forms.Label tagiLabel;
            System.Windows.Forms.Label typKontroleraLabel;
            System.Windows.Forms.Label typWartosciLabel;
            System.Windows.Forms.Label wartoscLabel;
            System.Windows.Forms.Label modulLabel;
            System.Windows.Forms.Label folderLabel;
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperator1 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator validationCancelledOperator1 = new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperator2 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator validationCancelledOperator2 = new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
            this.czyKontekstUzytkownikaCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.czyPosiadaWartoscCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.czyWidocznaWUICheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.domyslnaWartoscTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.kluczTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.sortowanieSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.tagiTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.typWartosciControl = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.typKontroleraControl = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.parametryKontroleraTextEdit = new DevExpress.XtraEditors.MemoEdit();
            this.wartoscTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.modulTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.folderTextEdit = new DevExpress.XtraEditors.TextEdit();
            czyKontekstUzytkownikaLabel = new System.Windows.Forms.Label();
            czyPosiadaWartoscLabel = new System.Windows.Forms.Label();
            czyWidocznaWUILabel = new System.Windows.Forms.Label();
            domyslnaWartoscLabel = new System.Windows.Forms.Label();
            kluczLabel = new System.Windows.Forms.Label();
            parametryKontroleraLabel = new System.Windows.Forms.Label();
            sortowanieLabel = new System.Windows.Forms.Label();
            tagiLabel = new System.Windows.Forms.Label();
            typKontroleraLabel = new System.Windows.Forms.Label();
            typWartosciLabel = new System.Windows.Forms.Label();
            wartoscLabel = new System.Windows.Forms.Label();
            modulLabel = new System.Windows.Forms.Label();
            folderLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.czyKontekstUzytkownikaCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.czyPosiadaWartoscCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.czyWidocznaWUICheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.domyslnaWartoscTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kluczTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sortowanieSpinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tagiTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.typWartosciControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.typKontroleraControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.parametryKontroleraTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wartoscTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.modulTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.folderTextEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // czyKontekstUzytkownikaLabel
            // 
            czyKontekstUzytkownikaLabel.AutoSize = true;
            czyKontekstUzytkownikaLabel.Location = new System.Drawing.Point(104, 72);
            czyKontekstUzytkownikaLabel.Name = "czyKontekstUzytkownikaLabel";
            czyKontekstUzytkownikaLabel.Size = new System.Drawing.Size(136, 13);
            czyKontekstUzytkownikaLabel.TabIndex = 2;
            czyKontekstUzytkownikaLabel.Text = "Czy Kontekst Uzytkownika:";
            // 
            // czyKontekstUzytkownikaCheckEdit
            // 
            this.czyKontekstUzytkownikaCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "CzyKontekstUzytkownika", true));
            this.czyKontekstUzytkownikaCheckEdit.Location = new System.Drawing.Point(246, 69);
            this.czyKontekstUzytkownikaCheckEdit.Name = "czyKontekstUzytkownikaCheckEdit";
            this.czyKontekstUzytkownikaCheckEdit.Properties.Caption = "checkEdit1";
            this.czyKontekstUzytkownikaCheckEdit.Size = new System.Drawing.Size(75, 19);
            this.czyKontekstUzytkownikaCheckEdit.TabIndex = 3;
            // 
            // BindingSource
            // 
            this.BindingSource.DataSource = typeof(SELTENIX.ERP.Konfiguracje.BO.konfStrukturaKonfiguracji);
            // 
            // czyPosiadaWartoscLabel
            // 
            czyPosiadaWartoscLabel.AutoSize = true;
            czyPosiadaWartoscLabel.Location = new System.Drawing.Point(103, 114);
            czyPosiadaWartoscLabel.Name = "czyPosiadaWartoscLabel";
            czyPosiadaWartoscLabel.Size = new System.Drawing.Size(111, 13);
            czyPosiadaWartoscLabel.TabIndex = 4;
            czyPosiadaWartoscLabel.Text = "Czy Posiada Wartosc:";
            // 
            // czyPosiadaWartoscCheckEdit
            // 
            this.czyPosiadaWartoscCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "CzyPosiadaWartosc", true));
            this.czyPosiadaWartoscCheckEdit.Location = new System.Drawing.Point(220, 111);
            this.czyPosiadaWartoscCheckEdit.Name = "czyPosiadaWartoscCheckEdit";
            this.czyPosiadaWartoscCheckEdit.Properties.Caption = "checkEdit1";
            this.czyPosiadaWartoscCheckEdit.Size = new System.Drawing.Size(75, 19);
            this.czyPosiadaWartoscCheckEdit.TabIndex = 5;
            // 
            // czyWidocznaWUILabel
            // 
            czyWidocznaWUILabel.AutoSize = true;
            czyWidocznaWUILabel.Location = new System.Drawing.Point(104, 158);
            czyWidocznaWUILabel.Name = "czyWidocznaWUILabel";
            czyWidocznaWUILabel.Size = new System.Drawing.Size(103, 13);
            czyWidocznaWUILabel.TabIndex = 6;
            czyWidocznaWUILabel.Text = "Czy Widoczna WUI:";
            // 
            // czyWidocznaWUICheckEdit
            // 
            this.czyWidocznaWUICheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "CzyWidocznaWUI", true));
            this.czyWidocznaWUICheckEdit.Location = new System.Drawing.Point(213, 155);
            this.czyWidocznaWUICheckEdit.Name = "czyWidocznaWUICheckEdit";
            this.czyWidocznaWUICheckEdit.Properties.Caption = "checkEdit1";
            this.czyWidocznaWUICheckEdit.Size = new System.Drawing.Size(75, 19);
            this.czyWidocznaWUICheckEdit.TabIndex = 7;
            // 
            // domyslnaWartoscLabel
            // 
            domyslnaWartoscLabel.AutoSize = true;
            domyslnaWartoscLabel.Location = new System.Drawing.Point(94, 193);
            domyslnaWartoscLabel.Name = "domyslnaWartoscLabel";
            domyslnaWartoscLabel.Size = new System.Drawing.Size(99, 13);
            domyslnaWartoscLabel.TabIndex = 8;
            domyslnaWartoscLabel.Text = "Domyslna Wartosc:";
            // 
            // domyslnaWartoscTextEdit
            // 
            this.domyslnaWartoscTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "DomyslnaWartosc", true));
            this.domyslnaWartoscTextEdit.Location = new System.Drawing.Point(199, 190);
            this.domyslnaWartoscTextEdit.Name = "domyslnaWartoscTextEdit";
            this.domyslnaWartoscTextEdit.Size = new System.Drawing.Size(100, 20);
            this.domyslnaWartoscTextEdit.TabIndex = 9;
            // 
            // kluczLabel
            // 
            kluczLabel.AutoSize = true;
            kluczLabel.Location = new System.Drawing.Point(128, 250);
            kluczLabel.Name = "kluczLabel";
            kluczLabel.Size = new System.Drawing.Size(36, 13);
            kluczLabel.TabIndex = 10;
            kluczLabel.Text = "Klucz:";
            // 
            // kluczTextEdit
            // 
            this.kluczTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Klucz", true));
            this.kluczTextEdit.Location = new System.Drawing.Point(170, 247);
            this.kluczTextEdit.Name = "kluczTextEdit";
            this.kluczTextEdit.Size = new System.Drawing.Size(100, 20);
            this.kluczTextEdit.TabIndex = 11;
            // 
            // parametryKontroleraLabel
            // 
            parametryKontroleraLabel.AutoSize = true;
            parametryKontroleraLabel.Location = new System.Drawing.Point(116, 360);
            parametryKontroleraLabel.Name = "parametryKontroleraLabel";
            parametryKontroleraLabel.Size = new System.Drawing.Size(108, 13);
            parametryKontroleraLabel.TabIndex = 16;
            parametryKontroleraLabel.Text = "Parametry Kontrolera:";
            // 
            // sortowanieLabel
            // 
            sortowanieLabel.AutoSize = true;
            sortowanieLabel.Location = new System.Drawing.Point(113, 420);
            sortowanieLabel.Name = "sortowanieLabel";
            sortowanieLabel.Size = new System.Drawing.Size(63, 13);
            sortowanieLabel.TabIndex = 20;
            sortowanieLabel.Text = "Sortowanie:";
            // 
            // sortowanieSpinEdit
            // 
            this.sortowanieSpinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Sortowanie", true));
            this.sortowanieSpinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.sortowanieSpinEdit.Location = new System.Drawing.Point(182, 417);
            this.sortowanieSpinEdit.Name = "sortowanieSpinEdit";
            this.sortowanieSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.sortowanieSpinEdit.Size = new System.Drawing.Size(100, 20);
            this.sortowanieSpinEdit.TabIndex = 21;
            // 
            // tagiLabel
            // 
            tagiLabel.AutoSize = true;
            tagiLabel.Location = new System.Drawing.Point(95, 452);
            tagiLabel.Name = "tagiLabel";
            tagiLabel.Size = new System.Drawing.Size(31, 13);
            tagiLabel.TabIndex = 22;
            tagiLabel.Text = "Tagi:";
            // 
            // tagiTextEdit
            // 
            this.tagiTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Tagi", true));
            this.tagiTextEdit.Location = new System.Drawing.Point(132, 449);
            this.tagiTextEdit.Name = "tagiTextEdit";
            this.tagiTextEdit.Size = new System.Drawing.Size(100, 20);
            this.tagiTextEdit.TabIndex = 23;
            // 
            // typKontroleraLabel
            // 
            typKontroleraLabel.AutoSize = true;
            typKontroleraLabel.Location = new System.Drawing.Point(338, 416);
            typKontroleraLabel.Name = "typKontroleraLabel";
            typKontroleraLabel.Size = new System.Drawing.Size(79, 13);
            typKontroleraLabel.TabIndex = 24;
            typKontroleraLabel.Text = "Typ Kontrolera:";
            // 
            // typWartosciLabel
            // 
            typWartosciLabel.AutoSize = true;
            typWartosciLabel.Location = new System.Drawing.Point(338, 381);
            typWartosciLabel.Name = "typWartosciLabel";
            typWartosciLabel.Size = new System.Drawing.Size(73, 13);
            typWartosciLabel.TabIndex = 26;
            typWartosciLabel.Text = "Typ Wartosci:";
            // 
            // typWartosciControl
            // 
            this.typWartosciControl.BusinessBindingOperator = businessBindingOperator1;
            this.typWartosciControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "TypWartosci", true));
            this.typWartosciControl.EditValue = "";
            this.typWartosciControl.EmptyResultsOperator = null;
            this.typWartosciControl.ExtraActionsOperator = null;
            this.typWartosciControl.IsAccepting = false;
            this.typWartosciControl.IsValidating = false;
            this.typWartosciControl.Location = new System.Drawing.Point(423, 374);
            this.typWartosciControl.Name = "typWartosciControl";
            this.typWartosciControl.Properties.AcceptLookupText = false;
            this.typWartosciControl.Properties.ActLikePopupLink = false;
            this.typWartosciControl.Properties.BusinessBindingOperator = businessBindingOperator1;
            this.typWartosciControl.Properties.CustomReadOnly = false;
            this.typWartosciControl.Properties.CustomValidationFirst = false;
            this.typWartosciControl.Properties.ExtraActionsOperator = null;
            this.typWartosciControl.Properties.QueryOperator = null;
            this.typWartosciControl.QueryOperator = null;
            this.typWartosciControl.ResultsViewOperator = null;
            this.typWartosciControl.Size = new System.Drawing.Size(100, 20);
            this.typWartosciControl.TabIndex = 204;
            this.typWartosciControl.UniqueId = null;
            validationCancelledOperator1.Editor = this.typWartosciControl;
            this.typWartosciControl.ValidationCancelledOperator = validationCancelledOperator1;
            // 
            // typKontroleraControl
            // 
            this.typKontroleraControl.BusinessBindingOperator = businessBindingOperator2;
            this.typKontroleraControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "TypKontrolera", true));
            this.typKontroleraControl.EditValue = "";
            this.typKontroleraControl.EmptyResultsOperator = null;
            this.typKontroleraControl.ExtraActionsOperator = null;
            this.typKontroleraControl.IsAccepting = false;
            this.typKontroleraControl.IsValidating = false;
            this.typKontroleraControl.Location = new System.Drawing.Point(423, 413);
            this.typKontroleraControl.Name = "typKontroleraControl";
            this.typKontroleraControl.Properties.AcceptLookupText = false;
            this.typKontroleraControl.Properties.ActLikePopupLink = false;
            this.typKontroleraControl.Properties.BusinessBindingOperator = businessBindingOperator2;
            this.typKontroleraControl.Properties.CustomReadOnly = false;
            this.typKontroleraControl.Properties.CustomValidationFirst = false;
            this.typKontroleraControl.Properties.ExtraActionsOperator = null;
            this.typKontroleraControl.Properties.QueryOperator = null;
            this.typKontroleraControl.QueryOperator = null;
            this.typKontroleraControl.ResultsViewOperator = null;
            this.typKontroleraControl.Size = new System.Drawing.Size(100, 20);
            this.typKontroleraControl.TabIndex = 205;
            this.typKontroleraControl.UniqueId = null;
            validationCancelledOperator2.Editor = this.typKontroleraControl;
            this.typKontroleraControl.ValidationCancelledOperator = validationCancelledOperator2;
            // 
            // parametryKontroleraTextEdit
            // 
            this.parametryKontroleraTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "ParametryKontrolera", true));
            this.parametryKontroleraTextEdit.Location = new System.Drawing.Point(230, 357);
            this.parametryKontroleraTextEdit.Name = "parametryKontroleraTextEdit";
            this.parametryKontroleraTextEdit.Size = new System.Drawing.Size(100, 20);
            this.parametryKontroleraTextEdit.TabIndex = 17;
            this.parametryKontroleraTextEdit.TabStop = false;
            // 
            // wartoscLabel
            // 
            wartoscLabel.AutoSize = true;
            wartoscLabel.Location = new System.Drawing.Point(394, 216);
            wartoscLabel.Name = "wartoscLabel";
            wartoscLabel.Size = new System.Drawing.Size(50, 13);
            wartoscLabel.TabIndex = 205;
            wartoscLabel.Text = "Wartosc:";
            // 
            // wartoscTextEdit
            // 
            this.wartoscTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Wartosc", true));
            this.wartoscTextEdit.Location = new System.Drawing.Point(450, 213);
            this.wartoscTextEdit.Name = "wartoscTextEdit";
            this.wartoscTextEdit.Size = new System.Drawing.Size(100, 20);
            this.wartoscTextEdit.TabIndex = 206;
            // 
            // modulLabel
            // 
            modulLabel.AutoSize = true;
            modulLabel.Location = new System.Drawing.Point(403, 273);
            modulLabel.Name = "modulLabel";
            modulLabel.Size = new System.Drawing.Size(39, 13);
            modulLabel.TabIndex = 206;
            modulLabel.Text = "Modul:";
            // 
            // modulTextEdit
            // 
            this.modulTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Modul", true));
            this.modulTextEdit.Location = new System.Drawing.Point(448, 270);
            this.modulTextEdit.Name = "modulTextEdit";
            this.modulTextEdit.Size = new System.Drawing.Size(100, 20);
            this.modulTextEdit.TabIndex = 207;
            // 
            // folderLabel
            // 
            folderLabel.AutoSize = true;
            folderLabel.Location = new System.Drawing.Point(417, 317);
            folderLabel.Name = "folderLabel";
            folderLabel.Size = new System.Drawing.Size(39, 13);
            folderLabel.TabIndex = 207;
            folderLabel.Text = "Folder:";
            // 
            // folderTextEdit
            // 
            this.folderTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Folder", true));
            this.folderTextEdit.Location = new System.Drawing.Point(462, 314);
            this.folderTextEdit.Name = "folderTextEdit";
            this.folderTextEdit.Size = new System.Drawing.Size(100, 20);
            this.folderTextEdit.TabIndex = 208;
            // 
            // konfStrukturaKonfiguracjiEditorControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(folderLabel);
            this.Controls.Add(this.folderTextEdit);
            this.Controls.Add(modulLabel);
            this.Controls.Add(this.modulTextEdit);
            this.Controls.Add(wartoscLabel);
            this.Controls.Add(this.wartoscTextEdit);
            this.Controls.Add(this.typKontroleraControl);
            this.Controls.Add(this.typWartosciControl);
            this.Controls.Add(typWartosciLabel);
            this.Controls.Add(typKontroleraLabel);
            this.Controls.Add(tagiLabel);
            this.Controls.Add(this.tagiTextEdit);
            this.Controls.Add(sortowanieLabel);
            this.Controls.Add(this.sortowanieSpinEdit);
            this.Controls.Add(parametryKontroleraLabel);
            this.Controls.Add(kluczLabel);
            this.Controls.Add(this.kluczTextEdit);
            this.Controls.Add(domyslnaWartoscLabel);
            this.Controls.Add(this.domyslnaWartoscTextEdit);
            this.Controls.Add(czyWidocznaWUILabel);
            this.Controls.Add(this.czyWidocznaWUICheckEdit);
            this.Controls.Add(czyPosiadaWartoscLabel);
            this.Controls.Add(this.czyPosiadaWartoscCheckEdit);
            this.Controls.Add(czyKontekstUzytkownikaLabel);
            this.Controls.Add(this.czyKontekstUzytkownikaCheckEdit);
            this.Controls.Add(this.parametryKontroleraTextEdit);
            this.Name = "konfStrukturaKonfiguracjiEditorControl";
            this.Size = new System.Drawing.Size(582, 548);
            ((System.ComponentModel.ISupportInitialize)(this.czyKontekstUzytkownikaCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.czyPosiadaWartoscCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.czyWidocznaWUICheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.domyslnaWartoscTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kluczTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sortowanieSpinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tagiTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.typWartosciControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.typKontroleraControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.parametryKontroleraTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wartoscTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.modulTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.folderTextEdit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        public System.Windows.Forms.BindingSource BindingSource;
        private DevExpress.XtraEditors.CheckEdit czyKontekstUzytkownikaCheckEdit;
        private DevExpress.XtraEditors.CheckEdit czyPosiadaWartoscCheckEdit;
        private DevExpress.XtraEditors.CheckEdit czyWidocznaWUICheckEdit;
        private DevExpress.XtraEditors.TextEdit domyslnaWartoscTextEdit;
        private DevExpress.XtraEditors.TextEdit kluczTextEdit;
        private DevExpress.XtraEditors.SpinEdit sortowanieSpinEdit;
        private DevExpress.XtraEditors.TextEdit tagiTextEdit;
        private SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor typWartosciControl;
        private SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor typKontroleraControl;
        private DevExpress.XtraEditors.MemoEdit parametryKontroleraTextEdit;
        private DevExpress.XtraEditors.TextEdit wartoscTextEdit;
        private DevExpress.XtraEditors.TextEdit modulTextEdit;
        private DevExpress.XtraEditors.TextEdit folderTextEdit;
    }
}
