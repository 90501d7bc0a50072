namespace SELTENIX.ERP.Mag.WinForms
{
    partial class hanDokumentFinansowyEditorControl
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
            System.Windows.Forms.Label dataDokumentuLabel;
            System.Windows.Forms.Label dataTransakcjiLabel;
            System.Windows.Forms.Label numerLabel;
            System.Windows.Forms.Label wartoscLabel;
            System.Windows.Forms.Label idTypuDokumentuLabel;
            System.Windows.Forms.Label idKasyLabel;
            System.Windows.Forms.Label numerWyciaguLabel;
            System.Windows.Forms.Label wystawilLabel;
            System.Windows.Forms.Label uwagiLabel;
            System.Windows.Forms.Label przyjalLabel;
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
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperator6 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator validationCancelledOperator6 = new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperator7 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            this.RachunekBankowyControl = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.NazwaBankuKontrahentaControl = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.wybierzKontoKasa = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.StatusPotwierdzeniaControl = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.rodzajOperacjiControl = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.WalutaControl = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.dataDokumentuDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.dataTransakcjiDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.hanPozycjaDokumentuFinansowegosBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.hanPozycjaDokumentuFinansowegosGridControl = new SELTENIX.Core.Controls.Controls.GinaGridControl();
            this.pozycjeDokumentugridView = new SELTENIX.Core.Controls.Controls.GinaGridView();
            this.colLP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTytulPlatnosci = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWartosc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colRozliczenie = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rozliczenieCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colPozostalo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookupRozrachunek = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteRepositoryItem();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gridView2 = new SELTENIX.Core.Controls.Controls.GinaGridView();
            this.wartoscSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.idTypuDokumentuSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.idKasySpinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.kasaLookupControl = new SELTENIX.Core.Client.Dx.Controls.DxLookupControl();
            this.typDokumentuLookupControl = new SELTENIX.Core.Client.Dx.Controls.DxLookupControl();
            this.extendedErrorProvider = new SELTENIX.Core.Controls.Controls.ExtendedErrorProvider(this.components);
            this.panelControl = new SELTENIX.Core.Controls.Controls.GinaPanel();
            this.platnikNabywcaUC = new SELTENIX.ERP.Mag.Client.Editors.UserControls.PlatnikNabywca();
            this.numerWyciaguTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.UwagiControl = new DevExpress.XtraEditors.MemoEdit();
            this.numerTextEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.przyjalTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.WalutaPanel = new SELTENIX.Core.Controls.Controls.GinaPanel();
            this.KursWalutyControl = new DevExpress.XtraEditors.SpinEdit();
            this.wystawilTextEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.NieTworzRozrachunkuControl = new DevExpress.XtraEditors.CheckEdit();
            dataDokumentuLabel = new System.Windows.Forms.Label();
            dataTransakcjiLabel = new System.Windows.Forms.Label();
            numerLabel = new System.Windows.Forms.Label();
            wartoscLabel = new System.Windows.Forms.Label();
            idTypuDokumentuLabel = new System.Windows.Forms.Label();
            idKasyLabel = new System.Windows.Forms.Label();
            numerWyciaguLabel = new System.Windows.Forms.Label();
            wystawilLabel = new System.Windows.Forms.Label();
            uwagiLabel = new System.Windows.Forms.Label();
            przyjalLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.RachunekBankowyControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NazwaBankuKontrahentaControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wybierzKontoKasa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StatusPotwierdzeniaControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rodzajOperacjiControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WalutaControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataDokumentuDateEdit.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataDokumentuDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTransakcjiDateEdit.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTransakcjiDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hanPozycjaDokumentuFinansowegosBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hanPozycjaDokumentuFinansowegosGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pozycjeDokumentugridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rozliczenieCheckEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookupRozrachunek)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wartoscSpinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.idTypuDokumentuSpinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.idKasySpinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.extendedErrorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl)).BeginInit();
            this.panelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numerWyciaguTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UwagiControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numerTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.przyjalTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WalutaPanel)).BeginInit();
            this.WalutaPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.KursWalutyControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wystawilTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NieTworzRozrachunkuControl.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // dataDokumentuLabel
            // 
            dataDokumentuLabel.AutoSize = true;
            dataDokumentuLabel.Location = new System.Drawing.Point(93, 32);
            dataDokumentuLabel.Name = "dataDokumentuLabel";
            dataDokumentuLabel.Size = new System.Drawing.Size(91, 13);
            dataDokumentuLabel.TabIndex = 0;
            dataDokumentuLabel.Text = "Data Dokumentu:";
            // 
            // dataTransakcjiLabel
            // 
            dataTransakcjiLabel.AutoSize = true;
            dataTransakcjiLabel.Location = new System.Drawing.Point(99, 58);
            dataTransakcjiLabel.Name = "dataTransakcjiLabel";
            dataTransakcjiLabel.Size = new System.Drawing.Size(85, 13);
            dataTransakcjiLabel.TabIndex = 2;
            dataTransakcjiLabel.Text = "Data Transakcji:";
            // 
            // numerLabel
            // 
            numerLabel.AutoSize = true;
            numerLabel.Location = new System.Drawing.Point(143, 84);
            numerLabel.Name = "numerLabel";
            numerLabel.Size = new System.Drawing.Size(41, 13);
            numerLabel.TabIndex = 8;
            numerLabel.Text = "Numer:";
            // 
            // wartoscLabel
            // 
            wartoscLabel.AutoSize = true;
            wartoscLabel.Location = new System.Drawing.Point(210, 176);
            wartoscLabel.Name = "wartoscLabel";
            wartoscLabel.Size = new System.Drawing.Size(50, 13);
            wartoscLabel.TabIndex = 12;
            wartoscLabel.Text = "Wartosc:";
            // 
            // idTypuDokumentuLabel
            // 
            idTypuDokumentuLabel.AutoSize = true;
            idTypuDokumentuLabel.Location = new System.Drawing.Point(381, 32);
            idTypuDokumentuLabel.Name = "idTypuDokumentuLabel";
            idTypuDokumentuLabel.Size = new System.Drawing.Size(104, 13);
            idTypuDokumentuLabel.TabIndex = 14;
            idTypuDokumentuLabel.Text = "Id Typu Dokumentu:";
            // 
            // idKasyLabel
            // 
            idKasyLabel.AutoSize = true;
            idKasyLabel.Location = new System.Drawing.Point(440, 58);
            idKasyLabel.Name = "idKasyLabel";
            idKasyLabel.Size = new System.Drawing.Size(45, 13);
            idKasyLabel.TabIndex = 16;
            idKasyLabel.Text = "Id Kasy:";
            // 
            // numerWyciaguLabel
            // 
            numerWyciaguLabel.AutoSize = true;
            numerWyciaguLabel.Location = new System.Drawing.Point(700, 70);
            numerWyciaguLabel.Name = "numerWyciaguLabel";
            numerWyciaguLabel.Size = new System.Drawing.Size(86, 13);
            numerWyciaguLabel.TabIndex = 58;
            numerWyciaguLabel.Text = "Numer Wyciagu:";
            // 
            // wystawilLabel
            // 
            wystawilLabel.AutoSize = true;
            wystawilLabel.Location = new System.Drawing.Point(527, 449);
            wystawilLabel.Name = "wystawilLabel";
            wystawilLabel.Size = new System.Drawing.Size(52, 13);
            wystawilLabel.TabIndex = 60;
            wystawilLabel.Text = "Wystawil:";
            // 
            // uwagiLabel
            // 
            uwagiLabel.AutoSize = true;
            uwagiLabel.Location = new System.Drawing.Point(591, 398);
            uwagiLabel.Name = "uwagiLabel";
            uwagiLabel.Size = new System.Drawing.Size(40, 13);
            uwagiLabel.TabIndex = 62;
            uwagiLabel.Text = "Uwagi:";
            // 
            // przyjalLabel
            // 
            przyjalLabel.AutoSize = true;
            przyjalLabel.Location = new System.Drawing.Point(713, 449);
            przyjalLabel.Name = "przyjalLabel";
            przyjalLabel.Size = new System.Drawing.Size(40, 13);
            przyjalLabel.TabIndex = 63;
            przyjalLabel.Text = "Przyjal:";
            // 
            // RachunekBankowyControl
            // 
            this.RachunekBankowyControl.BusinessBindingOperator = businessBindingOperator1;
            this.RachunekBankowyControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "NumerKontaPlatnika", true));
            this.RachunekBankowyControl.EmptyResultsOperator = null;
            this.RachunekBankowyControl.ExtraActionsOperator = null;
            this.RachunekBankowyControl.IsAccepting = false;
            this.RachunekBankowyControl.IsValidating = false;
            this.RachunekBankowyControl.Location = new System.Drawing.Point(454, 208);
            this.RachunekBankowyControl.Name = "RachunekBankowyControl";
            this.RachunekBankowyControl.Properties.AcceptLookupText = false;
            this.RachunekBankowyControl.Properties.ActLikePopupLink = false;
            this.RachunekBankowyControl.Properties.BusinessBindingOperator = businessBindingOperator1;
            this.RachunekBankowyControl.Properties.CustomReadOnly = false;
            this.RachunekBankowyControl.Properties.CustomValidationFirst = false;
            this.RachunekBankowyControl.Properties.ExtraActionsOperator = null;
            this.RachunekBankowyControl.Properties.QueryOperator = null;
            this.RachunekBankowyControl.QueryOperator = null;
            this.RachunekBankowyControl.ResultsViewOperator = null;
            this.RachunekBankowyControl.Size = new System.Drawing.Size(265, 20);
            this.RachunekBankowyControl.TabIndex = 34;
            this.RachunekBankowyControl.UniqueId = null;
            validationCancelledOperator1.Editor = this.RachunekBankowyControl;
            this.RachunekBankowyControl.ValidationCancelledOperator = validationCancelledOperator1;
            // 
            // BindingSource
            // 
            this.BindingSource.DataSource = typeof(SELTENIX.ERP.Mag.BO.hanDokumentFinansowy);
            // 
            // NazwaBankuKontrahentaControl
            // 
            this.NazwaBankuKontrahentaControl.BusinessBindingOperator = businessBindingOperator2;
            this.NazwaBankuKontrahentaControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "NazwaBankuPlatnika", true));
            this.NazwaBankuKontrahentaControl.EmptyResultsOperator = null;
            this.NazwaBankuKontrahentaControl.ExtraActionsOperator = null;
            this.NazwaBankuKontrahentaControl.IsAccepting = false;
            this.NazwaBankuKontrahentaControl.IsValidating = false;
            this.NazwaBankuKontrahentaControl.Location = new System.Drawing.Point(735, 208);
            this.NazwaBankuKontrahentaControl.Name = "NazwaBankuKontrahentaControl";
            this.NazwaBankuKontrahentaControl.Properties.AcceptLookupText = false;
            this.NazwaBankuKontrahentaControl.Properties.ActLikePopupLink = false;
            this.NazwaBankuKontrahentaControl.Properties.BusinessBindingOperator = businessBindingOperator2;
            this.NazwaBankuKontrahentaControl.Properties.CustomReadOnly = false;
            this.NazwaBankuKontrahentaControl.Properties.CustomValidationFirst = false;
            this.NazwaBankuKontrahentaControl.Properties.ExtraActionsOperator = null;
            this.NazwaBankuKontrahentaControl.Properties.QueryOperator = null;
            this.NazwaBankuKontrahentaControl.QueryOperator = null;
            this.NazwaBankuKontrahentaControl.ResultsViewOperator = null;
            this.NazwaBankuKontrahentaControl.Size = new System.Drawing.Size(265, 20);
            this.NazwaBankuKontrahentaControl.TabIndex = 35;
            this.NazwaBankuKontrahentaControl.UniqueId = null;
            validationCancelledOperator2.Editor = this.NazwaBankuKontrahentaControl;
            this.NazwaBankuKontrahentaControl.ValidationCancelledOperator = validationCancelledOperator2;
            // 
            // wybierzKontoKasa
            // 
            this.wybierzKontoKasa.BusinessBindingOperator = businessBindingOperator3;
            this.wybierzKontoKasa.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Konto", true));
            this.wybierzKontoKasa.EditValue = "";
            this.wybierzKontoKasa.EmptyResultsOperator = null;
            this.wybierzKontoKasa.ExtraActionsOperator = null;
            this.wybierzKontoKasa.IsAccepting = false;
            this.wybierzKontoKasa.IsValidating = false;
            this.wybierzKontoKasa.Location = new System.Drawing.Point(161, 208);
            this.wybierzKontoKasa.Name = "wybierzKontoKasa";
            this.wybierzKontoKasa.Properties.AcceptLookupText = false;
            this.wybierzKontoKasa.Properties.ActLikePopupLink = false;
            this.wybierzKontoKasa.Properties.BusinessBindingOperator = businessBindingOperator3;
            this.wybierzKontoKasa.Properties.CustomReadOnly = false;
            this.wybierzKontoKasa.Properties.CustomValidationFirst = false;
            this.wybierzKontoKasa.Properties.ExtraActionsOperator = null;
            this.wybierzKontoKasa.Properties.QueryOperator = null;
            this.wybierzKontoKasa.QueryOperator = null;
            this.wybierzKontoKasa.ResultsViewOperator = null;
            this.wybierzKontoKasa.Size = new System.Drawing.Size(265, 20);
            this.wybierzKontoKasa.TabIndex = 60;
            this.wybierzKontoKasa.UniqueId = null;
            validationCancelledOperator3.Editor = this.wybierzKontoKasa;
            this.wybierzKontoKasa.ValidationCancelledOperator = validationCancelledOperator3;
            // 
            // StatusPotwierdzeniaControl
            // 
            this.StatusPotwierdzeniaControl.BusinessBindingOperator = businessBindingOperator4;
            this.StatusPotwierdzeniaControl.DataBindings.Add(new System.Windows.Forms.Binding("UniqueId", this.BindingSource, "StatusPotwierdzenia", true));
            this.StatusPotwierdzeniaControl.EmptyResultsOperator = null;
            this.StatusPotwierdzeniaControl.ExtraActionsOperator = null;
            this.StatusPotwierdzeniaControl.IsAccepting = false;
            this.StatusPotwierdzeniaControl.IsValidating = false;
            this.StatusPotwierdzeniaControl.Location = new System.Drawing.Point(637, 369);
            this.StatusPotwierdzeniaControl.Name = "StatusPotwierdzeniaControl";
            this.StatusPotwierdzeniaControl.Properties.AcceptLookupText = false;
            this.StatusPotwierdzeniaControl.Properties.ActLikePopupLink = false;
            this.StatusPotwierdzeniaControl.Properties.BusinessBindingOperator = businessBindingOperator4;
            this.StatusPotwierdzeniaControl.Properties.CustomReadOnly = false;
            this.StatusPotwierdzeniaControl.Properties.CustomValidationFirst = true;
            this.StatusPotwierdzeniaControl.Properties.ExtraActionsOperator = null;
            this.StatusPotwierdzeniaControl.Properties.QueryOperator = null;
            this.StatusPotwierdzeniaControl.QueryOperator = null;
            this.StatusPotwierdzeniaControl.ResultsViewOperator = null;
            this.StatusPotwierdzeniaControl.Size = new System.Drawing.Size(265, 20);
            this.StatusPotwierdzeniaControl.TabIndex = 62;
            this.StatusPotwierdzeniaControl.UniqueId = null;
            validationCancelledOperator4.Editor = this.StatusPotwierdzeniaControl;
            this.StatusPotwierdzeniaControl.ValidationCancelledOperator = validationCancelledOperator4;
            // 
            // rodzajOperacjiControl
            // 
            this.rodzajOperacjiControl.BusinessBindingOperator = businessBindingOperator5;
            this.rodzajOperacjiControl.DataBindings.Add(new System.Windows.Forms.Binding("UniqueId", this.BindingSource, "IdRodzajuOperacji", true));
            this.rodzajOperacjiControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "NazwaRodzajuOperacji", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.rodzajOperacjiControl.EmptyResultsOperator = null;
            this.rodzajOperacjiControl.ExtraActionsOperator = null;
            this.rodzajOperacjiControl.IsAccepting = false;
            this.rodzajOperacjiControl.IsValidating = false;
            this.rodzajOperacjiControl.Location = new System.Drawing.Point(735, 173);
            this.rodzajOperacjiControl.Name = "rodzajOperacjiControl";
            this.rodzajOperacjiControl.Properties.AcceptLookupText = false;
            this.rodzajOperacjiControl.Properties.ActLikePopupLink = false;
            this.rodzajOperacjiControl.Properties.BusinessBindingOperator = businessBindingOperator5;
            this.rodzajOperacjiControl.Properties.CustomReadOnly = false;
            this.rodzajOperacjiControl.Properties.CustomValidationFirst = false;
            this.rodzajOperacjiControl.Properties.ExtraActionsOperator = null;
            this.rodzajOperacjiControl.Properties.QueryOperator = null;
            this.rodzajOperacjiControl.QueryOperator = null;
            this.rodzajOperacjiControl.ResultsViewOperator = null;
            this.rodzajOperacjiControl.Size = new System.Drawing.Size(265, 20);
            this.rodzajOperacjiControl.TabIndex = 65;
            this.rodzajOperacjiControl.UniqueId = null;
            validationCancelledOperator5.Editor = this.rodzajOperacjiControl;
            this.rodzajOperacjiControl.ValidationCancelledOperator = validationCancelledOperator5;
            // 
            // WalutaControl
            // 
            this.WalutaControl.BusinessBindingOperator = businessBindingOperator6;
            this.WalutaControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "SymbolWaluty", true));
            this.WalutaControl.DataBindings.Add(new System.Windows.Forms.Binding("UniqueId", this.BindingSource, "IdWaluty", true));
            this.WalutaControl.EditValue = "";
            this.WalutaControl.EmptyResultsOperator = null;
            this.WalutaControl.ExtraActionsOperator = null;
            this.WalutaControl.IsAccepting = false;
            this.WalutaControl.IsValidating = false;
            this.WalutaControl.Location = new System.Drawing.Point(542, 518);
            this.WalutaControl.Name = "WalutaControl";
            this.WalutaControl.Properties.AcceptLookupText = false;
            this.WalutaControl.Properties.ActLikePopupLink = false;
            this.WalutaControl.Properties.BusinessBindingOperator = businessBindingOperator6;
            this.WalutaControl.Properties.CustomReadOnly = false;
            this.WalutaControl.Properties.CustomValidationFirst = false;
            this.WalutaControl.Properties.ExtraActionsOperator = null;
            this.WalutaControl.Properties.QueryOperator = null;
            this.WalutaControl.QueryOperator = null;
            this.WalutaControl.ResultsViewOperator = null;
            this.WalutaControl.Size = new System.Drawing.Size(265, 20);
            this.WalutaControl.TabIndex = 66;
            this.WalutaControl.UniqueId = null;
            validationCancelledOperator6.Editor = this.WalutaControl;
            this.WalutaControl.ValidationCancelledOperator = validationCancelledOperator6;
            // 
            // dataDokumentuDateEdit
            // 
            this.dataDokumentuDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "DataWystawienia", true));
            this.dataDokumentuDateEdit.EditValue = null;
            this.dataDokumentuDateEdit.Location = new System.Drawing.Point(190, 29);
            this.dataDokumentuDateEdit.Name = "dataDokumentuDateEdit";
            this.dataDokumentuDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dataDokumentuDateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dataDokumentuDateEdit.Size = new System.Drawing.Size(100, 20);
            this.dataDokumentuDateEdit.TabIndex = 1;
            // 
            // dataTransakcjiDateEdit
            // 
            this.dataTransakcjiDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "DataTransakcji", true));
            this.dataTransakcjiDateEdit.EditValue = null;
            this.dataTransakcjiDateEdit.Location = new System.Drawing.Point(190, 55);
            this.dataTransakcjiDateEdit.Name = "dataTransakcjiDateEdit";
            this.dataTransakcjiDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dataTransakcjiDateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dataTransakcjiDateEdit.Size = new System.Drawing.Size(100, 20);
            this.dataTransakcjiDateEdit.TabIndex = 3;
            // 
            // hanPozycjaDokumentuFinansowegosBindingSource
            // 
            this.hanPozycjaDokumentuFinansowegosBindingSource.AllowNew = true;
            this.hanPozycjaDokumentuFinansowegosBindingSource.DataMember = "hanPozycjaDokumentuFinansowegos";
            this.hanPozycjaDokumentuFinansowegosBindingSource.DataSource = this.BindingSource;
            // 
            // hanPozycjaDokumentuFinansowegosGridControl
            // 
            this.hanPozycjaDokumentuFinansowegosGridControl.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.BindingSource, "IloscPozycjiDokumentu", true));
            this.hanPozycjaDokumentuFinansowegosGridControl.DataSource = this.hanPozycjaDokumentuFinansowegosBindingSource;
            this.hanPozycjaDokumentuFinansowegosGridControl.EmbeddedNavigator.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.Center;
            this.hanPozycjaDokumentuFinansowegosGridControl.Location = new System.Drawing.Point(40, 405);
            this.hanPozycjaDokumentuFinansowegosGridControl.MainView = this.pozycjeDokumentugridView;
            this.hanPozycjaDokumentuFinansowegosGridControl.Name = "hanPozycjaDokumentuFinansowegosGridControl";
            this.hanPozycjaDokumentuFinansowegosGridControl.PermissionStatus = default(SELTENIX.Core.Controls.Controls.PermissionStatusEnum);
            this.hanPozycjaDokumentuFinansowegosGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemLookupRozrachunek,
            this.repositoryItemCheckEdit1,
            this.repositoryItemSpinEdit1,
            this.repositoryItemTextEdit1,
            this.rozliczenieCheckEdit});
            this.hanPozycjaDokumentuFinansowegosGridControl.Size = new System.Drawing.Size(386, 165);
            this.hanPozycjaDokumentuFinansowegosGridControl.TabIndex = 10;
            this.hanPozycjaDokumentuFinansowegosGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.pozycjeDokumentugridView,
            this.gridView2});
            // 
            // pozycjeDokumentugridView
            // 
            this.pozycjeDokumentugridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colLP,
            this.colTytulPlatnosci,
            this.colWartosc,
            this.colRozliczenie,
            this.colPozostalo});
            this.pozycjeDokumentugridView.DontShowBoInformations = false;
            this.pozycjeDokumentugridView.GridControl = this.hanPozycjaDokumentuFinansowegosGridControl;
            this.pozycjeDokumentugridView.Name = "pozycjeDokumentugridView";
            this.pozycjeDokumentugridView.OptionsDetail.EnableMasterViewMode = false;
            this.pozycjeDokumentugridView.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.pozycjeDokumentugridView.OptionsView.ShowDetailButtons = false;
            this.pozycjeDokumentugridView.OptionsView.ShowGroupPanel = false;
            this.pozycjeDokumentugridView.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.pozycjeDokumentugridView_CustomRowCellEdit);
            this.pozycjeDokumentugridView.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.pozycjeDokumentugridView_ShowingEditor);
            this.pozycjeDokumentugridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.pozycjeDokumentugridView_FocusedRowChanged);
            // 
            // colLP
            // 
            this.colLP.FieldName = "LP";
            this.colLP.Name = "colLP";
            this.colLP.OptionsColumn.AllowEdit = false;
            this.colLP.OptionsColumn.AllowFocus = false;
            this.colLP.Visible = true;
            this.colLP.VisibleIndex = 0;
            // 
            // colTytulPlatnosci
            // 
            this.colTytulPlatnosci.FieldName = "TytulPlatnosci";
            this.colTytulPlatnosci.Name = "colTytulPlatnosci";
            this.colTytulPlatnosci.Visible = true;
            this.colTytulPlatnosci.VisibleIndex = 1;
            // 
            // colWartosc
            // 
            this.colWartosc.Caption = "Kwota";
            this.colWartosc.ColumnEdit = this.repositoryItemSpinEdit1;
            this.colWartosc.FieldName = "Wartosc";
            this.colWartosc.Name = "colWartosc";
            this.colWartosc.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colWartosc.Visible = true;
            this.colWartosc.VisibleIndex = 2;
            // 
            // repositoryItemSpinEdit1
            // 
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEdit1.MaxValue = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            // 
            // colRozliczenie
            // 
            this.colRozliczenie.ColumnEdit = this.rozliczenieCheckEdit;
            this.colRozliczenie.FieldName = "Rozliczenie";
            this.colRozliczenie.Name = "colRozliczenie";
            this.colRozliczenie.OptionsColumn.TabStop = false;
            this.colRozliczenie.Visible = true;
            this.colRozliczenie.VisibleIndex = 3;
            // 
            // rozliczenieCheckEdit
            // 
            this.rozliczenieCheckEdit.AutoHeight = false;
            this.rozliczenieCheckEdit.Name = "rozliczenieCheckEdit";
            this.rozliczenieCheckEdit.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.rozliczenieCheckEdit_EditValueChanging);
            // 
            // colPozostalo
            // 
            this.colPozostalo.Caption = "Saldo";
            this.colPozostalo.FieldName = "Saldo";
            this.colPozostalo.Name = "colPozostalo";
            this.colPozostalo.OptionsColumn.AllowFocus = false;
            this.colPozostalo.OptionsColumn.ReadOnly = true;
            this.colPozostalo.Visible = true;
            this.colPozostalo.VisibleIndex = 4;
            // 
            // repositoryItemLookupRozrachunek
            // 
            this.repositoryItemLookupRozrachunek.AcceptLookupText = false;
            this.repositoryItemLookupRozrachunek.ActLikePopupLink = false;
            this.repositoryItemLookupRozrachunek.AutoHeight = false;
            this.repositoryItemLookupRozrachunek.BusinessBindingOperator = businessBindingOperator7;
            this.repositoryItemLookupRozrachunek.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemLookupRozrachunek.CustomReadOnly = false;
            this.repositoryItemLookupRozrachunek.CustomValidationFirst = false;
            this.repositoryItemLookupRozrachunek.ExtraActionsOperator = null;
            this.repositoryItemLookupRozrachunek.Name = "repositoryItemLookupRozrachunek";
            this.repositoryItemLookupRozrachunek.QueryOperator = null;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.CheckStyle = (DevExpress.XtraEditors.Controls.CheckStyles)(-1);
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.repositoryItemCheckEdit1_EditValueChanging);
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // gridView2
            // 
            this.gridView2.DontShowBoInformations = false;
            this.gridView2.GridControl = this.hanPozycjaDokumentuFinansowegosGridControl;
            this.gridView2.Name = "gridView2";
            // 
            // wartoscSpinEdit
            // 
            this.wartoscSpinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Wartosc", true));
            this.wartoscSpinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.wartoscSpinEdit.Location = new System.Drawing.Point(266, 173);
            this.wartoscSpinEdit.Name = "wartoscSpinEdit";
            this.wartoscSpinEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.wartoscSpinEdit.Properties.Appearance.Options.UseFont = true;
            this.wartoscSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.wartoscSpinEdit.Properties.ReadOnly = true;
            this.wartoscSpinEdit.Size = new System.Drawing.Size(100, 26);
            this.wartoscSpinEdit.TabIndex = 13;
            // 
            // idTypuDokumentuSpinEdit
            // 
            this.idTypuDokumentuSpinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "IdTypuDokumentu", true));
            this.idTypuDokumentuSpinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.idTypuDokumentuSpinEdit.Location = new System.Drawing.Point(491, 29);
            this.idTypuDokumentuSpinEdit.Name = "idTypuDokumentuSpinEdit";
            this.idTypuDokumentuSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.idTypuDokumentuSpinEdit.Size = new System.Drawing.Size(100, 20);
            this.idTypuDokumentuSpinEdit.TabIndex = 15;
            // 
            // idKasySpinEdit
            // 
            this.idKasySpinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "IdKasy", true));
            this.idKasySpinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.idKasySpinEdit.Location = new System.Drawing.Point(491, 55);
            this.idKasySpinEdit.Name = "idKasySpinEdit";
            this.idKasySpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.idKasySpinEdit.Size = new System.Drawing.Size(100, 20);
            this.idKasySpinEdit.TabIndex = 17;
            // 
            // kasaLookupControl
            // 
            this.kasaLookupControl.Controller = null;
            this.kasaLookupControl.CurrentId = null;
            this.kasaLookupControl.DataBindings.Add(new System.Windows.Forms.Binding("CurrentId", this.BindingSource, "IdKasy", true));
            this.kasaLookupControl.DisplayMember = "LookupText";
            this.kasaLookupControl.Location = new System.Drawing.Point(341, 99);
            this.kasaLookupControl.MaximumSize = new System.Drawing.Size(2000, 20);
            this.kasaLookupControl.Name = "kasaLookupControl";
            this.kasaLookupControl.Size = new System.Drawing.Size(319, 20);
            this.kasaLookupControl.TabIndex = 0;
            // 
            // typDokumentuLookupControl
            // 
            this.typDokumentuLookupControl.Controller = null;
            this.typDokumentuLookupControl.CurrentId = null;
            this.typDokumentuLookupControl.DataBindings.Add(new System.Windows.Forms.Binding("CurrentId", this.BindingSource, "IdTypuDokumentu", true));
            this.typDokumentuLookupControl.DisplayMember = "LookupText";
            this.typDokumentuLookupControl.Location = new System.Drawing.Point(341, 125);
            this.typDokumentuLookupControl.MaximumSize = new System.Drawing.Size(2000, 20);
            this.typDokumentuLookupControl.Name = "typDokumentuLookupControl";
            this.typDokumentuLookupControl.Size = new System.Drawing.Size(319, 20);
            this.typDokumentuLookupControl.TabIndex = 1;
            // 
            // extendedErrorProvider
            // 
            this.extendedErrorProvider.ContainerControl = this;
            this.extendedErrorProvider.DataSource = this.BindingSource;
            // 
            // panelControl
            // 
            this.panelControl.Bindable1 = null;
            this.panelControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl.ChildrenAutoConfiguration = false;
            this.panelControl.Controls.Add(this.platnikNabywcaUC);
            this.panelControl.Location = new System.Drawing.Point(3, 234);
            this.panelControl.Name = "panelControl";
            this.panelControl.Size = new System.Drawing.Size(899, 129);
            this.panelControl.TabIndex = 58;
            // 
            // platnikNabywcaUC
            // 
            this.platnikNabywcaUC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.platnikNabywcaUC.Kontrahent2Visible = false;
            this.platnikNabywcaUC.Kontrahent3Visible = false;
            this.platnikNabywcaUC.LayoutGroup = "NipOnly";
            this.platnikNabywcaUC.Location = new System.Drawing.Point(0, 0);
            this.platnikNabywcaUC.MinimumSize = new System.Drawing.Size(100, 53);
            this.platnikNabywcaUC.Name = "platnikNabywcaUC";
            this.platnikNabywcaUC.ShowCommands = false;
            this.platnikNabywcaUC.Size = new System.Drawing.Size(899, 129);
            this.platnikNabywcaUC.TabIndex = 0;
            // 
            // numerWyciaguTextEdit
            // 
            this.numerWyciaguTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "NumerWyciagu", true));
            this.numerWyciaguTextEdit.Location = new System.Drawing.Point(803, 67);
            this.numerWyciaguTextEdit.Name = "numerWyciaguTextEdit";
            this.numerWyciaguTextEdit.Size = new System.Drawing.Size(100, 20);
            this.numerWyciaguTextEdit.TabIndex = 59;
            // 
            // UwagiControl
            // 
            this.UwagiControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Uwagi", true));
            this.UwagiControl.Location = new System.Drawing.Point(637, 395);
            this.UwagiControl.Name = "UwagiControl";
            this.UwagiControl.Size = new System.Drawing.Size(100, 20);
            this.UwagiControl.TabIndex = 63;
            // 
            // numerTextEdit
            // 
            this.numerTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Numer", true));
            this.numerTextEdit.Location = new System.Drawing.Point(190, 81);
            this.numerTextEdit.Name = "numerTextEdit";
            this.numerTextEdit.Size = new System.Drawing.Size(100, 20);
            this.numerTextEdit.TabIndex = 9;
            this.numerTextEdit.TabStop = false;
            // 
            // przyjalTextEdit
            // 
            this.przyjalTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Przyjal", true));
            this.przyjalTextEdit.Location = new System.Drawing.Point(765, 446);
            this.przyjalTextEdit.Name = "przyjalTextEdit";
            this.przyjalTextEdit.Size = new System.Drawing.Size(100, 20);
            this.przyjalTextEdit.TabIndex = 64;
            // 
            // WalutaPanel
            // 
            this.WalutaPanel.Bindable1 = null;
            this.WalutaPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.WalutaPanel.ChildrenAutoConfiguration = false;
            this.WalutaPanel.Controls.Add(this.KursWalutyControl);
            this.WalutaPanel.Location = new System.Drawing.Point(813, 518);
            this.WalutaPanel.Name = "WalutaPanel";
            this.WalutaPanel.Size = new System.Drawing.Size(100, 20);
            this.WalutaPanel.TabIndex = 70;
            // 
            // KursWalutyControl
            // 
            this.KursWalutyControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "KursWaluty", true));
            this.KursWalutyControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.KursWalutyControl.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.KursWalutyControl.Location = new System.Drawing.Point(0, 0);
            this.KursWalutyControl.Name = "KursWalutyControl";
            this.KursWalutyControl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.KursWalutyControl.Size = new System.Drawing.Size(100, 20);
            this.KursWalutyControl.TabIndex = 70;
            this.KursWalutyControl.Validating += new System.ComponentModel.CancelEventHandler(this.KursWalutyControl_Validating);
            this.KursWalutyControl.Validated += new System.EventHandler(this.KursWalutyControl_Validated);
            // 
            // wystawilTextEdit
            // 
            this.wystawilTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Wystawil", true));
            this.wystawilTextEdit.Location = new System.Drawing.Point(585, 446);
            this.wystawilTextEdit.Name = "wystawilTextEdit";
            toolTipTitleItem1.Text = "Wartość pobierana z konfiguracji";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Przejdź do konfiguracji tej wartości";
            toolTipTitleItem2.LeftIndent = 6;
            toolTipTitleItem2.Text = "Jeśli potrafisz !";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            superToolTip1.Items.Add(toolTipTitleItem2);
            this.wystawilTextEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(null)), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, superToolTip1, true)});
            this.wystawilTextEdit.Size = new System.Drawing.Size(100, 20);
            this.wystawilTextEdit.TabIndex = 118;
            this.wystawilTextEdit.TabStop = false;
            // 
            // NieTworzRozrachunkuControl
            // 
            this.NieTworzRozrachunkuControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "NieTworzRozrachunku", true));
            this.NieTworzRozrachunkuControl.Location = new System.Drawing.Point(811, 551);
            this.NieTworzRozrachunkuControl.Name = "NieTworzRozrachunkuControl";
            this.NieTworzRozrachunkuControl.Properties.Caption = "";
            this.NieTworzRozrachunkuControl.Size = new System.Drawing.Size(75, 19);
            this.NieTworzRozrachunkuControl.TabIndex = 119;
            // 
            // hanDokumentFinansowyEditorControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.NieTworzRozrachunkuControl);
            this.Controls.Add(this.wystawilTextEdit);
            this.Controls.Add(this.WalutaPanel);
            this.Controls.Add(this.WalutaControl);
            this.Controls.Add(this.rodzajOperacjiControl);
            this.Controls.Add(przyjalLabel);
            this.Controls.Add(this.przyjalTextEdit);
            this.Controls.Add(uwagiLabel);
            this.Controls.Add(this.StatusPotwierdzeniaControl);
            this.Controls.Add(wystawilLabel);
            this.Controls.Add(this.wybierzKontoKasa);
            this.Controls.Add(numerWyciaguLabel);
            this.Controls.Add(this.numerWyciaguTextEdit);
            this.Controls.Add(this.panelControl);
            this.Controls.Add(this.NazwaBankuKontrahentaControl);
            this.Controls.Add(this.RachunekBankowyControl);
            this.Controls.Add(this.kasaLookupControl);
            this.Controls.Add(this.typDokumentuLookupControl);
            this.Controls.Add(idKasyLabel);
            this.Controls.Add(this.idKasySpinEdit);
            this.Controls.Add(idTypuDokumentuLabel);
            this.Controls.Add(this.idTypuDokumentuSpinEdit);
            this.Controls.Add(wartoscLabel);
            this.Controls.Add(this.wartoscSpinEdit);
            this.Controls.Add(this.hanPozycjaDokumentuFinansowegosGridControl);
            this.Controls.Add(numerLabel);
            this.Controls.Add(dataTransakcjiLabel);
            this.Controls.Add(this.dataTransakcjiDateEdit);
            this.Controls.Add(dataDokumentuLabel);
            this.Controls.Add(this.dataDokumentuDateEdit);
            this.Controls.Add(this.UwagiControl);
            this.Controls.Add(this.numerTextEdit);
            this.Name = "hanDokumentFinansowyEditorControl";
            this.Size = new System.Drawing.Size(1067, 606);
            ((System.ComponentModel.ISupportInitialize)(this.RachunekBankowyControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NazwaBankuKontrahentaControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wybierzKontoKasa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StatusPotwierdzeniaControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rodzajOperacjiControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WalutaControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataDokumentuDateEdit.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataDokumentuDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTransakcjiDateEdit.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTransakcjiDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hanPozycjaDokumentuFinansowegosBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hanPozycjaDokumentuFinansowegosGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pozycjeDokumentugridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rozliczenieCheckEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookupRozrachunek)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wartoscSpinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.idTypuDokumentuSpinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.idKasySpinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.extendedErrorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl)).EndInit();
            this.panelControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numerWyciaguTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UwagiControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numerTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.przyjalTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WalutaPanel)).EndInit();
            this.WalutaPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.KursWalutyControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wystawilTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NieTworzRozrachunkuControl.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.BindingSource BindingSource;
        private DevExpress.XtraEditors.DateEdit dataDokumentuDateEdit;
        private DevExpress.XtraEditors.DateEdit dataTransakcjiDateEdit;
        private SELTENIX.Core.Controls.Controls.GinaGridControl hanPozycjaDokumentuFinansowegosGridControl;
        private SELTENIX.Core.Controls.Controls.GinaGridView pozycjeDokumentugridView;
        private DevExpress.XtraGrid.Columns.GridColumn colTytulPlatnosci;
        private SELTENIX.Core.Controls.Controls.GinaGridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn colWartosc;
        private DevExpress.XtraEditors.SpinEdit wartoscSpinEdit;
        private DevExpress.XtraEditors.SpinEdit idTypuDokumentuSpinEdit;
        private DevExpress.XtraEditors.SpinEdit idKasySpinEdit;
        private SELTENIX.Core.Client.Dx.Controls.DxLookupControl kasaLookupControl;
        private SELTENIX.Core.Client.Dx.Controls.DxLookupControl typDokumentuLookupControl;
        public System.Windows.Forms.BindingSource hanPozycjaDokumentuFinansowegosBindingSource;
        private SELTENIX.Core.Controls.AutoComplete.AutoCompleteRepositoryItem repositoryItemLookupRozrachunek;
        private DevExpress.XtraGrid.Columns.GridColumn colLP;
        public SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor RachunekBankowyControl;
        private SELTENIX.Core.Controls.Controls.ExtendedErrorProvider extendedErrorProvider;
        public SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor NazwaBankuKontrahentaControl;
        private DevExpress.XtraGrid.Columns.GridColumn colRozliczenie;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colPozostalo;
        private SELTENIX.Core.Controls.Controls.GinaPanel panelControl;
        private DevExpress.XtraEditors.TextEdit numerWyciaguTextEdit;
        public SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor wybierzKontoKasa;
        private SELTENIX.ERP.Mag.Client.Editors.UserControls.PlatnikNabywca platnikNabywcaUC;
        public SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor StatusPotwierdzeniaControl;
        private DevExpress.XtraEditors.MemoEdit UwagiControl;
        private DevExpress.XtraEditors.ButtonEdit numerTextEdit;
        private DevExpress.XtraEditors.TextEdit przyjalTextEdit;
        public SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor rodzajOperacjiControl;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit rozliczenieCheckEdit;
        public SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor WalutaControl;
        private SELTENIX.Core.Controls.Controls.GinaPanel WalutaPanel;
        private DevExpress.XtraEditors.SpinEdit KursWalutyControl;
        private DevExpress.XtraEditors.ButtonEdit wystawilTextEdit;
        private DevExpress.XtraEditors.CheckEdit NieTworzRozrachunkuControl;
    }
}
