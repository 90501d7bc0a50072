namespace SELTENIX.ERP.Mag.WinForms
{
    partial class hanDokumentHandlowyKorektaEditorControl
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pozycjeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.NumerControl = new DevExpress.XtraEditors.ButtonEdit();
            this.NumerControlLabel = new System.Windows.Forms.Label();
            this.dataWystawieniaDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.dataWystawieniaDateEditLabel = new System.Windows.Forms.Label();
            this.PrzyczynaKorektyControl = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.PrzyczynaKorektyControlLabel = new System.Windows.Forms.Label();
            this.SposobLiczeniaCenControl = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.SposobLiczeniaCenControlLabel = new System.Windows.Forms.Label();
            this.TypCenySprzedazyControl = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.TypCenySprzedazyControlLabel = new System.Windows.Forms.Label();
            this.nazwaKontrahentaTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.kontrahentLabel = new System.Windows.Forms.Label();
            this.nazwaPlatnikaTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.platnikLabel = new System.Windows.Forms.Label();
            this.nazwaOdbiorcyTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.odbiorcaLabel = new System.Windows.Forms.Label();
            this.gotowkaSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.gotowkaSpinEditLabel = new System.Windows.Forms.Label();
            this.kartaSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.kartaSpinEditLabel = new System.Windows.Forms.Label();
            this.pozostaloSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.pozostaloSpinEditLabel = new System.Windows.Forms.Label();
            this.RachunekBankowyControl = new DevExpress.XtraEditors.TextEdit();
            this.RachunekBankowyControlLabel = new System.Windows.Forms.Label();
            this.OperatorKartControl = new DevExpress.XtraEditors.TextEdit();
            this.OperatorKartControlLabel = new System.Windows.Forms.Label();
            this.KursWalutyControl = new DevExpress.XtraEditors.SpinEdit();
            this.kursDoDochodowegoLabel = new System.Windows.Forms.Label();
            this.KursWalutyVAT = new DevExpress.XtraEditors.SpinEdit();
            this.kursDoVATLabel = new System.Windows.Forms.Label();
            this.pozycjeGridControl = new SELTENIX.Core.Controls.Controls.GinaGridControl();
            this.pozycjeGridView = new SELTENIX.Core.Controls.Controls.GinaGridView();
            this.colLP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTowar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIloscPrzedKorekta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIlosc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJednostkaMiary = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCenaNetto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCenaBrutto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRabat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStawkaVat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWartoscNetto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWartoscBrutto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMagazyn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.towarRepositoryItem = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteRepositoryItem();
            this.jednostkaMiaryRepositoryItem = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteRepositoryItem();
            this.stawkaVatRepositoryItem = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteRepositoryItem();
            this.magazynRepositoryItem = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteRepositoryItem();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pozycjeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pozycjeGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pozycjeGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(SELTENIX.ERP.Mag.BO.hanDokumentHandlowy);
            // 
            // pozycjeBindingSource
            // 
            this.pozycjeBindingSource.DataMember = "hanPozycjaDokumentuHandlowegos";
            this.pozycjeBindingSource.DataSource = this.bindingSource;
            // 
            // NumerControlLabel
            // 
            this.NumerControlLabel.AutoSize = true;
            this.NumerControlLabel.Location = new System.Drawing.Point(10, 13);
            this.NumerControlLabel.Name = "NumerControlLabel";
            this.NumerControlLabel.Text = "Numer";
            // 
            // NumerControl
            // 
            this.NumerControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "Numer", true));
            this.NumerControl.Location = new System.Drawing.Point(140, 10);
            this.NumerControl.Name = "NumerControl";
            this.NumerControl.Size = new System.Drawing.Size(265, 20);
            this.NumerControl.TabIndex = 0;
            // 
            // dataWystawieniaDateEditLabel
            // 
            this.dataWystawieniaDateEditLabel.AutoSize = true;
            this.dataWystawieniaDateEditLabel.Location = new System.Drawing.Point(10, 39);
            this.dataWystawieniaDateEditLabel.Name = "dataWystawieniaDateEditLabel";
            this.dataWystawieniaDateEditLabel.Text = "Data wystawienia";
            // 
            // dataWystawieniaDateEdit
            // 
            this.dataWystawieniaDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "DataWystawienia", true));
            this.dataWystawieniaDateEdit.Location = new System.Drawing.Point(140, 36);
            this.dataWystawieniaDateEdit.Name = "dataWystawieniaDateEdit";
            this.dataWystawieniaDateEdit.Size = new System.Drawing.Size(265, 20);
            this.dataWystawieniaDateEdit.TabIndex = 1;
            // 
            // PrzyczynaKorektyControlLabel
            // 
            this.PrzyczynaKorektyControlLabel.AutoSize = true;
            this.PrzyczynaKorektyControlLabel.Location = new System.Drawing.Point(10, 65);
            this.PrzyczynaKorektyControlLabel.Name = "PrzyczynaKorektyControlLabel";
            this.PrzyczynaKorektyControlLabel.Text = "Przyczyna korekty";
            // 
            // PrzyczynaKorektyControl
            // 
            this.PrzyczynaKorektyControl.BusinessBindingOperator = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            this.PrzyczynaKorektyControl.Properties.BusinessBindingOperator = this.PrzyczynaKorektyControl.BusinessBindingOperator;
            this.PrzyczynaKorektyControl.DataBindings.Add(new System.Windows.Forms.Binding("UniqueId", this.bindingSource, "IdPrzyczynyKorekty", true));
            this.PrzyczynaKorektyControl.Location = new System.Drawing.Point(140, 62);
            this.PrzyczynaKorektyControl.Name = "PrzyczynaKorektyControl";
            this.PrzyczynaKorektyControl.Size = new System.Drawing.Size(265, 20);
            this.PrzyczynaKorektyControl.TabIndex = 2;
            // 
            // SposobLiczeniaCenControlLabel
            // 
            this.SposobLiczeniaCenControlLabel.AutoSize = true;
            this.SposobLiczeniaCenControlLabel.Location = new System.Drawing.Point(10, 91);
            this.SposobLiczeniaCenControlLabel.Name = "SposobLiczeniaCenControlLabel";
            this.SposobLiczeniaCenControlLabel.Text = "Liczona od";
            // 
            // SposobLiczeniaCenControl
            // 
            this.SposobLiczeniaCenControl.BusinessBindingOperator = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            this.SposobLiczeniaCenControl.Properties.BusinessBindingOperator = this.SposobLiczeniaCenControl.BusinessBindingOperator;
            this.SposobLiczeniaCenControl.DataBindings.Add(new System.Windows.Forms.Binding("UniqueId", this.bindingSource, "SposobWyliczaniaDokumentu", true));
            this.SposobLiczeniaCenControl.Location = new System.Drawing.Point(140, 88);
            this.SposobLiczeniaCenControl.Name = "SposobLiczeniaCenControl";
            this.SposobLiczeniaCenControl.Size = new System.Drawing.Size(265, 20);
            this.SposobLiczeniaCenControl.TabIndex = 3;
            // 
            // TypCenySprzedazyControlLabel
            // 
            this.TypCenySprzedazyControlLabel.AutoSize = true;
            this.TypCenySprzedazyControlLabel.Location = new System.Drawing.Point(10, 117);
            this.TypCenySprzedazyControlLabel.Name = "TypCenySprzedazyControlLabel";
            this.TypCenySprzedazyControlLabel.Text = "Typ ceny";
            // 
            // TypCenySprzedazyControl
            // 
            this.TypCenySprzedazyControl.BusinessBindingOperator = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            this.TypCenySprzedazyControl.Properties.BusinessBindingOperator = this.TypCenySprzedazyControl.BusinessBindingOperator;
            this.TypCenySprzedazyControl.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "DomyslnaCenaLookup", true));
            this.TypCenySprzedazyControl.Location = new System.Drawing.Point(140, 114);
            this.TypCenySprzedazyControl.Name = "TypCenySprzedazyControl";
            this.TypCenySprzedazyControl.Size = new System.Drawing.Size(265, 20);
            this.TypCenySprzedazyControl.TabIndex = 4;
            // 
            // kontrahentLabel
            // 
            this.kontrahentLabel.AutoSize = true;
            this.kontrahentLabel.Location = new System.Drawing.Point(10, 143);
            this.kontrahentLabel.Name = "kontrahentLabel";
            this.kontrahentLabel.Text = "Kontrahent";
            // 
            // nazwaKontrahentaTextEdit
            // 
            this.nazwaKontrahentaTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "NazwaKontrahenta", true));
            this.nazwaKontrahentaTextEdit.Properties.ReadOnly = true;
            this.nazwaKontrahentaTextEdit.Location = new System.Drawing.Point(140, 140);
            this.nazwaKontrahentaTextEdit.Name = "nazwaKontrahentaTextEdit";
            this.nazwaKontrahentaTextEdit.Size = new System.Drawing.Size(265, 20);
            this.nazwaKontrahentaTextEdit.TabIndex = 5;
            // 
            // platnikLabel
            // 
            this.platnikLabel.AutoSize = true;
            this.platnikLabel.Location = new System.Drawing.Point(10, 169);
            this.platnikLabel.Name = "platnikLabel";
            this.platnikLabel.Text = "Płatnik";
            // 
            // nazwaPlatnikaTextEdit
            // 
            this.nazwaPlatnikaTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "NazwaPlatnika", true));
            this.nazwaPlatnikaTextEdit.Properties.ReadOnly = true;
            this.nazwaPlatnikaTextEdit.Location = new System.Drawing.Point(140, 166);
            this.nazwaPlatnikaTextEdit.Name = "nazwaPlatnikaTextEdit";
            this.nazwaPlatnikaTextEdit.Size = new System.Drawing.Size(265, 20);
            this.nazwaPlatnikaTextEdit.TabIndex = 6;
            // 
            // odbiorcaLabel
            // 
            this.odbiorcaLabel.AutoSize = true;
            this.odbiorcaLabel.Location = new System.Drawing.Point(10, 195);
            this.odbiorcaLabel.Name = "odbiorcaLabel";
            this.odbiorcaLabel.Text = "Odbiorca";
            // 
            // nazwaOdbiorcyTextEdit
            // 
            this.nazwaOdbiorcyTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "NazwaOdbiorcy", true));
            this.nazwaOdbiorcyTextEdit.Properties.ReadOnly = true;
            this.nazwaOdbiorcyTextEdit.Location = new System.Drawing.Point(140, 192);
            this.nazwaOdbiorcyTextEdit.Name = "nazwaOdbiorcyTextEdit";
            this.nazwaOdbiorcyTextEdit.Size = new System.Drawing.Size(265, 20);
            this.nazwaOdbiorcyTextEdit.TabIndex = 7;
            // 
            // gotowkaSpinEditLabel
            // 
            this.gotowkaSpinEditLabel.AutoSize = true;
            this.gotowkaSpinEditLabel.Location = new System.Drawing.Point(10, 221);
            this.gotowkaSpinEditLabel.Name = "gotowkaSpinEditLabel";
            this.gotowkaSpinEditLabel.Text = "Gotówka";
            // 
            // gotowkaSpinEdit
            // 
            this.gotowkaSpinEdit.Location = new System.Drawing.Point(140, 218);
            this.gotowkaSpinEdit.Name = "gotowkaSpinEdit";
            this.gotowkaSpinEdit.Size = new System.Drawing.Size(265, 20);
            this.gotowkaSpinEdit.TabIndex = 8;
            // 
            // kartaSpinEditLabel
            // 
            this.kartaSpinEditLabel.AutoSize = true;
            this.kartaSpinEditLabel.Location = new System.Drawing.Point(10, 247);
            this.kartaSpinEditLabel.Name = "kartaSpinEditLabel";
            this.kartaSpinEditLabel.Text = "Karta";
            // 
            // kartaSpinEdit
            // 
            this.kartaSpinEdit.Location = new System.Drawing.Point(140, 244);
            this.kartaSpinEdit.Name = "kartaSpinEdit";
            this.kartaSpinEdit.Size = new System.Drawing.Size(265, 20);
            this.kartaSpinEdit.TabIndex = 9;
            // 
            // pozostaloSpinEditLabel
            // 
            this.pozostaloSpinEditLabel.AutoSize = true;
            this.pozostaloSpinEditLabel.Location = new System.Drawing.Point(10, 273);
            this.pozostaloSpinEditLabel.Name = "pozostaloSpinEditLabel";
            this.pozostaloSpinEditLabel.Text = "Pozostało";
            // 
            // pozostaloSpinEdit
            // 
            this.pozostaloSpinEdit.Location = new System.Drawing.Point(140, 270);
            this.pozostaloSpinEdit.Name = "pozostaloSpinEdit";
            this.pozostaloSpinEdit.Size = new System.Drawing.Size(265, 20);
            this.pozostaloSpinEdit.TabIndex = 10;
            // 
            // RachunekBankowyControlLabel
            // 
            this.RachunekBankowyControlLabel.AutoSize = true;
            this.RachunekBankowyControlLabel.Location = new System.Drawing.Point(10, 299);
            this.RachunekBankowyControlLabel.Name = "RachunekBankowyControlLabel";
            this.RachunekBankowyControlLabel.Text = "Rachunek bankowy";
            // 
            // RachunekBankowyControl
            // 
            this.RachunekBankowyControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "RachunekBankowyLookup", true));
            this.RachunekBankowyControl.Properties.ReadOnly = true;
            this.RachunekBankowyControl.Location = new System.Drawing.Point(140, 296);
            this.RachunekBankowyControl.Name = "RachunekBankowyControl";
            this.RachunekBankowyControl.Size = new System.Drawing.Size(265, 20);
            this.RachunekBankowyControl.TabIndex = 11;
            // 
            // OperatorKartControlLabel
            // 
            this.OperatorKartControlLabel.AutoSize = true;
            this.OperatorKartControlLabel.Location = new System.Drawing.Point(10, 325);
            this.OperatorKartControlLabel.Name = "OperatorKartControlLabel";
            this.OperatorKartControlLabel.Text = "Operator kart";
            // 
            // OperatorKartControl
            // 
            this.OperatorKartControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "OperatorKartLookup", true));
            this.OperatorKartControl.Properties.ReadOnly = true;
            this.OperatorKartControl.Location = new System.Drawing.Point(140, 322);
            this.OperatorKartControl.Name = "OperatorKartControl";
            this.OperatorKartControl.Size = new System.Drawing.Size(265, 20);
            this.OperatorKartControl.TabIndex = 12;
            // 
            // kursDoDochodowegoLabel
            // 
            this.kursDoDochodowegoLabel.AutoSize = true;
            this.kursDoDochodowegoLabel.Location = new System.Drawing.Point(10, 351);
            this.kursDoDochodowegoLabel.Name = "kursDoDochodowegoLabel";
            this.kursDoDochodowegoLabel.Text = "Kurs do dochodowego";
            // 
            // KursWalutyControl
            // 
            this.KursWalutyControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "KursDoDochodowego", true));
            this.KursWalutyControl.Location = new System.Drawing.Point(140, 348);
            this.KursWalutyControl.Name = "KursWalutyControl";
            this.KursWalutyControl.Size = new System.Drawing.Size(265, 20);
            this.KursWalutyControl.TabIndex = 13;
            // 
            // kursDoVATLabel
            // 
            this.kursDoVATLabel.AutoSize = true;
            this.kursDoVATLabel.Location = new System.Drawing.Point(10, 377);
            this.kursDoVATLabel.Name = "kursDoVATLabel";
            this.kursDoVATLabel.Text = "Kurs do VAT";
            // 
            // KursWalutyVAT
            // 
            this.KursWalutyVAT.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "KursDoVAT", true));
            this.KursWalutyVAT.Location = new System.Drawing.Point(140, 374);
            this.KursWalutyVAT.Name = "KursWalutyVAT";
            this.KursWalutyVAT.Size = new System.Drawing.Size(265, 20);
            this.KursWalutyVAT.TabIndex = 14;
            // 
            // pozycjeGridControl
            // 
            this.pozycjeGridControl.DataSource = this.pozycjeBindingSource;
            this.pozycjeGridControl.Location = new System.Drawing.Point(10, 406);
            this.pozycjeGridControl.MainView = this.pozycjeGridView;
            this.pozycjeGridControl.Name = "pozycjeGridControl";
            this.pozycjeGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.towarRepositoryItem,
            this.jednostkaMiaryRepositoryItem,
            this.stawkaVatRepositoryItem,
            this.magazynRepositoryItem});
            this.pozycjeGridControl.Size = new System.Drawing.Size(880, 220);
            this.pozycjeGridControl.TabIndex = 15;
            this.pozycjeGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.pozycjeGridView});
            // 
            // pozycjeGridView
            // 
            this.pozycjeGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colLP,
            this.colTowar,
            this.colIloscPrzedKorekta,
            this.colIlosc,
            this.colJednostkaMiary,
            this.colCenaNetto,
            this.colCenaBrutto,
            this.colRabat,
            this.colStawkaVat,
            this.colWartoscNetto,
            this.colWartoscBrutto,
            this.colMagazyn});
            this.pozycjeGridView.GridControl = this.pozycjeGridControl;
            this.pozycjeGridView.Name = "pozycjeGridView";
            this.pozycjeGridView.OptionsView.ShowGroupPanel = false;
            this.pozycjeGridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.pozycjeGridView_FocusedRowChanged);
            // 
            // colLP
            // 
            this.colLP.Caption = "Lp.";
            this.colLP.FieldName = "LP";
            this.colLP.Name = "colLP";
            this.colLP.OptionsColumn.AllowEdit = false;
            this.colLP.Visible = true;
            this.colLP.VisibleIndex = 0;
            // 
            // colTowar
            // 
            this.colTowar.Caption = "Towar";
            this.colTowar.ColumnEdit = this.towarRepositoryItem;
            this.colTowar.FieldName = "Nazwa";
            this.colTowar.Name = "colTowar";
            this.colTowar.Visible = true;
            this.colTowar.VisibleIndex = 1;
            // 
            // colIloscPrzedKorekta
            // 
            this.colIloscPrzedKorekta.Caption = "Ilość przed korektą";
            this.colIloscPrzedKorekta.FieldName = "IloscPrzedKorekta";
            this.colIloscPrzedKorekta.Name = "colIloscPrzedKorekta";
            this.colIloscPrzedKorekta.OptionsColumn.AllowEdit = false;
            this.colIloscPrzedKorekta.Visible = true;
            this.colIloscPrzedKorekta.VisibleIndex = 2;
            // 
            // colIlosc
            // 
            this.colIlosc.Caption = "Ilość";
            this.colIlosc.FieldName = "Ilosc";
            this.colIlosc.Name = "colIlosc";
            this.colIlosc.Visible = true;
            this.colIlosc.VisibleIndex = 3;
            // 
            // colJednostkaMiary
            // 
            this.colJednostkaMiary.Caption = "J.m.";
            this.colJednostkaMiary.ColumnEdit = this.jednostkaMiaryRepositoryItem;
            this.colJednostkaMiary.FieldName = "NazwaJednostkiMiary";
            this.colJednostkaMiary.Name = "colJednostkaMiary";
            this.colJednostkaMiary.Visible = true;
            this.colJednostkaMiary.VisibleIndex = 4;
            // 
            // colCenaNetto
            // 
            this.colCenaNetto.Caption = "Cena netto";
            this.colCenaNetto.FieldName = "CenaNetto";
            this.colCenaNetto.Name = "colCenaNetto";
            this.colCenaNetto.Visible = true;
            this.colCenaNetto.VisibleIndex = 5;
            // 
            // colCenaBrutto
            // 
            this.colCenaBrutto.Caption = "Cena brutto";
            this.colCenaBrutto.FieldName = "CenaBrutto";
            this.colCenaBrutto.Name = "colCenaBrutto";
            this.colCenaBrutto.Visible = true;
            this.colCenaBrutto.VisibleIndex = 6;
            // 
            // colRabat
            // 
            this.colRabat.Caption = "Rabat";
            this.colRabat.FieldName = "Rabat";
            this.colRabat.Name = "colRabat";
            this.colRabat.Visible = true;
            this.colRabat.VisibleIndex = 7;
            // 
            // colStawkaVat
            // 
            this.colStawkaVat.Caption = "VAT";
            this.colStawkaVat.ColumnEdit = this.stawkaVatRepositoryItem;
            this.colStawkaVat.FieldName = "NazwaStawkiVat";
            this.colStawkaVat.Name = "colStawkaVat";
            this.colStawkaVat.Visible = true;
            this.colStawkaVat.VisibleIndex = 8;
            // 
            // colWartoscNetto
            // 
            this.colWartoscNetto.Caption = "Wartość netto";
            this.colWartoscNetto.FieldName = "WartoscNetto";
            this.colWartoscNetto.Name = "colWartoscNetto";
            this.colWartoscNetto.OptionsColumn.AllowEdit = false;
            this.colWartoscNetto.Visible = true;
            this.colWartoscNetto.VisibleIndex = 9;
            // 
            // colWartoscBrutto
            // 
            this.colWartoscBrutto.Caption = "Wartość brutto";
            this.colWartoscBrutto.FieldName = "WartoscBrutto";
            this.colWartoscBrutto.Name = "colWartoscBrutto";
            this.colWartoscBrutto.OptionsColumn.AllowEdit = false;
            this.colWartoscBrutto.Visible = true;
            this.colWartoscBrutto.VisibleIndex = 10;
            // 
            // colMagazyn
            // 
            this.colMagazyn.Caption = "Magazyn";
            this.colMagazyn.ColumnEdit = this.magazynRepositoryItem;
            this.colMagazyn.FieldName = "SymbolMagazynu";
            this.colMagazyn.Name = "colMagazyn";
            this.colMagazyn.Visible = true;
            this.colMagazyn.VisibleIndex = 11;
            // 
            // towarRepositoryItem
            // 
            this.towarRepositoryItem.BusinessBindingOperator = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            this.towarRepositoryItem.Name = "towarRepositoryItem";
            // 
            // jednostkaMiaryRepositoryItem
            // 
            this.jednostkaMiaryRepositoryItem.BusinessBindingOperator = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            this.jednostkaMiaryRepositoryItem.Name = "jednostkaMiaryRepositoryItem";
            // 
            // stawkaVatRepositoryItem
            // 
            this.stawkaVatRepositoryItem.BusinessBindingOperator = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            this.stawkaVatRepositoryItem.Name = "stawkaVatRepositoryItem";
            // 
            // magazynRepositoryItem
            // 
            this.magazynRepositoryItem.BusinessBindingOperator = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            this.magazynRepositoryItem.Name = "magazynRepositoryItem";
            // 
            // hanDokumentHandlowyKorektaEditorControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.NumerControlLabel);
            this.Controls.Add(this.NumerControl);
            this.Controls.Add(this.dataWystawieniaDateEditLabel);
            this.Controls.Add(this.dataWystawieniaDateEdit);
            this.Controls.Add(this.PrzyczynaKorektyControlLabel);
            this.Controls.Add(this.PrzyczynaKorektyControl);
            this.Controls.Add(this.SposobLiczeniaCenControlLabel);
            this.Controls.Add(this.SposobLiczeniaCenControl);
            this.Controls.Add(this.TypCenySprzedazyControlLabel);
            this.Controls.Add(this.TypCenySprzedazyControl);
            this.Controls.Add(this.kontrahentLabel);
            this.Controls.Add(this.nazwaKontrahentaTextEdit);
            this.Controls.Add(this.platnikLabel);
            this.Controls.Add(this.nazwaPlatnikaTextEdit);
            this.Controls.Add(this.odbiorcaLabel);
            this.Controls.Add(this.nazwaOdbiorcyTextEdit);
            this.Controls.Add(this.gotowkaSpinEditLabel);
            this.Controls.Add(this.gotowkaSpinEdit);
            this.Controls.Add(this.kartaSpinEditLabel);
            this.Controls.Add(this.kartaSpinEdit);
            this.Controls.Add(this.pozostaloSpinEditLabel);
            this.Controls.Add(this.pozostaloSpinEdit);
            this.Controls.Add(this.RachunekBankowyControlLabel);
            this.Controls.Add(this.RachunekBankowyControl);
            this.Controls.Add(this.OperatorKartControlLabel);
            this.Controls.Add(this.OperatorKartControl);
            this.Controls.Add(this.kursDoDochodowegoLabel);
            this.Controls.Add(this.KursWalutyControl);
            this.Controls.Add(this.kursDoVATLabel);
            this.Controls.Add(this.KursWalutyVAT);
            this.Controls.Add(this.pozycjeGridControl);
            this.Name = "hanDokumentHandlowyKorektaEditorControl";
            this.Size = new System.Drawing.Size(900, 640);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pozycjeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pozycjeGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pozycjeGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.BindingSource bindingSource;
        private System.Windows.Forms.BindingSource pozycjeBindingSource;
        private DevExpress.XtraEditors.ButtonEdit NumerControl;
        private System.Windows.Forms.Label NumerControlLabel;
        private DevExpress.XtraEditors.DateEdit dataWystawieniaDateEdit;
        private System.Windows.Forms.Label dataWystawieniaDateEditLabel;
        private SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor PrzyczynaKorektyControl;
        private System.Windows.Forms.Label PrzyczynaKorektyControlLabel;
        private SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor SposobLiczeniaCenControl;
        private System.Windows.Forms.Label SposobLiczeniaCenControlLabel;
        private SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor TypCenySprzedazyControl;
        private System.Windows.Forms.Label TypCenySprzedazyControlLabel;
        private DevExpress.XtraEditors.TextEdit nazwaKontrahentaTextEdit;
        private System.Windows.Forms.Label kontrahentLabel;
        private DevExpress.XtraEditors.TextEdit nazwaPlatnikaTextEdit;
        private System.Windows.Forms.Label platnikLabel;
        private DevExpress.XtraEditors.TextEdit nazwaOdbiorcyTextEdit;
        private System.Windows.Forms.Label odbiorcaLabel;
        private DevExpress.XtraEditors.SpinEdit gotowkaSpinEdit;
        private System.Windows.Forms.Label gotowkaSpinEditLabel;
        private DevExpress.XtraEditors.SpinEdit kartaSpinEdit;
        private System.Windows.Forms.Label kartaSpinEditLabel;
        private DevExpress.XtraEditors.SpinEdit pozostaloSpinEdit;
        private System.Windows.Forms.Label pozostaloSpinEditLabel;
        private DevExpress.XtraEditors.TextEdit RachunekBankowyControl;
        private System.Windows.Forms.Label RachunekBankowyControlLabel;
        private DevExpress.XtraEditors.TextEdit OperatorKartControl;
        private System.Windows.Forms.Label OperatorKartControlLabel;
        private DevExpress.XtraEditors.SpinEdit KursWalutyControl;
        private System.Windows.Forms.Label kursDoDochodowegoLabel;
        private DevExpress.XtraEditors.SpinEdit KursWalutyVAT;
        private System.Windows.Forms.Label kursDoVATLabel;
        private SELTENIX.Core.Controls.Controls.GinaGridControl pozycjeGridControl;
        private SELTENIX.Core.Controls.Controls.GinaGridView pozycjeGridView;
        private DevExpress.XtraGrid.Columns.GridColumn colLP;
        private DevExpress.XtraGrid.Columns.GridColumn colTowar;
        private DevExpress.XtraGrid.Columns.GridColumn colIloscPrzedKorekta;
        private DevExpress.XtraGrid.Columns.GridColumn colIlosc;
        private DevExpress.XtraGrid.Columns.GridColumn colJednostkaMiary;
        private DevExpress.XtraGrid.Columns.GridColumn colCenaNetto;
        private DevExpress.XtraGrid.Columns.GridColumn colCenaBrutto;
        private DevExpress.XtraGrid.Columns.GridColumn colRabat;
        private DevExpress.XtraGrid.Columns.GridColumn colStawkaVat;
        private DevExpress.XtraGrid.Columns.GridColumn colWartoscNetto;
        private DevExpress.XtraGrid.Columns.GridColumn colWartoscBrutto;
        private DevExpress.XtraGrid.Columns.GridColumn colMagazyn;
        private SELTENIX.Core.Controls.AutoComplete.AutoCompleteRepositoryItem towarRepositoryItem;
        private SELTENIX.Core.Controls.AutoComplete.AutoCompleteRepositoryItem jednostkaMiaryRepositoryItem;
        private SELTENIX.Core.Controls.AutoComplete.AutoCompleteRepositoryItem stawkaVatRepositoryItem;
        private SELTENIX.Core.Controls.AutoComplete.AutoCompleteRepositoryItem magazynRepositoryItem;
    }
}
