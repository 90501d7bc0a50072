namespace SELTENIX.ERP.Mag.WinForms
{
    partial class hanZamowienieEditorControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.hanPozycjaZamowieniasBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.NumerControl = new DevExpress.XtraEditors.ButtonEdit();
            this.DataWystawieniaControl = new DevExpress.XtraEditors.DateEdit();
            this.TerminRealizacjiControl = new DevExpress.XtraEditors.DateEdit();
            this.MiejsceWystawieniaControl = new DevExpress.XtraEditors.ButtonEdit();
            this.WystawilControl = new DevExpress.XtraEditors.ButtonEdit();
            this.KontrahentControl = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.RodzajNumeruControl = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.NipKontrahentaControl = new DevExpress.XtraEditors.TextEdit();
            this.NumerZamowieniaKlientaControl = new DevExpress.XtraEditors.TextEdit();
            this.TypCenyControl = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.SposobLiczeniaCenControl = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.WalutaControl = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.KursWalutyControl = new DevExpress.XtraEditors.CalcEdit();
            this.PunktSprzedazyControl = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.MetodaPlatnosciControl = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.SposobDostawyControl = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.RachunekBankowyControl = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.OpiekunControl = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.SklepControl = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.UwagiControl = new DevExpress.XtraEditors.MemoEdit();
            this.WartoscNettoControl = new DevExpress.XtraEditors.SpinEdit();
            this.WartoscBruttoControl = new DevExpress.XtraEditors.SpinEdit();
            this.WagaBruttoControl = new DevExpress.XtraEditors.SpinEdit();
            this.SposobLiczeniaVatLabel = new DevExpress.XtraEditors.LabelControl();
            this.hanPozycjaZamowieniasGridControl = new SELTENIX.ERP.Mag.Controls.MagGridControl();
            this.hanPozycjaZamowieniasGridView = new SELTENIX.ERP.Mag.Controls.MagGridView();
            this.repositoryItemIlosc = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colLP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIndeks = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNazwaJednostkiMiary = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIlosc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIloscZarezerwowana = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIloscZrealizowana = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCena = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRabat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCenaPoRabacie = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNazwaStawkiVat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWartoscNetto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWartoscBrutto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSymbolMagazynu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWagaBrutto = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hanPozycjaZamowieniasBindingSource)).BeginInit();
            this.SuspendLayout();
            this.BindingSource.DataSource = typeof(SELTENIX.ERP.Mag.BO.hanZamowienie);
            this.hanPozycjaZamowieniasBindingSource.DataMember = "hanPozycjaZamowienias";
            this.hanPozycjaZamowieniasBindingSource.DataSource = this.BindingSource;
            // 
            // NumerControl
            // 
            this.NumerControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Numer", true));
            this.NumerControl.Location = new System.Drawing.Point(110, 10);
            this.NumerControl.Name = "NumerControl";
            this.NumerControl.Size = new System.Drawing.Size(150, 20);
            this.NumerControl.TabIndex = 0;
            // 
            // DataWystawieniaControl
            // 
            this.DataWystawieniaControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "DataWystawienia", true));
            this.DataWystawieniaControl.Location = new System.Drawing.Point(270, 10);
            this.DataWystawieniaControl.Name = "DataWystawieniaControl";
            this.DataWystawieniaControl.Size = new System.Drawing.Size(110, 20);
            this.DataWystawieniaControl.TabIndex = 1;
            // 
            // TerminRealizacjiControl
            // 
            this.TerminRealizacjiControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "TerminRealizacji", true));
            this.TerminRealizacjiControl.Location = new System.Drawing.Point(390, 10);
            this.TerminRealizacjiControl.Name = "TerminRealizacjiControl";
            this.TerminRealizacjiControl.Size = new System.Drawing.Size(110, 20);
            this.TerminRealizacjiControl.TabIndex = 2;
            // 
            // MiejsceWystawieniaControl
            // 
            this.MiejsceWystawieniaControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "MiejsceWystawienia", true));
            this.MiejsceWystawieniaControl.Location = new System.Drawing.Point(510, 10);
            this.MiejsceWystawieniaControl.Name = "MiejsceWystawieniaControl";
            this.MiejsceWystawieniaControl.Size = new System.Drawing.Size(150, 20);
            this.MiejsceWystawieniaControl.TabIndex = 3;
            // 
            // WystawilControl
            // 
            this.WystawilControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Wystawil", true));
            this.WystawilControl.Location = new System.Drawing.Point(670, 10);
            this.WystawilControl.Name = "WystawilControl";
            this.WystawilControl.Size = new System.Drawing.Size(150, 20);
            this.WystawilControl.TabIndex = 4;
            // 
            // KontrahentControl
            // 
            this.KontrahentControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "NazwaKontrahenta", true));
            this.KontrahentControl.Location = new System.Drawing.Point(110, 40);
            this.KontrahentControl.Name = "KontrahentControl";
            this.KontrahentControl.Size = new System.Drawing.Size(300, 20);
            this.KontrahentControl.TabIndex = 5;
            // 
            // RodzajNumeruControl
            // 
            this.RodzajNumeruControl.DataBindings.Add(new System.Windows.Forms.Binding("UniqueId", this.BindingSource, "TypIdentVATKontrahenta", true));
            this.RodzajNumeruControl.Location = new System.Drawing.Point(420, 40);
            this.RodzajNumeruControl.Name = "RodzajNumeruControl";
            this.RodzajNumeruControl.Size = new System.Drawing.Size(60, 20);
            this.RodzajNumeruControl.TabIndex = 6;
            // 
            // NipKontrahentaControl
            // 
            this.NipKontrahentaControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "NipKontrahenta", true));
            this.NipKontrahentaControl.Location = new System.Drawing.Point(490, 40);
            this.NipKontrahentaControl.Name = "NipKontrahentaControl";
            this.NipKontrahentaControl.Size = new System.Drawing.Size(120, 20);
            this.NipKontrahentaControl.TabIndex = 7;
            // 
            // NumerZamowieniaKlientaControl
            // 
            this.NumerZamowieniaKlientaControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "NumerZamowieniaKlienta", true));
            this.NumerZamowieniaKlientaControl.Location = new System.Drawing.Point(620, 40);
            this.NumerZamowieniaKlientaControl.Name = "NumerZamowieniaKlientaControl";
            this.NumerZamowieniaKlientaControl.Size = new System.Drawing.Size(200, 20);
            this.NumerZamowieniaKlientaControl.TabIndex = 8;
            // 
            // TypCenyControl
            // 
            this.TypCenyControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "NazwaTypuCeny", true));
            this.TypCenyControl.DataBindings.Add(new System.Windows.Forms.Binding("UniqueId", this.BindingSource, "IdTypuCeny", true));
            this.TypCenyControl.Location = new System.Drawing.Point(110, 70);
            this.TypCenyControl.Name = "TypCenyControl";
            this.TypCenyControl.Size = new System.Drawing.Size(150, 20);
            this.TypCenyControl.TabIndex = 9;
            // 
            // SposobLiczeniaCenControl
            // 
            this.SposobLiczeniaCenControl.DataBindings.Add(new System.Windows.Forms.Binding("UniqueId", this.BindingSource, "SposobWyliczaniaDokumentu", true));
            this.SposobLiczeniaCenControl.Location = new System.Drawing.Point(270, 70);
            this.SposobLiczeniaCenControl.Name = "SposobLiczeniaCenControl";
            this.SposobLiczeniaCenControl.Size = new System.Drawing.Size(150, 20);
            this.SposobLiczeniaCenControl.TabIndex = 10;
            // 
            // WalutaControl
            // 
            this.WalutaControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "SymbolWaluty", true));
            this.WalutaControl.DataBindings.Add(new System.Windows.Forms.Binding("UniqueId", this.BindingSource, "IdWaluty", true));
            this.WalutaControl.Location = new System.Drawing.Point(430, 70);
            this.WalutaControl.Name = "WalutaControl";
            this.WalutaControl.Size = new System.Drawing.Size(80, 20);
            this.WalutaControl.TabIndex = 11;
            // 
            // KursWalutyControl
            // 
            this.KursWalutyControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "KursWaluty", true));
            this.KursWalutyControl.Location = new System.Drawing.Point(520, 70);
            this.KursWalutyControl.Name = "KursWalutyControl";
            this.KursWalutyControl.Size = new System.Drawing.Size(100, 20);
            this.KursWalutyControl.TabIndex = 12;
            // 
            // PunktSprzedazyControl
            // 
            this.PunktSprzedazyControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "PunktSprzedazyLookup", true));
            this.PunktSprzedazyControl.DataBindings.Add(new System.Windows.Forms.Binding("UniqueId", this.BindingSource, "IdLokalizacji", true));
            this.PunktSprzedazyControl.Location = new System.Drawing.Point(630, 70);
            this.PunktSprzedazyControl.Name = "PunktSprzedazyControl";
            this.PunktSprzedazyControl.Size = new System.Drawing.Size(190, 20);
            this.PunktSprzedazyControl.TabIndex = 13;
            // 
            // MetodaPlatnosciControl
            // 
            this.MetodaPlatnosciControl.DataBindings.Add(new System.Windows.Forms.Binding("UniqueId", this.BindingSource, "IdMetodyPlatnosci", true));
            this.MetodaPlatnosciControl.Location = new System.Drawing.Point(110, 100);
            this.MetodaPlatnosciControl.Name = "MetodaPlatnosciControl";
            this.MetodaPlatnosciControl.Size = new System.Drawing.Size(150, 20);
            this.MetodaPlatnosciControl.TabIndex = 14;
            // 
            // SposobDostawyControl
            // 
            this.SposobDostawyControl.DataBindings.Add(new System.Windows.Forms.Binding("UniqueId", this.BindingSource, "IdSposobuDostawy", true));
            this.SposobDostawyControl.Location = new System.Drawing.Point(270, 100);
            this.SposobDostawyControl.Name = "SposobDostawyControl";
            this.SposobDostawyControl.Size = new System.Drawing.Size(150, 20);
            this.SposobDostawyControl.TabIndex = 15;
            // 
            // RachunekBankowyControl
            // 
            this.RachunekBankowyControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "RachunekBankowyLookup", true));
            this.RachunekBankowyControl.DataBindings.Add(new System.Windows.Forms.Binding("UniqueId", this.BindingSource, "IdRachunkuBankowego", true));
            this.RachunekBankowyControl.Location = new System.Drawing.Point(430, 100);
            this.RachunekBankowyControl.Name = "RachunekBankowyControl";
            this.RachunekBankowyControl.Size = new System.Drawing.Size(190, 20);
            this.RachunekBankowyControl.TabIndex = 16;
            // 
            // OpiekunControl
            // 
            this.OpiekunControl.DataBindings.Add(new System.Windows.Forms.Binding("UniqueId", this.BindingSource, "IdOpiekuna", true));
            this.OpiekunControl.Location = new System.Drawing.Point(630, 100);
            this.OpiekunControl.Name = "OpiekunControl";
            this.OpiekunControl.Size = new System.Drawing.Size(190, 20);
            this.OpiekunControl.TabIndex = 17;
            // 
            // SklepControl
            // 
            this.SklepControl.DataBindings.Add(new System.Windows.Forms.Binding("UniqueId", this.BindingSource, "IdDefinicjiSklepu", true));
            this.SklepControl.Location = new System.Drawing.Point(110, 130);
            this.SklepControl.Name = "SklepControl";
            this.SklepControl.Size = new System.Drawing.Size(150, 20);
            this.SklepControl.TabIndex = 18;
            // 
            // UwagiControl
            // 
            this.UwagiControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Uwagi", true));
            this.UwagiControl.Location = new System.Drawing.Point(110, 400);
            this.UwagiControl.Name = "UwagiControl";
            this.UwagiControl.Size = new System.Drawing.Size(500, 40);
            this.UwagiControl.TabIndex = 19;
            // 
            // WartoscNettoControl
            // 
            this.WartoscNettoControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "WartoscNetto", true));
            this.WartoscNettoControl.Location = new System.Drawing.Point(620, 400);
            this.WartoscNettoControl.Name = "WartoscNettoControl";
            this.WartoscNettoControl.Properties.ReadOnly = true;
            this.WartoscNettoControl.Size = new System.Drawing.Size(100, 20);
            this.WartoscNettoControl.TabIndex = 20;
            // 
            // WartoscBruttoControl
            // 
            this.WartoscBruttoControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "WartoscBrutto", true));
            this.WartoscBruttoControl.Location = new System.Drawing.Point(720, 400);
            this.WartoscBruttoControl.Name = "WartoscBruttoControl";
            this.WartoscBruttoControl.Properties.ReadOnly = true;
            this.WartoscBruttoControl.Size = new System.Drawing.Size(100, 20);
            this.WartoscBruttoControl.TabIndex = 21;
            // 
            // WagaBruttoControl
            // 
            this.WagaBruttoControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "WagaBrutto", true));
            this.WagaBruttoControl.Location = new System.Drawing.Point(620, 430);
            this.WagaBruttoControl.Name = "WagaBruttoControl";
            this.WagaBruttoControl.Properties.ReadOnly = true;
            this.WagaBruttoControl.Size = new System.Drawing.Size(100, 20);
            this.WagaBruttoControl.TabIndex = 22;
            // 
            // SposobLiczeniaVatLabel
            // 
            this.SposobLiczeniaVatLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.SposobLiczeniaVatLabel.Location = new System.Drawing.Point(270, 133);
            this.SposobLiczeniaVatLabel.Name = "SposobLiczeniaVatLabel";
            this.SposobLiczeniaVatLabel.Size = new System.Drawing.Size(350, 14);
            this.SposobLiczeniaVatLabel.TabIndex = 23;
            this.SposobLiczeniaVatLabel.Click += new System.EventHandler(this.SposobLiczeniaVatLabel_Click);
            // 
            // hanPozycjaZamowieniasGridControl
            // 
            this.hanPozycjaZamowieniasGridControl.DataSource = this.hanPozycjaZamowieniasBindingSource;
            this.hanPozycjaZamowieniasGridControl.Location = new System.Drawing.Point(10, 160);
            this.hanPozycjaZamowieniasGridControl.MainView = this.hanPozycjaZamowieniasGridView;
            this.hanPozycjaZamowieniasGridControl.Name = "hanPozycjaZamowieniasGridControl";
            this.hanPozycjaZamowieniasGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemIlosc});
            this.hanPozycjaZamowieniasGridControl.Size = new System.Drawing.Size(810, 230);
            this.hanPozycjaZamowieniasGridControl.TabIndex = 24;
            this.hanPozycjaZamowieniasGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.hanPozycjaZamowieniasGridView});
            // 
            // hanPozycjaZamowieniasGridView
            // 
            this.hanPozycjaZamowieniasGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colLP, this.colIndeks, this.colNazwa, this.colNazwaJednostkiMiary, this.colIlosc, this.colIloscZarezerwowana, this.colIloscZrealizowana, this.colCena, this.colRabat, this.colCenaPoRabacie, this.colNazwaStawkiVat, this.colWartoscNetto, this.colWartoscBrutto, this.colSymbolMagazynu, this.colWagaBrutto});
            this.hanPozycjaZamowieniasGridView.GridControl = this.hanPozycjaZamowieniasGridControl;
            this.hanPozycjaZamowieniasGridView.Name = "hanPozycjaZamowieniasGridView";
            this.hanPozycjaZamowieniasGridView.OptionsView.ShowGroupPanel = false;
            this.hanPozycjaZamowieniasGridView.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.hanPozycjaZamowieniasGridView_ValidateRow);
            this.hanPozycjaZamowieniasGridView.InvalidValueException += new DevExpress.XtraEditors.Controls.InvalidValueExceptionEventHandler(this.hanPozycjaZamowieniasGridView_InvalidValueException);
            // 
            // repositoryItemIlosc
            // 
            this.repositoryItemIlosc.Name = "repositoryItemIlosc";
            this.repositoryItemIlosc.Validating += new System.ComponentModel.CancelEventHandler(this.repositoryItemIlosc_Validating);
            this.colLP.FieldName = "LP";
            this.colLP.Name = "colLP";
            this.colLP.OptionsColumn.AllowEdit = false;
            this.colLP.Visible = true;
            this.colLP.VisibleIndex = 0;
            this.colIndeks.FieldName = "Indeks";
            this.colIndeks.Name = "colIndeks";
            this.colIndeks.OptionsColumn.AllowEdit = false;
            this.colIndeks.Visible = true;
            this.colIndeks.VisibleIndex = 1;
            this.colNazwa.FieldName = "Nazwa";
            this.colNazwa.Name = "colNazwa";
            this.colNazwa.Visible = true;
            this.colNazwa.VisibleIndex = 2;
            this.colNazwaJednostkiMiary.FieldName = "NazwaJednostkiMiary";
            this.colNazwaJednostkiMiary.Name = "colNazwaJednostkiMiary";
            this.colNazwaJednostkiMiary.Visible = true;
            this.colNazwaJednostkiMiary.VisibleIndex = 3;
            this.colIlosc.FieldName = "Ilosc";
            this.colIlosc.Name = "colIlosc";
            this.colIlosc.ColumnEdit = this.repositoryItemIlosc;
            this.colIlosc.Visible = true;
            this.colIlosc.VisibleIndex = 4;
            this.colIloscZarezerwowana.FieldName = "IloscZarezerwowana";
            this.colIloscZarezerwowana.Name = "colIloscZarezerwowana";
            this.colIloscZarezerwowana.ColumnEdit = this.repositoryItemIlosc;
            this.colIloscZarezerwowana.Visible = true;
            this.colIloscZarezerwowana.VisibleIndex = 5;
            this.colIloscZrealizowana.FieldName = "IloscZrealizowana";
            this.colIloscZrealizowana.Name = "colIloscZrealizowana";
            this.colIloscZrealizowana.OptionsColumn.AllowEdit = false;
            this.colIloscZrealizowana.Visible = true;
            this.colIloscZrealizowana.VisibleIndex = 6;
            this.colCena.FieldName = "CenaNetto";
            this.colCena.Name = "colCena";
            this.colCena.Visible = true;
            this.colCena.VisibleIndex = 7;
            this.colRabat.FieldName = "Rabat";
            this.colRabat.Name = "colRabat";
            this.colRabat.Visible = true;
            this.colRabat.VisibleIndex = 8;
            this.colCenaPoRabacie.FieldName = "CenaNettoPoRabacie";
            this.colCenaPoRabacie.Name = "colCenaPoRabacie";
            this.colCenaPoRabacie.Visible = true;
            this.colCenaPoRabacie.VisibleIndex = 9;
            this.colNazwaStawkiVat.FieldName = "NazwaStawkiVat";
            this.colNazwaStawkiVat.Name = "colNazwaStawkiVat";
            this.colNazwaStawkiVat.Visible = true;
            this.colNazwaStawkiVat.VisibleIndex = 10;
            this.colWartoscNetto.FieldName = "WartoscNetto";
            this.colWartoscNetto.Name = "colWartoscNetto";
            this.colWartoscNetto.OptionsColumn.AllowEdit = false;
            this.colWartoscNetto.Visible = true;
            this.colWartoscNetto.VisibleIndex = 11;
            this.colWartoscBrutto.FieldName = "WartoscBrutto";
            this.colWartoscBrutto.Name = "colWartoscBrutto";
            this.colWartoscBrutto.OptionsColumn.AllowEdit = false;
            this.colWartoscBrutto.Visible = true;
            this.colWartoscBrutto.VisibleIndex = 12;
            this.colSymbolMagazynu.FieldName = "SymbolMagazynu";
            this.colSymbolMagazynu.Name = "colSymbolMagazynu";
            this.colSymbolMagazynu.Visible = true;
            this.colSymbolMagazynu.VisibleIndex = 13;
            this.colWagaBrutto.FieldName = "WagaBrutto";
            this.colWagaBrutto.Name = "colWagaBrutto";
            this.colWagaBrutto.Visible = true;
            this.colWagaBrutto.VisibleIndex = 14;
            // 
            // hanZamowienieEditorControl
            // 
            this.Controls.Add(this.NumerControl);
            this.Controls.Add(this.DataWystawieniaControl);
            this.Controls.Add(this.TerminRealizacjiControl);
            this.Controls.Add(this.MiejsceWystawieniaControl);
            this.Controls.Add(this.WystawilControl);
            this.Controls.Add(this.KontrahentControl);
            this.Controls.Add(this.RodzajNumeruControl);
            this.Controls.Add(this.NipKontrahentaControl);
            this.Controls.Add(this.NumerZamowieniaKlientaControl);
            this.Controls.Add(this.TypCenyControl);
            this.Controls.Add(this.SposobLiczeniaCenControl);
            this.Controls.Add(this.WalutaControl);
            this.Controls.Add(this.KursWalutyControl);
            this.Controls.Add(this.PunktSprzedazyControl);
            this.Controls.Add(this.MetodaPlatnosciControl);
            this.Controls.Add(this.SposobDostawyControl);
            this.Controls.Add(this.RachunekBankowyControl);
            this.Controls.Add(this.OpiekunControl);
            this.Controls.Add(this.SklepControl);
            this.Controls.Add(this.UwagiControl);
            this.Controls.Add(this.WartoscNettoControl);
            this.Controls.Add(this.WartoscBruttoControl);
            this.Controls.Add(this.WagaBruttoControl);
            this.Controls.Add(this.SposobLiczeniaVatLabel);
            this.Controls.Add(this.hanPozycjaZamowieniasGridControl);
            this.Name = "hanZamowienieEditorControl";
            this.Size = new System.Drawing.Size(830, 460);
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hanPozycjaZamowieniasBindingSource)).EndInit();
            this.ResumeLayout(false);
        }

        public System.Windows.Forms.BindingSource BindingSource;
        public System.Windows.Forms.BindingSource hanPozycjaZamowieniasBindingSource;
        private DevExpress.XtraEditors.ButtonEdit NumerControl;
        private DevExpress.XtraEditors.DateEdit DataWystawieniaControl;
        private DevExpress.XtraEditors.DateEdit TerminRealizacjiControl;
        private DevExpress.XtraEditors.ButtonEdit MiejsceWystawieniaControl;
        private DevExpress.XtraEditors.ButtonEdit WystawilControl;
        private SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor KontrahentControl;
        private SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor RodzajNumeruControl;
        private DevExpress.XtraEditors.TextEdit NipKontrahentaControl;
        private DevExpress.XtraEditors.TextEdit NumerZamowieniaKlientaControl;
        private SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor TypCenyControl;
        private SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor SposobLiczeniaCenControl;
        private SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor WalutaControl;
        private DevExpress.XtraEditors.CalcEdit KursWalutyControl;
        private SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor PunktSprzedazyControl;
        private SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor MetodaPlatnosciControl;
        private SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor SposobDostawyControl;
        private SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor RachunekBankowyControl;
        private SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor OpiekunControl;
        private SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor SklepControl;
        private DevExpress.XtraEditors.MemoEdit UwagiControl;
        private DevExpress.XtraEditors.SpinEdit WartoscNettoControl;
        private DevExpress.XtraEditors.SpinEdit WartoscBruttoControl;
        private DevExpress.XtraEditors.SpinEdit WagaBruttoControl;
        private DevExpress.XtraEditors.LabelControl SposobLiczeniaVatLabel;
        private SELTENIX.ERP.Mag.Controls.MagGridControl hanPozycjaZamowieniasGridControl;
        internal SELTENIX.ERP.Mag.Controls.MagGridView hanPozycjaZamowieniasGridView;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemIlosc;
        private DevExpress.XtraGrid.Columns.GridColumn colLP;
        private DevExpress.XtraGrid.Columns.GridColumn colIndeks;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwa;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwaJednostkiMiary;
        private DevExpress.XtraGrid.Columns.GridColumn colIlosc;
        private DevExpress.XtraGrid.Columns.GridColumn colIloscZarezerwowana;
        private DevExpress.XtraGrid.Columns.GridColumn colIloscZrealizowana;
        private DevExpress.XtraGrid.Columns.GridColumn colCena;
        private DevExpress.XtraGrid.Columns.GridColumn colRabat;
        private DevExpress.XtraGrid.Columns.GridColumn colCenaPoRabacie;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwaStawkiVat;
        private DevExpress.XtraGrid.Columns.GridColumn colWartoscNetto;
        private DevExpress.XtraGrid.Columns.GridColumn colWartoscBrutto;
        private DevExpress.XtraGrid.Columns.GridColumn colSymbolMagazynu;
        private DevExpress.XtraGrid.Columns.GridColumn colWagaBrutto;
    }
}
