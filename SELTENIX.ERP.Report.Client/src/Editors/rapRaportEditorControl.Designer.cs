namespace SELTENIX.ERP.Report.Client.Editors
{
    partial class rapRaportEditorControl
    {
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label nazwaLabel;
            System.Windows.Forms.Label kluczLabel;
            System.Windows.Forms.Label opisLabel;
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperator1 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator validationCancelledOperator1 = new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperator2 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator validationCancelledOperator2 = new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperator3 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator validationCancelledOperator3 = new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperator4 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator validationCancelledOperator4 = new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperator5 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator validationCancelledOperator5 = new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
            this.ModulControl = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.TypRaportuControl = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.WidokDanychControl = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.GrupaControl = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.RodzajWygladuControl = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.NazwaControl = new DevExpress.XtraEditors.TextEdit();
            this.KluczControl = new DevExpress.XtraEditors.TextEdit();
            this.OpisControl = new DevExpress.XtraEditors.MemoEdit();
            this.ParametryControl = new SELTENIX.Core.Controls.Controls.GinaHighlightSyntaxControl();
            this.DefinicjaRaportuControl = new SELTENIX.Core.Controls.Controls.GinaHighlightSyntaxControl();
            this.KonfiguracjaWywolaniaControl = new SELTENIX.Core.Controls.Controls.GinaHighlightSyntaxControl();
            this.KonfiguracjaPowiazanDokumentowControl = new SELTENIX.Core.Controls.Controls.GinaHighlightSyntaxControl();
            this.czyPlatnikVatCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.textAplikacje = new DevExpress.XtraEditors.TextEdit();
            this.textEditKodModuluBiznesowego = new DevExpress.XtraEditors.TextEdit();
            this.checkEditSystemowy = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditZmodyfikowany = new DevExpress.XtraEditors.CheckEdit();
            this.errprovider = new SELTENIX.Core.Controls.Controls.ExtendedErrorProvider(this.components);
            this.textEdit2 = new DevExpress.XtraEditors.TextEdit();
            this.BindingSource = new System.Windows.Forms.BindingSource(this.components);
            nazwaLabel = new System.Windows.Forms.Label();
            kluczLabel = new System.Windows.Forms.Label();
            opisLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.ModulControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TypRaportuControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokDanychControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrupaControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RodzajWygladuControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NazwaControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KluczControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OpisControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.czyPlatnikVatCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textAplikacje.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditKodModuluBiznesowego.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSystemowy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditZmodyfikowany.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errprovider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // nazwaLabel
            // 
            nazwaLabel.AutoSize = true;
            nazwaLabel.Location = new System.Drawing.Point(22, 16);
            nazwaLabel.Name = "nazwaLabel";
            nazwaLabel.Size = new System.Drawing.Size(43, 13);
            nazwaLabel.TabIndex = 0;
            nazwaLabel.Text = "Nazwa:";
            // 
            // kluczLabel
            // 
            kluczLabel.AutoSize = true;
            kluczLabel.Location = new System.Drawing.Point(29, 42);
            kluczLabel.Name = "kluczLabel";
            kluczLabel.Size = new System.Drawing.Size(36, 13);
            kluczLabel.TabIndex = 2;
            kluczLabel.Text = "Klucz:";
            // 
            // opisLabel
            // 
            opisLabel.AutoSize = true;
            opisLabel.Location = new System.Drawing.Point(34, 68);
            opisLabel.Name = "opisLabel";
            opisLabel.Size = new System.Drawing.Size(31, 13);
            opisLabel.TabIndex = 4;
            opisLabel.Text = "Opis:";
            // 
            // ModulControl
            // 
            this.ModulControl.BusinessBindingOperator = businessBindingOperator1;
            this.ModulControl.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.BindingSource, "rapModul.Nazwa", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.ModulControl.EmptyResultsOperator = null;
            this.ModulControl.ExtraActionsOperator = null;
            this.ModulControl.IsAccepting = false;
            this.ModulControl.IsValidating = false;
            this.ModulControl.Location = new System.Drawing.Point(51, 202);
            this.ModulControl.Name = "ModulControl";
            this.ModulControl.Properties.AcceptLookupText = false;
            this.ModulControl.Properties.ActLikePopupLink = false;
            this.ModulControl.Properties.BusinessBindingOperator = businessBindingOperator1;
            this.ModulControl.Properties.CustomReadOnly = false;
            this.ModulControl.Properties.CustomValidationFirst = false;
            this.ModulControl.Properties.ExtraActionsOperator = null;
            this.ModulControl.Properties.QueryOperator = null;
            this.ModulControl.QueryOperator = null;
            this.ModulControl.ResultsViewOperator = null;
            this.ModulControl.Size = new System.Drawing.Size(265, 20);
            this.ModulControl.TabIndex = 14;
            this.ModulControl.UniqueId = null;
            validationCancelledOperator1.Editor = this.ModulControl;
            this.ModulControl.ValidationCancelledOperator = validationCancelledOperator1;
            // 
            // TypRaportuControl
            // 
            this.TypRaportuControl.BusinessBindingOperator = businessBindingOperator2;
            this.TypRaportuControl.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.BindingSource, "rapTypRaportu.Nazwa", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.TypRaportuControl.EmptyResultsOperator = null;
            this.TypRaportuControl.ExtraActionsOperator = null;
            this.TypRaportuControl.IsAccepting = false;
            this.TypRaportuControl.IsValidating = false;
            this.TypRaportuControl.Location = new System.Drawing.Point(51, 278);
            this.TypRaportuControl.Name = "TypRaportuControl";
            this.TypRaportuControl.Properties.AcceptLookupText = false;
            this.TypRaportuControl.Properties.ActLikePopupLink = false;
            this.TypRaportuControl.Properties.BusinessBindingOperator = businessBindingOperator2;
            this.TypRaportuControl.Properties.CustomReadOnly = false;
            this.TypRaportuControl.Properties.CustomValidationFirst = false;
            this.TypRaportuControl.Properties.ExtraActionsOperator = null;
            this.TypRaportuControl.Properties.QueryOperator = null;
            this.TypRaportuControl.QueryOperator = null;
            this.TypRaportuControl.ResultsViewOperator = null;
            this.TypRaportuControl.Size = new System.Drawing.Size(265, 20);
            this.TypRaportuControl.TabIndex = 15;
            this.TypRaportuControl.UniqueId = null;
            validationCancelledOperator2.Editor = this.TypRaportuControl;
            this.TypRaportuControl.ValidationCancelledOperator = validationCancelledOperator2;
            // 
            // WidokDanychControl
            // 
            this.WidokDanychControl.BusinessBindingOperator = businessBindingOperator3;
            this.WidokDanychControl.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.BindingSource, "rapWidokDanych.Nazwa", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.WidokDanychControl.EmptyResultsOperator = null;
            this.WidokDanychControl.ExtraActionsOperator = null;
            this.WidokDanychControl.IsAccepting = false;
            this.WidokDanychControl.IsValidating = false;
            this.WidokDanychControl.Location = new System.Drawing.Point(51, 252);
            this.WidokDanychControl.Name = "WidokDanychControl";
            this.WidokDanychControl.Properties.AcceptLookupText = false;
            this.WidokDanychControl.Properties.ActLikePopupLink = false;
            this.WidokDanychControl.Properties.BusinessBindingOperator = businessBindingOperator3;
            this.WidokDanychControl.Properties.CustomReadOnly = false;
            this.WidokDanychControl.Properties.CustomValidationFirst = false;
            this.WidokDanychControl.Properties.ExtraActionsOperator = null;
            this.WidokDanychControl.Properties.QueryOperator = null;
            this.WidokDanychControl.QueryOperator = null;
            this.WidokDanychControl.ResultsViewOperator = null;
            this.WidokDanychControl.Size = new System.Drawing.Size(265, 20);
            this.WidokDanychControl.TabIndex = 16;
            this.WidokDanychControl.UniqueId = null;
            validationCancelledOperator3.Editor = this.WidokDanychControl;
            this.WidokDanychControl.ValidationCancelledOperator = validationCancelledOperator3;
            // 
            // GrupaControl
            // 
            this.GrupaControl.BusinessBindingOperator = businessBindingOperator4;
            this.GrupaControl.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.BindingSource, "rapGrupaRaportow.Nazwa", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.GrupaControl.EmptyResultsOperator = null;
            this.GrupaControl.ExtraActionsOperator = null;
            this.GrupaControl.IsAccepting = false;
            this.GrupaControl.IsValidating = false;
            this.GrupaControl.Location = new System.Drawing.Point(51, 226);
            this.GrupaControl.Name = "GrupaControl";
            this.GrupaControl.Properties.AcceptLookupText = false;
            this.GrupaControl.Properties.ActLikePopupLink = false;
            this.GrupaControl.Properties.BusinessBindingOperator = businessBindingOperator4;
            this.GrupaControl.Properties.CustomReadOnly = false;
            this.GrupaControl.Properties.CustomValidationFirst = false;
            this.GrupaControl.Properties.ExtraActionsOperator = null;
            this.GrupaControl.Properties.QueryOperator = null;
            this.GrupaControl.QueryOperator = null;
            this.GrupaControl.ResultsViewOperator = null;
            this.GrupaControl.Size = new System.Drawing.Size(265, 20);
            this.GrupaControl.TabIndex = 17;
            this.GrupaControl.UniqueId = null;
            validationCancelledOperator4.Editor = this.GrupaControl;
            this.GrupaControl.ValidationCancelledOperator = validationCancelledOperator4;
            // 
            // RodzajWygladuControl
            // 
            this.RodzajWygladuControl.BusinessBindingOperator = businessBindingOperator5;
            this.RodzajWygladuControl.DataBindings.Add(new System.Windows.Forms.Binding("UniqueId", this.BindingSource, "IdRodzajuWygladuRaportu", true));
            this.RodzajWygladuControl.EmptyResultsOperator = null;
            this.RodzajWygladuControl.ExtraActionsOperator = null;
            this.RodzajWygladuControl.IsAccepting = false;
            this.RodzajWygladuControl.IsValidating = false;
            this.RodzajWygladuControl.Location = new System.Drawing.Point(51, 304);
            this.RodzajWygladuControl.Name = "RodzajWygladuControl";
            this.RodzajWygladuControl.Properties.AcceptLookupText = false;
            this.RodzajWygladuControl.Properties.ActLikePopupLink = false;
            this.RodzajWygladuControl.Properties.BusinessBindingOperator = businessBindingOperator5;
            this.RodzajWygladuControl.Properties.CustomReadOnly = false;
            this.RodzajWygladuControl.Properties.CustomValidationFirst = false;
            this.RodzajWygladuControl.Properties.ExtraActionsOperator = null;
            this.RodzajWygladuControl.Properties.QueryOperator = null;
            this.RodzajWygladuControl.QueryOperator = null;
            this.RodzajWygladuControl.ResultsViewOperator = null;
            this.RodzajWygladuControl.Size = new System.Drawing.Size(265, 20);
            this.RodzajWygladuControl.TabIndex = 43;
            this.RodzajWygladuControl.UniqueId = null;
            validationCancelledOperator5.Editor = this.RodzajWygladuControl;
            this.RodzajWygladuControl.ValidationCancelledOperator = validationCancelledOperator5;
            // 
            // NazwaControl
            // 
            this.NazwaControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Nazwa", true));
            this.NazwaControl.Location = new System.Drawing.Point(71, 13);
            this.NazwaControl.Name = "NazwaControl";
            this.NazwaControl.Size = new System.Drawing.Size(100, 20);
            this.NazwaControl.TabIndex = 1;
            this.NazwaControl.EditValueChanged += new System.EventHandler(this.NazwaControl_EditValueChanged);
            // 
            // KluczControl
            // 
            this.KluczControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Klucz", true));
            this.KluczControl.Location = new System.Drawing.Point(71, 39);
            this.KluczControl.Name = "KluczControl";
            this.KluczControl.Size = new System.Drawing.Size(100, 20);
            this.KluczControl.TabIndex = 3;
            // 
            // OpisControl
            // 
            this.OpisControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Opis", true));
            this.OpisControl.Location = new System.Drawing.Point(71, 65);
            this.OpisControl.Name = "OpisControl";
            this.OpisControl.Size = new System.Drawing.Size(100, 20);
            this.OpisControl.TabIndex = 5;
            this.OpisControl.TabStop = false;
            // 
            // ParametryControl
            // 
            this.ParametryControl.ActiveView = Alsing.Windows.Forms.ActiveView.BottomRight;
            this.ParametryControl.AutoListPosition = null;
            this.ParametryControl.AutoListSelectedText = "a123";
            this.ParametryControl.AutoListVisible = false;
            this.ParametryControl.BackColor = System.Drawing.Color.White;
            this.ParametryControl.BorderStyle = Alsing.Windows.Forms.BorderStyle.None;
            this.ParametryControl.BoundString = "";
            this.ParametryControl.CopyAsRTF = false;
            this.ParametryControl.DataBindings.Add(new System.Windows.Forms.Binding("BoundString", this.BindingSource, "Parametry", true));
            this.ParametryControl.FontName = "Courier new";
            this.ParametryControl.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ParametryControl.InfoTipCount = 1;
            this.ParametryControl.InfoTipPosition = null;
            this.ParametryControl.InfoTipSelectedIndex = 1;
            this.ParametryControl.InfoTipVisible = false;
            this.ParametryControl.Location = new System.Drawing.Point(336, 181);
            this.ParametryControl.LockCursorUpdate = false;
            this.ParametryControl.Name = "ParametryControl";
            this.ParametryControl.ShowScopeIndicator = false;
            this.ParametryControl.Size = new System.Drawing.Size(205, 53);
            this.ParametryControl.SmoothScroll = false;
            this.ParametryControl.SplitviewH = -4;
            this.ParametryControl.SplitviewV = -4;
            this.ParametryControl.TabGuideColor = System.Drawing.Color.FromArgb(233, 233, 233);
            this.ParametryControl.TabIndex = 18;
            this.ParametryControl.WhitespaceColor = System.Drawing.SystemColors.ControlDark;
            // 
            // DefinicjaRaportuControl
            // 
            this.DefinicjaRaportuControl.ActiveView = Alsing.Windows.Forms.ActiveView.BottomRight;
            this.DefinicjaRaportuControl.AutoListPosition = null;
            this.DefinicjaRaportuControl.AutoListSelectedText = "a123";
            this.DefinicjaRaportuControl.AutoListVisible = false;
            this.DefinicjaRaportuControl.BackColor = System.Drawing.Color.White;
            this.DefinicjaRaportuControl.BorderStyle = Alsing.Windows.Forms.BorderStyle.None;
            this.DefinicjaRaportuControl.BoundString = "";
            this.DefinicjaRaportuControl.CopyAsRTF = false;
            this.DefinicjaRaportuControl.DataBindings.Add(new System.Windows.Forms.Binding("BoundString", this.BindingSource, "DefinicjaRaportu", true));
            this.DefinicjaRaportuControl.FontName = "Courier new";
            this.DefinicjaRaportuControl.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.DefinicjaRaportuControl.InfoTipCount = 1;
            this.DefinicjaRaportuControl.InfoTipPosition = null;
            this.DefinicjaRaportuControl.InfoTipSelectedIndex = 1;
            this.DefinicjaRaportuControl.InfoTipVisible = false;
            this.DefinicjaRaportuControl.Location = new System.Drawing.Point(336, 240);
            this.DefinicjaRaportuControl.LockCursorUpdate = false;
            this.DefinicjaRaportuControl.Name = "DefinicjaRaportuControl";
            this.DefinicjaRaportuControl.ShowScopeIndicator = false;
            this.DefinicjaRaportuControl.Size = new System.Drawing.Size(205, 51);
            this.DefinicjaRaportuControl.SmoothScroll = false;
            this.DefinicjaRaportuControl.SplitviewH = -4;
            this.DefinicjaRaportuControl.SplitviewV = -4;
            this.DefinicjaRaportuControl.TabGuideColor = System.Drawing.Color.FromArgb(233, 233, 233);
            this.DefinicjaRaportuControl.TabIndex = 19;
            this.DefinicjaRaportuControl.WhitespaceColor = System.Drawing.SystemColors.ControlDark;
            // 
            // KonfiguracjaWywolaniaControl
            // 
            this.KonfiguracjaWywolaniaControl.ActiveView = Alsing.Windows.Forms.ActiveView.BottomRight;
            this.KonfiguracjaWywolaniaControl.AutoListPosition = null;
            this.KonfiguracjaWywolaniaControl.AutoListSelectedText = "a123";
            this.KonfiguracjaWywolaniaControl.AutoListVisible = false;
            this.KonfiguracjaWywolaniaControl.BackColor = System.Drawing.Color.White;
            this.KonfiguracjaWywolaniaControl.BorderStyle = Alsing.Windows.Forms.BorderStyle.None;
            this.KonfiguracjaWywolaniaControl.BoundString = "";
            this.KonfiguracjaWywolaniaControl.CopyAsRTF = false;
            this.KonfiguracjaWywolaniaControl.DataBindings.Add(new System.Windows.Forms.Binding("BoundString", this.BindingSource, "KonfiguracjaWywolania", true));
            this.KonfiguracjaWywolaniaControl.FontName = "Courier new";
            this.KonfiguracjaWywolaniaControl.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.KonfiguracjaWywolaniaControl.InfoTipCount = 1;
            this.KonfiguracjaWywolaniaControl.InfoTipPosition = null;
            this.KonfiguracjaWywolaniaControl.InfoTipSelectedIndex = 1;
            this.KonfiguracjaWywolaniaControl.InfoTipVisible = false;
            this.KonfiguracjaWywolaniaControl.Location = new System.Drawing.Point(336, 297);
            this.KonfiguracjaWywolaniaControl.LockCursorUpdate = false;
            this.KonfiguracjaWywolaniaControl.Name = "KonfiguracjaWywolaniaControl";
            this.KonfiguracjaWywolaniaControl.ShowScopeIndicator = false;
            this.KonfiguracjaWywolaniaControl.Size = new System.Drawing.Size(205, 51);
            this.KonfiguracjaWywolaniaControl.SmoothScroll = false;
            this.KonfiguracjaWywolaniaControl.SplitviewH = -4;
            this.KonfiguracjaWywolaniaControl.SplitviewV = -4;
            this.KonfiguracjaWywolaniaControl.TabGuideColor = System.Drawing.Color.FromArgb(233, 233, 233);
            this.KonfiguracjaWywolaniaControl.TabIndex = 20;
            this.KonfiguracjaWywolaniaControl.WhitespaceColor = System.Drawing.SystemColors.ControlDark;
            // 
            // KonfiguracjaPowiazanDokumentowControl
            // 
            this.KonfiguracjaPowiazanDokumentowControl.ActiveView = Alsing.Windows.Forms.ActiveView.BottomRight;
            this.KonfiguracjaPowiazanDokumentowControl.AutoListPosition = null;
            this.KonfiguracjaPowiazanDokumentowControl.AutoListSelectedText = "a123";
            this.KonfiguracjaPowiazanDokumentowControl.AutoListVisible = false;
            this.KonfiguracjaPowiazanDokumentowControl.BackColor = System.Drawing.Color.White;
            this.KonfiguracjaPowiazanDokumentowControl.BorderStyle = Alsing.Windows.Forms.BorderStyle.None;
            this.KonfiguracjaPowiazanDokumentowControl.BoundString = "";
            this.KonfiguracjaPowiazanDokumentowControl.CopyAsRTF = false;
            this.KonfiguracjaPowiazanDokumentowControl.DataBindings.Add(new System.Windows.Forms.Binding("BoundString", this.BindingSource, "KonfiguracjaPowiazanDokumentow", true));
            this.KonfiguracjaPowiazanDokumentowControl.FontName = "Courier new";
            this.KonfiguracjaPowiazanDokumentowControl.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.KonfiguracjaPowiazanDokumentowControl.InfoTipCount = 1;
            this.KonfiguracjaPowiazanDokumentowControl.InfoTipPosition = null;
            this.KonfiguracjaPowiazanDokumentowControl.InfoTipSelectedIndex = 1;
            this.KonfiguracjaPowiazanDokumentowControl.InfoTipVisible = false;
            this.KonfiguracjaPowiazanDokumentowControl.Location = new System.Drawing.Point(336, 354);
            this.KonfiguracjaPowiazanDokumentowControl.LockCursorUpdate = false;
            this.KonfiguracjaPowiazanDokumentowControl.Name = "KonfiguracjaPowiazanDokumentowControl";
            this.KonfiguracjaPowiazanDokumentowControl.ShowScopeIndicator = false;
            this.KonfiguracjaPowiazanDokumentowControl.Size = new System.Drawing.Size(205, 51);
            this.KonfiguracjaPowiazanDokumentowControl.SmoothScroll = false;
            this.KonfiguracjaPowiazanDokumentowControl.SplitviewH = -4;
            this.KonfiguracjaPowiazanDokumentowControl.SplitviewV = -4;
            this.KonfiguracjaPowiazanDokumentowControl.TabGuideColor = System.Drawing.Color.FromArgb(233, 233, 233);
            this.KonfiguracjaPowiazanDokumentowControl.TabIndex = 21;
            this.KonfiguracjaPowiazanDokumentowControl.WhitespaceColor = System.Drawing.SystemColors.ControlDark;
            // 
            // czyPlatnikVatCheckEdit
            // 
            this.czyPlatnikVatCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "CzyAktywny", true));
            this.czyPlatnikVatCheckEdit.Location = new System.Drawing.Point(49, 101);
            this.czyPlatnikVatCheckEdit.Name = "czyPlatnikVatCheckEdit";
            this.czyPlatnikVatCheckEdit.Properties.Caption = "Czy aktywny";
            this.czyPlatnikVatCheckEdit.Properties.ValueChecked = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.czyPlatnikVatCheckEdit.Properties.ValueUnchecked = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.czyPlatnikVatCheckEdit.Size = new System.Drawing.Size(75, 19);
            this.czyPlatnikVatCheckEdit.TabIndex = 41;
            // 
            // textEdit1
            // 
            this.textEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "IdRodzajuWygladuRaportu", true));
            this.textEdit1.Location = new System.Drawing.Point(216, 13);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Size = new System.Drawing.Size(100, 20);
            this.textEdit1.TabIndex = 42;
            // 
            // textAplikacje
            // 
            this.textAplikacje.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Aplikacje", true));
            this.textAplikacje.Location = new System.Drawing.Point(372, 13);
            this.textAplikacje.Name = "textAplikacje";
            this.textAplikacje.Size = new System.Drawing.Size(100, 20);
            this.textAplikacje.TabIndex = 44;
            // 
            // textEditKodModuluBiznesowego
            // 
            this.textEditKodModuluBiznesowego.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "KodModuluBiznesowego", true));
            this.textEditKodModuluBiznesowego.Location = new System.Drawing.Point(372, 39);
            this.textEditKodModuluBiznesowego.Name = "textEditKodModuluBiznesowego";
            this.textEditKodModuluBiznesowego.Size = new System.Drawing.Size(100, 20);
            this.textEditKodModuluBiznesowego.TabIndex = 45;
            // 
            // checkEditSystemowy
            // 
            this.checkEditSystemowy.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Systemowy", true));
            this.checkEditSystemowy.Location = new System.Drawing.Point(370, 83);
            this.checkEditSystemowy.Name = "checkEditSystemowy";
            this.checkEditSystemowy.Properties.Caption = "Systemowy";
            this.checkEditSystemowy.Properties.ValueChecked = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.checkEditSystemowy.Properties.ValueUnchecked = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.checkEditSystemowy.Size = new System.Drawing.Size(90, 19);
            this.checkEditSystemowy.TabIndex = 46;
            // 
            // checkEditZmodyfikowany
            // 
            this.checkEditZmodyfikowany.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Zmodyfikowany", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.checkEditZmodyfikowany.Location = new System.Drawing.Point(370, 123);
            this.checkEditZmodyfikowany.Name = "checkEditZmodyfikowany";
            this.checkEditZmodyfikowany.Properties.Caption = "Zmodyfikowany";
            this.checkEditZmodyfikowany.Properties.ReadOnly = true;
            this.checkEditZmodyfikowany.Properties.ValueChecked = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.checkEditZmodyfikowany.Properties.ValueUnchecked = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.checkEditZmodyfikowany.Size = new System.Drawing.Size(90, 19);
            this.checkEditZmodyfikowany.TabIndex = 47;
            // 
            // errprovider
            // 
            this.errprovider.ContainerControl = this;
            this.errprovider.DataSource = this.BindingSource;
            // 
            // textEdit2
            // 
            this.textEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Funkcjonalnosci", true));
            this.textEdit2.Location = new System.Drawing.Point(139, 415);
            this.textEdit2.Name = "textEdit2";
            this.textEdit2.Size = new System.Drawing.Size(100, 20);
            this.textEdit2.TabIndex = 48;
            // 
            // BindingSource
            // 
            this.BindingSource.DataSource = typeof(SELTENIX.ERP.Report.BO.rapRaport);
            // 
            // rapRaportEditorControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.textEdit2);
            this.Controls.Add(this.checkEditZmodyfikowany);
            this.Controls.Add(this.checkEditSystemowy);
            this.Controls.Add(this.textEditKodModuluBiznesowego);
            this.Controls.Add(this.textAplikacje);
            this.Controls.Add(this.RodzajWygladuControl);
            this.Controls.Add(this.textEdit1);
            this.Controls.Add(this.czyPlatnikVatCheckEdit);
            this.Controls.Add(this.KonfiguracjaPowiazanDokumentowControl);
            this.Controls.Add(this.KonfiguracjaWywolaniaControl);
            this.Controls.Add(this.DefinicjaRaportuControl);
            this.Controls.Add(this.ParametryControl);
            this.Controls.Add(this.GrupaControl);
            this.Controls.Add(this.WidokDanychControl);
            this.Controls.Add(this.TypRaportuControl);
            this.Controls.Add(this.ModulControl);
            this.Controls.Add(opisLabel);
            this.Controls.Add(kluczLabel);
            this.Controls.Add(this.KluczControl);
            this.Controls.Add(nazwaLabel);
            this.Controls.Add(this.NazwaControl);
            this.Controls.Add(this.OpisControl);
            this.Name = "rapRaportEditorControl";
            this.Size = new System.Drawing.Size(604, 509);
            ((System.ComponentModel.ISupportInitialize)(this.ModulControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TypRaportuControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokDanychControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrupaControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RodzajWygladuControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NazwaControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KluczControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OpisControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.czyPlatnikVatCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textAplikacje.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditKodModuluBiznesowego.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSystemowy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditZmodyfikowany.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errprovider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.TextEdit NazwaControl;
        private DevExpress.XtraEditors.TextEdit KluczControl;
        private DevExpress.XtraEditors.MemoEdit OpisControl;
        public SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor ModulControl;
        public SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor TypRaportuControl;
        public SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor WidokDanychControl;
        public SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor GrupaControl;
        private SELTENIX.Core.Controls.Controls.GinaHighlightSyntaxControl ParametryControl;
        public SELTENIX.Core.Controls.Controls.GinaHighlightSyntaxControl DefinicjaRaportuControl;
        public SELTENIX.Core.Controls.Controls.GinaHighlightSyntaxControl KonfiguracjaWywolaniaControl;
        public SELTENIX.Core.Controls.Controls.GinaHighlightSyntaxControl KonfiguracjaPowiazanDokumentowControl;
        private DevExpress.XtraEditors.CheckEdit czyPlatnikVatCheckEdit;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        public SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor RodzajWygladuControl;
        private DevExpress.XtraEditors.TextEdit textAplikacje;
        private DevExpress.XtraEditors.TextEdit textEditKodModuluBiznesowego;
        private DevExpress.XtraEditors.CheckEdit checkEditSystemowy;
        private DevExpress.XtraEditors.CheckEdit checkEditZmodyfikowany;
        private SELTENIX.Core.Controls.Controls.ExtendedErrorProvider errprovider;
        private DevExpress.XtraEditors.TextEdit textEdit2;
    }
}
