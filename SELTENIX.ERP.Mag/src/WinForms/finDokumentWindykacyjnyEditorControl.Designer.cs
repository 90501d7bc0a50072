namespace SELTENIX.ERP.Mag.WinForms
{
    partial class finDokumentWindykacyjnyEditorControl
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
            this.finPozycjaDokumentuWindykacyjnegosBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.NumerControl = new DevExpress.XtraEditors.TextEdit();
            this.DataWystawieniaControl = new DevExpress.XtraEditors.DateEdit();
            this.MiejsceWystawieniaControl = new DevExpress.XtraEditors.TextEdit();
            this.KontrahentControl = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.RodzajNumeruControl = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.NipKontrahentaControl = new DevExpress.XtraEditors.TextEdit();
            this.StopienControl = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.TekstNaglowkaControl = new DevExpress.XtraEditors.TextEdit();
            this.SposobNaliczaniaOdsetekControl = new DevExpress.XtraEditors.RadioGroup();
            this.TabelaOdsetekControl = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.IndywidualnaStopaRocznaControl = new DevExpress.XtraEditors.SpinEdit();
            this.TerminPlatnosciControl = new DevExpress.XtraEditors.DateEdit();
            this.WalutaControl = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.RachunekControl = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.Tekst1Control = new DevExpress.XtraEditors.MemoEdit();
            this.Tekst2Control = new DevExpress.XtraEditors.MemoEdit();
            this.RazemKwotaControl = new DevExpress.XtraEditors.SpinEdit();
            this.RazemSaldoControl = new DevExpress.XtraEditors.SpinEdit();
            this.RazemOdsetkiControl = new DevExpress.XtraEditors.SpinEdit();
            this.RazemDoZaplatyControl = new DevExpress.XtraEditors.SpinEdit();
            this.UwagiControl = new DevExpress.XtraEditors.MemoEdit();
            this.PozycjeControl = new SELTENIX.Core.Controls.Controls.GinaGridControl();
            this.PozycjeGridView = new SELTENIX.Core.Controls.Controls.GinaGridView();
            this.colWybierz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumerRozrachunku = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataRozrachunku = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKwotaRozrachunku = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTerminPlatnosci = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataWplaty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKwotaWplaty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataOd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataDo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIloscDniZwloki = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSaldoDoObliczen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStopa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOdsetki = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSaldo = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.finPozycjaDokumentuWindykacyjnegosBindingSource)).BeginInit();
            this.SuspendLayout();
            this.BindingSource.DataSource = typeof(SELTENIX.ERP.Mag.BO.finDokumentWindykacyjny);
            this.finPozycjaDokumentuWindykacyjnegosBindingSource.DataMember = "finPozycjaDokumentuWindykacyjnegos";
            this.finPozycjaDokumentuWindykacyjnegosBindingSource.DataSource = this.BindingSource;
            // 
            // NumerControl
            // 
            this.NumerControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Numer", true));
            this.NumerControl.Location = new System.Drawing.Point(110, 10);
            this.NumerControl.Name = "NumerControl";
            this.NumerControl.Properties.ReadOnly = true;
            this.NumerControl.Size = new System.Drawing.Size(200, 20);
            this.NumerControl.TabIndex = 0;
            // 
            // DataWystawieniaControl
            // 
            this.DataWystawieniaControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "DataWystawienia", true));
            this.DataWystawieniaControl.Location = new System.Drawing.Point(320, 10);
            this.DataWystawieniaControl.Name = "DataWystawieniaControl";
            this.DataWystawieniaControl.Size = new System.Drawing.Size(120, 20);
            this.DataWystawieniaControl.TabIndex = 1;
            // 
            // MiejsceWystawieniaControl
            // 
            this.MiejsceWystawieniaControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "MiejsceWystawienia", true));
            this.MiejsceWystawieniaControl.Location = new System.Drawing.Point(450, 10);
            this.MiejsceWystawieniaControl.Name = "MiejsceWystawieniaControl";
            this.MiejsceWystawieniaControl.Size = new System.Drawing.Size(150, 20);
            this.MiejsceWystawieniaControl.TabIndex = 2;
            // 
            // KontrahentControl
            // 
            this.KontrahentControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "NazwaKontrahenta", true));
            this.KontrahentControl.Location = new System.Drawing.Point(110, 40);
            this.KontrahentControl.Name = "KontrahentControl";
            this.KontrahentControl.Size = new System.Drawing.Size(300, 20);
            this.KontrahentControl.TabIndex = 3;
            // 
            // RodzajNumeruControl
            // 
            this.RodzajNumeruControl.DataBindings.Add(new System.Windows.Forms.Binding("UniqueId", this.BindingSource, "TypIdentVATKontrahenta", true));
            this.RodzajNumeruControl.Location = new System.Drawing.Point(420, 40);
            this.RodzajNumeruControl.Name = "RodzajNumeruControl";
            this.RodzajNumeruControl.Size = new System.Drawing.Size(60, 20);
            this.RodzajNumeruControl.TabIndex = 4;
            // 
            // NipKontrahentaControl
            // 
            this.NipKontrahentaControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "NipKontrahenta", true));
            this.NipKontrahentaControl.Location = new System.Drawing.Point(490, 40);
            this.NipKontrahentaControl.Name = "NipKontrahentaControl";
            this.NipKontrahentaControl.Size = new System.Drawing.Size(110, 20);
            this.NipKontrahentaControl.TabIndex = 5;
            // 
            // StopienControl
            // 
            this.StopienControl.DataBindings.Add(new System.Windows.Forms.Binding("UniqueId", this.BindingSource, "IdStopnia", true));
            this.StopienControl.Location = new System.Drawing.Point(110, 70);
            this.StopienControl.Name = "StopienControl";
            this.StopienControl.Size = new System.Drawing.Size(200, 20);
            this.StopienControl.TabIndex = 6;
            // 
            // TekstNaglowkaControl
            // 
            this.TekstNaglowkaControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "TekstNaglowka", true));
            this.TekstNaglowkaControl.Location = new System.Drawing.Point(320, 70);
            this.TekstNaglowkaControl.Name = "TekstNaglowkaControl";
            this.TekstNaglowkaControl.Size = new System.Drawing.Size(280, 20);
            this.TekstNaglowkaControl.TabIndex = 7;
            // 
            // SposobNaliczaniaOdsetekControl
            // 
            this.SposobNaliczaniaOdsetekControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "TypOdsetek", true));
            this.SposobNaliczaniaOdsetekControl.Location = new System.Drawing.Point(110, 100);
            this.SposobNaliczaniaOdsetekControl.Name = "SposobNaliczaniaOdsetekControl";
            this.SposobNaliczaniaOdsetekControl.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Według tabeli odsetek karnych"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Indywidualna stopa roczna")});
            this.SposobNaliczaniaOdsetekControl.Size = new System.Drawing.Size(330, 24);
            this.SposobNaliczaniaOdsetekControl.TabIndex = 8;
            // 
            // TabelaOdsetekControl
            // 
            this.TabelaOdsetekControl.DataBindings.Add(new System.Windows.Forms.Binding("UniqueId", this.BindingSource, "IdTabeliOdsetek", true));
            this.TabelaOdsetekControl.Location = new System.Drawing.Point(450, 100);
            this.TabelaOdsetekControl.Name = "TabelaOdsetekControl";
            this.TabelaOdsetekControl.Size = new System.Drawing.Size(150, 20);
            this.TabelaOdsetekControl.TabIndex = 9;
            // 
            // IndywidualnaStopaRocznaControl
            // 
            this.IndywidualnaStopaRocznaControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "IndywidualnaStopRoczna", true));
            this.IndywidualnaStopaRocznaControl.Location = new System.Drawing.Point(610, 100);
            this.IndywidualnaStopaRocznaControl.Name = "IndywidualnaStopaRocznaControl";
            this.IndywidualnaStopaRocznaControl.Size = new System.Drawing.Size(80, 20);
            this.IndywidualnaStopaRocznaControl.TabIndex = 10;
            // 
            // TerminPlatnosciControl
            // 
            this.TerminPlatnosciControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "TerminPlatnosci", true));
            this.TerminPlatnosciControl.Location = new System.Drawing.Point(110, 130);
            this.TerminPlatnosciControl.Name = "TerminPlatnosciControl";
            this.TerminPlatnosciControl.Size = new System.Drawing.Size(120, 20);
            this.TerminPlatnosciControl.TabIndex = 11;
            // 
            // WalutaControl
            // 
            this.WalutaControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "SymbolWaluty", true));
            this.WalutaControl.Location = new System.Drawing.Point(240, 130);
            this.WalutaControl.Name = "WalutaControl";
            this.WalutaControl.Size = new System.Drawing.Size(80, 20);
            this.WalutaControl.TabIndex = 12;
            // 
            // RachunekControl
            // 
            this.RachunekControl.DataBindings.Add(new System.Windows.Forms.Binding("UniqueId", this.BindingSource, "IdRachunkuBankowego", true));
            this.RachunekControl.Location = new System.Drawing.Point(330, 130);
            this.RachunekControl.Name = "RachunekControl";
            this.RachunekControl.Size = new System.Drawing.Size(270, 20);
            this.RachunekControl.TabIndex = 13;
            // 
            // Tekst1Control
            // 
            this.Tekst1Control.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Tekst1", true));
            this.Tekst1Control.Location = new System.Drawing.Point(110, 160);
            this.Tekst1Control.Name = "Tekst1Control";
            this.Tekst1Control.Size = new System.Drawing.Size(590, 40);
            this.Tekst1Control.TabIndex = 14;
            // 
            // Tekst2Control
            // 
            this.Tekst2Control.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Tekst2", true));
            this.Tekst2Control.Location = new System.Drawing.Point(110, 420);
            this.Tekst2Control.Name = "Tekst2Control";
            this.Tekst2Control.Size = new System.Drawing.Size(590, 40);
            this.Tekst2Control.TabIndex = 15;
            // 
            // RazemKwotaControl
            // 
            this.RazemKwotaControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "RazemKwota", true));
            this.RazemKwotaControl.Location = new System.Drawing.Point(110, 470);
            this.RazemKwotaControl.Name = "RazemKwotaControl";
            this.RazemKwotaControl.Properties.ReadOnly = true;
            this.RazemKwotaControl.Size = new System.Drawing.Size(140, 20);
            this.RazemKwotaControl.TabIndex = 16;
            // 
            // RazemSaldoControl
            // 
            this.RazemSaldoControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "RazemSaldo", true));
            this.RazemSaldoControl.Location = new System.Drawing.Point(260, 470);
            this.RazemSaldoControl.Name = "RazemSaldoControl";
            this.RazemSaldoControl.Properties.ReadOnly = true;
            this.RazemSaldoControl.Size = new System.Drawing.Size(140, 20);
            this.RazemSaldoControl.TabIndex = 17;
            // 
            // RazemOdsetkiControl
            // 
            this.RazemOdsetkiControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "RazemOdsetki", true));
            this.RazemOdsetkiControl.Location = new System.Drawing.Point(410, 470);
            this.RazemOdsetkiControl.Name = "RazemOdsetkiControl";
            this.RazemOdsetkiControl.Properties.ReadOnly = true;
            this.RazemOdsetkiControl.Size = new System.Drawing.Size(140, 20);
            this.RazemOdsetkiControl.TabIndex = 18;
            // 
            // RazemDoZaplatyControl
            // 
            this.RazemDoZaplatyControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "RazemDoZaplaty", true));
            this.RazemDoZaplatyControl.Location = new System.Drawing.Point(560, 470);
            this.RazemDoZaplatyControl.Name = "RazemDoZaplatyControl";
            this.RazemDoZaplatyControl.Properties.ReadOnly = true;
            this.RazemDoZaplatyControl.Size = new System.Drawing.Size(140, 20);
            this.RazemDoZaplatyControl.TabIndex = 19;
            // 
            // UwagiControl
            // 
            this.UwagiControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Uwagi", true));
            this.UwagiControl.Location = new System.Drawing.Point(110, 500);
            this.UwagiControl.Name = "UwagiControl";
            this.UwagiControl.Size = new System.Drawing.Size(590, 40);
            this.UwagiControl.TabIndex = 20;
            // 
            // PozycjeControl
            // 
            this.PozycjeControl.DataSource = this.finPozycjaDokumentuWindykacyjnegosBindingSource;
            this.PozycjeControl.Location = new System.Drawing.Point(10, 210);
            this.PozycjeControl.MainView = this.PozycjeGridView;
            this.PozycjeControl.Name = "PozycjeControl";
            this.PozycjeControl.Size = new System.Drawing.Size(690, 200);
            this.PozycjeControl.TabIndex = 21;
            this.PozycjeControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.PozycjeGridView});
            // 
            // PozycjeGridView
            // 
            this.PozycjeGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colWybierz, this.colNumerRozrachunku, this.colDataRozrachunku, this.colKwotaRozrachunku, this.colTerminPlatnosci, this.colDataWplaty, this.colKwotaWplaty, this.colDataOd, this.colDataDo, this.colIloscDniZwloki, this.colSaldoDoObliczen, this.colStopa, this.colOdsetki, this.colSaldo});
            this.PozycjeGridView.GridControl = this.PozycjeControl;
            this.PozycjeGridView.Name = "PozycjeGridView";
            this.PozycjeGridView.OptionsView.ShowGroupPanel = false;
            this.colWybierz.FieldName = "Wybierz";
            this.colWybierz.Name = "colWybierz";
            this.colWybierz.Visible = true;
            this.colWybierz.VisibleIndex = 0;
            this.colNumerRozrachunku.FieldName = "NumerRozrachunku";
            this.colNumerRozrachunku.Name = "colNumerRozrachunku";
            this.colNumerRozrachunku.Visible = true;
            this.colNumerRozrachunku.VisibleIndex = 1;
            this.colDataRozrachunku.FieldName = "DataRozrachunku";
            this.colDataRozrachunku.Name = "colDataRozrachunku";
            this.colDataRozrachunku.Visible = true;
            this.colDataRozrachunku.VisibleIndex = 2;
            this.colKwotaRozrachunku.FieldName = "KwotaRozrachunku";
            this.colKwotaRozrachunku.Name = "colKwotaRozrachunku";
            this.colKwotaRozrachunku.Visible = true;
            this.colKwotaRozrachunku.VisibleIndex = 3;
            this.colTerminPlatnosci.FieldName = "TerminPlatnosci";
            this.colTerminPlatnosci.Name = "colTerminPlatnosci";
            this.colTerminPlatnosci.Visible = true;
            this.colTerminPlatnosci.VisibleIndex = 4;
            this.colDataWplaty.FieldName = "DataWplaty";
            this.colDataWplaty.Name = "colDataWplaty";
            this.colDataWplaty.Visible = true;
            this.colDataWplaty.VisibleIndex = 5;
            this.colKwotaWplaty.FieldName = "KwotaWplaty";
            this.colKwotaWplaty.Name = "colKwotaWplaty";
            this.colKwotaWplaty.Visible = true;
            this.colKwotaWplaty.VisibleIndex = 6;
            this.colDataOd.FieldName = "DataOd";
            this.colDataOd.Name = "colDataOd";
            this.colDataOd.Visible = true;
            this.colDataOd.VisibleIndex = 7;
            this.colDataDo.FieldName = "DataDo";
            this.colDataDo.Name = "colDataDo";
            this.colDataDo.Visible = true;
            this.colDataDo.VisibleIndex = 8;
            this.colIloscDniZwloki.FieldName = "IloscDniZwloki";
            this.colIloscDniZwloki.Name = "colIloscDniZwloki";
            this.colIloscDniZwloki.Visible = true;
            this.colIloscDniZwloki.VisibleIndex = 9;
            this.colSaldoDoObliczen.FieldName = "SaldoDoObliczen";
            this.colSaldoDoObliczen.Name = "colSaldoDoObliczen";
            this.colSaldoDoObliczen.Visible = true;
            this.colSaldoDoObliczen.VisibleIndex = 10;
            this.colStopa.FieldName = "Stopa";
            this.colStopa.Name = "colStopa";
            this.colStopa.Visible = true;
            this.colStopa.VisibleIndex = 11;
            this.colOdsetki.FieldName = "Odsetki";
            this.colOdsetki.Name = "colOdsetki";
            this.colOdsetki.Visible = true;
            this.colOdsetki.VisibleIndex = 12;
            this.colSaldo.FieldName = "Saldo";
            this.colSaldo.Name = "colSaldo";
            this.colSaldo.Visible = true;
            this.colSaldo.VisibleIndex = 13;
            // 
            // finDokumentWindykacyjnyEditorControl
            // 
            this.Controls.Add(this.NumerControl);
            this.Controls.Add(this.DataWystawieniaControl);
            this.Controls.Add(this.MiejsceWystawieniaControl);
            this.Controls.Add(this.KontrahentControl);
            this.Controls.Add(this.RodzajNumeruControl);
            this.Controls.Add(this.NipKontrahentaControl);
            this.Controls.Add(this.StopienControl);
            this.Controls.Add(this.TekstNaglowkaControl);
            this.Controls.Add(this.SposobNaliczaniaOdsetekControl);
            this.Controls.Add(this.TabelaOdsetekControl);
            this.Controls.Add(this.IndywidualnaStopaRocznaControl);
            this.Controls.Add(this.TerminPlatnosciControl);
            this.Controls.Add(this.WalutaControl);
            this.Controls.Add(this.RachunekControl);
            this.Controls.Add(this.Tekst1Control);
            this.Controls.Add(this.Tekst2Control);
            this.Controls.Add(this.RazemKwotaControl);
            this.Controls.Add(this.RazemSaldoControl);
            this.Controls.Add(this.RazemOdsetkiControl);
            this.Controls.Add(this.RazemDoZaplatyControl);
            this.Controls.Add(this.UwagiControl);
            this.Controls.Add(this.PozycjeControl);
            this.Name = "finDokumentWindykacyjnyEditorControl";
            this.Size = new System.Drawing.Size(710, 560);
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.finPozycjaDokumentuWindykacyjnegosBindingSource)).EndInit();
            this.ResumeLayout(false);
        }

        internal System.Windows.Forms.BindingSource BindingSource;
        internal System.Windows.Forms.BindingSource finPozycjaDokumentuWindykacyjnegosBindingSource;
        private DevExpress.XtraEditors.TextEdit NumerControl;
        private DevExpress.XtraEditors.DateEdit DataWystawieniaControl;
        private DevExpress.XtraEditors.TextEdit MiejsceWystawieniaControl;
        private SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor KontrahentControl;
        private SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor RodzajNumeruControl;
        private DevExpress.XtraEditors.TextEdit NipKontrahentaControl;
        private SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor StopienControl;
        private DevExpress.XtraEditors.TextEdit TekstNaglowkaControl;
        private DevExpress.XtraEditors.RadioGroup SposobNaliczaniaOdsetekControl;
        private SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor TabelaOdsetekControl;
        private DevExpress.XtraEditors.SpinEdit IndywidualnaStopaRocznaControl;
        private DevExpress.XtraEditors.DateEdit TerminPlatnosciControl;
        private SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor WalutaControl;
        private SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor RachunekControl;
        private DevExpress.XtraEditors.MemoEdit Tekst1Control;
        private DevExpress.XtraEditors.MemoEdit Tekst2Control;
        private DevExpress.XtraEditors.SpinEdit RazemKwotaControl;
        private DevExpress.XtraEditors.SpinEdit RazemSaldoControl;
        private DevExpress.XtraEditors.SpinEdit RazemOdsetkiControl;
        private DevExpress.XtraEditors.SpinEdit RazemDoZaplatyControl;
        private DevExpress.XtraEditors.MemoEdit UwagiControl;
        private SELTENIX.Core.Controls.Controls.GinaGridControl PozycjeControl;
        internal SELTENIX.Core.Controls.Controls.GinaGridView PozycjeGridView;
        private DevExpress.XtraGrid.Columns.GridColumn colWybierz;
        private DevExpress.XtraGrid.Columns.GridColumn colNumerRozrachunku;
        private DevExpress.XtraGrid.Columns.GridColumn colDataRozrachunku;
        private DevExpress.XtraGrid.Columns.GridColumn colKwotaRozrachunku;
        private DevExpress.XtraGrid.Columns.GridColumn colTerminPlatnosci;
        private DevExpress.XtraGrid.Columns.GridColumn colDataWplaty;
        private DevExpress.XtraGrid.Columns.GridColumn colKwotaWplaty;
        private DevExpress.XtraGrid.Columns.GridColumn colDataOd;
        private DevExpress.XtraGrid.Columns.GridColumn colDataDo;
        private DevExpress.XtraGrid.Columns.GridColumn colIloscDniZwloki;
        private DevExpress.XtraGrid.Columns.GridColumn colSaldoDoObliczen;
        private DevExpress.XtraGrid.Columns.GridColumn colStopa;
        private DevExpress.XtraGrid.Columns.GridColumn colOdsetki;
        private DevExpress.XtraGrid.Columns.GridColumn colSaldo;
    }
}
