namespace SELTENIX.ERP.Mag.WinForms
{
    [SELTENIX.Core.Interfaces.DifferInAppVars(Settings = "name:Faktura,app:SELTENIX.Faktura,vars:START")]
    [SELTENIX.Core.Client.Business.Interfaces.EditorControl(ScopedType = typeof(SELTENIX.ERP.Mag.BO.hanDokumentHandlowy))]
    partial class hanDokumentHandlowyEditorControl : System.Windows.Forms.UserControl, SELTENIX.Core.Client.Interfaces.ITransferrableView, SELTENIX.Core.Client.Interfaces.IView, SELTENIX.Core.Client.Interfaces.IBindingSourceContainer, SELTENIX.Core.Controls.FixedProps.IFixedPropertiesProvider, SELTENIX.Core.Client.Interfaces.IErrorProviderContainer
    {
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

        public System.Windows.Forms.BindingSource BindingSource;
        public SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor chooseKontrahent;
        public System.Windows.Forms.BindingSource hanPozycjaDokumentuHandlowegosBindingSource;
        private SELTENIX.ERP.Mag.Controls.MagGridControl hanPozycjaDokumentuHandlowegosGridControl;
        public SELTENIX.ERP.Mag.Controls.MagGridView pozycjeGridView;
        private DevExpress.XtraGrid.Columns.GridColumn colCena;
        private DevExpress.XtraGrid.Columns.GridColumn colRabat;
        private SELTENIX.Core.Controls.Controls.GinaGridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwa;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwaJednostki;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwaStawkiVat;
        private DevExpress.XtraEditors.DateEdit terminPlatnosciDateEdit;
        private DevExpress.XtraEditors.SpinEdit pozostaloSpinEdit;
        private DevExpress.XtraEditors.DateEdit dataSprzedazyDateEdit;
        private DevExpress.XtraEditors.DateEdit dataWystawieniaDateEdit;
        private DevExpress.XtraGrid.Columns.GridColumn colIloscWJednostceMiary;
        private DevExpress.XtraGrid.Columns.GridColumn colCenaNettoPoRabacie;
        private SELTENIX.Core.Controls.Controls.GinaGridControl podsumowaniaGridControl;
        private System.Windows.Forms.BindingSource hanPodsumowaniaVatDokumentuHandlowegosBindingSource;
        private SELTENIX.Core.Controls.Controls.GinaGridView podsumowaniaGridView;
        private DevExpress.XtraGrid.Columns.GridColumn colWartoscNetto;
        private DevExpress.XtraGrid.Columns.GridColumn colWartoscVat;
        private DevExpress.XtraGrid.Columns.GridColumn colWartoscBrutto;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwaStawkiVat1;
        private DevExpress.XtraGrid.Columns.GridColumn colCzyZmodifykowano;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colLP;
        private DevExpress.XtraEditors.SpinEdit wartoscBruttoSpinEdit;
        private SELTENIX.Core.Controls.AutoComplete.AutoCompleteRepositoryItem autoCompleteStawkaVatRI;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit rabatSpinEdit;
        private DevExpress.XtraGrid.Columns.GridColumn colCenaBrutto;
        private DevExpress.XtraGrid.Columns.GridColumn colCenaBruttoPoRabacie;
        private DevExpress.XtraGrid.Columns.GridColumn colIndeks;
        private DevExpress.XtraGrid.Columns.GridColumn colRodzajTowaru;
        private SELTENIX.Core.Controls.Controls.GinaPanel panelControl;
        public SELTENIX.ERP.Mag.Client.Editors.UserControls.PlatnikNabywca platnikNabywca1;
        private System.Windows.Forms.BindingSource hanDokumentFinansowyBindingSource;
        private DevExpress.XtraEditors.MemoEdit uwagiTextEdit;
        private DevExpress.XtraGrid.Columns.GridColumn colSymbolMagazynu;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit iloscSpinEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit cenaEdit;
        private SELTENIX.Core.Controls.Controls.ExtendedErrorProvider extendedErrorProvider;
        public SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor SposobLiczeniaCenControl;
        public SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor TypCenySprzedazyControl;
        private DevExpress.XtraGrid.Columns.GridColumn colWartoscNetto1;
        private DevExpress.XtraGrid.Columns.GridColumn colWartoscBrutto1;
        private DevExpress.XtraEditors.SpinEdit IloscDniTerminuPlatnosciControl;
        private DevExpress.XtraEditors.ButtonEdit MiejsceWystawieniaControl;
        private DevExpress.XtraEditors.ButtonEdit NumerControl;
        private DevExpress.XtraEditors.SpinEdit przedplatySpinEdit;
        private DevExpress.Utils.ToolTipController pozycjeToolTipController;
        protected DevExpress.XtraEditors.TextEdit NumerObcyControl;
        protected DevExpress.XtraEditors.DateEdit dataOtrzymaniaDateEdit;
        private DevExpress.XtraEditors.SpinEdit sumaZaliczekSpinEdit;
        private DevExpress.XtraEditors.SpinEdit wartoscZamowieniaSpinEdit;
        public SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor KasaGotowkowaControl;
        public SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor RachunekBankowyControl;
        public SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor OperatorKartControl;
        private System.Windows.Forms.Label wartoscKorektyTekstLabel1;
        private DevExpress.XtraEditors.SpinEdit wartoscBruttoPrzedKorektaSpinEdit;
        public SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor PrzyczynaKorektyControl;
        private DevExpress.XtraGrid.Columns.GridColumn colRabatDokumentu;
        private DevExpress.XtraGrid.Columns.GridColumn colCzyJestOpis;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit opisPozycjiRepoItem;
        private DevExpress.Utils.ToolTipController toolTipController;
        private DevExpress.XtraGrid.Columns.GridColumn colCenaBruttoZakupu;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit cenaZakupuEdit;
        private DevExpress.XtraGrid.Columns.GridColumn colMarzaNetto;
        private DevExpress.XtraGrid.Columns.GridColumn colMarzaVAT;
        private DevExpress.XtraGrid.Columns.GridColumn colMarzaBrutto;
        private DevExpress.XtraGrid.Columns.GridColumn colWartoscZakupuBrutto;
        public SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor WalutaControl;
        private DevExpress.XtraGrid.Columns.GridColumn colWartoscNettoBazowa;
        private DevExpress.XtraGrid.Columns.GridColumn colWartoscVatBazowa;
        private DevExpress.XtraGrid.Columns.GridColumn colWartoscBruttoBazowa;
        private SELTENIX.Core.Controls.Controls.GinaPanel WalutaPanel;
        private SELTENIX.Core.Controls.Controls.GinaPanel KursDoVATPanel;
        private DevExpress.XtraGrid.Columns.GridColumn colCzyPozycjaKosztowa;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit CzyPozycjaKosztowaCheckEdit;
        private DevExpress.XtraEditors.CheckEdit czyTaxFree;
        private DevExpress.XtraEditors.CalcEdit gotowkaSpinEdit;
        private DevExpress.XtraEditors.CalcEdit kartaSpinEdit;
        private DevExpress.XtraEditors.CalcEdit rabatSpinEdit1;
        private DevExpress.XtraEditors.CalcEdit wartoscZaliczkiSpinEdit;
        private System.Windows.Forms.BindingSource hanOdpisNaFunduszPromocjisBindingSource;
        private SELTENIX.Core.Controls.Controls.GinaGridControl OdpisyNaFunduszePromocjiControl;
        private SELTENIX.Core.Controls.Controls.GinaGridView ginaGridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colPodstawaJm;
        private DevExpress.XtraGrid.Columns.GridColumn colPodstawaNetto;
        private DevExpress.XtraGrid.Columns.GridColumn colWartosc;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit2;
        private DevExpress.XtraEditors.SpinEdit SumaKwotPotracenNaFunduszeControl;
        private DevExpress.XtraEditors.SpinEdit DoZaplatyControl;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwa1;
        private DevExpress.XtraEditors.TextEdit DokumentTozsamosciPlatnikaControl;
        private DevExpress.XtraEditors.TextEdit DokTozsamosciPlatnikaWydanyPrzezControl;
        private DevExpress.XtraEditors.DateEdit DokTozsamosciPlatnikaWydanyDniaControl;
        private DevExpress.XtraEditors.CalcEdit KursWalutyVAT;
        private DevExpress.XtraEditors.CalcEdit KursWalutyControl;
        public SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor LokalizacjaSprzedazyControl;
        private SELTENIX.Core.Controls.Controls.GinaPanel PunktSprzedazyPanel;
        public SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor TypMarzaControl;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit3;
        private DevExpress.XtraEditors.CheckEdit czyPotwierdzonyUE;
        private DevExpress.XtraEditors.CheckEdit czyTrojstronnyUE;
        private SELTENIX.Core.Controls.Controls.GinaPanel CzyTrojstronnyPanel;
        private SELTENIX.Core.Controls.Controls.GinaPanel CzyPotwierdzonyPanel;
        public SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor NazwaOpiekunaWybierzControl;
        private SELTENIX.Core.Controls.Controls.GinaPanel NumerTaxFreePanel;
        protected DevExpress.XtraEditors.ButtonEdit NumerTaxFreeControl;
        private SELTENIX.Core.Controls.Controls.GinaPanel NazwaOpiekunaControl;
        private DevExpress.XtraEditors.ButtonEdit ktoWystawilTextEdit;
        private DevExpress.XtraEditors.CheckEdit CzyBezDokumentuMagazynowegoControl;
        private SELTENIX.Core.Controls.Controls.GinaGridControl PozycjaRozliczeniaControl;
        private SELTENIX.Core.Controls.Controls.GinaGridView PozycjaRozliczeniaGridView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwaOpakowania;
        private DevExpress.XtraGrid.Columns.GridColumn colWydano;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit4;
        private DevExpress.XtraGrid.Columns.GridColumn colPrzyjeto;
        private DevExpress.XtraGrid.Columns.GridColumn colKaucja;
        private DevExpress.XtraGrid.Columns.GridColumn colWartoscKaucji;
        public System.Windows.Forms.BindingSource magPozycjaRozliczeniaOpakowansBindingSource;
        public System.Windows.Forms.BindingSource magRozliczenieOpakowansBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwaJednostkiMiary;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit5;
        private SELTENIX.Core.Controls.Controls.GinaPanel panelCzyBezDokumentuMagazynowegoControlDlaFaktury;
        private System.Windows.Forms.Timer irvTimer;

        private SELTENIX.Core.Controls.Helpers.ICurrencyProvider<SELTENIX.ERP.Mag.BO.hanPozycjaDokumentuHandlowego> _PozycjeDokumentu;
        private SELTENIX.Core.Controls.Helpers.ICurrencyProvider<SELTENIX.ERP.Mag.BO.magPozycjaRozliczeniaOpakowan> _PozycjeRozliczeniaOpakowan;
        private hanDokumentHandlowyEditorPresenter _presenter;
        private System.Collections.Generic.ICollection<string> currentInvalids;
        private decimal? przedEdycja;
        private decimal? przedEdycjaVAT;
    }
}
