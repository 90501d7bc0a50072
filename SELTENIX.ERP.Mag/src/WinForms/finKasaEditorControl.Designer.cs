namespace SELTENIX.ERP.Mag.WinForms
{
    partial class finKasaEditorControl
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
            System.Windows.Forms.Label opisLabel;
            System.Windows.Forms.Label numerKontaLabel;
            System.Windows.Forms.Label czyIBANLabel;
            System.Windows.Forms.Label symbolLabel;
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperator1 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator validationCancelledOperator1 = new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperator2 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator validationCancelledOperator2 = new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
            System.Windows.Forms.Label metodaPlatnosciLabel;
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperator3 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator validationCancelledOperator3 = new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperator4 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator validationCancelledOperator4 = new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
            this.NazwaBankuControl = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.rachunekBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.WalutaControl = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.TypPlatnosciControl = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.LokalizacjaSprzedazyControl = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.NazwaControl = new DevExpress.XtraEditors.TextEdit();
            this.NumerRachunkuControl = new DevExpress.XtraEditors.TextEdit();
            this.kontrahentPanelControl = new SELTENIX.Core.Controls.Controls.GinaPanel();
            this.KontrahentControl = new SELTENIX.ERP.Mag.Client.Editors.UserControls.PlatnikNabywca();
            this.OpisControl = new DevExpress.XtraEditors.MemoEdit();
            this.CzyIbanControl = new DevExpress.XtraEditors.CheckEdit();
            this.extendedErrorProvider = new SELTENIX.Core.Controls.Controls.ExtendedErrorProvider(this.components);
            this.rachunekErrorProvider = new SELTENIX.Core.Controls.Controls.ExtendedErrorProvider(this.components);
            this.symbolTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.finStanKasysBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.StanyPoczatkoweControl = new SELTENIX.ERP.Mag.Controls.MagGridControl();
            this.magGridView1 = new SELTENIX.ERP.Mag.Controls.MagGridView();
            this.colSymbolWaluty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWartosc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colWartoscBazowa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.KursPanel = new SELTENIX.Core.Controls.Controls.GinaPanel();
            this.Kurs = new DevExpress.XtraEditors.CalcEdit();
            this.KwotaBOPanel = new SELTENIX.Core.Controls.Controls.GinaPanel();
            this.KwotaBOControl = new DevExpress.XtraEditors.CalcEdit();
            this.KwotaBOBazowaPanel = new SELTENIX.Core.Controls.Controls.GinaPanel();
            this.KwotaBOBazowaControl = new DevExpress.XtraEditors.CalcEdit();
            this.stanKasyErrorProvider = new SELTENIX.Core.Controls.Controls.ExtendedErrorProvider(this.components);
            this.SWIFTControl = new DevExpress.XtraEditors.TextEdit();
            this.PlatnoscControl = new DevExpress.XtraEditors.TextEdit();
            nazwaLabel = new System.Windows.Forms.Label();
            opisLabel = new System.Windows.Forms.Label();
            numerKontaLabel = new System.Windows.Forms.Label();
            czyIBANLabel = new System.Windows.Forms.Label();
            symbolLabel = new System.Windows.Forms.Label();
            metodaPlatnosciLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.NazwaBankuControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rachunekBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WalutaControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TypPlatnosciControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LokalizacjaSprzedazyControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NazwaControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumerRachunkuControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kontrahentPanelControl)).BeginInit();
            this.kontrahentPanelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OpisControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CzyIbanControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.extendedErrorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rachunekErrorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.symbolTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.finStanKasysBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StanyPoczatkoweControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.magGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KursPanel)).BeginInit();
            this.KursPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Kurs.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KwotaBOPanel)).BeginInit();
            this.KwotaBOPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.KwotaBOControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KwotaBOBazowaPanel)).BeginInit();
            this.KwotaBOBazowaPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.KwotaBOBazowaControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stanKasyErrorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SWIFTControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PlatnoscControl.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // nazwaLabel
            // 
            nazwaLabel.AutoSize = true;
            nazwaLabel.Location = new System.Drawing.Point(298, 29);
            nazwaLabel.Name = "nazwaLabel";
            nazwaLabel.Size = new System.Drawing.Size(43, 13);
            nazwaLabel.TabIndex = 0;
            nazwaLabel.Text = "Nazwa:";
            // 
            // opisLabel
            // 
            opisLabel.AutoSize = true;
            opisLabel.Location = new System.Drawing.Point(311, 55);
            opisLabel.Name = "opisLabel";
            opisLabel.Size = new System.Drawing.Size(31, 13);
            opisLabel.TabIndex = 2;
            opisLabel.Text = "Opis:";
            // 
            // numerKontaLabel
            // 
            numerKontaLabel.AutoSize = true;
            numerKontaLabel.Location = new System.Drawing.Point(263, 107);
            numerKontaLabel.Name = "numerKontaLabel";
            numerKontaLabel.Size = new System.Drawing.Size(72, 13);
            numerKontaLabel.TabIndex = 6;
            numerKontaLabel.Text = "Numer Konta:";
            // 
            // czyIBANLabel
            // 
            czyIBANLabel.AutoSize = true;
            czyIBANLabel.Location = new System.Drawing.Point(285, 133);
            czyIBANLabel.Name = "czyIBANLabel";
            czyIBANLabel.Size = new System.Drawing.Size(55, 13);
            czyIBANLabel.TabIndex = 58;
            czyIBANLabel.Text = "Czy IBAN:";
            // 
            // symbolLabel
            // 
            symbolLabel.AutoSize = true;
            symbolLabel.Location = new System.Drawing.Point(471, 29);
            symbolLabel.Name = "symbolLabel";
            symbolLabel.Size = new System.Drawing.Size(44, 13);
            symbolLabel.TabIndex = 59;
            symbolLabel.Text = "Symbol:";
            // 
            // NazwaBankuControl
            // 
            this.NazwaBankuControl.BusinessBindingOperator = businessBindingOperator1;
            this.NazwaBankuControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rachunekBindingSource, "NazwaOddzialuBanku", true));
            this.NazwaBankuControl.EmptyResultsOperator = null;
            this.NazwaBankuControl.ExtraActionsOperator = null;
            this.NazwaBankuControl.IsAccepting = false;
            this.NazwaBankuControl.IsValidating = false;
            this.NazwaBankuControl.Location = new System.Drawing.Point(512, 130);
            this.NazwaBankuControl.Name = "NazwaBankuControl";
            this.NazwaBankuControl.Properties.AcceptLookupText = false;
            this.NazwaBankuControl.Properties.ActLikePopupLink = false;
            this.NazwaBankuControl.Properties.BusinessBindingOperator = businessBindingOperator1;
            this.NazwaBankuControl.Properties.CustomReadOnly = false;
            this.NazwaBankuControl.Properties.CustomValidationFirst = false;
            this.NazwaBankuControl.Properties.ExtraActionsOperator = null;
            this.NazwaBankuControl.Properties.QueryOperator = null;
            this.NazwaBankuControl.QueryOperator = null;
            this.NazwaBankuControl.ResultsViewOperator = null;
            this.NazwaBankuControl.Size = new System.Drawing.Size(265, 20);
            this.NazwaBankuControl.TabIndex = 62;
            this.NazwaBankuControl.UniqueId = null;
            validationCancelledOperator1.Editor = this.NazwaBankuControl;
            this.NazwaBankuControl.ValidationCancelledOperator = validationCancelledOperator1;
            // 
            // rachunekBindingSource
            // 
            this.rachunekBindingSource.DataMember = "finRachunekBankowy";
            this.rachunekBindingSource.DataSource = this.BindingSource;
            // 
            // BindingSource
            // 
            this.BindingSource.DataSource = typeof(SELTENIX.ERP.Mag.BO.finKasa);
            this.BindingSource.CurrentChanged += new System.EventHandler(this.BindingSource_CurrentChanged);
            // 
            // WalutaControl
            // 
            this.WalutaControl.BusinessBindingOperator = businessBindingOperator2;
            this.WalutaControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "SymbolWaluty", true));
            this.WalutaControl.DataBindings.Add(new System.Windows.Forms.Binding("UniqueId", this.BindingSource, "IdWaluty", true));
            this.WalutaControl.EditValue = "";
            this.WalutaControl.EmptyResultsOperator = null;
            this.WalutaControl.ExtraActionsOperator = null;
            this.WalutaControl.IsAccepting = false;
            this.WalutaControl.IsValidating = false;
            this.WalutaControl.Location = new System.Drawing.Point(676, 434);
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
            this.WalutaControl.TabIndex = 67;
            this.WalutaControl.UniqueId = null;
            validationCancelledOperator2.Editor = this.WalutaControl;
            this.WalutaControl.ValidationCancelledOperator = validationCancelledOperator2;
            // 
            // metodaPlatnosciLabel
            // 
            metodaPlatnosciLabel.AutoSize = true;
            metodaPlatnosciLabel.Location = new System.Drawing.Point(645, 29);
            metodaPlatnosciLabel.Name = "metodaPlatnosciLabel";
            metodaPlatnosciLabel.Size = new System.Drawing.Size(92, 13);
            metodaPlatnosciLabel.TabIndex = 101;
            metodaPlatnosciLabel.Text = "Metoda Platnosci:";
            // 
            // TypPlatnosciControl
            // 
            this.TypPlatnosciControl.BusinessBindingOperator = businessBindingOperator3;
            this.TypPlatnosciControl.DataBindings.Add(new System.Windows.Forms.Binding("UniqueId", this.BindingSource, "TypPlatnosci", true));
            this.TypPlatnosciControl.EmptyResultsOperator = null;
            this.TypPlatnosciControl.ExtraActionsOperator = null;
            this.TypPlatnosciControl.IsAccepting = false;
            this.TypPlatnosciControl.IsValidating = false;
            this.TypPlatnosciControl.Location = new System.Drawing.Point(780, 177);
            this.TypPlatnosciControl.Name = "TypPlatnosciControl";
            this.TypPlatnosciControl.Properties.AcceptLookupText = false;
            this.TypPlatnosciControl.Properties.ActLikePopupLink = true;
            this.TypPlatnosciControl.Properties.BusinessBindingOperator = businessBindingOperator3;
            this.TypPlatnosciControl.Properties.CustomReadOnly = false;
            this.TypPlatnosciControl.Properties.CustomValidationFirst = false;
            this.TypPlatnosciControl.Properties.ExtraActionsOperator = null;
            this.TypPlatnosciControl.Properties.QueryOperator = null;
            this.TypPlatnosciControl.QueryOperator = null;
            this.TypPlatnosciControl.ResultsViewOperator = null;
            this.TypPlatnosciControl.Size = new System.Drawing.Size(139, 20);
            this.TypPlatnosciControl.TabIndex = 104;
            this.TypPlatnosciControl.UniqueId = null;
            validationCancelledOperator3.Editor = this.TypPlatnosciControl;
            this.TypPlatnosciControl.ValidationCancelledOperator = validationCancelledOperator3;
            // 
            // LokalizacjaSprzedazyControl
            // 
            this.LokalizacjaSprzedazyControl.BusinessBindingOperator = businessBindingOperator4;
            this.LokalizacjaSprzedazyControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "PunktSprzedazyLookup", true));
            this.LokalizacjaSprzedazyControl.EditValue = "";
            this.LokalizacjaSprzedazyControl.EmptyResultsOperator = null;
            this.LokalizacjaSprzedazyControl.ExtraActionsOperator = null;
            this.LokalizacjaSprzedazyControl.IsAccepting = false;
            this.LokalizacjaSprzedazyControl.IsValidating = false;
            this.LokalizacjaSprzedazyControl.Location = new System.Drawing.Point(676, 637);
            this.LokalizacjaSprzedazyControl.Name = "LokalizacjaSprzedazyControl";
            this.LokalizacjaSprzedazyControl.Properties.AcceptLookupText = false;
            this.LokalizacjaSprzedazyControl.Properties.ActLikePopupLink = false;
            this.LokalizacjaSprzedazyControl.Properties.BusinessBindingOperator = businessBindingOperator4;
            this.LokalizacjaSprzedazyControl.Properties.CustomReadOnly = false;
            this.LokalizacjaSprzedazyControl.Properties.CustomValidationFirst = false;
            this.LokalizacjaSprzedazyControl.Properties.ExtraActionsOperator = null;
            this.LokalizacjaSprzedazyControl.Properties.QueryOperator = null;
            this.LokalizacjaSprzedazyControl.QueryOperator = null;
            this.LokalizacjaSprzedazyControl.ResultsViewOperator = null;
            this.LokalizacjaSprzedazyControl.Size = new System.Drawing.Size(275, 20);
            this.LokalizacjaSprzedazyControl.TabIndex = 109;
            this.LokalizacjaSprzedazyControl.UniqueId = null;
            validationCancelledOperator4.Editor = this.LokalizacjaSprzedazyControl;
            this.LokalizacjaSprzedazyControl.ValidationCancelledOperator = validationCancelledOperator4;
            // 
            // NazwaControl
            // 
            this.NazwaControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Nazwa", true));
            this.NazwaControl.Location = new System.Drawing.Point(352, 26);
            this.NazwaControl.Name = "NazwaControl";
            this.NazwaControl.Size = new System.Drawing.Size(100, 20);
            this.NazwaControl.TabIndex = 1;
            // 
            // NumerRachunkuControl
            // 
            this.NumerRachunkuControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rachunekBindingSource, "NumerKonta", true));
            this.NumerRachunkuControl.Location = new System.Drawing.Point(352, 104);
            this.NumerRachunkuControl.Name = "NumerRachunkuControl";
            this.NumerRachunkuControl.Size = new System.Drawing.Size(100, 20);
            this.NumerRachunkuControl.TabIndex = 7;
            // 
            // kontrahentPanelControl
            // 
            this.kontrahentPanelControl.Bindable1 = null;
            this.kontrahentPanelControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.kontrahentPanelControl.Controls.Add(this.KontrahentControl);
            this.kontrahentPanelControl.Location = new System.Drawing.Point(45, 212);
            this.kontrahentPanelControl.Name = "kontrahentPanelControl";
            this.kontrahentPanelControl.Size = new System.Drawing.Size(913, 187);
            this.kontrahentPanelControl.TabIndex = 58;
            this.kontrahentPanelControl.OnSaveConfiguration += new System.EventHandler<SELTENIX.Core.Controls.Controls.SaveConfigurationEventArgs>(this.kontrahentPanelControl_OnSaveConfiguration);
            // 
            // KontrahentControl
            // 
            this.KontrahentControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.KontrahentControl.Kontrahent2Visible = false;
            this.KontrahentControl.Kontrahent3Visible = false;
            this.KontrahentControl.LayoutGroup = "NipOnly";
            this.KontrahentControl.Location = new System.Drawing.Point(0, 0);
            this.KontrahentControl.Name = "KontrahentControl";
            this.KontrahentControl.ShowCommands = false;
            this.KontrahentControl.Size = new System.Drawing.Size(913, 187);
            this.KontrahentControl.TabIndex = 0;
            // 
            // OpisControl
            // 
            this.OpisControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Opis", true));
            this.OpisControl.Location = new System.Drawing.Point(352, 52);
            this.OpisControl.Name = "OpisControl";
            this.OpisControl.Size = new System.Drawing.Size(100, 20);
            this.OpisControl.TabIndex = 3;
            // 
            // CzyIbanControl
            // 
            this.CzyIbanControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rachunekBindingSource, "CzyIBAN", true));
            this.CzyIbanControl.Location = new System.Drawing.Point(350, 130);
            this.CzyIbanControl.Name = "CzyIbanControl";
            this.CzyIbanControl.Properties.Caption = "";
            this.CzyIbanControl.Size = new System.Drawing.Size(75, 19);
            this.CzyIbanControl.TabIndex = 59;
            // 
            // extendedErrorProvider
            // 
            this.extendedErrorProvider.ContainerControl = this;
            this.extendedErrorProvider.DataSource = this.BindingSource;
            // 
            // rachunekErrorProvider
            // 
            this.rachunekErrorProvider.ContainerControl = this;
            this.rachunekErrorProvider.DataSource = this.rachunekBindingSource;
            // 
            // symbolTextEdit
            // 
            this.symbolTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Symbol", true));
            this.symbolTextEdit.Location = new System.Drawing.Point(528, 26);
            this.symbolTextEdit.Name = "symbolTextEdit";
            this.symbolTextEdit.Size = new System.Drawing.Size(100, 20);
            this.symbolTextEdit.TabIndex = 60;
            // 
            // finStanKasysBindingSource
            // 
            this.finStanKasysBindingSource.AllowNew = true;
            this.finStanKasysBindingSource.DataMember = "finStanKasys";
            this.finStanKasysBindingSource.DataSource = this.BindingSource;
            // 
            // StanyPoczatkoweControl
            // 
            this.StanyPoczatkoweControl.DataSource = this.finStanKasysBindingSource;
            this.StanyPoczatkoweControl.Location = new System.Drawing.Point(344, 437);
            this.StanyPoczatkoweControl.MainView = this.magGridView1;
            this.StanyPoczatkoweControl.Name = "StanyPoczatkoweControl";
            this.StanyPoczatkoweControl.PermissionStatus = SELTENIX.Core.Controls.Controls.PermissionStatusEnum.None;
            this.StanyPoczatkoweControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSpinEdit1});
            this.StanyPoczatkoweControl.Size = new System.Drawing.Size(300, 220);
            this.StanyPoczatkoweControl.TabIndex = 62;
            this.StanyPoczatkoweControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.magGridView1});
            // 
            // magGridView1
            // 
            this.magGridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSymbolWaluty,
            this.colWartosc,
            this.colWartoscBazowa});
            this.magGridView1.GridControl = this.StanyPoczatkoweControl;
            this.magGridView1.Name = "magGridView1";
            this.magGridView1.NewItemLocalizationKey = null;
            this.magGridView1.OptionsBehavior.ImmediateUpdateRowPosition = false;
            this.magGridView1.OptionsDetail.EnableMasterViewMode = false;
            this.magGridView1.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.magGridView1.OptionsView.ShowDetailButtons = false;
            this.magGridView1.OptionsView.ShowGroupPanel = false;
            this.magGridView1.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.magGridView1_RowCellStyle);
            this.magGridView1.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.magGridView1_ShowingEditor);
            // 
            // colSymbolWaluty
            // 
            this.colSymbolWaluty.FieldName = "SymbolWaluty";
            this.colSymbolWaluty.Name = "colSymbolWaluty";
            this.colSymbolWaluty.Visible = true;
            this.colSymbolWaluty.VisibleIndex = 2;
            // 
            // colWartosc
            // 
            this.colWartosc.ColumnEdit = this.repositoryItemSpinEdit1;
            this.colWartosc.FieldName = "KwotaBO";
            this.colWartosc.Name = "colWartosc";
            this.colWartosc.Visible = true;
            this.colWartosc.VisibleIndex = 1;
            // 
            // repositoryItemSpinEdit1
            // 
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            // 
            // colWartoscBazowa
            // 
            this.colWartoscBazowa.ColumnEdit = this.repositoryItemSpinEdit1;
            this.colWartoscBazowa.FieldName = "KwotaBOBazowa";
            this.colWartoscBazowa.Name = "colWartoscBazowa";
            this.colWartoscBazowa.Visible = true;
            this.colWartoscBazowa.VisibleIndex = 0;
            // 
            // KursPanel
            // 
            this.KursPanel.Bindable1 = null;
            this.KursPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.KursPanel.Controls.Add(this.Kurs);
            this.KursPanel.Location = new System.Drawing.Point(677, 472);
            this.KursPanel.Name = "KursPanel";
            this.KursPanel.Size = new System.Drawing.Size(97, 20);
            this.KursPanel.TabIndex = 100;
            // 
            // Kurs
            // 
            this.Kurs.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Kurs", true));
            this.Kurs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Kurs.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Kurs.Location = new System.Drawing.Point(0, 0);
            this.Kurs.Name = "Kurs";
            this.Kurs.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Kurs.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.Kurs.Size = new System.Drawing.Size(97, 20);
            this.Kurs.TabIndex = 96;
            // 
            // KwotaBOPanel
            // 
            this.KwotaBOPanel.Bindable1 = null;
            this.KwotaBOPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.KwotaBOPanel.Controls.Add(this.KwotaBOControl);
            this.KwotaBOPanel.Location = new System.Drawing.Point(780, 472);
            this.KwotaBOPanel.Name = "KwotaBOPanel";
            this.KwotaBOPanel.Size = new System.Drawing.Size(97, 20);
            this.KwotaBOPanel.TabIndex = 99;
            // 
            // KwotaBOControl
            // 
            this.KwotaBOControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "KwotaBO", true));
            this.KwotaBOControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.KwotaBOControl.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.KwotaBOControl.Location = new System.Drawing.Point(0, 0);
            this.KwotaBOControl.Name = "KwotaBOControl";
            this.KwotaBOControl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.KwotaBOControl.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.KwotaBOControl.Size = new System.Drawing.Size(97, 20);
            this.KwotaBOControl.TabIndex = 95;
            // 
            // KwotaBOBazowaPanel
            // 
            this.KwotaBOBazowaPanel.Bindable1 = null;
            this.KwotaBOBazowaPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.KwotaBOBazowaPanel.Controls.Add(this.KwotaBOBazowaControl);
            this.KwotaBOBazowaPanel.Location = new System.Drawing.Point(883, 472);
            this.KwotaBOBazowaPanel.Name = "KwotaBOBazowaPanel";
            this.KwotaBOBazowaPanel.Size = new System.Drawing.Size(97, 20);
            this.KwotaBOBazowaPanel.TabIndex = 100;
            // 
            // KwotaBOBazowaControl
            // 
            this.KwotaBOBazowaControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "KwotaBOBazowa", true));
            this.KwotaBOBazowaControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.KwotaBOBazowaControl.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.KwotaBOBazowaControl.Location = new System.Drawing.Point(0, 0);
            this.KwotaBOBazowaControl.Name = "KwotaBOBazowaControl";
            this.KwotaBOBazowaControl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.KwotaBOBazowaControl.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.KwotaBOBazowaControl.Size = new System.Drawing.Size(97, 20);
            this.KwotaBOBazowaControl.TabIndex = 95;
            // 
            // stanKasyErrorProvider
            // 
            this.stanKasyErrorProvider.ContainerControl = this;
            this.stanKasyErrorProvider.DataSource = this.finStanKasysBindingSource;
            // 
            // SWIFTControl
            // 
            this.SWIFTControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rachunekBindingSource, "SWIFT", true));
            this.SWIFTControl.Location = new System.Drawing.Point(474, 104);
            this.SWIFTControl.Name = "SWIFTControl";
            this.SWIFTControl.Size = new System.Drawing.Size(100, 20);
            this.SWIFTControl.TabIndex = 101;
            // 
            // PlatnoscControl
            // 
            this.PlatnoscControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "MetodaPlatnosci", true));
            this.PlatnoscControl.Location = new System.Drawing.Point(743, 26);
            this.PlatnoscControl.Name = "PlatnoscControl";
            this.PlatnoscControl.Size = new System.Drawing.Size(100, 20);
            this.PlatnoscControl.TabIndex = 103;
            // 
            // finKasaEditorControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.LokalizacjaSprzedazyControl);
            this.Controls.Add(this.TypPlatnosciControl);
            this.Controls.Add(this.PlatnoscControl);
            this.Controls.Add(metodaPlatnosciLabel);
            this.Controls.Add(this.SWIFTControl);
            this.Controls.Add(this.KwotaBOBazowaPanel);
            this.Controls.Add(this.KursPanel);
            this.Controls.Add(this.KwotaBOPanel);
            this.Controls.Add(this.WalutaControl);
            this.Controls.Add(this.StanyPoczatkoweControl);
            this.Controls.Add(this.NazwaBankuControl);
            this.Controls.Add(symbolLabel);
            this.Controls.Add(this.symbolTextEdit);
            this.Controls.Add(czyIBANLabel);
            this.Controls.Add(this.CzyIbanControl);
            this.Controls.Add(this.kontrahentPanelControl);
            this.Controls.Add(numerKontaLabel);
            this.Controls.Add(this.NumerRachunkuControl);
            this.Controls.Add(opisLabel);
            this.Controls.Add(nazwaLabel);
            this.Controls.Add(this.NazwaControl);
            this.Controls.Add(this.OpisControl);
            this.Name = "finKasaEditorControl";
            this.Size = new System.Drawing.Size(1111, 704);
            ((System.ComponentModel.ISupportInitialize)(this.NazwaBankuControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rachunekBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WalutaControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TypPlatnosciControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LokalizacjaSprzedazyControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NazwaControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumerRachunkuControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kontrahentPanelControl)).EndInit();
            this.kontrahentPanelControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.OpisControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CzyIbanControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.extendedErrorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rachunekErrorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.symbolTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.finStanKasysBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StanyPoczatkoweControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.magGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KursPanel)).EndInit();
            this.KursPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Kurs.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KwotaBOPanel)).EndInit();
            this.KwotaBOPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.KwotaBOControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KwotaBOBazowaPanel)).EndInit();
            this.KwotaBOBazowaPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.KwotaBOBazowaControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stanKasyErrorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SWIFTControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PlatnoscControl.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        public System.Windows.Forms.BindingSource BindingSource;
        private DevExpress.XtraEditors.TextEdit NazwaControl;
        private DevExpress.XtraEditors.TextEdit NumerRachunkuControl;
        private SELTENIX.Core.Controls.Controls.GinaPanel kontrahentPanelControl;
        private SELTENIX.ERP.Mag.Client.Editors.UserControls.PlatnikNabywca KontrahentControl;
        private DevExpress.XtraEditors.MemoEdit OpisControl;
        private DevExpress.XtraEditors.CheckEdit CzyIbanControl;
        private SELTENIX.Core.Controls.Controls.ExtendedErrorProvider extendedErrorProvider;
        private System.Windows.Forms.BindingSource rachunekBindingSource;
        private SELTENIX.Core.Controls.Controls.ExtendedErrorProvider rachunekErrorProvider;
        private DevExpress.XtraEditors.TextEdit symbolTextEdit;
        public SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor NazwaBankuControl;
        private SELTENIX.ERP.Mag.Controls.MagGridControl StanyPoczatkoweControl;
        private SELTENIX.ERP.Mag.Controls.MagGridView magGridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colWartosc;
        private DevExpress.XtraGrid.Columns.GridColumn colWartoscBazowa;
        private DevExpress.XtraGrid.Columns.GridColumn colSymbolWaluty;
        public System.Windows.Forms.BindingSource finStanKasysBindingSource;
        public SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor WalutaControl;
        private SELTENIX.Core.Controls.Controls.GinaPanel KwotaBOBazowaPanel;
        private DevExpress.XtraEditors.CalcEdit KwotaBOBazowaControl;
        private SELTENIX.Core.Controls.Controls.GinaPanel KursPanel;
        private DevExpress.XtraEditors.CalcEdit Kurs;
        private SELTENIX.Core.Controls.Controls.GinaPanel KwotaBOPanel;
        private DevExpress.XtraEditors.CalcEdit KwotaBOControl;
        private SELTENIX.Core.Controls.Controls.ExtendedErrorProvider stanKasyErrorProvider;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraEditors.TextEdit SWIFTControl;
        private DevExpress.XtraEditors.TextEdit PlatnoscControl;
        public SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor TypPlatnosciControl;
        public SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor LokalizacjaSprzedazyControl;
    }
}
