namespace SELTENIX.ERP.Mag.WinForms
{
    partial class hanDokumentHandlowyEditorControl
    {
        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label numerLabel;
            System.Windows.Forms.Label gotowkaLabel;
            System.Windows.Forms.Label kartaLabel;
            System.Windows.Forms.Label terminPlatnosciLabel;
            System.Windows.Forms.Label pozostaloLabel;
            System.Windows.Forms.Label miejsceWystawieniaLabel;
            System.Windows.Forms.Label dataWystawieniaLabel;
            System.Windows.Forms.Label dataSprzedazyLabel;
            System.Windows.Forms.Label ktoWystawilLabel;
            System.Windows.Forms.Label wartoscBruttoLabel;
            System.Windows.Forms.Label uwagiLabel;
            System.Windows.Forms.Label iloscDniTerminuPlatnosciLabel;
            System.Windows.Forms.Label numerObcyLabel;
            System.Windows.Forms.Label przedplatyLabel;
            System.Windows.Forms.Label dataOtrzymaniaLabel;
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperatorImp1 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator validationCancelledOperatorImp2 = new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperatorImp2 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator validationCancelledOperatorImp3 = new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperatorImp3 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator validationCancelledOperatorImp4 = new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
            System.Windows.Forms.Label wartoscZamowieniaLabel;
            System.Windows.Forms.Label sumaZaliczekLabel;
            System.Windows.Forms.Label wartoscZaliczkiLabel;
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperatorImp4 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator validationCancelledOperatorImp5 = new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperatorImp5 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator validationCancelledOperatorImp6 = new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperatorImp6 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator validationCancelledOperatorImp7 = new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
            System.Windows.Forms.Label wartoscBruttoPrzedKorektaLabel;
            System.Windows.Forms.Label wartoscKorektyTekstLabel;
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperatorImp7 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator validationCancelledOperatorImp8 = new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
            System.Windows.Forms.Label rabatLabel;
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperatorImp8 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator validationCancelledOperatorImp9 = new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
            System.Windows.Forms.Label sumaKwotPotracenNaFunduszeLabel;
            System.Windows.Forms.Label dokTozsamosciPlatnikaWydanyDniaLabel;
            System.Windows.Forms.Label dokTozsamosciPlatnikaWydanyPrzezLabel;
            System.Windows.Forms.Label dokumentTozsamosciPlatnikaLabel;
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperatorImp10 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator validationCancelledOperatorImp10 = new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperatorImp11 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator validationCancelledOperatorImp11 = new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperatorImp12 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator validationCancelledOperatorImp12 = new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperatorImp9 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem9 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem9 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem10 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem11 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem10 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem12 = new DevExpress.Utils.ToolTipTitleItem();
            this.chooseKontrahent = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.SposobLiczeniaCenControl = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.TypCenySprzedazyControl = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.KasaGotowkowaControl = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.RachunekBankowyControl = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.OperatorKartControl = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.PrzyczynaKorektyControl = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.WalutaControl = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.LokalizacjaSprzedazyControl = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.TypMarzaControl = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.NazwaOpiekunaWybierzControl = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.hanPozycjaDokumentuHandlowegosBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.hanPozycjaDokumentuHandlowegosGridControl = new SELTENIX.ERP.Mag.Controls.MagGridControl();
            this.pozycjeGridView = new SELTENIX.ERP.Mag.Controls.MagGridView();
            this.colLP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSymbolMagazynu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRodzajTowaru = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIndeks = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIloscWJednostceMiary = new DevExpress.XtraGrid.Columns.GridColumn();
            this.iloscSpinEdit = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colNazwaJednostki = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRabat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rabatSpinEdit = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colCena = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cenaEdit = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colCenaNettoPoRabacie = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNazwaStawkiVat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.autoCompleteStawkaVatRI = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteRepositoryItem();
            this.colCenaBrutto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCenaBruttoPoRabacie = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWartoscNetto1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWartoscBrutto1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRabatDokumentu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCzyJestOpis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.opisPozycjiRepoItem = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colCenaBruttoZakupu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cenaZakupuEdit = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colWartoscZakupuBrutto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMarzaNetto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMarzaVAT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMarzaBrutto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCzyPozycjaKosztowa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CzyPozycjaKosztowaCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridView2 = new SELTENIX.Core.Controls.Controls.GinaGridView();
            this.terminPlatnosciDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.pozostaloSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.dataWystawieniaDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.dataSprzedazyDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.podsumowaniaGridControl = new SELTENIX.Core.Controls.Controls.GinaGridControl();
            this.hanPodsumowaniaVatDokumentuHandlowegosBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.podsumowaniaGridView = new SELTENIX.Core.Controls.Controls.GinaGridView();
            this.colNazwaStawkiVat1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWartoscNetto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colWartoscVat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWartoscBrutto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWartoscNettoBazowa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colWartoscVatBazowa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWartoscBruttoBazowa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCzyZmodifykowano = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.wartoscBruttoSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.panelControl = new SELTENIX.Core.Controls.Controls.GinaPanel();
            this.platnikNabywca1 = new SELTENIX.ERP.Mag.Client.Editors.UserControls.PlatnikNabywca();
            this.hanDokumentFinansowyBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.uwagiTextEdit = new DevExpress.XtraEditors.MemoEdit();
            this.extendedErrorProvider = new SELTENIX.Core.Controls.Controls.ExtendedErrorProvider(this.components);
            this.IloscDniTerminuPlatnosciControl = new DevExpress.XtraEditors.SpinEdit();
            this.MiejsceWystawieniaControl = new DevExpress.XtraEditors.ButtonEdit();
            this.NumerObcyControl = new DevExpress.XtraEditors.TextEdit();
            this.NumerControl = new DevExpress.XtraEditors.ButtonEdit();
            this.przedplatySpinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.pozycjeToolTipController = new DevExpress.Utils.ToolTipController(this.components);
            this.dataOtrzymaniaDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.wartoscZamowieniaSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.sumaZaliczekSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.wartoscBruttoPrzedKorektaSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.wartoscKorektyTekstLabel1 = new System.Windows.Forms.Label();
            this.toolTipController = new DevExpress.Utils.ToolTipController(this.components);
            this.WalutaPanel = new SELTENIX.Core.Controls.Controls.GinaPanel();
            this.KursWalutyControl = new DevExpress.XtraEditors.CalcEdit();
            this.KursDoVATPanel = new SELTENIX.Core.Controls.Controls.GinaPanel();
            this.KursWalutyVAT = new DevExpress.XtraEditors.CalcEdit();
            this.czyTaxFree = new DevExpress.XtraEditors.CheckEdit();
            this.gotowkaSpinEdit = new DevExpress.XtraEditors.CalcEdit();
            this.kartaSpinEdit = new DevExpress.XtraEditors.CalcEdit();
            this.rabatSpinEdit1 = new DevExpress.XtraEditors.CalcEdit();
            this.wartoscZaliczkiSpinEdit = new DevExpress.XtraEditors.CalcEdit();
            this.hanOdpisNaFunduszPromocjisBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.OdpisyNaFunduszePromocjiControl = new SELTENIX.Core.Controls.Controls.GinaGridControl();
            this.ginaGridView1 = new SELTENIX.Core.Controls.Controls.GinaGridView();
            this.colNazwa1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPodstawaJm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPodstawaNetto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWartosc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemSpinEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.SumaKwotPotracenNaFunduszeControl = new DevExpress.XtraEditors.SpinEdit();
            this.DoZaplatyControl = new DevExpress.XtraEditors.SpinEdit();
            this.DokTozsamosciPlatnikaWydanyDniaControl = new DevExpress.XtraEditors.DateEdit();
            this.DokTozsamosciPlatnikaWydanyPrzezControl = new DevExpress.XtraEditors.TextEdit();
            this.DokumentTozsamosciPlatnikaControl = new DevExpress.XtraEditors.TextEdit();
            this.PunktSprzedazyPanel = new SELTENIX.Core.Controls.Controls.GinaPanel();
            this.czyTrojstronnyUE = new DevExpress.XtraEditors.CheckEdit();
            this.czyPotwierdzonyUE = new DevExpress.XtraEditors.CheckEdit();
            this.CzyPotwierdzonyPanel = new SELTENIX.Core.Controls.Controls.GinaPanel();
            this.CzyTrojstronnyPanel = new SELTENIX.Core.Controls.Controls.GinaPanel();
            this.NumerTaxFreePanel = new SELTENIX.Core.Controls.Controls.GinaPanel();
            this.NumerTaxFreeControl = new DevExpress.XtraEditors.ButtonEdit();
            this.NazwaOpiekunaControl = new SELTENIX.Core.Controls.Controls.GinaPanel();
            this.ktoWystawilTextEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.CzyBezDokumentuMagazynowegoControl = new DevExpress.XtraEditors.CheckEdit();
            this.PozycjaRozliczeniaControl = new SELTENIX.Core.Controls.Controls.GinaGridControl();
            this.magPozycjaRozliczeniaOpakowansBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.magRozliczenieOpakowansBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.PozycjaRozliczeniaGridView = new SELTENIX.Core.Controls.Controls.GinaGridView();
            this.colNazwaOpakowania = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNazwaJednostkiMiary = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWydano = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colPrzyjeto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKaucja = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colWartoscKaucji = new DevExpress.XtraGrid.Columns.GridColumn();
            numerLabel = new System.Windows.Forms.Label();
            gotowkaLabel = new System.Windows.Forms.Label();
            kartaLabel = new System.Windows.Forms.Label();
            terminPlatnosciLabel = new System.Windows.Forms.Label();
            pozostaloLabel = new System.Windows.Forms.Label();
            miejsceWystawieniaLabel = new System.Windows.Forms.Label();
            dataWystawieniaLabel = new System.Windows.Forms.Label();
            dataSprzedazyLabel = new System.Windows.Forms.Label();
            ktoWystawilLabel = new System.Windows.Forms.Label();
            wartoscBruttoLabel = new System.Windows.Forms.Label();
            uwagiLabel = new System.Windows.Forms.Label();
            iloscDniTerminuPlatnosciLabel = new System.Windows.Forms.Label();
            numerObcyLabel = new System.Windows.Forms.Label();
            przedplatyLabel = new System.Windows.Forms.Label();
            dataOtrzymaniaLabel = new System.Windows.Forms.Label();
            wartoscZamowieniaLabel = new System.Windows.Forms.Label();
            sumaZaliczekLabel = new System.Windows.Forms.Label();
            wartoscZaliczkiLabel = new System.Windows.Forms.Label();
            wartoscBruttoPrzedKorektaLabel = new System.Windows.Forms.Label();
            wartoscKorektyTekstLabel = new System.Windows.Forms.Label();
            rabatLabel = new System.Windows.Forms.Label();
            sumaKwotPotracenNaFunduszeLabel = new System.Windows.Forms.Label();
            dokTozsamosciPlatnikaWydanyDniaLabel = new System.Windows.Forms.Label();
            dokTozsamosciPlatnikaWydanyPrzezLabel = new System.Windows.Forms.Label();
            dokumentTozsamosciPlatnikaLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.chooseKontrahent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SposobLiczeniaCenControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TypCenySprzedazyControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KasaGotowkowaControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RachunekBankowyControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OperatorKartControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PrzyczynaKorektyControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WalutaControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LokalizacjaSprzedazyControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TypMarzaControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NazwaOpiekunaWybierzControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hanPozycjaDokumentuHandlowegosBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hanPozycjaDokumentuHandlowegosGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pozycjeGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iloscSpinEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rabatSpinEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cenaEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoCompleteStawkaVatRI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.opisPozycjiRepoItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cenaZakupuEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CzyPozycjaKosztowaCheckEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.terminPlatnosciDateEdit.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.terminPlatnosciDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pozostaloSpinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataWystawieniaDateEdit.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataWystawieniaDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSprzedazyDateEdit.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSprzedazyDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.podsumowaniaGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hanPodsumowaniaVatDokumentuHandlowegosBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.podsumowaniaGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wartoscBruttoSpinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl)).BeginInit();
            this.panelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.hanDokumentFinansowyBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uwagiTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.extendedErrorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IloscDniTerminuPlatnosciControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MiejsceWystawieniaControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumerObcyControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumerControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.przedplatySpinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataOtrzymaniaDateEdit.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataOtrzymaniaDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wartoscZamowieniaSpinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sumaZaliczekSpinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wartoscBruttoPrzedKorektaSpinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WalutaPanel)).BeginInit();
            this.WalutaPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.KursWalutyControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KursDoVATPanel)).BeginInit();
            this.KursDoVATPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.KursWalutyVAT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.czyTaxFree.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gotowkaSpinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kartaSpinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rabatSpinEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wartoscZaliczkiSpinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hanOdpisNaFunduszPromocjisBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OdpisyNaFunduszePromocjiControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ginaGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SumaKwotPotracenNaFunduszeControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DoZaplatyControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DokTozsamosciPlatnikaWydanyDniaControl.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DokTozsamosciPlatnikaWydanyDniaControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DokTozsamosciPlatnikaWydanyPrzezControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DokumentTozsamosciPlatnikaControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PunktSprzedazyPanel)).BeginInit();
            this.PunktSprzedazyPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.czyTrojstronnyUE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.czyPotwierdzonyUE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CzyPotwierdzonyPanel)).BeginInit();
            this.CzyPotwierdzonyPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CzyTrojstronnyPanel)).BeginInit();
            this.CzyTrojstronnyPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumerTaxFreePanel)).BeginInit();
            this.NumerTaxFreePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumerTaxFreeControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NazwaOpiekunaControl)).BeginInit();
            this.NazwaOpiekunaControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ktoWystawilTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CzyBezDokumentuMagazynowegoControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PozycjaRozliczeniaControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.magPozycjaRozliczeniaOpakowansBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.magRozliczenieOpakowansBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PozycjaRozliczeniaGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit5)).BeginInit();
            this.SuspendLayout();
            // 
            // numerLabel
            // 
            numerLabel.AutoSize = true;
            numerLabel.Location = new System.Drawing.Point(183, 45);
            numerLabel.Name = "numerLabel";
            numerLabel.Size = new System.Drawing.Size(41, 13);
            numerLabel.TabIndex = 0;
            numerLabel.Text = "Numer:";
            // 
            // gotowkaLabel
            // 
            gotowkaLabel.AutoSize = true;
            gotowkaLabel.Location = new System.Drawing.Point(825, 430);
            gotowkaLabel.Name = "gotowkaLabel";
            gotowkaLabel.Size = new System.Drawing.Size(53, 13);
            gotowkaLabel.TabIndex = 21;
            gotowkaLabel.Text = "Gotowka:";
            gotowkaLabel.Click += new System.EventHandler(this.gotowkaLabel_Click);
            // 
            // kartaLabel
            // 
            kartaLabel.AutoSize = true;
            kartaLabel.Location = new System.Drawing.Point(845, 461);
            kartaLabel.Name = "kartaLabel";
            kartaLabel.Size = new System.Drawing.Size(35, 13);
            kartaLabel.TabIndex = 23;
            kartaLabel.Text = "Karta:";
            kartaLabel.Click += new System.EventHandler(this.kartaLabel_Click);
            // 
            // terminPlatnosciLabel
            // 
            terminPlatnosciLabel.AutoSize = true;
            terminPlatnosciLabel.Location = new System.Drawing.Point(792, 483);
            terminPlatnosciLabel.Name = "terminPlatnosciLabel";
            terminPlatnosciLabel.Size = new System.Drawing.Size(88, 13);
            terminPlatnosciLabel.TabIndex = 25;
            terminPlatnosciLabel.Text = "Termin Platnosci:";
            terminPlatnosciLabel.Click += new System.EventHandler(this.terminPlatnosciLabel_Click);
            // 
            // pozostaloLabel
            // 
            pozostaloLabel.AutoSize = true;
            pozostaloLabel.Location = new System.Drawing.Point(824, 509);
            pozostaloLabel.Name = "pozostaloLabel";
            pozostaloLabel.Size = new System.Drawing.Size(56, 13);
            pozostaloLabel.TabIndex = 27;
            pozostaloLabel.Text = "Pozostalo:";
            pozostaloLabel.Click += new System.EventHandler(this.pozostaloLabel_Click);
            // 
            // miejsceWystawieniaLabel
            // 
            miejsceWystawieniaLabel.AutoSize = true;
            miejsceWystawieniaLabel.Location = new System.Drawing.Point(813, 59);
            miejsceWystawieniaLabel.Name = "miejsceWystawieniaLabel";
            miejsceWystawieniaLabel.Size = new System.Drawing.Size(109, 13);
            miejsceWystawieniaLabel.TabIndex = 32;
            miejsceWystawieniaLabel.Text = "Miejsce Wystawienia:";
            miejsceWystawieniaLabel.Click += new System.EventHandler(this.miejsceWystawieniaLabel_Click);
            // 
            // dataWystawieniaLabel
            // 
            dataWystawieniaLabel.AutoSize = true;
            dataWystawieniaLabel.Location = new System.Drawing.Point(454, 128);
            dataWystawieniaLabel.Name = "dataWystawieniaLabel";
            dataWystawieniaLabel.Size = new System.Drawing.Size(96, 13);
            dataWystawieniaLabel.TabIndex = 33;
            dataWystawieniaLabel.Text = "Data Wystawienia:";
            // 
            // dataSprzedazyLabel
            // 
            dataSprzedazyLabel.AutoSize = true;
            dataSprzedazyLabel.Location = new System.Drawing.Point(465, 98);
            dataSprzedazyLabel.Name = "dataSprzedazyLabel";
            dataSprzedazyLabel.Size = new System.Drawing.Size(85, 13);
            dataSprzedazyLabel.TabIndex = 35;
            dataSprzedazyLabel.Text = "Data Sprzedazy:";
            // 
            // ktoWystawilLabel
            // 
            ktoWystawilLabel.AutoSize = true;
            ktoWystawilLabel.Location = new System.Drawing.Point(270, 457);
            ktoWystawilLabel.Name = "ktoWystawilLabel";
            ktoWystawilLabel.Size = new System.Drawing.Size(71, 13);
            ktoWystawilLabel.TabIndex = 37;
            ktoWystawilLabel.Text = "Kto Wystawil:";
            ktoWystawilLabel.Click += new System.EventHandler(this.ktoWystawilLabel_Click);
            // 
            // wartoscBruttoLabel
            // 
            wartoscBruttoLabel.AutoSize = true;
            wartoscBruttoLabel.Location = new System.Drawing.Point(791, 334);
            wartoscBruttoLabel.Name = "wartoscBruttoLabel";
            wartoscBruttoLabel.Size = new System.Drawing.Size(81, 13);
            wartoscBruttoLabel.TabIndex = 45;
            wartoscBruttoLabel.Text = "Wartosc Brutto:";
            // 
            // uwagiLabel
            // 
            uwagiLabel.AutoSize = true;
            uwagiLabel.Location = new System.Drawing.Point(835, 549);
            uwagiLabel.Name = "uwagiLabel";
            uwagiLabel.Size = new System.Drawing.Size(40, 13);
            uwagiLabel.TabIndex = 58;
            uwagiLabel.Text = "Uwagi:";
            // 
            // iloscDniTerminuPlatnosciLabel
            // 
            iloscDniTerminuPlatnosciLabel.AutoSize = true;
            iloscDniTerminuPlatnosciLabel.Location = new System.Drawing.Point(784, 33);
            iloscDniTerminuPlatnosciLabel.Name = "iloscDniTerminuPlatnosciLabel";
            iloscDniTerminuPlatnosciLabel.Size = new System.Drawing.Size(138, 13);
            iloscDniTerminuPlatnosciLabel.TabIndex = 61;
            iloscDniTerminuPlatnosciLabel.Text = "Ilosc Dni Terminu Platnosci:";
            // 
            // numerObcyLabel
            // 
            numerObcyLabel.AutoSize = true;
            numerObcyLabel.Location = new System.Drawing.Point(584, 467);
            numerObcyLabel.Name = "numerObcyLabel";
            numerObcyLabel.Size = new System.Drawing.Size(69, 13);
            numerObcyLabel.TabIndex = 62;
            numerObcyLabel.Text = "Numer Obcy:";
            // 
            // przedplatyLabel
            // 
            przedplatyLabel.AutoSize = true;
            przedplatyLabel.Location = new System.Drawing.Point(1001, 433);
            przedplatyLabel.Name = "przedplatyLabel";
            przedplatyLabel.Size = new System.Drawing.Size(59, 13);
            przedplatyLabel.TabIndex = 63;
            przedplatyLabel.Text = "Przedplaty:";
            // 
            // dataOtrzymaniaLabel
            // 
            dataOtrzymaniaLabel.AutoSize = true;
            dataOtrzymaniaLabel.Location = new System.Drawing.Point(445, 63);
            dataOtrzymaniaLabel.Name = "dataOtrzymaniaLabel";
            dataOtrzymaniaLabel.Size = new System.Drawing.Size(88, 13);
            dataOtrzymaniaLabel.TabIndex = 64;
            dataOtrzymaniaLabel.Text = "Data Otrzymania:";
            // 
            // wartoscZamowieniaLabel
            // 
            wartoscZamowieniaLabel.AutoSize = true;
            wartoscZamowieniaLabel.Location = new System.Drawing.Point(876, 761);
            wartoscZamowieniaLabel.Name = "wartoscZamowieniaLabel";
            wartoscZamowieniaLabel.Size = new System.Drawing.Size(110, 13);
            wartoscZamowieniaLabel.TabIndex = 65;
            wartoscZamowieniaLabel.Text = "Wartosc Zamowienia:";
            // 
            // sumaZaliczekLabel
            // 
            sumaZaliczekLabel.AutoSize = true;
            sumaZaliczekLabel.Location = new System.Drawing.Point(910, 797);
            sumaZaliczekLabel.Name = "sumaZaliczekLabel";
            sumaZaliczekLabel.Size = new System.Drawing.Size(80, 13);
            sumaZaliczekLabel.TabIndex = 66;
            sumaZaliczekLabel.Text = "Suma Zaliczek:";
            // 
            // wartoscZaliczkiLabel
            // 
            wartoscZaliczkiLabel.AutoSize = true;
            wartoscZaliczkiLabel.Location = new System.Drawing.Point(903, 722);
            wartoscZaliczkiLabel.Name = "wartoscZaliczkiLabel";
            wartoscZaliczkiLabel.Size = new System.Drawing.Size(89, 13);
            wartoscZaliczkiLabel.TabIndex = 67;
            wartoscZaliczkiLabel.Text = "Wartosc Zaliczki:";
            // 
            // wartoscKorektyTekstLabel
            // 
            wartoscKorektyTekstLabel.AutoSize = true;
            wartoscKorektyTekstLabel.Location = new System.Drawing.Point(872, 877);
            wartoscKorektyTekstLabel.Name = "wartoscKorektyTekstLabel";
            wartoscKorektyTekstLabel.Size = new System.Drawing.Size(119, 13);
            wartoscKorektyTekstLabel.TabIndex = 72;
            wartoscKorektyTekstLabel.Text = "Wartosc Korekty Tekst:";
            // 
            // wartoscBruttoPrzedKorektaLabel
            // 
            wartoscBruttoPrzedKorektaLabel.AutoSize = true;
            wartoscBruttoPrzedKorektaLabel.Location = new System.Drawing.Point(832, 840);
            wartoscBruttoPrzedKorektaLabel.Name = "wartoscBruttoPrzedKorektaLabel";
            wartoscBruttoPrzedKorektaLabel.Size = new System.Drawing.Size(151, 13);
            wartoscBruttoPrzedKorektaLabel.TabIndex = 71;
            wartoscBruttoPrzedKorektaLabel.Text = "Wartosc Brutto Przed Korekta:";
            // 
            // rabatLabel
            // 
            rabatLabel.AutoSize = true;
            rabatLabel.Location = new System.Drawing.Point(1014, 339);
            rabatLabel.Name = "rabatLabel";
            rabatLabel.Size = new System.Drawing.Size(39, 13);
            rabatLabel.TabIndex = 92;
            rabatLabel.Text = "Rabat:";
            // 
            // sumaKwotPotracenNaFunduszeLabel
            // 
            sumaKwotPotracenNaFunduszeLabel.AutoSize = true;
            sumaKwotPotracenNaFunduszeLabel.Location = new System.Drawing.Point(1062, 467);
            sumaKwotPotracenNaFunduszeLabel.Name = "sumaKwotPotracenNaFunduszeLabel";
            sumaKwotPotracenNaFunduszeLabel.Size = new System.Drawing.Size(176, 13);
            sumaKwotPotracenNaFunduszeLabel.TabIndex = 101;
            sumaKwotPotracenNaFunduszeLabel.Text = "Suma Kwot Potracen Na Fundusze:";
            // 
            // dokTozsamosciPlatnikaWydanyDniaLabel
            // 
            dokTozsamosciPlatnikaWydanyDniaLabel.AutoSize = true;
            dokTozsamosciPlatnikaWydanyDniaLabel.Location = new System.Drawing.Point(1265, 539);
            dokTozsamosciPlatnikaWydanyDniaLabel.Name = "dokTozsamosciPlatnikaWydanyDniaLabel";
            dokTozsamosciPlatnikaWydanyDniaLabel.Size = new System.Drawing.Size(197, 13);
            dokTozsamosciPlatnikaWydanyDniaLabel.TabIndex = 103;
            dokTozsamosciPlatnikaWydanyDniaLabel.Text = "Dok Tozsamosci Platnika Wydany Dnia:";
            // 
            // dokTozsamosciPlatnikaWydanyPrzezLabel
            // 
            dokTozsamosciPlatnikaWydanyPrzezLabel.AutoSize = true;
            dokTozsamosciPlatnikaWydanyPrzezLabel.Location = new System.Drawing.Point(1364, 641);
            dokTozsamosciPlatnikaWydanyPrzezLabel.Name = "dokTozsamosciPlatnikaWydanyPrzezLabel";
            dokTozsamosciPlatnikaWydanyPrzezLabel.Size = new System.Drawing.Size(201, 13);
            dokTozsamosciPlatnikaWydanyPrzezLabel.TabIndex = 104;
            dokTozsamosciPlatnikaWydanyPrzezLabel.Text = "Dok Tozsamosci Platnika Wydany Przez:";
            // 
            // dokumentTozsamosciPlatnikaLabel
            // 
            dokumentTozsamosciPlatnikaLabel.AutoSize = true;
            dokumentTozsamosciPlatnikaLabel.Location = new System.Drawing.Point(1373, 290);
            dokumentTozsamosciPlatnikaLabel.Name = "dokumentTozsamosciPlatnikaLabel";
            dokumentTozsamosciPlatnikaLabel.Size = new System.Drawing.Size(159, 13);
            dokumentTozsamosciPlatnikaLabel.TabIndex = 105;
            dokumentTozsamosciPlatnikaLabel.Text = "Dokument Tozsamosci Platnika:";
            // 
            // chooseKontrahent
            // 
            this.chooseKontrahent.BusinessBindingOperator = businessBindingOperatorImp1;
            this.chooseKontrahent.DataBindings.Add(new System.Windows.Forms.Binding("UniqueId", this.BindingSource, "IdKontrahenta", true));
            this.chooseKontrahent.EmptyResultsOperator = null;
            this.chooseKontrahent.ExtraActionsOperator = null;
            this.chooseKontrahent.IsAccepting = false;
            this.chooseKontrahent.IsValidating = false;
            this.chooseKontrahent.Location = new System.Drawing.Point(102, 95);
            this.chooseKontrahent.Name = "chooseKontrahent";
            this.chooseKontrahent.Properties.AcceptLookupText = false;
            this.chooseKontrahent.Properties.ActLikePopupLink = false;
            this.chooseKontrahent.Properties.BusinessBindingOperator = businessBindingOperatorImp1;
            this.chooseKontrahent.Properties.CustomReadOnly = false;
            this.chooseKontrahent.Properties.CustomValidationFirst = false;
            this.chooseKontrahent.Properties.ExtraActionsOperator = null;
            this.chooseKontrahent.Properties.QueryOperator = null;
            this.chooseKontrahent.QueryOperator = null;
            this.chooseKontrahent.ResultsViewOperator = null;
            this.chooseKontrahent.Size = new System.Drawing.Size(265, 20);
            this.chooseKontrahent.TabIndex = 6;
            this.chooseKontrahent.UniqueId = null;
            validationCancelledOperatorImp2.Editor = this.chooseKontrahent;
            this.chooseKontrahent.ValidationCancelledOperator = validationCancelledOperatorImp2;
            // 
            // BindingSource
            // 
            this.BindingSource.DataSource = typeof(SELTENIX.ERP.Mag.BO.hanDokumentHandlowy);
            // 
            // SposobLiczeniaCenControl
            // 
            this.SposobLiczeniaCenControl.BusinessBindingOperator = businessBindingOperatorImp2;
            this.SposobLiczeniaCenControl.DataBindings.Add(new System.Windows.Forms.Binding("UniqueId", this.BindingSource, "SposobWyliczaniaDokumentu", true));
            this.SposobLiczeniaCenControl.EmptyResultsOperator = null;
            this.SposobLiczeniaCenControl.ExtraActionsOperator = null;
            this.SposobLiczeniaCenControl.IsAccepting = false;
            this.SposobLiczeniaCenControl.IsValidating = false;
            this.SposobLiczeniaCenControl.Location = new System.Drawing.Point(273, 480);
            this.SposobLiczeniaCenControl.Name = "SposobLiczeniaCenControl";
            this.SposobLiczeniaCenControl.Properties.AcceptLookupText = false;
            this.SposobLiczeniaCenControl.Properties.ActLikePopupLink = false;
            this.SposobLiczeniaCenControl.Properties.BusinessBindingOperator = businessBindingOperatorImp2;
            this.SposobLiczeniaCenControl.Properties.CustomReadOnly = false;
            this.SposobLiczeniaCenControl.Properties.CustomValidationFirst = false;
            this.SposobLiczeniaCenControl.Properties.ExtraActionsOperator = null;
            this.SposobLiczeniaCenControl.Properties.QueryOperator = null;
            this.SposobLiczeniaCenControl.Properties.UseParentBackground = true;
            this.SposobLiczeniaCenControl.QueryOperator = null;
            this.SposobLiczeniaCenControl.ResultsViewOperator = null;
            this.SposobLiczeniaCenControl.Size = new System.Drawing.Size(174, 20);
            this.SposobLiczeniaCenControl.TabIndex = 60;
            this.SposobLiczeniaCenControl.TabStop = false;
            this.SposobLiczeniaCenControl.UniqueId = null;
            validationCancelledOperatorImp3.Editor = this.SposobLiczeniaCenControl;
            this.SposobLiczeniaCenControl.ValidationCancelledOperator = validationCancelledOperatorImp3;
            // 
            // TypCenySprzedazyControl
            // 
            this.TypCenySprzedazyControl.BusinessBindingOperator = businessBindingOperatorImp3;
            this.TypCenySprzedazyControl.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.BindingSource, "DomyslnaCenaLookup", true));
            this.TypCenySprzedazyControl.EmptyResultsOperator = null;
            this.TypCenySprzedazyControl.ExtraActionsOperator = null;
            this.TypCenySprzedazyControl.IsAccepting = false;
            this.TypCenySprzedazyControl.IsValidating = false;
            this.TypCenySprzedazyControl.Location = new System.Drawing.Point(273, 506);
            this.TypCenySprzedazyControl.Name = "TypCenySprzedazyControl";
            this.TypCenySprzedazyControl.Properties.AcceptLookupText = false;
            this.TypCenySprzedazyControl.Properties.ActLikePopupLink = false;
            this.TypCenySprzedazyControl.Properties.BusinessBindingOperator = businessBindingOperatorImp3;
            this.TypCenySprzedazyControl.Properties.CustomReadOnly = false;
            this.TypCenySprzedazyControl.Properties.CustomValidationFirst = false;
            this.TypCenySprzedazyControl.Properties.ExtraActionsOperator = null;
            this.TypCenySprzedazyControl.Properties.QueryOperator = null;
            this.TypCenySprzedazyControl.Properties.UseParentBackground = true;
            this.TypCenySprzedazyControl.QueryOperator = null;
            this.TypCenySprzedazyControl.ResultsViewOperator = null;
            this.TypCenySprzedazyControl.Size = new System.Drawing.Size(174, 20);
            this.TypCenySprzedazyControl.TabIndex = 61;
            this.TypCenySprzedazyControl.TabStop = false;
            this.TypCenySprzedazyControl.UniqueId = null;
            validationCancelledOperatorImp4.Editor = this.TypCenySprzedazyControl;
            this.TypCenySprzedazyControl.ValidationCancelledOperator = validationCancelledOperatorImp4;
            // 
            // KasaGotowkowaControl
            // 
            this.KasaGotowkowaControl.BusinessBindingOperator = businessBindingOperatorImp4;
            this.KasaGotowkowaControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "KasaGotowkaLookup", true));
            this.KasaGotowkowaControl.DataBindings.Add(new System.Windows.Forms.Binding("UniqueId", this.BindingSource, "IdKasyGotowkowej", true));
            this.KasaGotowkowaControl.EmptyResultsOperator = null;
            this.KasaGotowkowaControl.ExtraActionsOperator = null;
            this.KasaGotowkowaControl.IsAccepting = false;
            this.KasaGotowkowaControl.IsValidating = false;
            this.KasaGotowkowaControl.Location = new System.Drawing.Point(848, 609);
            this.KasaGotowkowaControl.Name = "KasaGotowkowaControl";
            this.KasaGotowkowaControl.Properties.AcceptLookupText = false;
            this.KasaGotowkowaControl.Properties.ActLikePopupLink = false;
            this.KasaGotowkowaControl.Properties.BusinessBindingOperator = businessBindingOperatorImp4;
            this.KasaGotowkowaControl.Properties.CustomReadOnly = false;
            this.KasaGotowkowaControl.Properties.CustomValidationFirst = false;
            this.KasaGotowkowaControl.Properties.ExtraActionsOperator = null;
            this.KasaGotowkowaControl.Properties.QueryOperator = null;
            this.KasaGotowkowaControl.QueryOperator = null;
            this.KasaGotowkowaControl.ResultsViewOperator = null;
            this.KasaGotowkowaControl.Size = new System.Drawing.Size(265, 20);
            this.KasaGotowkowaControl.TabIndex = 69;
            this.KasaGotowkowaControl.UniqueId = null;
            validationCancelledOperatorImp5.Editor = this.KasaGotowkowaControl;
            this.KasaGotowkowaControl.ValidationCancelledOperator = validationCancelledOperatorImp5;
            // 
            // RachunekBankowyControl
            // 
            this.RachunekBankowyControl.BusinessBindingOperator = businessBindingOperatorImp5;
            this.RachunekBankowyControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "RachunekBankowyLookup", true));
            this.RachunekBankowyControl.DataBindings.Add(new System.Windows.Forms.Binding("UniqueId", this.BindingSource, "IdRachunkuBankowego", true));
            this.RachunekBankowyControl.EmptyResultsOperator = null;
            this.RachunekBankowyControl.ExtraActionsOperator = null;
            this.RachunekBankowyControl.IsAccepting = false;
            this.RachunekBankowyControl.IsValidating = false;
            this.RachunekBankowyControl.Location = new System.Drawing.Point(848, 661);
            this.RachunekBankowyControl.Name = "RachunekBankowyControl";
            this.RachunekBankowyControl.Properties.AcceptLookupText = false;
            this.RachunekBankowyControl.Properties.ActLikePopupLink = false;
            this.RachunekBankowyControl.Properties.BusinessBindingOperator = businessBindingOperatorImp5;
            this.RachunekBankowyControl.Properties.CustomReadOnly = false;
            this.RachunekBankowyControl.Properties.CustomValidationFirst = false;
            this.RachunekBankowyControl.Properties.ExtraActionsOperator = null;
            this.RachunekBankowyControl.Properties.QueryOperator = null;
            this.RachunekBankowyControl.QueryOperator = null;
            this.RachunekBankowyControl.ResultsViewOperator = null;
            this.RachunekBankowyControl.Size = new System.Drawing.Size(265, 20);
            this.RachunekBankowyControl.TabIndex = 70;
            this.RachunekBankowyControl.UniqueId = null;
            validationCancelledOperatorImp6.Editor = this.RachunekBankowyControl;
            this.RachunekBankowyControl.ValidationCancelledOperator = validationCancelledOperatorImp6;
            // 
            // OperatorKartControl
            // 
            this.OperatorKartControl.BusinessBindingOperator = businessBindingOperatorImp6;
            this.OperatorKartControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "OperatorKartLookup", true));
            this.OperatorKartControl.DataBindings.Add(new System.Windows.Forms.Binding("UniqueId", this.BindingSource, "IdKasyKarty", true));
            this.OperatorKartControl.EmptyResultsOperator = null;
            this.OperatorKartControl.ExtraActionsOperator = null;
            this.OperatorKartControl.IsAccepting = false;
            this.OperatorKartControl.IsValidating = false;
            this.OperatorKartControl.Location = new System.Drawing.Point(848, 635);
            this.OperatorKartControl.Name = "OperatorKartControl";
            this.OperatorKartControl.Properties.AcceptLookupText = false;
            this.OperatorKartControl.Properties.ActLikePopupLink = false;
            this.OperatorKartControl.Properties.BusinessBindingOperator = businessBindingOperatorImp6;
            this.OperatorKartControl.Properties.CustomReadOnly = false;
            this.OperatorKartControl.Properties.CustomValidationFirst = false;
            this.OperatorKartControl.Properties.ExtraActionsOperator = null;
            this.OperatorKartControl.Properties.QueryOperator = null;
            this.OperatorKartControl.QueryOperator = null;
            this.OperatorKartControl.ResultsViewOperator = null;
            this.OperatorKartControl.Size = new System.Drawing.Size(265, 20);
            this.OperatorKartControl.TabIndex = 71;
            this.OperatorKartControl.UniqueId = null;
            validationCancelledOperatorImp7.Editor = this.OperatorKartControl;
            this.OperatorKartControl.ValidationCancelledOperator = validationCancelledOperatorImp7;
            // 
            // PrzyczynaKorektyControl
            // 
            this.PrzyczynaKorektyControl.BusinessBindingOperator = businessBindingOperatorImp7;
            this.PrzyczynaKorektyControl.DataBindings.Add(new System.Windows.Forms.Binding("UniqueId", this.BindingSource, "IdPrzyczynyKorekty", true));
            this.PrzyczynaKorektyControl.EmptyResultsOperator = null;
            this.PrzyczynaKorektyControl.ExtraActionsOperator = null;
            this.PrzyczynaKorektyControl.IsAccepting = false;
            this.PrzyczynaKorektyControl.IsValidating = false;
            this.PrzyczynaKorektyControl.Location = new System.Drawing.Point(494, 506);
            this.PrzyczynaKorektyControl.Name = "PrzyczynaKorektyControl";
            this.PrzyczynaKorektyControl.Properties.AcceptLookupText = false;
            this.PrzyczynaKorektyControl.Properties.ActLikePopupLink = false;
            this.PrzyczynaKorektyControl.Properties.BusinessBindingOperator = businessBindingOperatorImp7;
            this.PrzyczynaKorektyControl.Properties.CustomReadOnly = false;
            this.PrzyczynaKorektyControl.Properties.CustomValidationFirst = false;
            this.PrzyczynaKorektyControl.Properties.ExtraActionsOperator = null;
            this.PrzyczynaKorektyControl.Properties.QueryOperator = null;
            this.PrzyczynaKorektyControl.QueryOperator = null;
            this.PrzyczynaKorektyControl.ResultsViewOperator = null;
            this.PrzyczynaKorektyControl.Size = new System.Drawing.Size(265, 20);
            this.PrzyczynaKorektyControl.TabIndex = 92;
            this.PrzyczynaKorektyControl.UniqueId = null;
            validationCancelledOperatorImp8.Editor = this.PrzyczynaKorektyControl;
            this.PrzyczynaKorektyControl.ValidationCancelledOperator = validationCancelledOperatorImp8;
            // 
            // WalutaControl
            // 
            this.WalutaControl.BusinessBindingOperator = businessBindingOperatorImp8;
            this.WalutaControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "SymbolWaluty", true));
            this.WalutaControl.DataBindings.Add(new System.Windows.Forms.Binding("UniqueId", this.BindingSource, "IdWaluty", true));
            this.WalutaControl.EditValue = "";
            this.WalutaControl.EmptyResultsOperator = null;
            this.WalutaControl.ExtraActionsOperator = null;
            this.WalutaControl.IsAccepting = false;
            this.WalutaControl.IsValidating = false;
            this.WalutaControl.Location = new System.Drawing.Point(388, 910);
            this.WalutaControl.Name = "WalutaControl";
            this.WalutaControl.Properties.AcceptLookupText = false;
            this.WalutaControl.Properties.ActLikePopupLink = false;
            this.WalutaControl.Properties.BusinessBindingOperator = businessBindingOperatorImp8;
            this.WalutaControl.Properties.CustomReadOnly = false;
            this.WalutaControl.Properties.CustomValidationFirst = false;
            this.WalutaControl.Properties.ExtraActionsOperator = null;
            this.WalutaControl.Properties.QueryOperator = null;
            this.WalutaControl.QueryOperator = null;
            this.WalutaControl.ResultsViewOperator = null;
            this.WalutaControl.Size = new System.Drawing.Size(265, 20);
            this.WalutaControl.TabIndex = 94;
            this.WalutaControl.UniqueId = null;
            validationCancelledOperatorImp9.Editor = this.WalutaControl;
            this.WalutaControl.ValidationCancelledOperator = validationCancelledOperatorImp9;
            // 
            // LokalizacjaSprzedazyControl
            // 
            this.LokalizacjaSprzedazyControl.BusinessBindingOperator = businessBindingOperatorImp10;
            this.LokalizacjaSprzedazyControl.DataBindings.Add(new System.Windows.Forms.Binding("UniqueId", this.BindingSource, "IdLokalizacjiSprzedazy", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.LokalizacjaSprzedazyControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "PunktSprzedazyLookup", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.LokalizacjaSprzedazyControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LokalizacjaSprzedazyControl.EditValue = "";
            this.LokalizacjaSprzedazyControl.EmptyResultsOperator = null;
            this.LokalizacjaSprzedazyControl.ExtraActionsOperator = null;
            this.LokalizacjaSprzedazyControl.IsAccepting = false;
            this.LokalizacjaSprzedazyControl.IsValidating = false;
            this.LokalizacjaSprzedazyControl.Location = new System.Drawing.Point(0, 0);
            this.LokalizacjaSprzedazyControl.Name = "LokalizacjaSprzedazyControl";
            this.LokalizacjaSprzedazyControl.Properties.AcceptLookupText = false;
            this.LokalizacjaSprzedazyControl.Properties.ActLikePopupLink = false;
            this.LokalizacjaSprzedazyControl.Properties.BusinessBindingOperator = businessBindingOperatorImp10;
            this.LokalizacjaSprzedazyControl.Properties.CustomReadOnly = false;
            this.LokalizacjaSprzedazyControl.Properties.CustomValidationFirst = false;
            this.LokalizacjaSprzedazyControl.Properties.ExtraActionsOperator = null;
            this.LokalizacjaSprzedazyControl.Properties.QueryOperator = null;
            this.LokalizacjaSprzedazyControl.QueryOperator = null;
            this.LokalizacjaSprzedazyControl.ResultsViewOperator = null;
            this.LokalizacjaSprzedazyControl.Size = new System.Drawing.Size(275, 20);
            this.LokalizacjaSprzedazyControl.TabIndex = 107;
            this.LokalizacjaSprzedazyControl.UniqueId = null;
            validationCancelledOperatorImp10.Editor = this.LokalizacjaSprzedazyControl;
            this.LokalizacjaSprzedazyControl.ValidationCancelledOperator = validationCancelledOperatorImp10;
            // 
            // TypMarzaControl
            // 
            this.TypMarzaControl.BusinessBindingOperator = businessBindingOperatorImp11;
            this.TypMarzaControl.DataBindings.Add(new System.Windows.Forms.Binding("UniqueId", this.BindingSource, "IdTypuMarza", true));
            this.TypMarzaControl.EmptyResultsOperator = null;
            this.TypMarzaControl.ExtraActionsOperator = null;
            this.TypMarzaControl.IsAccepting = false;
            this.TypMarzaControl.IsValidating = false;
            this.TypMarzaControl.Location = new System.Drawing.Point(894, 953);
            this.TypMarzaControl.Name = "TypMarzaControl";
            this.TypMarzaControl.Properties.AcceptLookupText = false;
            this.TypMarzaControl.Properties.ActLikePopupLink = false;
            this.TypMarzaControl.Properties.BusinessBindingOperator = businessBindingOperatorImp11;
            this.TypMarzaControl.Properties.CustomReadOnly = false;
            this.TypMarzaControl.Properties.CustomValidationFirst = false;
            this.TypMarzaControl.Properties.ExtraActionsOperator = null;
            this.TypMarzaControl.Properties.QueryOperator = null;
            this.TypMarzaControl.QueryOperator = null;
            this.TypMarzaControl.ResultsViewOperator = null;
            this.TypMarzaControl.Size = new System.Drawing.Size(265, 20);
            this.TypMarzaControl.TabIndex = 109;
            this.TypMarzaControl.UniqueId = null;
            validationCancelledOperatorImp11.Editor = this.TypMarzaControl;
            this.TypMarzaControl.ValidationCancelledOperator = validationCancelledOperatorImp11;
            // 
            // NazwaOpiekunaWybierzControl
            // 
            this.NazwaOpiekunaWybierzControl.BusinessBindingOperator = businessBindingOperatorImp12;
            this.NazwaOpiekunaWybierzControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "NazwaOpiekuna", true));
            this.NazwaOpiekunaWybierzControl.DataBindings.Add(new System.Windows.Forms.Binding("UniqueId", this.BindingSource, "IdOpiekuna", true));
            this.NazwaOpiekunaWybierzControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NazwaOpiekunaWybierzControl.EmptyResultsOperator = null;
            this.NazwaOpiekunaWybierzControl.ExtraActionsOperator = null;
            this.NazwaOpiekunaWybierzControl.IsAccepting = false;
            this.NazwaOpiekunaWybierzControl.IsValidating = false;
            this.NazwaOpiekunaWybierzControl.Location = new System.Drawing.Point(0, 0);
            this.NazwaOpiekunaWybierzControl.Name = "NazwaOpiekunaWybierzControl";
            this.NazwaOpiekunaWybierzControl.Properties.AcceptLookupText = false;
            this.NazwaOpiekunaWybierzControl.Properties.ActLikePopupLink = false;
            this.NazwaOpiekunaWybierzControl.Properties.BusinessBindingOperator = businessBindingOperatorImp12;
            this.NazwaOpiekunaWybierzControl.Properties.CustomReadOnly = false;
            this.NazwaOpiekunaWybierzControl.Properties.CustomValidationFirst = false;
            this.NazwaOpiekunaWybierzControl.Properties.ExtraActionsOperator = null;
            this.NazwaOpiekunaWybierzControl.Properties.QueryOperator = null;
            this.NazwaOpiekunaWybierzControl.QueryOperator = null;
            this.NazwaOpiekunaWybierzControl.ResultsViewOperator = null;
            this.NazwaOpiekunaWybierzControl.Size = new System.Drawing.Size(182, 20);
            this.NazwaOpiekunaWybierzControl.TabIndex = 114;
            this.NazwaOpiekunaWybierzControl.UniqueId = null;
            validationCancelledOperatorImp12.Editor = this.NazwaOpiekunaWybierzControl;
            this.NazwaOpiekunaWybierzControl.ValidationCancelledOperator = validationCancelledOperatorImp12;
            // 
            // hanPozycjaDokumentuHandlowegosBindingSource
            // 
            this.hanPozycjaDokumentuHandlowegosBindingSource.AllowNew = true;
            this.hanPozycjaDokumentuHandlowegosBindingSource.DataMember = "hanPozycjaDokumentuHandlowegos";
            this.hanPozycjaDokumentuHandlowegosBindingSource.DataSource = this.BindingSource;
            this.hanPozycjaDokumentuHandlowegosBindingSource.CurrentChanged += new System.EventHandler(this.hanPozycjaDokumentuHandlowegosBindingSource_CurrentChanged);
            // 
            // hanPozycjaDokumentuHandlowegosGridControl
            // 
            this.hanPozycjaDokumentuHandlowegosGridControl.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.BindingSource, "IloscPozycjiDokumentu", true));
            this.hanPozycjaDokumentuHandlowegosGridControl.DataSource = this.hanPozycjaDokumentuHandlowegosBindingSource;
            this.hanPozycjaDokumentuHandlowegosGridControl.EmbeddedNavigator.ButtonClick += new DevExpress.XtraEditors.NavigatorButtonClickEventHandler(this.hanPozycjaDokumentuHandlowegosGridControl_EmbeddedNavigator_ButtonClick);
            this.hanPozycjaDokumentuHandlowegosGridControl.EmbeddedNavigator.MouseClick += new System.Windows.Forms.MouseEventHandler(this.hanPozycjaDokumentuHandlowegosGridControl_EmbeddedNavigator_MouseClick);
            this.hanPozycjaDokumentuHandlowegosGridControl.Location = new System.Drawing.Point(17, 176);
            this.hanPozycjaDokumentuHandlowegosGridControl.MainView = this.pozycjeGridView;
            this.hanPozycjaDokumentuHandlowegosGridControl.Name = "hanPozycjaDokumentuHandlowegosGridControl";
            this.hanPozycjaDokumentuHandlowegosGridControl.PermissionStatus = SELTENIX.Core.Controls.Controls.PermissionStatusEnum.Full;
            this.hanPozycjaDokumentuHandlowegosGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.autoCompleteStawkaVatRI,
            this.rabatSpinEdit,
            this.iloscSpinEdit,
            this.cenaEdit,
            this.opisPozycjiRepoItem,
            this.cenaZakupuEdit,
            this.CzyPozycjaKosztowaCheckEdit});
            this.hanPozycjaDokumentuHandlowegosGridControl.Size = new System.Drawing.Size(692, 244);
            this.hanPozycjaDokumentuHandlowegosGridControl.TabIndex = 13;
            this.hanPozycjaDokumentuHandlowegosGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.pozycjeGridView,
            this.gridView2});
            this.hanPozycjaDokumentuHandlowegosGridControl.MouseMove += new System.Windows.Forms.MouseEventHandler(this.hanPozycjaDokumentuHandlowegosGridControl_MouseMove);
            // 
            // pozycjeGridView
            // 
            this.pozycjeGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colLP,
            this.colSymbolMagazynu,
            this.colNazwa,
            this.colRodzajTowaru,
            this.colIndeks,
            this.colIloscWJednostceMiary,
            this.colNazwaJednostki,
            this.colRabat,
            this.colCena,
            this.colCenaNettoPoRabacie,
            this.colNazwaStawkiVat,
            this.colCenaBrutto,
            this.colCenaBruttoPoRabacie,
            this.colWartoscNetto1,
            this.colWartoscBrutto1,
            this.colRabatDokumentu,
            this.colCzyJestOpis,
            this.colCenaBruttoZakupu,
            this.colWartoscZakupuBrutto,
            this.colMarzaNetto,
            this.colMarzaVAT,
            this.colMarzaBrutto,
            this.colCzyPozycjaKosztowa});
            this.pozycjeGridView.DontShowBoInformations = false;
            this.pozycjeGridView.GridControl = this.hanPozycjaDokumentuHandlowegosGridControl;
            this.pozycjeGridView.Name = "pozycjeGridView";
            this.pozycjeGridView.NewItemLocalizationKey = null;
            this.pozycjeGridView.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            this.pozycjeGridView.OptionsBehavior.ImmediateUpdateRowPosition = false;
            this.pozycjeGridView.OptionsDetail.EnableMasterViewMode = false;
            this.pozycjeGridView.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.pozycjeGridView.OptionsView.ShowDetailButtons = false;
            this.pozycjeGridView.OptionsView.ShowGroupPanel = false;
            this.pozycjeGridView.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.pozycjeGridView_CustomDrawRowIndicator);
            this.pozycjeGridView.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.pozycjeGridView_CustomDrawCell);
            this.pozycjeGridView.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.pozycjeGridView_RowCellStyle);
            this.pozycjeGridView.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.pozycjeGridView_RowStyle);
            this.pozycjeGridView.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.pozycjeGridView_ShowingEditor);
            this.pozycjeGridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.pozycjeGridView_FocusedRowChanged);
            this.pozycjeGridView.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.pozycjeGridView_InvalidRowException);
            this.pozycjeGridView.BeforeLeaveRow += new DevExpress.XtraGrid.Views.Base.RowAllowEventHandler(this.pozycjeGridView_BeforeLeaveRow);
            this.pozycjeGridView.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.pozycjeGridView_ValidateRow);
            this.pozycjeGridView.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.pozycjeGridView_RowUpdated);
            this.pozycjeGridView.RowCountChanged += new System.EventHandler(this.pozycjeGridView_RowCountChanged);
            this.pozycjeGridView.InvalidValueException += new DevExpress.XtraEditors.Controls.InvalidValueExceptionEventHandler(this.pozycjeGridView_InvalidValueException);
            // 
            // colLP
            // 
            this.colLP.FieldName = "LP";
            this.colLP.Name = "colLP";
            this.colLP.OptionsColumn.AllowEdit = false;
            this.colLP.OptionsColumn.AllowFocus = false;
            this.colLP.OptionsColumn.ReadOnly = true;
            this.colLP.Visible = true;
            this.colLP.VisibleIndex = 0;
            // 
            // colSymbolMagazynu
            // 
            this.colSymbolMagazynu.FieldName = "SymbolMagazynu";
            this.colSymbolMagazynu.Name = "colSymbolMagazynu";
            this.colSymbolMagazynu.OptionsColumn.TabStop = false;
            this.colSymbolMagazynu.Visible = true;
            this.colSymbolMagazynu.VisibleIndex = 1;
            // 
            // colNazwa
            // 
            this.colNazwa.FieldName = "Nazwa";
            this.colNazwa.Name = "colNazwa";
            this.colNazwa.OptionsColumn.AllowShowHide = false;
            this.colNazwa.Visible = true;
            this.colNazwa.VisibleIndex = 2;
            // 
            // colRodzajTowaru
            // 
            this.colRodzajTowaru.FieldName = "NazwaRodzajuTowaru";
            this.colRodzajTowaru.Name = "colRodzajTowaru";
            this.colRodzajTowaru.OptionsColumn.AllowEdit = false;
            this.colRodzajTowaru.OptionsColumn.AllowFocus = false;
            this.colRodzajTowaru.OptionsColumn.ReadOnly = true;
            this.colRodzajTowaru.OptionsColumn.TabStop = false;
            this.colRodzajTowaru.Visible = true;
            this.colRodzajTowaru.VisibleIndex = 3;
            // 
            // colIndeks
            // 
            this.colIndeks.FieldName = "IndeksTowaru";
            this.colIndeks.Name = "colIndeks";
            this.colIndeks.OptionsColumn.AllowEdit = false;
            this.colIndeks.OptionsColumn.AllowFocus = false;
            this.colIndeks.OptionsColumn.ReadOnly = true;
            this.colIndeks.OptionsColumn.TabStop = false;
            this.colIndeks.Visible = true;
            this.colIndeks.VisibleIndex = 4;
            // 
            // colIloscWJednostceMiary
            // 
            this.colIloscWJednostceMiary.Caption = "Ilość";
            this.colIloscWJednostceMiary.ColumnEdit = this.iloscSpinEdit;
            this.colIloscWJednostceMiary.DisplayFormat.FormatString = "N4";
            this.colIloscWJednostceMiary.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colIloscWJednostceMiary.FieldName = "Ilosc";
            this.colIloscWJednostceMiary.Name = "colIloscWJednostceMiary";
            this.colIloscWJednostceMiary.Visible = true;
            this.colIloscWJednostceMiary.VisibleIndex = 5;
            // 
            // iloscSpinEdit
            // 
            this.iloscSpinEdit.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.iloscSpinEdit.AutoHeight = false;
            this.iloscSpinEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.iloscSpinEdit.Name = "iloscSpinEdit";
            this.iloscSpinEdit.Validating += new System.ComponentModel.CancelEventHandler(this.iloscSpinEdit_Validating);
            // 
            // colNazwaJednostki
            // 
            this.colNazwaJednostki.Caption = "JM";
            this.colNazwaJednostki.DisplayFormat.FormatString = "N2";
            this.colNazwaJednostki.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colNazwaJednostki.FieldName = "NazwaJednostkiMiary";
            this.colNazwaJednostki.Name = "colNazwaJednostki";
            this.colNazwaJednostki.Visible = true;
            this.colNazwaJednostki.VisibleIndex = 6;
            // 
            // colRabat
            // 
            this.colRabat.Caption = "Rabat %";
            this.colRabat.ColumnEdit = this.rabatSpinEdit;
            this.colRabat.FieldName = "Rabat";
            this.colRabat.Name = "colRabat";
            this.colRabat.Visible = true;
            this.colRabat.VisibleIndex = 7;
            this.colRabat.Width = 72;
            // 
            // rabatSpinEdit
            // 
            this.rabatSpinEdit.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.rabatSpinEdit.AutoHeight = false;
            this.rabatSpinEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.rabatSpinEdit.MaxValue = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.rabatSpinEdit.MinValue = new decimal(new int[] {
            99,
            0,
            0,
            -2147483648});
            this.rabatSpinEdit.Name = "rabatSpinEdit";
            this.rabatSpinEdit.Validating += new System.ComponentModel.CancelEventHandler(this.rabatSpinEdit_Validating);
            // 
            // colCena
            // 
            this.colCena.ColumnEdit = this.cenaEdit;
            this.colCena.DisplayFormat.FormatString = "N2";
            this.colCena.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCena.FieldName = "CenaNetto";
            this.colCena.Name = "colCena";
            this.colCena.Visible = true;
            this.colCena.VisibleIndex = 8;
            this.colCena.Width = 72;
            // 
            // cenaEdit
            // 
            this.cenaEdit.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.cenaEdit.AutoHeight = false;
            this.cenaEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cenaEdit.Mask.EditMask = "N2";
            this.cenaEdit.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.cenaEdit.MaxValue = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.cenaEdit.Name = "cenaEdit";
            this.cenaEdit.Validating += new System.ComponentModel.CancelEventHandler(this.cenaEdit_Validating);
            // 
            // colCenaNettoPoRabacie
            // 
            this.colCenaNettoPoRabacie.Caption = "Cena po rabacie";
            this.colCenaNettoPoRabacie.ColumnEdit = this.cenaEdit;
            this.colCenaNettoPoRabacie.DisplayFormat.FormatString = "N2";
            this.colCenaNettoPoRabacie.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCenaNettoPoRabacie.FieldName = "CenaNettoPoRabacie";
            this.colCenaNettoPoRabacie.Name = "colCenaNettoPoRabacie";
            this.colCenaNettoPoRabacie.OptionsColumn.AllowEdit = false;
            this.colCenaNettoPoRabacie.OptionsColumn.AllowFocus = false;
            this.colCenaNettoPoRabacie.OptionsColumn.ReadOnly = true;
            this.colCenaNettoPoRabacie.Visible = true;
            this.colCenaNettoPoRabacie.VisibleIndex = 9;
            // 
            // colNazwaStawkiVat
            // 
            this.colNazwaStawkiVat.Caption = "Stawka VAT";
            this.colNazwaStawkiVat.ColumnEdit = this.autoCompleteStawkaVatRI;
            this.colNazwaStawkiVat.DisplayFormat.FormatString = "N2";
            this.colNazwaStawkiVat.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colNazwaStawkiVat.FieldName = "NazwaStawkiVat";
            this.colNazwaStawkiVat.Name = "colNazwaStawkiVat";
            this.colNazwaStawkiVat.Visible = true;
            this.colNazwaStawkiVat.VisibleIndex = 11;
            // 
            // autoCompleteStawkaVatRI
            // 
            this.autoCompleteStawkaVatRI.AcceptLookupText = false;
            this.autoCompleteStawkaVatRI.ActLikePopupLink = false;
            this.autoCompleteStawkaVatRI.AutoHeight = false;
            this.autoCompleteStawkaVatRI.BusinessBindingOperator = businessBindingOperatorImp9;
            this.autoCompleteStawkaVatRI.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.autoCompleteStawkaVatRI.CustomReadOnly = false;
            this.autoCompleteStawkaVatRI.CustomValidationFirst = false;
            this.autoCompleteStawkaVatRI.ExtraActionsOperator = null;
            this.autoCompleteStawkaVatRI.Name = "autoCompleteStawkaVatRI";
            this.autoCompleteStawkaVatRI.QueryOperator = null;
            // 
            // colCenaBrutto
            // 
            this.colCenaBrutto.ColumnEdit = this.cenaEdit;
            this.colCenaBrutto.FieldName = "CenaBrutto";
            this.colCenaBrutto.Name = "colCenaBrutto";
            this.colCenaBrutto.Visible = true;
            this.colCenaBrutto.VisibleIndex = 10;
            // 
            // colCenaBruttoPoRabacie
            // 
            this.colCenaBruttoPoRabacie.ColumnEdit = this.cenaEdit;
            this.colCenaBruttoPoRabacie.FieldName = "CenaBruttoPoRabacie";
            this.colCenaBruttoPoRabacie.Name = "colCenaBruttoPoRabacie";
            this.colCenaBruttoPoRabacie.OptionsColumn.AllowEdit = false;
            this.colCenaBruttoPoRabacie.OptionsColumn.AllowFocus = false;
            this.colCenaBruttoPoRabacie.OptionsColumn.ReadOnly = true;
            this.colCenaBruttoPoRabacie.Visible = true;
            this.colCenaBruttoPoRabacie.VisibleIndex = 12;
            // 
            // colWartoscNetto1
            // 
            this.colWartoscNetto1.ColumnEdit = this.cenaEdit;
            this.colWartoscNetto1.FieldName = "WartoscNetto";
            this.colWartoscNetto1.Name = "colWartoscNetto1";
            this.colWartoscNetto1.OptionsColumn.AllowEdit = false;
            this.colWartoscNetto1.OptionsColumn.AllowFocus = false;
            this.colWartoscNetto1.OptionsColumn.ReadOnly = true;
            this.colWartoscNetto1.Visible = true;
            this.colWartoscNetto1.VisibleIndex = 13;
            // 
            // colWartoscBrutto1
            // 
            this.colWartoscBrutto1.ColumnEdit = this.cenaEdit;
            this.colWartoscBrutto1.FieldName = "WartoscBrutto";
            this.colWartoscBrutto1.Name = "colWartoscBrutto1";
            this.colWartoscBrutto1.OptionsColumn.AllowEdit = false;
            this.colWartoscBrutto1.OptionsColumn.AllowFocus = false;
            this.colWartoscBrutto1.OptionsColumn.ReadOnly = true;
            this.colWartoscBrutto1.Visible = true;
            this.colWartoscBrutto1.VisibleIndex = 14;
            // 
            // colRabatDokumentu
            // 
            this.colRabatDokumentu.FieldName = "RabatDokumentu";
            this.colRabatDokumentu.Name = "colRabatDokumentu";
            this.colRabatDokumentu.OptionsColumn.AllowEdit = false;
            this.colRabatDokumentu.OptionsColumn.ReadOnly = true;
            this.colRabatDokumentu.Visible = true;
            this.colRabatDokumentu.VisibleIndex = 15;
            // 
            // colCzyJestOpis
            // 
            this.colCzyJestOpis.ColumnEdit = this.opisPozycjiRepoItem;
            this.colCzyJestOpis.FieldName = "CzyJestOpis";
            this.colCzyJestOpis.Name = "colCzyJestOpis";
            this.colCzyJestOpis.Visible = true;
            this.colCzyJestOpis.VisibleIndex = 16;
            // 
            // opisPozycjiRepoItem
            // 
            this.opisPozycjiRepoItem.AutoHeight = false;
            this.opisPozycjiRepoItem.Name = "opisPozycjiRepoItem";
            // 
            // colCenaBruttoZakupu
            // 
            this.colCenaBruttoZakupu.ColumnEdit = this.cenaZakupuEdit;
            this.colCenaBruttoZakupu.FieldName = "CenaBruttoZakupu";
            this.colCenaBruttoZakupu.Name = "colCenaBruttoZakupu";
            this.colCenaBruttoZakupu.Visible = true;
            this.colCenaBruttoZakupu.VisibleIndex = 17;
            // 
            // cenaZakupuEdit
            // 
            this.cenaZakupuEdit.AutoHeight = false;
            this.cenaZakupuEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cenaZakupuEdit.Name = "cenaZakupuEdit";
            this.cenaZakupuEdit.NullValuePromptShowForEmptyValue = true;
            // 
            // colWartoscZakupuBrutto
            // 
            this.colWartoscZakupuBrutto.ColumnEdit = this.cenaZakupuEdit;
            this.colWartoscZakupuBrutto.FieldName = "WartoscZakupuBrutto";
            this.colWartoscZakupuBrutto.Name = "colWartoscZakupuBrutto";
            this.colWartoscZakupuBrutto.Visible = true;
            this.colWartoscZakupuBrutto.VisibleIndex = 18;
            // 
            // colMarzaNetto
            // 
            this.colMarzaNetto.ColumnEdit = this.cenaEdit;
            this.colMarzaNetto.FieldName = "MarzaNetto";
            this.colMarzaNetto.Name = "colMarzaNetto";
            this.colMarzaNetto.OptionsColumn.AllowEdit = false;
            this.colMarzaNetto.OptionsColumn.ReadOnly = true;
            this.colMarzaNetto.Visible = true;
            this.colMarzaNetto.VisibleIndex = 19;
            // 
            // colMarzaVAT
            // 
            this.colMarzaVAT.ColumnEdit = this.cenaEdit;
            this.colMarzaVAT.FieldName = "MarzaVAT";
            this.colMarzaVAT.Name = "colMarzaVAT";
            this.colMarzaVAT.OptionsColumn.AllowEdit = false;
            this.colMarzaVAT.OptionsColumn.ReadOnly = true;
            this.colMarzaVAT.Visible = true;
            this.colMarzaVAT.VisibleIndex = 20;
            // 
            // colMarzaBrutto
            // 
            this.colMarzaBrutto.ColumnEdit = this.cenaEdit;
            this.colMarzaBrutto.FieldName = "MarzaBrutto";
            this.colMarzaBrutto.Name = "colMarzaBrutto";
            this.colMarzaBrutto.OptionsColumn.AllowEdit = false;
            this.colMarzaBrutto.OptionsColumn.ReadOnly = true;
            this.colMarzaBrutto.Visible = true;
            this.colMarzaBrutto.VisibleIndex = 21;
            // 
            // colCzyPozycjaKosztowa
            // 
            this.colCzyPozycjaKosztowa.ColumnEdit = this.CzyPozycjaKosztowaCheckEdit;
            this.colCzyPozycjaKosztowa.FieldName = "CzyPozycjaKosztowa";
            this.colCzyPozycjaKosztowa.Name = "colCzyPozycjaKosztowa";
            this.colCzyPozycjaKosztowa.Visible = true;
            this.colCzyPozycjaKosztowa.VisibleIndex = 22;
            // 
            // CzyPozycjaKosztowaCheckEdit
            // 
            this.CzyPozycjaKosztowaCheckEdit.AutoHeight = false;
            this.CzyPozycjaKosztowaCheckEdit.Name = "CzyPozycjaKosztowaCheckEdit";
            this.CzyPozycjaKosztowaCheckEdit.CheckedChanged += new System.EventHandler(this.CzyPozycjaKosztowaCheckEdit_CheckedChanged);
            this.CzyPozycjaKosztowaCheckEdit.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.CzyPozycjaKosztowaCheckEdit_EditValueChanging);
            // 
            // gridView2
            // 
            this.gridView2.DontShowBoInformations = false;
            this.gridView2.GridControl = this.hanPozycjaDokumentuHandlowegosGridControl;
            this.gridView2.Name = "gridView2";
            // 
            // terminPlatnosciDateEdit
            // 
            this.terminPlatnosciDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "TerminPlatnosci", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.terminPlatnosciDateEdit.EditValue = null;
            this.terminPlatnosciDateEdit.Location = new System.Drawing.Point(886, 480);
            this.terminPlatnosciDateEdit.Name = "terminPlatnosciDateEdit";
            this.terminPlatnosciDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.terminPlatnosciDateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.terminPlatnosciDateEdit.Size = new System.Drawing.Size(100, 20);
            this.terminPlatnosciDateEdit.TabIndex = 26;
            this.terminPlatnosciDateEdit.EditValueChanged += new System.EventHandler(this.terminPlatnosciDateEdit_EditValueChanged);
            // 
            // pozostaloSpinEdit
            // 
            this.pozostaloSpinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Pozostalo", true));
            this.pozostaloSpinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.pozostaloSpinEdit.Location = new System.Drawing.Point(886, 506);
            this.pozostaloSpinEdit.Name = "pozostaloSpinEdit";
            this.pozostaloSpinEdit.Properties.AllowFocused = false;
            this.pozostaloSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.pozostaloSpinEdit.Properties.DisplayFormat.FormatString = "N2";
            this.pozostaloSpinEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.pozostaloSpinEdit.Properties.EditFormat.FormatString = "N2";
            this.pozostaloSpinEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.pozostaloSpinEdit.Properties.ReadOnly = true;
            this.pozostaloSpinEdit.Size = new System.Drawing.Size(100, 20);
            this.pozostaloSpinEdit.TabIndex = 28;
            this.pozostaloSpinEdit.EditValueChanged += new System.EventHandler(this.pozostaloSpinEdit_EditValueChanged);
            // 
            // dataWystawieniaDateEdit
            // 
            this.dataWystawieniaDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "DataWystawienia", true));
            this.dataWystawieniaDateEdit.EditValue = null;
            this.dataWystawieniaDateEdit.Location = new System.Drawing.Point(556, 125);
            this.dataWystawieniaDateEdit.Name = "dataWystawieniaDateEdit";
            this.dataWystawieniaDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dataWystawieniaDateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dataWystawieniaDateEdit.Size = new System.Drawing.Size(100, 20);
            this.dataWystawieniaDateEdit.TabIndex = 34;
            this.dataWystawieniaDateEdit.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.dataWystawieniaDateEdit_EditValueChanging);
            // 
            // dataSprzedazyDateEdit
            // 
            this.dataSprzedazyDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "DataSprzedazy", true));
            this.dataSprzedazyDateEdit.EditValue = null;
            this.dataSprzedazyDateEdit.Location = new System.Drawing.Point(556, 95);
            this.dataSprzedazyDateEdit.Name = "dataSprzedazyDateEdit";
            this.dataSprzedazyDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dataSprzedazyDateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dataSprzedazyDateEdit.Size = new System.Drawing.Size(100, 20);
            this.dataSprzedazyDateEdit.TabIndex = 36;
            // 
            // podsumowaniaGridControl
            // 
            this.podsumowaniaGridControl.DataSource = this.hanPodsumowaniaVatDokumentuHandlowegosBindingSource;
            this.podsumowaniaGridControl.Location = new System.Drawing.Point(735, 115);
            this.podsumowaniaGridControl.MainView = this.podsumowaniaGridView;
            this.podsumowaniaGridControl.Name = "podsumowaniaGridControl";
            this.podsumowaniaGridControl.PermissionStatus = SELTENIX.Core.Controls.Controls.PermissionStatusEnum.Full;
            this.podsumowaniaGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemSpinEdit1,
            this.repositoryItemSpinEdit3});
            this.podsumowaniaGridControl.Size = new System.Drawing.Size(400, 200);
            this.podsumowaniaGridControl.TabIndex = 39;
            this.podsumowaniaGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.podsumowaniaGridView});
            // 
            // hanPodsumowaniaVatDokumentuHandlowegosBindingSource
            // 
            this.hanPodsumowaniaVatDokumentuHandlowegosBindingSource.DataMember = "hanPodsumowaniaVatDokumentuHandlowegos";
            this.hanPodsumowaniaVatDokumentuHandlowegosBindingSource.DataSource = this.BindingSource;
            // 
            // podsumowaniaGridView
            // 
            this.podsumowaniaGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNazwaStawkiVat1,
            this.colWartoscNetto,
            this.colWartoscVat,
            this.colWartoscBrutto,
            this.colWartoscNettoBazowa,
            this.colWartoscVatBazowa,
            this.colWartoscBruttoBazowa,
            this.colCzyZmodifykowano});
            this.podsumowaniaGridView.DontShowBoInformations = false;
            this.podsumowaniaGridView.GridControl = this.podsumowaniaGridControl;
            this.podsumowaniaGridView.Name = "podsumowaniaGridView";
            this.podsumowaniaGridView.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.podsumowaniaGridView.OptionsView.ShowGroupPanel = false;
            this.podsumowaniaGridView.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.podsumowaniaGridView_ShowingEditor);
            this.podsumowaniaGridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.podsumowaniaGridView_FocusedRowChanged);
            this.podsumowaniaGridView.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.podsumowaniaGridView_ValidateRow);
            // 
            // colNazwaStawkiVat1
            // 
            this.colNazwaStawkiVat1.FieldName = "NazwaStawkiVat";
            this.colNazwaStawkiVat1.Name = "colNazwaStawkiVat1";
            this.colNazwaStawkiVat1.OptionsColumn.AllowEdit = false;
            this.colNazwaStawkiVat1.OptionsColumn.ReadOnly = true;
            this.colNazwaStawkiVat1.Visible = true;
            this.colNazwaStawkiVat1.VisibleIndex = 0;
            this.colNazwaStawkiVat1.Width = 91;
            // 
            // colWartoscNetto
            // 
            this.colWartoscNetto.ColumnEdit = this.repositoryItemSpinEdit1;
            this.colWartoscNetto.DisplayFormat.FormatString = "n2";
            this.colWartoscNetto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colWartoscNetto.FieldName = "WartoscNetto";
            this.colWartoscNetto.Name = "colWartoscNetto";
            this.colWartoscNetto.Visible = true;
            this.colWartoscNetto.VisibleIndex = 1;
            this.colWartoscNetto.Width = 95;
            // 
            // repositoryItemSpinEdit1
            // 
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEdit1.EditFormat.FormatString = "n2";
            this.repositoryItemSpinEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEdit1.Mask.EditMask = "N2";
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            // 
            // colWartoscVat
            // 
            this.colWartoscVat.ColumnEdit = this.repositoryItemSpinEdit1;
            this.colWartoscVat.DisplayFormat.FormatString = "n2";
            this.colWartoscVat.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colWartoscVat.FieldName = "WartoscVat";
            this.colWartoscVat.Name = "colWartoscVat";
            this.colWartoscVat.Visible = true;
            this.colWartoscVat.VisibleIndex = 2;
            this.colWartoscVat.Width = 87;
            // 
            // colWartoscBrutto
            // 
            this.colWartoscBrutto.ColumnEdit = this.repositoryItemSpinEdit1;
            this.colWartoscBrutto.DisplayFormat.FormatString = "n2";
            this.colWartoscBrutto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colWartoscBrutto.FieldName = "WartoscBrutto";
            this.colWartoscBrutto.Name = "colWartoscBrutto";
            this.colWartoscBrutto.Visible = true;
            this.colWartoscBrutto.VisibleIndex = 3;
            this.colWartoscBrutto.Width = 88;
            // 
            // colWartoscNettoBazowa
            // 
            this.colWartoscNettoBazowa.ColumnEdit = this.repositoryItemSpinEdit3;
            this.colWartoscNettoBazowa.FieldName = "WartoscNettoBazowa";
            this.colWartoscNettoBazowa.Name = "colWartoscNettoBazowa";
            this.colWartoscNettoBazowa.OptionsColumn.AllowEdit = false;
            this.colWartoscNettoBazowa.Visible = true;
            this.colWartoscNettoBazowa.VisibleIndex = 4;
            // 
            // repositoryItemSpinEdit3
            // 
            this.repositoryItemSpinEdit3.AutoHeight = false;
            this.repositoryItemSpinEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEdit3.Name = "repositoryItemSpinEdit3";
            // 
            // colWartoscVatBazowa
            // 
            this.colWartoscVatBazowa.ColumnEdit = this.repositoryItemSpinEdit3;
            this.colWartoscVatBazowa.FieldName = "WartoscVatBazowa";
            this.colWartoscVatBazowa.Name = "colWartoscVatBazowa";
            this.colWartoscVatBazowa.OptionsColumn.AllowEdit = false;
            this.colWartoscVatBazowa.Visible = true;
            this.colWartoscVatBazowa.VisibleIndex = 5;
            // 
            // colWartoscBruttoBazowa
            // 
            this.colWartoscBruttoBazowa.ColumnEdit = this.repositoryItemSpinEdit3;
            this.colWartoscBruttoBazowa.FieldName = "WartoscBruttoBazowa";
            this.colWartoscBruttoBazowa.Name = "colWartoscBruttoBazowa";
            this.colWartoscBruttoBazowa.OptionsColumn.AllowEdit = false;
            this.colWartoscBruttoBazowa.Visible = true;
            this.colWartoscBruttoBazowa.VisibleIndex = 6;
            // 
            // colCzyZmodifykowano
            // 
            this.colCzyZmodifykowano.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colCzyZmodifykowano.FieldName = "CzyZmodifykowano";
            this.colCzyZmodifykowano.Name = "colCzyZmodifykowano";
            this.colCzyZmodifykowano.Visible = true;
            this.colCzyZmodifykowano.VisibleIndex = 7;
            this.colCzyZmodifykowano.Width = 271;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.CheckedChanged += new System.EventHandler(this.repositoryItemCheckEdit1_CheckedChanged);
            this.repositoryItemCheckEdit1.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.repositoryItemCheckEdit1_EditValueChanging);
            // 
            // wartoscBruttoSpinEdit
            // 
            this.wartoscBruttoSpinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "WartoscBrutto", true));
            this.wartoscBruttoSpinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.wartoscBruttoSpinEdit.Location = new System.Drawing.Point(886, 331);
            this.wartoscBruttoSpinEdit.Name = "wartoscBruttoSpinEdit";
            this.wartoscBruttoSpinEdit.Properties.AllowFocused = false;
            this.wartoscBruttoSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.wartoscBruttoSpinEdit.Properties.ReadOnly = true;
            this.wartoscBruttoSpinEdit.Size = new System.Drawing.Size(100, 20);
            this.wartoscBruttoSpinEdit.TabIndex = 46;
            this.wartoscBruttoSpinEdit.TabStop = false;
            // 
            // panelControl
            // 
            this.panelControl.Bindable1 = null;
            this.panelControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl.ChildrenAutoConfiguration = false;
            this.panelControl.Controls.Add(this.platnikNabywca1);
            this.panelControl.Location = new System.Drawing.Point(34, 575);
            this.panelControl.Name = "panelControl";
            this.panelControl.Size = new System.Drawing.Size(725, 312);
            this.panelControl.TabIndex = 58;
            this.panelControl.OnSetBoundsCore += new SELTENIX.Core.Controls.Controls.SetBoundsCoreHandler(this.panelControl_OnSetBoundsCore);
            this.panelControl.OnGetMinimumSize += new SELTENIX.Core.Controls.Controls.GetSizeHandler(this.panelControl_OnGetMinimumSize);
            this.panelControl.OnSaveConfiguration += new System.EventHandler<SELTENIX.Core.Controls.Controls.SaveConfigurationEventArgs>(this.panelControl_OnSaveConfiguration);
            this.panelControl.OnLoadConfiguration += new System.EventHandler<SELTENIX.Core.Controls.Controls.LoadConfigurationEventArgs>(this.panelControl_OnLoadConfiguration);
            // 
            // platnikNabywca1
            // 
            this.platnikNabywca1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.platnikNabywca1.Kontrahent2Visible = false;
            this.platnikNabywca1.Kontrahent3Visible = false;
            this.platnikNabywca1.Location = new System.Drawing.Point(0, 0);
            this.platnikNabywca1.MinimumSize = new System.Drawing.Size(100, 53);
            this.platnikNabywca1.Name = "platnikNabywca1";
            this.platnikNabywca1.ShowCommands = false;
            this.platnikNabywca1.Size = new System.Drawing.Size(725, 312);
            this.platnikNabywca1.TabIndex = 0;
            this.platnikNabywca1.Load += new System.EventHandler(this.platnikNabywca1_Load);
            // 
            // hanDokumentFinansowyBindingSource
            // 
            this.hanDokumentFinansowyBindingSource.DataSource = typeof(SELTENIX.ERP.Mag.BO.hanDokumentFinansowy);
            // 
            // uwagiTextEdit
            // 
            this.uwagiTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Uwagi", true));
            this.uwagiTextEdit.EditValue = "";
            this.uwagiTextEdit.Location = new System.Drawing.Point(886, 546);
            this.uwagiTextEdit.Name = "uwagiTextEdit";
            this.uwagiTextEdit.Properties.NullValuePrompt = "Wpisz uwagi lub wybierz ze słownika uwag";
            this.uwagiTextEdit.Properties.NullValuePromptShowForEmptyValue = true;
            this.uwagiTextEdit.Size = new System.Drawing.Size(230, 46);
            this.uwagiTextEdit.TabIndex = 59;
            // 
            // extendedErrorProvider
            // 
            this.extendedErrorProvider.ContainerControl = this;
            this.extendedErrorProvider.DataSource = this.BindingSource;
            // 
            // IloscDniTerminuPlatnosciControl
            // 
            this.IloscDniTerminuPlatnosciControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "IloscDniTerminuPlatnosci", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.IloscDniTerminuPlatnosciControl.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.IloscDniTerminuPlatnosciControl.Location = new System.Drawing.Point(928, 30);
            this.IloscDniTerminuPlatnosciControl.Name = "IloscDniTerminuPlatnosciControl";
            this.IloscDniTerminuPlatnosciControl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.IloscDniTerminuPlatnosciControl.Size = new System.Drawing.Size(100, 20);
            this.IloscDniTerminuPlatnosciControl.TabIndex = 62;
            // 
            // MiejsceWystawieniaControl
            // 
            this.MiejsceWystawieniaControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "MiejsceWystawienia", true));
            this.MiejsceWystawieniaControl.Location = new System.Drawing.Point(928, 56);
            this.MiejsceWystawieniaControl.Name = "MiejsceWystawieniaControl";
            toolTipTitleItem9.Text = "Wartość pobierana z konfiguracji";
            toolTipItem9.LeftIndent = 6;
            toolTipItem9.Text = "Przejdź do konfiguracji tej wartości";
            toolTipTitleItem10.LeftIndent = 6;
            toolTipTitleItem10.Text = "Jeśli potrafisz !";
            superToolTip5.Items.Add(toolTipTitleItem9);
            superToolTip5.Items.Add(toolTipItem9);
            superToolTip5.Items.Add(toolTipTitleItem10);
            this.MiejsceWystawieniaControl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleLeft, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", null, superToolTip5, true)});
            this.MiejsceWystawieniaControl.Size = new System.Drawing.Size(100, 20);
            this.MiejsceWystawieniaControl.TabIndex = 33;
            this.MiejsceWystawieniaControl.TabStop = false;
            this.MiejsceWystawieniaControl.EditValueChanged += new System.EventHandler(this.miejsceWystawieniaTextEdit_EditValueChanged);
            // 
            // NumerObcyControl
            // 
            this.NumerObcyControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "NumerObcy", true));
            this.NumerObcyControl.Location = new System.Drawing.Point(659, 464);
            this.NumerObcyControl.Name = "NumerObcyControl";
            this.NumerObcyControl.Properties.NullValuePrompt = "Wpisz numer";
            this.NumerObcyControl.Properties.NullValuePromptShowForEmptyValue = true;
            this.NumerObcyControl.Size = new System.Drawing.Size(100, 20);
            this.NumerObcyControl.TabIndex = 63;
            // 
            // NumerControl
            // 
            this.NumerControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Numer", true));
            this.NumerControl.Location = new System.Drawing.Point(230, 42);
            this.NumerControl.Name = "NumerControl";
            this.NumerControl.Properties.NullValuePrompt = "auto";
            this.NumerControl.Properties.NullValuePromptShowForEmptyValue = true;
            this.NumerControl.Size = new System.Drawing.Size(100, 20);
            this.NumerControl.TabIndex = 1;
            this.NumerControl.TabStop = false;
            // 
            // przedplatySpinEdit
            // 
            this.przedplatySpinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Przedplaty", true));
            this.przedplatySpinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.przedplatySpinEdit.Location = new System.Drawing.Point(1074, 430);
            this.przedplatySpinEdit.Name = "przedplatySpinEdit";
            this.przedplatySpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.przedplatySpinEdit.Properties.ReadOnly = true;
            this.przedplatySpinEdit.Size = new System.Drawing.Size(100, 20);
            this.przedplatySpinEdit.TabIndex = 64;
            // 
            // dataOtrzymaniaDateEdit
            // 
            this.dataOtrzymaniaDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "DataOtrzymania", true));
            this.dataOtrzymaniaDateEdit.EditValue = null;
            this.dataOtrzymaniaDateEdit.Location = new System.Drawing.Point(552, 60);
            this.dataOtrzymaniaDateEdit.Name = "dataOtrzymaniaDateEdit";
            this.dataOtrzymaniaDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dataOtrzymaniaDateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dataOtrzymaniaDateEdit.Size = new System.Drawing.Size(100, 20);
            this.dataOtrzymaniaDateEdit.TabIndex = 65;
            // 
            // wartoscZamowieniaSpinEdit
            // 
            this.wartoscZamowieniaSpinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "WartoscZamowienia", true));
            this.wartoscZamowieniaSpinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.wartoscZamowieniaSpinEdit.Location = new System.Drawing.Point(1007, 758);
            this.wartoscZamowieniaSpinEdit.Name = "wartoscZamowieniaSpinEdit";
            this.wartoscZamowieniaSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.wartoscZamowieniaSpinEdit.Properties.ReadOnly = true;
            this.wartoscZamowieniaSpinEdit.Size = new System.Drawing.Size(100, 20);
            this.wartoscZamowieniaSpinEdit.TabIndex = 66;
            // 
            // sumaZaliczekSpinEdit
            // 
            this.sumaZaliczekSpinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "SumaZaliczek", true));
            this.sumaZaliczekSpinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.sumaZaliczekSpinEdit.Location = new System.Drawing.Point(1007, 794);
            this.sumaZaliczekSpinEdit.Name = "sumaZaliczekSpinEdit";
            this.sumaZaliczekSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.sumaZaliczekSpinEdit.Properties.ReadOnly = true;
            this.sumaZaliczekSpinEdit.Size = new System.Drawing.Size(100, 20);
            this.sumaZaliczekSpinEdit.TabIndex = 67;
            // 
            // wartoscBruttoPrzedKorektaSpinEdit
            // 
            this.wartoscBruttoPrzedKorektaSpinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "WartoscBruttoPrzedKorekta", true));
            this.wartoscBruttoPrzedKorektaSpinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.wartoscBruttoPrzedKorektaSpinEdit.Location = new System.Drawing.Point(1007, 837);
            this.wartoscBruttoPrzedKorektaSpinEdit.Name = "wartoscBruttoPrzedKorektaSpinEdit";
            this.wartoscBruttoPrzedKorektaSpinEdit.Properties.AllowFocused = false;
            this.wartoscBruttoPrzedKorektaSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.wartoscBruttoPrzedKorektaSpinEdit.Properties.ReadOnly = true;
            this.wartoscBruttoPrzedKorektaSpinEdit.Size = new System.Drawing.Size(100, 20);
            this.wartoscBruttoPrzedKorektaSpinEdit.TabIndex = 72;
            // 
            // wartoscKorektyTekstLabel1
            // 
            this.wartoscKorektyTekstLabel1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.BindingSource, "WartoscKorektyTekst", true));
            this.wartoscKorektyTekstLabel1.Location = new System.Drawing.Point(1007, 877);
            this.wartoscKorektyTekstLabel1.Name = "wartoscKorektyTekstLabel1";
            this.wartoscKorektyTekstLabel1.Size = new System.Drawing.Size(100, 23);
            this.wartoscKorektyTekstLabel1.TabIndex = 73;
            this.wartoscKorektyTekstLabel1.Text = "label1";
            // 
            // WalutaPanel
            // 
            this.WalutaPanel.Bindable1 = null;
            this.WalutaPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.WalutaPanel.ChildrenAutoConfiguration = false;
            this.WalutaPanel.Controls.Add(this.KursWalutyControl);
            this.WalutaPanel.Location = new System.Drawing.Point(765, 910);
            this.WalutaPanel.Name = "WalutaPanel";
            this.WalutaPanel.Size = new System.Drawing.Size(97, 20);
            this.WalutaPanel.TabIndex = 97;
            // 
            // KursWalutyControl
            // 
            this.KursWalutyControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "KursDoDochodowego", true));
            this.KursWalutyControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.KursWalutyControl.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.KursWalutyControl.Location = new System.Drawing.Point(0, 0);
            this.KursWalutyControl.Name = "KursWalutyControl";
            this.KursWalutyControl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.KursWalutyControl.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.KursWalutyControl.Size = new System.Drawing.Size(97, 20);
            this.KursWalutyControl.TabIndex = 95;
            this.KursWalutyControl.Validating += new System.ComponentModel.CancelEventHandler(this.KursWalutyControl_Validating);
            this.KursWalutyControl.Validated += new System.EventHandler(this.KursWalutyControl_Validated);
            // 
            // KursDoVATPanel
            // 
            this.KursDoVATPanel.Bindable1 = null;
            this.KursDoVATPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.KursDoVATPanel.ChildrenAutoConfiguration = false;
            this.KursDoVATPanel.Controls.Add(this.KursWalutyVAT);
            this.KursDoVATPanel.Location = new System.Drawing.Point(662, 910);
            this.KursDoVATPanel.Name = "KursDoVATPanel";
            this.KursDoVATPanel.Size = new System.Drawing.Size(97, 20);
            this.KursDoVATPanel.TabIndex = 98;
            // 
            // KursWalutyVAT
            // 
            this.KursWalutyVAT.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "KursDoVAT", true));
            this.KursWalutyVAT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.KursWalutyVAT.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.KursWalutyVAT.Location = new System.Drawing.Point(0, 0);
            this.KursWalutyVAT.Name = "KursWalutyVAT";
            this.KursWalutyVAT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.KursWalutyVAT.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.KursWalutyVAT.Size = new System.Drawing.Size(97, 20);
            this.KursWalutyVAT.TabIndex = 96;
            this.KursWalutyVAT.Validating += new System.ComponentModel.CancelEventHandler(this.KursWalutyVAT_Validating);
            this.KursWalutyVAT.Validated += new System.EventHandler(this.KursWalutyVAT_Validated);
            // 
            // czyTaxFree
            // 
            this.czyTaxFree.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "CzyTaxFree", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.czyTaxFree.Location = new System.Drawing.Point(884, 911);
            this.czyTaxFree.Name = "czyTaxFree";
            this.czyTaxFree.Properties.Caption = "";
            this.czyTaxFree.Size = new System.Drawing.Size(138, 19);
            this.czyTaxFree.TabIndex = 99;
            // 
            // gotowkaSpinEdit
            // 
            this.gotowkaSpinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Gotowka", true));
            this.gotowkaSpinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.gotowkaSpinEdit.Location = new System.Drawing.Point(886, 428);
            this.gotowkaSpinEdit.Name = "gotowkaSpinEdit";
            this.gotowkaSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gotowkaSpinEdit.Properties.DisplayFormat.FormatString = "N2";
            this.gotowkaSpinEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gotowkaSpinEdit.Properties.EditFormat.FormatString = "N2";
            this.gotowkaSpinEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gotowkaSpinEdit.Size = new System.Drawing.Size(100, 20);
            this.gotowkaSpinEdit.TabIndex = 22;
            this.gotowkaSpinEdit.EditValueChanged += new System.EventHandler(this.gotowkaSpinEdit_EditValueChanged);
            // 
            // kartaSpinEdit
            // 
            this.kartaSpinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Karta", true));
            this.kartaSpinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.kartaSpinEdit.Location = new System.Drawing.Point(886, 454);
            this.kartaSpinEdit.Name = "kartaSpinEdit";
            this.kartaSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.kartaSpinEdit.Properties.DisplayFormat.FormatString = "N2";
            this.kartaSpinEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.kartaSpinEdit.Properties.EditFormat.FormatString = "N2";
            this.kartaSpinEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.kartaSpinEdit.Size = new System.Drawing.Size(100, 20);
            this.kartaSpinEdit.TabIndex = 24;
            this.kartaSpinEdit.EditValueChanged += new System.EventHandler(this.kartaSpinEdit_EditValueChanged);
            // 
            // rabatSpinEdit1
            // 
            this.rabatSpinEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Rabat", true));
            this.rabatSpinEdit1.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.rabatSpinEdit1.Location = new System.Drawing.Point(1059, 336);
            this.rabatSpinEdit1.Name = "rabatSpinEdit1";
            this.rabatSpinEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rabatSpinEdit1.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.rabatSpinEdit1.Size = new System.Drawing.Size(100, 20);
            this.rabatSpinEdit1.TabIndex = 93;
            // 
            // wartoscZaliczkiSpinEdit
            // 
            this.wartoscZaliczkiSpinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "WartoscZaliczki", true));
            this.wartoscZaliczkiSpinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.wartoscZaliczkiSpinEdit.Location = new System.Drawing.Point(1007, 719);
            this.wartoscZaliczkiSpinEdit.Name = "wartoscZaliczkiSpinEdit";
            this.wartoscZaliczkiSpinEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.wartoscZaliczkiSpinEdit.Properties.Appearance.Options.UseFont = true;
            this.wartoscZaliczkiSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.wartoscZaliczkiSpinEdit.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.wartoscZaliczkiSpinEdit.Size = new System.Drawing.Size(100, 26);
            this.wartoscZaliczkiSpinEdit.TabIndex = 68;
            // 
            // hanOdpisNaFunduszPromocjisBindingSource
            // 
            this.hanOdpisNaFunduszPromocjisBindingSource.DataMember = "hanOdpisNaFunduszPromocjis";
            this.hanOdpisNaFunduszPromocjisBindingSource.DataSource = this.BindingSource;
            // 
            // OdpisyNaFunduszePromocjiControl
            // 
            this.OdpisyNaFunduszePromocjiControl.DataSource = this.hanOdpisNaFunduszPromocjisBindingSource;
            this.OdpisyNaFunduszePromocjiControl.Location = new System.Drawing.Point(416, 956);
            this.OdpisyNaFunduszePromocjiControl.MainView = this.ginaGridView1;
            this.OdpisyNaFunduszePromocjiControl.Name = "OdpisyNaFunduszePromocjiControl";
            this.OdpisyNaFunduszePromocjiControl.PermissionStatus = SELTENIX.Core.Controls.Controls.PermissionStatusEnum.Full;
            this.OdpisyNaFunduszePromocjiControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit2,
            this.repositoryItemSpinEdit2});
            this.OdpisyNaFunduszePromocjiControl.Size = new System.Drawing.Size(400, 139);
            this.OdpisyNaFunduszePromocjiControl.TabIndex = 100;
            this.OdpisyNaFunduszePromocjiControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.ginaGridView1});
            // 
            // ginaGridView1
            // 
            this.ginaGridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNazwa1,
            this.colPodstawaJm,
            this.colPodstawaNetto,
            this.colWartosc});
            this.ginaGridView1.DontShowBoInformations = false;
            this.ginaGridView1.GridControl = this.OdpisyNaFunduszePromocjiControl;
            this.ginaGridView1.Name = "ginaGridView1";
            this.ginaGridView1.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.ginaGridView1.OptionsBehavior.Editable = false;
            this.ginaGridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colNazwa1
            // 
            this.colNazwa1.FieldName = "Nazwa";
            this.colNazwa1.Name = "colNazwa1";
            this.colNazwa1.Visible = true;
            this.colNazwa1.VisibleIndex = 3;
            // 
            // colPodstawaJm
            // 
            this.colPodstawaJm.FieldName = "PodstawaJm";
            this.colPodstawaJm.Name = "colPodstawaJm";
            this.colPodstawaJm.Visible = true;
            this.colPodstawaJm.VisibleIndex = 0;
            // 
            // colPodstawaNetto
            // 
            this.colPodstawaNetto.FieldName = "PodstawaNetto";
            this.colPodstawaNetto.Name = "colPodstawaNetto";
            this.colPodstawaNetto.Visible = true;
            this.colPodstawaNetto.VisibleIndex = 1;
            // 
            // colWartosc
            // 
            this.colWartosc.FieldName = "Wartosc";
            this.colWartosc.Name = "colWartosc";
            this.colWartosc.Visible = true;
            this.colWartosc.VisibleIndex = 2;
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            // 
            // repositoryItemSpinEdit2
            // 
            this.repositoryItemSpinEdit2.AutoHeight = false;
            this.repositoryItemSpinEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEdit2.EditFormat.FormatString = "n2";
            this.repositoryItemSpinEdit2.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEdit2.Mask.EditMask = "N2";
            this.repositoryItemSpinEdit2.Name = "repositoryItemSpinEdit2";
            // 
            // SumaKwotPotracenNaFunduszeControl
            // 
            this.SumaKwotPotracenNaFunduszeControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "SumaKwotPotracenNaFundusze", true));
            this.SumaKwotPotracenNaFunduszeControl.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.SumaKwotPotracenNaFunduszeControl.Location = new System.Drawing.Point(1244, 464);
            this.SumaKwotPotracenNaFunduszeControl.Name = "SumaKwotPotracenNaFunduszeControl";
            this.SumaKwotPotracenNaFunduszeControl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.SumaKwotPotracenNaFunduszeControl.Properties.ReadOnly = true;
            this.SumaKwotPotracenNaFunduszeControl.Size = new System.Drawing.Size(100, 20);
            this.SumaKwotPotracenNaFunduszeControl.TabIndex = 102;
            // 
            // DoZaplatyControl
            // 
            this.DoZaplatyControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "DoZaplaty", true));
            this.DoZaplatyControl.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.DoZaplatyControl.Location = new System.Drawing.Point(883, 363);
            this.DoZaplatyControl.Name = "DoZaplatyControl";
            this.DoZaplatyControl.Properties.AllowFocused = false;
            this.DoZaplatyControl.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.DoZaplatyControl.Properties.Appearance.Options.UseFont = true;
            this.DoZaplatyControl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.DoZaplatyControl.Properties.ReadOnly = true;
            this.DoZaplatyControl.Size = new System.Drawing.Size(100, 26);
            this.DoZaplatyControl.TabIndex = 103;
            this.DoZaplatyControl.TabStop = false;
            // 
            // DokTozsamosciPlatnikaWydanyDniaControl
            // 
            this.DokTozsamosciPlatnikaWydanyDniaControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "DokTozsamosciPlatnikaWydanyDnia", true));
            this.DokTozsamosciPlatnikaWydanyDniaControl.EditValue = null;
            this.DokTozsamosciPlatnikaWydanyDniaControl.Location = new System.Drawing.Point(1468, 536);
            this.DokTozsamosciPlatnikaWydanyDniaControl.Name = "DokTozsamosciPlatnikaWydanyDniaControl";
            this.DokTozsamosciPlatnikaWydanyDniaControl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DokTozsamosciPlatnikaWydanyDniaControl.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.DokTozsamosciPlatnikaWydanyDniaControl.Size = new System.Drawing.Size(100, 20);
            this.DokTozsamosciPlatnikaWydanyDniaControl.TabIndex = 104;
            // 
            // DokTozsamosciPlatnikaWydanyPrzezControl
            // 
            this.DokTozsamosciPlatnikaWydanyPrzezControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "DokTozsamosciPlatnikaWydanyPrzez", true));
            this.DokTozsamosciPlatnikaWydanyPrzezControl.Location = new System.Drawing.Point(1571, 638);
            this.DokTozsamosciPlatnikaWydanyPrzezControl.Name = "DokTozsamosciPlatnikaWydanyPrzezControl";
            this.DokTozsamosciPlatnikaWydanyPrzezControl.Size = new System.Drawing.Size(100, 20);
            this.DokTozsamosciPlatnikaWydanyPrzezControl.TabIndex = 105;
            // 
            // DokumentTozsamosciPlatnikaControl
            // 
            this.DokumentTozsamosciPlatnikaControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "DokumentTozsamosciPlatnika", true));
            this.DokumentTozsamosciPlatnikaControl.Location = new System.Drawing.Point(1538, 287);
            this.DokumentTozsamosciPlatnikaControl.Name = "DokumentTozsamosciPlatnikaControl";
            this.DokumentTozsamosciPlatnikaControl.Size = new System.Drawing.Size(100, 20);
            this.DokumentTozsamosciPlatnikaControl.TabIndex = 106;
            // 
            // PunktSprzedazyPanel
            // 
            this.PunktSprzedazyPanel.Bindable1 = null;
            this.PunktSprzedazyPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.PunktSprzedazyPanel.ChildrenAutoConfiguration = false;
            this.PunktSprzedazyPanel.Controls.Add(this.LokalizacjaSprzedazyControl);
            this.PunktSprzedazyPanel.Location = new System.Drawing.Point(34, 128);
            this.PunktSprzedazyPanel.Name = "PunktSprzedazyPanel";
            this.PunktSprzedazyPanel.Size = new System.Drawing.Size(275, 20);
            this.PunktSprzedazyPanel.TabIndex = 108;
            // 
            // czyTrojstronnyUE
            // 
            this.czyTrojstronnyUE.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "CzyTrojstronnyUE", true));
            this.czyTrojstronnyUE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.czyTrojstronnyUE.Location = new System.Drawing.Point(0, 0);
            this.czyTrojstronnyUE.Name = "czyTrojstronnyUE";
            this.czyTrojstronnyUE.Properties.Caption = "";
            this.czyTrojstronnyUE.Size = new System.Drawing.Size(185, 19);
            this.czyTrojstronnyUE.TabIndex = 110;
            // 
            // czyPotwierdzonyUE
            // 
            this.czyPotwierdzonyUE.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "CzyPotwierdzonyUE", true));
            this.czyPotwierdzonyUE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.czyPotwierdzonyUE.Location = new System.Drawing.Point(0, 0);
            this.czyPotwierdzonyUE.Name = "czyPotwierdzonyUE";
            this.czyPotwierdzonyUE.Properties.Caption = "";
            this.czyPotwierdzonyUE.Size = new System.Drawing.Size(185, 19);
            this.czyPotwierdzonyUE.TabIndex = 111;
            // 
            // CzyPotwierdzonyPanel
            // 
            this.CzyPotwierdzonyPanel.Bindable1 = null;
            this.CzyPotwierdzonyPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.CzyPotwierdzonyPanel.ChildrenAutoConfiguration = false;
            this.CzyPotwierdzonyPanel.Controls.Add(this.czyPotwierdzonyUE);
            this.CzyPotwierdzonyPanel.Location = new System.Drawing.Point(886, 1076);
            this.CzyPotwierdzonyPanel.Name = "CzyPotwierdzonyPanel";
            this.CzyPotwierdzonyPanel.Size = new System.Drawing.Size(185, 20);
            this.CzyPotwierdzonyPanel.TabIndex = 112;
            // 
            // CzyTrojstronnyPanel
            // 
            this.CzyTrojstronnyPanel.Bindable1 = null;
            this.CzyTrojstronnyPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.CzyTrojstronnyPanel.ChildrenAutoConfiguration = false;
            this.CzyTrojstronnyPanel.Controls.Add(this.czyTrojstronnyUE);
            this.CzyTrojstronnyPanel.Location = new System.Drawing.Point(886, 1035);
            this.CzyTrojstronnyPanel.Name = "CzyTrojstronnyPanel";
            this.CzyTrojstronnyPanel.Size = new System.Drawing.Size(185, 20);
            this.CzyTrojstronnyPanel.TabIndex = 113;
            // 
            // NumerTaxFreePanel
            // 
            this.NumerTaxFreePanel.Bindable1 = null;
            this.NumerTaxFreePanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.NumerTaxFreePanel.ChildrenAutoConfiguration = false;
            this.NumerTaxFreePanel.Controls.Add(this.NumerTaxFreeControl);
            this.NumerTaxFreePanel.Location = new System.Drawing.Point(662, 542);
            this.NumerTaxFreePanel.Name = "NumerTaxFreePanel";
            this.NumerTaxFreePanel.Size = new System.Drawing.Size(97, 20);
            this.NumerTaxFreePanel.TabIndex = 115;
            // 
            // NumerTaxFreeControl
            // 
            this.NumerTaxFreeControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "NumerObcy", true));
            this.NumerTaxFreeControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NumerTaxFreeControl.Location = new System.Drawing.Point(0, 0);
            this.NumerTaxFreeControl.Name = "NumerTaxFreeControl";
            this.NumerTaxFreeControl.Properties.NullValuePrompt = "Numer Tax Free";
            this.NumerTaxFreeControl.Properties.NullValuePromptShowForEmptyValue = true;
            this.NumerTaxFreeControl.Size = new System.Drawing.Size(97, 20);
            this.NumerTaxFreeControl.TabIndex = 116;
            // 
            // NazwaOpiekunaControl
            // 
            this.NazwaOpiekunaControl.Bindable1 = null;
            this.NazwaOpiekunaControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.NazwaOpiekunaControl.ChildrenAutoConfiguration = false;
            this.NazwaOpiekunaControl.Controls.Add(this.NazwaOpiekunaWybierzControl);
            this.NazwaOpiekunaControl.Location = new System.Drawing.Point(886, 1136);
            this.NazwaOpiekunaControl.Name = "NazwaOpiekunaControl";
            this.NazwaOpiekunaControl.Size = new System.Drawing.Size(182, 20);
            this.NazwaOpiekunaControl.TabIndex = 116;
            // 
            // ktoWystawilTextEdit
            // 
            this.ktoWystawilTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Wystawil", true));
            this.ktoWystawilTextEdit.Location = new System.Drawing.Point(347, 450);
            this.ktoWystawilTextEdit.Name = "ktoWystawilTextEdit";
            toolTipTitleItem11.Text = "Wartość pobierana z konfiguracji";
            toolTipItem10.LeftIndent = 6;
            toolTipItem10.Text = "Przejdź do konfiguracji tej wartości";
            toolTipTitleItem12.LeftIndent = 6;
            toolTipTitleItem12.Text = "Jeśli potrafisz !";
            superToolTip6.Items.Add(toolTipTitleItem11);
            superToolTip6.Items.Add(toolTipItem10);
            superToolTip6.Items.Add(toolTipTitleItem12);
            this.ktoWystawilTextEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleLeft, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, "", null, superToolTip6, true)});
            this.ktoWystawilTextEdit.Size = new System.Drawing.Size(100, 20);
            this.ktoWystawilTextEdit.TabIndex = 117;
            this.ktoWystawilTextEdit.TabStop = false;
            // 
            // CzyBezDokumentuMagazynowegoControl
            // 
            this.CzyBezDokumentuMagazynowegoControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "CzyBezDokumentuMagazynowego", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.CzyBezDokumentuMagazynowegoControl.Location = new System.Drawing.Point(32, 953);
            this.CzyBezDokumentuMagazynowegoControl.Name = "CzyBezDokumentuMagazynowegoControl";
            this.CzyBezDokumentuMagazynowegoControl.Properties.Caption = "";
            this.CzyBezDokumentuMagazynowegoControl.Size = new System.Drawing.Size(138, 19);
            this.CzyBezDokumentuMagazynowegoControl.TabIndex = 119;
            // 
            // PozycjaRozliczeniaControl
            // 
            this.PozycjaRozliczeniaControl.DataSource = this.magPozycjaRozliczeniaOpakowansBindingSource;
            this.PozycjaRozliczeniaControl.Location = new System.Drawing.Point(66, 1102);
            this.PozycjaRozliczeniaControl.MainView = this.PozycjaRozliczeniaGridView;
            this.PozycjaRozliczeniaControl.Name = "PozycjaRozliczeniaControl";
            this.PozycjaRozliczeniaControl.PermissionStatus = SELTENIX.Core.Controls.Controls.PermissionStatusEnum.Full;
            this.PozycjaRozliczeniaControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSpinEdit4,
            this.repositoryItemSpinEdit5});
            this.PozycjaRozliczeniaControl.Size = new System.Drawing.Size(750, 140);
            this.PozycjaRozliczeniaControl.TabIndex = 127;
            this.PozycjaRozliczeniaControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.PozycjaRozliczeniaGridView});
            this.PozycjaRozliczeniaControl.Paint += new System.Windows.Forms.PaintEventHandler(this.PozycjaRozliczeniaControl_Paint);
            // 
            // magPozycjaRozliczeniaOpakowansBindingSource
            // 
            this.magPozycjaRozliczeniaOpakowansBindingSource.DataMember = "magPozycjaRozliczeniaOpakowans";
            this.magPozycjaRozliczeniaOpakowansBindingSource.DataSource = this.magRozliczenieOpakowansBindingSource;
            // 
            // magRozliczenieOpakowansBindingSource
            // 
            this.magRozliczenieOpakowansBindingSource.DataMember = "magRozliczenieOpakowans";
            this.magRozliczenieOpakowansBindingSource.DataSource = this.BindingSource;
            // 
            // PozycjaRozliczeniaGridView
            // 
            this.PozycjaRozliczeniaGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNazwaOpakowania,
            this.gridColumn1,
            this.colNazwaJednostkiMiary,
            this.colWydano,
            this.colPrzyjeto,
            this.colKaucja,
            this.colWartoscKaucji});
            this.PozycjaRozliczeniaGridView.DontShowBoInformations = false;
            this.PozycjaRozliczeniaGridView.GridControl = this.PozycjaRozliczeniaControl;
            this.PozycjaRozliczeniaGridView.Name = "PozycjaRozliczeniaGridView";
            this.PozycjaRozliczeniaGridView.OptionsCustomization.AllowSort = false;
            this.PozycjaRozliczeniaGridView.OptionsDetail.EnableMasterViewMode = false;
            this.PozycjaRozliczeniaGridView.OptionsView.ShowDetailButtons = false;
            this.PozycjaRozliczeniaGridView.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.PozycjaRozliczeniaGridView_RowCellStyle);
            this.PozycjaRozliczeniaGridView.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.PozycjaRozliczeniaGridView_ShowingEditor);
            this.PozycjaRozliczeniaGridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.PozycjaRozliczeniaGridView_FocusedRowChanged);
            // 
            // colNazwaOpakowania
            // 
            this.colNazwaOpakowania.FieldName = "NazwaOpakowania";
            this.colNazwaOpakowania.Name = "colNazwaOpakowania";
            this.colNazwaOpakowania.Visible = true;
            this.colNazwaOpakowania.VisibleIndex = 0;
            // 
            // gridColumn1
            // 
            this.gridColumn1.FieldName = "Indeks";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 1;
            // 
            // colNazwaJednostkiMiary
            // 
            this.colNazwaJednostkiMiary.FieldName = "NazwaJednostkiMiary";
            this.colNazwaJednostkiMiary.Name = "colNazwaJednostkiMiary";
            this.colNazwaJednostkiMiary.OptionsColumn.AllowEdit = false;
            this.colNazwaJednostkiMiary.Visible = true;
            this.colNazwaJednostkiMiary.VisibleIndex = 2;
            // 
            // colWydano
            // 
            this.colWydano.ColumnEdit = this.repositoryItemSpinEdit4;
            this.colWydano.FieldName = "Wydano";
            this.colWydano.Name = "colWydano";
            this.colWydano.Visible = true;
            this.colWydano.VisibleIndex = 3;
            // 
            // repositoryItemSpinEdit4
            // 
            this.repositoryItemSpinEdit4.AutoHeight = false;
            this.repositoryItemSpinEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEdit4.Name = "repositoryItemSpinEdit4";
            // 
            // colPrzyjeto
            // 
            this.colPrzyjeto.ColumnEdit = this.repositoryItemSpinEdit4;
            this.colPrzyjeto.FieldName = "Przyjeto";
            this.colPrzyjeto.Name = "colPrzyjeto";
            this.colPrzyjeto.Visible = true;
            this.colPrzyjeto.VisibleIndex = 4;
            // 
            // colKaucja
            // 
            this.colKaucja.ColumnEdit = this.repositoryItemSpinEdit5;
            this.colKaucja.FieldName = "Kaucja";
            this.colKaucja.Name = "colKaucja";
            this.colKaucja.Visible = true;
            this.colKaucja.VisibleIndex = 5;
            // 
            // repositoryItemSpinEdit5
            // 
            this.repositoryItemSpinEdit5.AutoHeight = false;
            this.repositoryItemSpinEdit5.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEdit5.Name = "repositoryItemSpinEdit5";
            // 
            // colWartoscKaucji
            // 
            this.colWartoscKaucji.ColumnEdit = this.repositoryItemSpinEdit5;
            this.colWartoscKaucji.FieldName = "WartoscKaucji";
            this.colWartoscKaucji.Name = "colWartoscKaucji";
            this.colWartoscKaucji.OptionsColumn.AllowEdit = false;
            this.colWartoscKaucji.Visible = true;
            this.colWartoscKaucji.VisibleIndex = 6;
            // 
            // hanDokumentHandlowyEditorControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.PozycjaRozliczeniaControl);
            this.Controls.Add(this.CzyBezDokumentuMagazynowegoControl);
            this.Controls.Add(this.ktoWystawilTextEdit);
            this.Controls.Add(this.NazwaOpiekunaControl);
            this.Controls.Add(this.NumerTaxFreePanel);
            this.Controls.Add(this.CzyTrojstronnyPanel);
            this.Controls.Add(this.CzyPotwierdzonyPanel);
            this.Controls.Add(this.TypMarzaControl);
            this.Controls.Add(this.PunktSprzedazyPanel);
            this.Controls.Add(dokumentTozsamosciPlatnikaLabel);
            this.Controls.Add(this.DokumentTozsamosciPlatnikaControl);
            this.Controls.Add(dokTozsamosciPlatnikaWydanyPrzezLabel);
            this.Controls.Add(this.DokTozsamosciPlatnikaWydanyPrzezControl);
            this.Controls.Add(dokTozsamosciPlatnikaWydanyDniaLabel);
            this.Controls.Add(this.DokTozsamosciPlatnikaWydanyDniaControl);
            this.Controls.Add(this.DoZaplatyControl);
            this.Controls.Add(sumaKwotPotracenNaFunduszeLabel);
            this.Controls.Add(this.SumaKwotPotracenNaFunduszeControl);
            this.Controls.Add(this.OdpisyNaFunduszePromocjiControl);
            this.Controls.Add(this.czyTaxFree);
            this.Controls.Add(this.KursDoVATPanel);
            this.Controls.Add(this.WalutaPanel);
            this.Controls.Add(this.WalutaControl);
            this.Controls.Add(rabatLabel);
            this.Controls.Add(this.PrzyczynaKorektyControl);
            this.Controls.Add(wartoscKorektyTekstLabel);
            this.Controls.Add(this.wartoscKorektyTekstLabel1);
            this.Controls.Add(wartoscBruttoPrzedKorektaLabel);
            this.Controls.Add(this.wartoscBruttoPrzedKorektaSpinEdit);
            this.Controls.Add(this.OperatorKartControl);
            this.Controls.Add(this.RachunekBankowyControl);
            this.Controls.Add(this.KasaGotowkowaControl);
            this.Controls.Add(wartoscZaliczkiLabel);
            this.Controls.Add(sumaZaliczekLabel);
            this.Controls.Add(this.sumaZaliczekSpinEdit);
            this.Controls.Add(wartoscZamowieniaLabel);
            this.Controls.Add(this.wartoscZamowieniaSpinEdit);
            this.Controls.Add(dataOtrzymaniaLabel);
            this.Controls.Add(this.dataOtrzymaniaDateEdit);
            this.Controls.Add(przedplatyLabel);
            this.Controls.Add(this.przedplatySpinEdit);
            this.Controls.Add(numerObcyLabel);
            this.Controls.Add(this.NumerObcyControl);
            this.Controls.Add(iloscDniTerminuPlatnosciLabel);
            this.Controls.Add(this.IloscDniTerminuPlatnosciControl);
            this.Controls.Add(this.TypCenySprzedazyControl);
            this.Controls.Add(this.SposobLiczeniaCenControl);
            this.Controls.Add(uwagiLabel);
            this.Controls.Add(this.panelControl);
            this.Controls.Add(wartoscBruttoLabel);
            this.Controls.Add(this.wartoscBruttoSpinEdit);
            this.Controls.Add(this.podsumowaniaGridControl);
            this.Controls.Add(ktoWystawilLabel);
            this.Controls.Add(dataSprzedazyLabel);
            this.Controls.Add(this.dataSprzedazyDateEdit);
            this.Controls.Add(dataWystawieniaLabel);
            this.Controls.Add(this.dataWystawieniaDateEdit);
            this.Controls.Add(miejsceWystawieniaLabel);
            this.Controls.Add(pozostaloLabel);
            this.Controls.Add(this.pozostaloSpinEdit);
            this.Controls.Add(terminPlatnosciLabel);
            this.Controls.Add(this.terminPlatnosciDateEdit);
            this.Controls.Add(kartaLabel);
            this.Controls.Add(gotowkaLabel);
            this.Controls.Add(this.hanPozycjaDokumentuHandlowegosGridControl);
            this.Controls.Add(this.chooseKontrahent);
            this.Controls.Add(numerLabel);
            this.Controls.Add(this.uwagiTextEdit);
            this.Controls.Add(this.MiejsceWystawieniaControl);
            this.Controls.Add(this.NumerControl);
            this.Controls.Add(this.gotowkaSpinEdit);
            this.Controls.Add(this.kartaSpinEdit);
            this.Controls.Add(this.rabatSpinEdit1);
            this.Controls.Add(this.wartoscZaliczkiSpinEdit);
            this.Name = "hanDokumentHandlowyEditorControl";
            this.Size = new System.Drawing.Size(1691, 1282);
            this.Load += new System.EventHandler(this.hanDokumentHandlowyEditorControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.chooseKontrahent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SposobLiczeniaCenControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TypCenySprzedazyControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KasaGotowkowaControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RachunekBankowyControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OperatorKartControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PrzyczynaKorektyControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WalutaControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LokalizacjaSprzedazyControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TypMarzaControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NazwaOpiekunaWybierzControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hanPozycjaDokumentuHandlowegosBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hanPozycjaDokumentuHandlowegosGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pozycjeGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iloscSpinEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rabatSpinEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cenaEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoCompleteStawkaVatRI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.opisPozycjiRepoItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cenaZakupuEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CzyPozycjaKosztowaCheckEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.terminPlatnosciDateEdit.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.terminPlatnosciDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pozostaloSpinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataWystawieniaDateEdit.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataWystawieniaDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSprzedazyDateEdit.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSprzedazyDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.podsumowaniaGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hanPodsumowaniaVatDokumentuHandlowegosBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.podsumowaniaGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wartoscBruttoSpinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl)).EndInit();
            this.panelControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.hanDokumentFinansowyBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uwagiTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.extendedErrorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IloscDniTerminuPlatnosciControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MiejsceWystawieniaControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumerObcyControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumerControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.przedplatySpinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataOtrzymaniaDateEdit.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataOtrzymaniaDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wartoscZamowieniaSpinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sumaZaliczekSpinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wartoscBruttoPrzedKorektaSpinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WalutaPanel)).EndInit();
            this.WalutaPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.KursWalutyControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KursDoVATPanel)).EndInit();
            this.KursDoVATPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.KursWalutyVAT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.czyTaxFree.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gotowkaSpinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kartaSpinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rabatSpinEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wartoscZaliczkiSpinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hanOdpisNaFunduszPromocjisBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OdpisyNaFunduszePromocjiControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ginaGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SumaKwotPotracenNaFunduszeControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DoZaplatyControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DokTozsamosciPlatnikaWydanyDniaControl.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DokTozsamosciPlatnikaWydanyDniaControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DokTozsamosciPlatnikaWydanyPrzezControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DokumentTozsamosciPlatnikaControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PunktSprzedazyPanel)).EndInit();
            this.PunktSprzedazyPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.czyTrojstronnyUE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.czyPotwierdzonyUE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CzyPotwierdzonyPanel)).EndInit();
            this.CzyPotwierdzonyPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CzyTrojstronnyPanel)).EndInit();
            this.CzyTrojstronnyPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.NumerTaxFreePanel)).EndInit();
            this.NumerTaxFreePanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.NumerTaxFreeControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NazwaOpiekunaControl)).EndInit();
            this.NazwaOpiekunaControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ktoWystawilTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CzyBezDokumentuMagazynowegoControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PozycjaRozliczeniaControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.magPozycjaRozliczeniaOpakowansBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.magRozliczenieOpakowansBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PozycjaRozliczeniaGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit5)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
