using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using SELTENIX.ERP.Mag.BO;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using SELTENIX.Core.Client.Interfaces;
using DevExpress.XtraEditors.DXErrorProvider;
using SELTENIX.ERP.Mag.Client.Helpers;
using SELTENIX.Core.Controls;
using SELTENIX.Core.Client.Helpers;
using Csla;
using SELTENIX.Core.Controls.Helpers;
using DevExpress.XtraLayout;
using DevExpress.XtraEditors.Repository;
using SELTENIX.Core.Controls.Controls;
using System.IO;
using SELTENIX.Core.Client;
using SELTENIX.ERP.Mag.Client;
using SELTENIX.Core.Controls.ExtensionProviders;
using SELTENIX.Core.Interfaces;
using DevExpress.XtraEditors.Controls;
using SELTENIX.Core.Controls.FixedProps;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Client.DxGui.UiImplementations;

namespace SELTENIX.ERP.Mag.WinForms
{
  [SELTENIX.Core.Interfaces.DifferInAppVars(Settings = "name:FakturaStart,app:SELTENIX.Faktura,vars:START")]
  [SELTENIX.Core.Interfaces.DifferInAppVars(Settings = "name:BiznesStart,app:SELTENIX.Biznes,vars:START")]
  [SELTENIX.Core.Interfaces.DifferInAppVars(Settings = "name:FakturaKomfortPlus,app:SELTENIX.Faktura,vars:KOMFORT,PREMIUM,ULTIMA")]
  [EditorControlAttribute(ScopedType = typeof(konKontrahent))]
  public class konKontrahentEditorControl : UserControl, ITransferrableView, IBindingSourceContainer, IFixedPropertiesProvider
  {
    #region LocalizationKey properties

    public static new LocalizationKey lkWyczyscWartosc = "WyczyscWartosc" == null ? null : new LocalizationKey("SELTENIX.Core.Client") { Key = "WyczyscWartosc", PurposeEnum = SELTENIX.Core.Interfaces.LocalizationPurposeEnum.ViewBodyCaption, PL = "Wyczyść wartosć" };

    public static new LocalizationKey lkPokazNaMapieGoogleMaps = "PokazNaMapieGoogleMaps" == null ? null : new LocalizationKey("SELTENIX.ERP.Mag") { Key = "PokazNaMapieGoogleMaps", PurposeEnum = SELTENIX.Core.Interfaces.LocalizationPurposeEnum.ViewBodyCaption, PL = "Pokaż adres na mapie (Google Maps)" };

    public static new LocalizationKey lkPokazTraseDojazduGoogleMaps = "PokazTraseDojazduGoogleMaps" == null ? null : new LocalizationKey("SELTENIX.ERP.Mag") { Key = "PokazTraseDojazduGoogleMaps", PurposeEnum = SELTENIX.Core.Interfaces.LocalizationPurposeEnum.ViewBodyCaption, PL = "Pokaż trasę dojazdu na mapie (Google Maps)" };

    public static new LocalizationKey lkViesWeryfikacjaNipTooltip = "ViesWeryfikacjaNipTooltip" == null ? null : new LocalizationKey("SELTENIX.ERP.Mag") { Key = "ViesWeryfikacjaNipTooltip", PurposeEnum = SELTENIX.Core.Interfaces.LocalizationPurposeEnum.ViewBodyCaption, PL = "Sprawdź NIP kontrahenta w VIES (VAT Information Exchange System)" };

    public static new LocalizationPattern lpViesNipJestPrawidlowy = "ViesNipJestPrawidlowy" == null ? null : new LocalizationPattern("SELTENIX.ERP.Mag") { Pattern = "ViesNipJestPrawidlowy", PurposeEnum = SELTENIX.Core.Interfaces.LocalizationPurposeEnum.UserMessage, PL = "TAK, numer VAT jest aktywny w systemie VIES (VAT Information Exchange System)\r\nNumer VAT: {0}\r\nPaństwo członkowskie: {1}\r\nNazwa: {2}\r\nAdres: {3}\r\n\r\nCzy wpisać pobrane dane do formularza?" };

    public static new LocalizationPattern lpViesNipJestNieprawidlowy = "ViesNipJestNieprawidlowy" == null ? null : new LocalizationPattern("SELTENIX.ERP.Mag") { Pattern = "ViesNipJestNieprawidlowy", PurposeEnum = SELTENIX.Core.Interfaces.LocalizationPurposeEnum.UserMessage, PL = "NIE, numer VAT jest nieaktywny w systemie VIES (VAT Information Exchange System)\r\nNumer VAT: {0}\r\nPaństwo członkowskie: {1}" };

    public static new LocalizationKey lkViesNipJestNieprawidlowy = "ViesNipJestNieprawidlowy" == null ? null : new LocalizationKey("SELTENIX.ERP.Mag") { Key = "ViesNipJestNieprawidlowy", PurposeEnum = SELTENIX.Core.Interfaces.LocalizationPurposeEnum.UserMessage, PL = "Numer NIP jest nieprawidłowy.\r\nAby można było sprawdzić NIP w systemie VIES (VAT Information Exchange System) numer musi być prawidłowy." };

    public static new LocalizationKey lkViesWeryfikacjaNumerNIP = "ViesWeryfikacjaNumerNIP" == null ? null : new LocalizationKey("Gina.Client") { Key = "ViesWeryfikacjaNumerNIP", PurposeEnum = SELTENIX.Core.Interfaces.LocalizationPurposeEnum.UserMessage, PL = "Weryfikacja numeru NIP - Odpowiedź" };

    public static new LocalizationKey lkTrwaPobieranieElementowKontaktu = "TrwaPobieranieElementowKontaktu" == null ? null : new LocalizationKey("SELTENIX.ERP.Mag") { Key = "TrwaPobieranieElementowKontaktu", PurposeEnum = SELTENIX.Core.Interfaces.LocalizationPurposeEnum.ViewBodyCaption, PL = "Trwa pobieranie elementów kontaktu." };

    public static new LocalizationKey lkBlokadaKredytuPokazOstrzezenie = "BlokadaKredytuPokazOstrzezenie" == null ? null : new LocalizationKey("SELTENIX.ERP.Mag") { Key = "BlokadaKredytuPokazOstrzezenie", PurposeEnum = SELTENIX.Core.Interfaces.LocalizationPurposeEnum.ControlCaption, PL = "Pokaż ostrzeżenie" };

    public static new LocalizationKey lkBlokadaKredytuBlokujSprzedaz = "BlokadaKredytuBlokujSprzedaz" == null ? null : new LocalizationKey("SELTENIX.ERP.Mag") { Key = "BlokadaKredytuBlokujSprzedaz", PurposeEnum = SELTENIX.Core.Interfaces.LocalizationPurposeEnum.ControlCaption, PL = "Blokuj sprzedaż" };

    #endregion
    #region Services

    static StaticServiceRef<SELTENIX.Core.Client.Interfaces.ISysElementsService> sels = new StaticServiceRef<SELTENIX.Core.Client.Interfaces.ISysElementsService>();

    #endregion

    #region Properties
    konKontrahent konKontrahentCurrent
    {
      get { return (this._presenter.Scope.DataSet.Current as konKontrahent); }
    }
    SELTENIX.Core.Controls.Helpers.ICurrencyProvider<konKontakt> _Kontakty;
    public SELTENIX.Core.Controls.Helpers.ICurrencyProvider<konKontakt> Kontakty
    {
      get
      {
        if (this._Kontakty == null)
          this._Kontakty = new CurrentChildGridHelper<konKontakt>(this.gridViewKontakt);
        return this._Kontakty;
      }
    }

    const int KOMUNIKAT_MIN_HEIGHT = 20;
    const int KOMUNIKAT_MAX_HEIGHT = 110;
    const int KREDYT_MIN_HIGHT = 20;
    const int KREDYT_MAX_HIGHT = 85;
    #endregion
    #region Fields

    konKontrahentEditorPresenter _presenter;

    #endregion
    #region Constructor and initialization

    void InitClearActionLinkForTabelaCen()
    {
      var c = ActionNavigationLinkHelper.LinkToAction(this.TabelaCenControl, () =>
      {
        this.konKontrahentCurrent.IdTabeliCen = null;
        this.konKontrahentCurrent.NazwaTabeliCen = ""; 
      });
      c.ToolTipGetterFunc = () => {
        var tt = new SuperToolTip();
        tt.Items.Add(new ToolTipTitleItem{Text = lkWyczyscWartosc.Localize()});
        return tt;
      };
      var i = SELTENIX.Core.Client.Helpers.UiHelper.ScaleImage(8);
      c.IsVisibleFunc = () => konKontrahentCurrent.IdTabeliCen.HasValue;
      c.ImageButton = SELTENIX.ERP.Mag.Client.Cops.Ui.GetSizedImage("wyczysc", i);
    }

    void ConfigureButtonGoogleMapsLocalization()
    {
      int iw = SELTENIX.Core.Client.Helpers.UiHelper.ScaleImage(8);
      var name = "geolokalizacja";
      var name2 = "geolokalizacja2";
      var c = adresyControl.adresDoFakturyUC.ulicaLokalTextEdit;
      var ebLoc = new DevExpress.XtraEditors.Controls.EditorButton { Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, Width = iw, Image = SELTENIX.ERP.Mag.Client.Cops.Ui.GetSizedImage(name, iw) };
      var ebRoute = new DevExpress.XtraEditors.Controls.EditorButton { Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, Width = iw, Image = SELTENIX.ERP.Mag.Client.Cops.Ui.GetSizedImage(name2, iw) };
      var ih = SELTENIX.Core.Client.Helpers.UiHelper.ScaleImage(32);
      var tt = new SuperToolTip();
      tt.Items.Add(new ToolTipTitleItem { Image = SELTENIX.ERP.Mag.Client.Cops.Ui.GetSizedImage(name, ih), Text = lkPokazNaMapieGoogleMaps.Localize() });
      ebLoc.SuperTip = tt;
      tt = new SuperToolTip();
      tt.Items.Add(new ToolTipTitleItem {Image = SELTENIX.ERP.Mag.Client.Cops.Ui.GetSizedImage(name2, ih), Text = lkPokazTraseDojazduGoogleMaps.Localize() });
      ebRoute.SuperTip = tt;
      c.ButtonClick += (o2, e2) =>
      {
        var kontrah = this._presenter.Scope.DataSet.Current as konKontrahent;
        string path = string.Empty;
        if (e2.Button == ebLoc)
        {
          this._presenter.Scope.Commands["PokazNaMapieAdresFirmyViaGoogle"].Execute();
        }
        else if (e2.Button == ebRoute)
          path = SELTENIX.ERP.Mag.BO.Helpers.GoogleMapsHelper.GenerujLinkTrasy(Ops.DaneFirmy.AdresFirmy.UlicaLokal, Ops.DaneFirmy.AdresFirmy.KodPocztowy, Ops.DaneFirmy.AdresFirmy.Miejscowosc, kontrah.wspAdres.UlicaLokal, kontrah.wspAdres.KodPocztowy, kontrah.wspAdres.Miejscowosc);
      };
      c.Properties.Buttons.Add(ebLoc);
      c.Properties.Buttons.Add(ebRoute);
    }

    public konKontrahentEditorControl()
    {
      InitializeComponent();
      this._presenter = new konKontrahentEditorPresenter(this);
      InitFormats();
      InitLinksToConfiguration();
      SELTENIX.Core.Controls.Helpers.SelectAllOnEnterHelper.Assign(DomyslnyRabat);
      SELTENIX.Core.Controls.Helpers.ValueLimitHelper.ApplyMinValue(0, TerminPlatnosciControl, KredytLimitControl, KredytKwotaControl, IloscPracownikowSpinEdit);
      SELTENIX.Core.Controls.Helpers.ValueLimitHelper.ApplyMinMaxValue(0.0M, 99.99M, DomyslnyRabat);
      InitClearActionLinkForTabelaCen();
      GeolocalizationHelper.ConfigureButtonGoogleMapsLocalization(adresyControl.adresDoFakturyUC.ulicaLokalTextEdit,
          () => { this._presenter.Scope.Commands["PokazNaMapieAdresDoFakturViaGoogle"].Execute(); },
          () => { this._presenter.Scope.Commands["PokazTraseDojazduDlaAdresuDoFakturViaGoogle"].Execute(); }
      );
      GeolocalizationHelper.ConfigureButtonGoogleMapsLocalization(adresyControl.adresDoKorespUC.ulicaLokalTextEdit,
          () => { this._presenter.Scope.Commands["PokazNaMapieAdresKorespondecyjnyViaGoogle"].Execute(); },
          () => { this._presenter.Scope.Commands["PokazTraseDojazduDlaAdresuKorespondencyjnegoViaGoogle"].Execute(); }
      );
      GeolocalizationHelper.ConfigureButtonGoogleMapsLocalization(adresyControl.adresWysylkowyUC.ulicaLokalTextEdit,
          () => { this._presenter.Scope.Commands["PokazNaMapieAdresDoWysylkiViaGoogle"].Execute(); },
          () => { this._presenter.Scope.Commands["PokazTraseDojazduDlaAdresuWysylkowegoViaGoogle"].Execute(); }
      );
      ConfigureButtonVIES();
    }
    private void ConfigureButtonVIES()
    {
      var ebVies = new DevExpress.XtraEditors.Controls.EditorButton { Width = 8, Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Left };
      var tt = new SuperToolTip();
      tt.Items.Add(new ToolTipTitleItem { Text = lkViesWeryfikacjaNipTooltip.Localize() });
      ebVies.SuperTip = tt;
      this.PeselNipControl.ButtonClick += (o2, e2) =>
      {
        string taxid = this.PeselNipControl.Text;
        if (!SELTENIX.ERP.Mag.BO.Helpers.Validators.NipValidator.Validate(taxid)) { new MsgBox { BoxType = MsgBoxType.Error, LocalizationKey = lkViesNipJestNieprawidlowy }.Show(); return; }
        var kontrah = this._presenter.Scope.DataSet.Current as konKontrahent;
        var vatChecker = new SELTENIX.ERP.Mag.Client.Helpers.ViesVatChecker { CountryCode = "PL", VATNumber = taxid.Replace("-", "").Replace(" ", "") };
        bool nipIsValid = false;
        int exCount = 0;
        if (e2.Button == ebVies)
        {
          ebVies.Enabled = false;
          Sync.ExecUnsafe = () =>
          {
            bool retry = true;
            while (retry)
            {
              try
              {
                nipIsValid = vatChecker.CheckVat();
                retry = false;
                Sync.SyncDelayed = () =>
                {
                  if (nipIsValid)
                  {
                    if (new MsgBox
                    {
                      HeaderText = lkViesWeryfikacjaNumerNIP.Localize(),
                      BoxType = MsgBoxType.Info,
                      Buttons = MsgBoxButtons.YesNo,
                      MessageText = lpViesNipJestPrawidlowy.Localize(vatChecker.VATNumber, vatChecker.CountryCode, vatChecker.Name, vatChecker.Address.Replace("\n", "\r\n"))
                    }.Show() == MsgBoxResult.Yes)
                    {
                      kontrah.PeselNip = vatChecker.VATNumber;
                      kontrah.Nazwa = vatChecker.Name;
                      kontrah.NazwaKrotka = vatChecker.Name.Substring(0, Math.Min(40, vatChecker.Name.Length));
                      if (!string.IsNullOrEmpty(vatChecker.Address))
                      {
                        var saddr = vatChecker.Address.Split('\n');
                        if (saddr.Length == 2)
                        {
                          if (saddr[1].Length >= 6 && Regex.IsMatch(saddr[1].Substring(0, 6), @"^[0-9]{2}\-[0-9]{3}$"))
                          {
                            kontrah.wspAdres.UlicaLokal = saddr[0];
                            kontrah.wspAdres.KodPocztowy = saddr[1].Substring(0, 6);
                            kontrah.wspAdres.Miejscowosc = saddr[1].Substring(7);
                          }
                          else
                          {
                            kontrah.wspAdres.UlicaLokal = saddr[0];
                            kontrah.wspAdres.Miejscowosc = saddr[1];
                          }
                        }
                        else if (saddr.Length == 3)
                        {
                          if (saddr[2].Length >= 6 && Regex.IsMatch(saddr[2].Substring(0, 6), @"^[0-9]{2}\-[0-9]{3}$"))
                          {
                            kontrah.wspAdres.UlicaLokal = saddr[0] + saddr[1];
                            kontrah.wspAdres.KodPocztowy = saddr[2].Substring(0, 6);
                            kontrah.wspAdres.Miejscowosc = saddr[2].Substring(7);
                          }
                          else
                          {
                            kontrah.wspAdres.UlicaLokal = saddr[0] + saddr[1];
                            kontrah.wspAdres.Miejscowosc = saddr[2];
                          }
                        }
                        else
                          kontrah.wspAdres.UlicaLokal = vatChecker.Address;
                      }
                    }
                  }
                  else
                    new MsgBox { HeaderText = lkViesWeryfikacjaNumerNIP.Localize(), BoxType = MsgBoxType.Error, MessageText = lpViesNipJestNieprawidlowy.Localize(vatChecker.VATNumber, vatChecker.CountryCode) }.Show();
                  ebVies.Enabled = true;
                };
              }
              catch (Exception ex)
              {
                exCount++;
                if (exCount > 3)
                {
                  retry = false;
                  Sync.SyncDelayed = () => { ebVies.Enabled = true; throw ex; };
                }
              }
            }
          };
        }
      };
      this.PeselNipControl.Properties.Buttons.Add(ebVies);
    }

    private void adresButton_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
    {
      konKontrahent kontrah = ((Scope)_presenter.Scope).DataSet.Current as konKontrahent;
      string adres = string.Format("{0} {1} {2}", kontrah.wspAdres.UlicaLokal, kontrah.wspAdres.KodPocztowy, kontrah.wspAdres.Miejscowosc);
      string path = SELTENIX.ERP.Mag.BO.Helpers.GoogleMapsHelper.GenerujLinkLokalizacji(adres);
      System.Diagnostics.Process.Start(path);
    }

    private void InitLinksToConfiguration()
    {
      ConfigurationLinkHelper.LinkToConfiguration(this.GrupaControl, "Kontrahenci.Nowy.Grupa");
      ConfigurationLinkHelper.LinkToConfiguration(this.TypCenyControl, "Kontrahenci.Nowy.DomyslnaCena");
      ConfigurationLinkHelper.LinkToConfiguration(this.KredytKwotaControl, "Kontrahenci.Nowy.KredytKupieckiKwota");
      ConfigurationLinkHelper.LinkToConfiguration(this.TerminPlatnosciControl, "Kontrahenci.Nowy.TerminDlaPlatnosciOdroczonych");
      ConfigurationLinkHelper.LinkToConfiguration(this.RaksKontoOdbiorcy, "SystemFK.RaksSql.NumeracjaKont");
    }

    void InitFormats()
    {
      SELTENIX.Core.Controls.Helpers.FormattingHelper.ApplyFormat(null, "n2", KredytKwotaControl, KredytLimitControl, DomyslnyRabat);
    }
    void InitLookups()
    {
      this._presenter.InitLookupOpiekunRepositoryItem(this.OpiekunControl.Properties);
      this._presenter.InitLookupPlatnikRepositoryItem(this.PlatnikControl.Properties);
      this._presenter.InitLookupTypCenyRepositoryItem(this.TypCenyControl.Properties);
      this._presenter.InitLookupGrupaKontrahentaRepositoryItem(this.GrupaControl.Properties);
      this._presenter.InitLookupZrodloPozyskaniaRepositoryItem(this.ZrodloPozyskaniaControl.Properties);
      this._presenter.InitLookupBranzaRepositoryItem(this.BranzaControl.Properties);
      this._presenter.InitLookupTabelaCenRepositoryItem(this.TabelaCenControl.Properties);
		  var arepobank = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteRepositoryItem();
      this._presenter.InitLookupBankRepositoryItem(arepobank);
      this.RachunkiKontrahentaControl.RepositoryItems.Add(arepobank);
      this.colNazwaOddzialuBanku.ColumnEdit = arepobank;
      var arepowtype = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteRepositoryItem();
      this._presenter.InitLookupTypElementuRepositoryItem(arepowtype);
      this.ElementyKontaktuControl.RepositoryItems.Add(arepowtype);
      this.colwspTypElementuKontaktu.ColumnEdit = arepowtype;
      var arepopodtype = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteRepositoryItem();
      this._presenter.InitLookupPodtypElementuRepositoryItem(arepopodtype);
      this.ElementyKontaktuControl.RepositoryItems.Add(arepopodtype);
      this.colwspPodtypElementuKontaktu.ColumnEdit = arepopodtype;
      this._presenter.InitLookupRodzajEwidencji(RodzajEwidencji.Properties);
      this._presenter.InitLookupRodzajDokumentu(nazwaDodatkowegoDokumentuTozsamosci.Properties);
      this._presenter.InitLookupRodzajDokumentu(nazwaDokumentuTozsamosci.Properties);

    }

    public IList<Control> TransferrableControls
    {
      get
      {
        List<Control> result = new List<Control>();
        string[] remCont1 = new string[] { DataPozyskania.Name, IloscPracownikowSpinEdit.Name, ZrodloPozyskaniaControl.Name, TabelaCenControl.Name,  czyZgodaNaOtrzymywaniePocztyCheckEdit.Name, czyZgodaNaPrzetwarzanieMarketingoweCheckEdit.Name, NumerGlnControl.Name,nazwaDokumentuTozsamosci.Name,
                                      nazwaDodatkowegoDokumentuTozsamosci.Name,numerDodatkowegoDokumentuTozsamosci.Name,numerDokumentuTozsamosci.Name,dokumentWydanyPrzez.Name,dokumentWydanyDnia.Name,nipW.Name,peselW.Name};
        string[] remCont2 = new string[] { KontaktyControl.Name, ElementyKontaktuControl.Name, OpiekunControl.Name, BranzaControl.Name };
        string[] remCont3 = new string[] {BranzaControl.Name, DataPozyskania.Name, IloscPracownikowSpinEdit.Name, ZrodloPozyskaniaControl.Name, OpiekunControl.Name, TabelaCenControl.Name,  czyZgodaNaOtrzymywaniePocztyCheckEdit.Name, czyZgodaNaPrzetwarzanieMarketingoweCheckEdit.Name, NumerGlnControl.Name,nazwaDokumentuTozsamosci.Name,
                                      nazwaDodatkowegoDokumentuTozsamosci.Name,numerDodatkowegoDokumentuTozsamosci.Name,numerDokumentuTozsamosci.Name,dokumentWydanyPrzez.Name,dokumentWydanyDnia.Name,nipW.Name,peselW.Name};
        foreach (var o in this.Controls)
        {
          if (o is Label)
            continue;
          string name = (o as Control).Name;
          if (remCont1.Contains(name) && SELTENIX.Core.Interfaces.Ops.VersionInfo.Application == SELTENIX.Core.Interfaces.ApplicationEnum.Dalnerix)
            continue;
          if (remCont2.Contains(name) && SELTENIX.Core.Interfaces.Ops.VersionInfo.Application == SELTENIX.Core.Interfaces.ApplicationEnum.Dalnerix && SELTENIX.Core.Interfaces.Ops.VersionInfo.ApplicationVariantStr == "START")
            continue;
          if (remCont3.Contains(name) && SELTENIX.Core.Interfaces.Ops.VersionInfo.Application == SELTENIX.Core.Interfaces.ApplicationEnum.Simple && SELTENIX.Core.Interfaces.Ops.VersionInfo.ApplicationVariantStr == "START")
            continue;
          result.Add(o as Control);
        }
        return result;
      }
    }

    public IPresenter IPresenter
    {
      get { return this._presenter; }
    }

    System.Windows.Forms.BindingSource IBindingSourceContainer.BindingSource
    {
      get { return this.BindingSource; }
    }
    #endregion

    private void repositoryItemCheckEdit1_Click(object sender, EventArgs e)
    {

    }

    private void repositoryItemCheckEdit1_EditValueChanging(object sender, ChangingEventArgs e)
    {
    }

    int frozenCount = 0;

    public void Shown() 
    {
      this.adresyControl.Scope = this._presenter.Scope;
      SetKomunikat();
      MakeCheckedEnabled();
      GridElementyKontaktuHandler();
      InitPlatnosciPanel();
      InitKomunikatPanel();
      this._presenter.Scope.ViewForm.GetControlAdapter(PlatnosciControl).PropertyNames = null;
    }
    DevExpress.XtraLayout.LayoutControl komunikatLC = null;

    private void InitKomunikatPanel()
    {
      LayoutControl lc = LayoutHelper.MakeLayout(this.KomunikatControl);
      komunikatLC = lc;
      LayoutControlGroup lcg = lc.Root;
      LayoutControlItem lci;
      lci = lcg.AddItem("TekstKomunikatu", this.komunikatTextEdit);
      lci.Name = lci.Control.Name;
      lci = lcg.AddItem("KomunikatZawsze", this.KomunikatZawszeControl);
      lci.Name = lci.Control.Name;
      lci = lcg.AddItem("KomunikatOdData",this.KomunikatOdDataControl);
      lci.Name = lci.Control.Name;
      lci = lcg.AddItem("KomunikatDoData",this.KomunikatDoDataControl);
      lci.Name = lci.Control.Name;
      object rco = SELTENIX.ERP.Mag.Client.Cops.Core.GetService<LayoutsRepositoryService>().GetResource("SELTENIX.ERP.Mag", "CommonControl", "KontrahentKomunikatControl");
      Stream rcostream = rco as Stream;
      if (rcostream != null && rcostream.Length > 0)
      {
        rcostream.Position = 0;
        lc.RestoreLayoutFromStream(rcostream);
        LayoutHelper.LocalizeLayout(lc, null, this._presenter.Scope);
      }
    }
    DevExpress.XtraLayout.LayoutControl platnosciLC = null;


    private void InitPlatnosciPanel()
    {
      LayoutControl lc = LayoutHelper.MakeLayout(this.PlatnosciControl);
      platnosciLC = lc;
      LayoutControlGroup lcg = lc.Root;
      LayoutControlItem lci;
      lci = lcg.AddItem("PlatnoscGotowka", this.PlatnoscGotowka);
      lci.Name = lci.Control.Name;
      lci = lcg.AddItem("PlatnoscKarta", this.PlatnoscKarta);
      lci.Name = lci.Control.Name;
      lci = lcg.AddItem("PlatnoscOdroczona", this.PlatnoscOdroczona);
      lci.Name = lci.Control.Name;
      lci = lcg.AddItem("TerminPlatnosci", this.TerminPlatnosciControl);
      lci.Name = lci.Control.Name;
      lci = lcg.AddItem("KredytKwota", this.KredytKwotaControl);
      lci.Name = lci.Control.Name;
      lci = lcg.AddItem("KredytLimit", this.KredytLimitControl);
      lci.Name = lci.Control.Name;
      lci = lcg.AddItem("kredytBlokada", this.kredytBlokadaControl);
      lci.Name = lci.Control.Name;
      lci = lcg.AddItem("checkGotowka", this.checkGotowka);
      lci.Name = lci.Control.Name;
      lci = lcg.AddItem("checkKarta", this.checkKarta);
      lci.Name = lci.Control.Name;
      lci = lcg.AddItem("checkOdroczona", this.checkOdroczona);
      lci.Name = lci.Control.Name;


      object rco = SELTENIX.ERP.Mag.Client.Cops.Core.GetService<LayoutsRepositoryService>().GetResource("SELTENIX.ERP.Mag", "CommonControl", "KontrahentPlatnosciControl");
      Stream rcostream = rco as Stream;
      if (rcostream != null && rcostream.Length > 0)
      {
        rcostream.Position = 0;
        lc.RestoreLayoutFromStream(rcostream);
        LayoutHelper.LocalizeLayout(lc, null, this._presenter.Scope);
      }
    }
    private void platnosciOdroczoneCheckEdit_CheckedChanged(object sender, EventArgs e)
    {
    }

    private void kredytBlokadaSpinEdit_Validating(object sender, CancelEventArgs e)
    {

    }

    private void kredytBlokadaSpinEdit_EditValueChanging(object sender, ChangingEventArgs e)
    {

    }

    private void kredytBlokadaSpinEdit_ParseEditValue(object sender, ConvertEditValueEventArgs e)
    {

    }

    private void kredytBlokadaSpinEdit_FormatEditValue(object sender, ConvertEditValueEventArgs e)
    {
      if (e.Value is byte)
      {
      }
    }

    private void komunikatPokazCheckEdit_CheckedChanged(object sender, EventArgs e)
    {
      SetKomunikat();
    }

    private void SetKomunikat()
    {
      this._presenter.Scope.ViewForm.SetControlHeight(KomunikatControl, (komunikatPokazCheckEdit.Checked ? KOMUNIKAT_MAX_HEIGHT : KOMUNIKAT_MIN_HEIGHT));
      this.komunikatTextEdit.Enabled = komunikatPokazCheckEdit.Checked;
      this.KomunikatZawszeControl.Enabled = komunikatPokazCheckEdit.Checked;
      this.KomunikatOdDataControl.Enabled = komunikatPokazCheckEdit.Checked;
      this.KomunikatDoDataControl.Enabled = komunikatPokazCheckEdit.Checked;
    }

    private void SetKredytKupiecki()
    {
      this.KredytKwotaControl.Enabled = PlatnoscOdroczona.Checked;
      this.KredytLimitControl.Enabled = PlatnoscOdroczona.Checked;
      this.kredytBlokadaControl.Enabled = PlatnoscOdroczona.Checked;
    }

    private void MakePlatnosciBind()
    {
      this.PlatnosciControl.Bindable1Changed += (object o, EventArgs e) =>
      {
        SELTENIX.Core.Controls.Controls.GinaPanel ginaPanel = o as SELTENIX.Core.Controls.Controls.GinaPanel;
        if (ginaPanel.Bindable1 is DBNull)
          return;
        switch ((int)ginaPanel.Bindable1)
        {
          case 1:
            SetChecked(checkGotowka, true); SetChecked(checkKarta, false); SetChecked(checkOdroczona, false);
            break;
          case 2:
            SetChecked(checkKarta, true); SetChecked(checkGotowka, false); SetChecked(checkOdroczona, false);
            break;
          case 3:
            SetChecked(checkOdroczona, true); SetChecked(checkGotowka, false); SetChecked(checkKarta, false);
            break;
          case 0:
            SetChecked(checkGotowka, false); SetChecked(checkKarta, false); SetChecked(checkOdroczona, false);
            break;
        }
      };
    }

    private void MakeCheckedEnabled()
    {
    }

    private void KomunikatDoDataControl_EditValueChanged(object sender, EventArgs e)
    {

    }

    internal void UpdatePracownikLookupText(string p)
    {
      this.OpiekunControl.SetText(p);
    }

    private void KredytKupieckiControl_Paint(object sender, PaintEventArgs e)
    {

    }

    private void Platnosc_CheckedChanged(object sender, EventArgs e)
    {
      if ((sender as Control).ContainsFocus)
      {
        if (sender == PlatnoscGotowka)
          SetChecked(checkGotowka, PlatnoscGotowka.Checked ? checkGotowka.Checked : false);
        if (sender == PlatnoscKarta)
          SetChecked(checkKarta, PlatnoscKarta.Checked ? checkKarta.Checked : false);
        if (sender == PlatnoscOdroczona)
          SetChecked(checkOdroczona, PlatnoscOdroczona.Checked ? checkOdroczona.Checked : false);
        if (sender == checkGotowka && checkGotowka.Checked)
          PlatnosciControl.Bindable1 = 1;
        else if (sender == checkKarta && checkKarta.Checked)
          PlatnosciControl.Bindable1 = 2;
        else if (sender == checkOdroczona && checkOdroczona.Checked)
          PlatnosciControl.Bindable1 = 3;
        else if (!checkOdroczona.Checked && !checkKarta.Checked && !checkGotowka.Checked)
          PlatnosciControl.Bindable1 = 0;
      }
    }

    static CheckEdit[] checks = null;

    private void SetChecked(CheckEdit check, bool p)
    {
      if (checks == null)
      {
        checks = new CheckEdit[] { checkGotowka, checkKarta, checkOdroczona };
      }
      if (check.Checked != p) check.Checked = p;
    }

    private void TerminPlatnosciControl_EditValueChanged(object sender, EventArgs e)
    {

    }

    private void gridView2_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
    {
      if (gridViewKontakt.IsNewItemRow(e.FocusedRowHandle) && gridViewKontakt.FocusedColumn != colImie)
      {
        gridViewKontakt.FocusedColumn = colImie;
      }
      if (this.KontaktyControl.ContainsFocus)
        GridElementyKontaktuHandler();
    }
    internal void GridElementyKontaktuHandler()
    {
      var kontakt = Kontakty.Current;
      if (kontakt == null)
      {
        this.wspElementKontaktusBindingSource.DataSource = null;
        this.gridViewElementyKontaktu.OptionsBehavior.Editable = false;
      }
      else
      {
        this.gridViewElementyKontaktu.OptionsBehavior.Editable = true;
        if (kontakt.wspElementKontaktus != null)
        {
          this.wspElementKontaktusBindingSource.DataSource = kontakt.wspElementKontaktus;
        }
        else
        {
          if (kontakt.IsNew)
          {
            kontakt.MakeElementKontaktus();
          }
          else
          {
            kontakt.BeginGetwspElementKontaktus((o, e2) =>
            {
              frozenCount--;
              if (frozenCount == 0)
              {
                SELTENIX.ERP.Mag.Client.Cops.Ui.UnFreeze();
              }
              this.wspElementKontaktusBindingSource.DataSource = kontakt.wspElementKontaktus;
            }
          );
            if (this.frozenCount == 0)
            {
              this.frozenCount++;
              SELTENIX.ERP.Mag.Client.Cops.Ui.Freeze(lkTrwaPobieranieElementowKontaktu);
            }
          }
        }
      }
    }

    public wspElementKontaktu ElementKontaktuCurrent
    {
      get
      {
        if (this.wspElementKontaktusBindingSource == null) return null;
        else return this.wspElementKontaktusBindingSource.Current as wspElementKontaktu;
      }
    }

    public void RefreshGridElementow()
    {
      konKontakt kontakt = Kontakty.Current;
      if (kontakt == null)
      {
        this.wspElementKontaktusBindingSource.DataSource = null;
      }
      else
      {
        this.wspElementKontaktusBindingSource.DataSource = null;
        this.wspElementKontaktusBindingSource.DataSource = kontakt.wspElementKontaktus;
      }
    }
    public void FocusGridOnObject(konKontakt kontakt)
    {
      Kontakty.SetCurrent(kontakt);
    }

    private void gridViewKontakt_ValidateRow(object sender, ValidateRowEventArgs e)
    {
      GridElementyKontaktuHandler();
    }

    internal void Created()
    {
      InitLookups();
      MakePlatnosciBind();
      _presenter.Scope.ViewForm.StartupControl = PeselNipControl;
      this.kredytBlokadaControl.Properties.Items[0].Description = lkBlokadaKredytuPokazOstrzezenie.Localize(_presenter.Scope.ConfigurationName);
      this.kredytBlokadaControl.Properties.Items[1].Description = lkBlokadaKredytuBlokujSprzedaz.Localize(_presenter.Scope.ConfigurationName);
      _presenter.Scope.ViewForm.RegisterFunctionalityGroup("RaksSql");
      string sSysFKBook = (string)SELTENIX.Core.Interfaces.Ops.Configurations["SystemFK.Program"];
      if (sSysFKBook == "RaksSql")
      {
        _presenter.Scope.ViewForm.SetFunctionalityGroupState("RaksSql", GroupStateEnum.Visible);
        SELTENIX.ERP.Mag.BO.KonfiguracjaRaksSql cs = (SELTENIX.ERP.Mag.BO.KonfiguracjaRaksSql)SELTENIX.Core.Interfaces.Ops.Configurations["SystemFK.RaksSql.NumeracjaKont"];
        this.RaksKontoOdbiorcy.Properties.NullValuePromptShowForEmptyValue = cs.CzyAutoNumercjaKont;
      }
      else
        _presenter.Scope.ViewForm.SetFunctionalityGroupState("RaksSql", GroupStateEnum.Hidden);

    }

    private void repositoryItemCheckEditRachunekPodstawowy_EditValueChanging(object sender, ChangingEventArgs e)
    {
      var rachunek = this.gridView1.GetFocusedRow() as finRachunekBankowy;
      rachunek.RachunekPodstawowy = (bool)e.NewValue;
    }

    private void PlatnosciControl_OnSaveConfiguration(object sender, SELTENIX.Core.Controls.Controls.SaveConfigurationEventArgs e)
    {
      if (platnosciLC.IsModified)
      {
        // Save layout to memory stream 
        MemoryStream ms = new MemoryStream();
        platnosciLC.SaveLayoutToStream(ms);
        e.ConfigurationProvider.SetConfigurationObject("CommonControl", "KontrahentPlatnosciControl", ms);
      }
    }
    private void KomunikatControl_OnSaveConfiguration(object sender, SELTENIX.Core.Controls.Controls.SaveConfigurationEventArgs e)
    {
      if (komunikatLC.IsModified)
      {
        // Save layout to memory stream 
        MemoryStream ms = new MemoryStream();
        komunikatLC.SaveLayoutToStream(ms);
        e.ConfigurationProvider.SetConfigurationObject("CommonControl", "KontrahentKomunikatControl", ms);
      }
    }

    private void RodzajEwidencji_EditValueChanged(object sender, EventArgs e)
    {

    }

    private void RodzajEwidencji_TextChanged(object sender, EventArgs e)
    {
      // W chwili zmiany typu ewidencji (NIP/PESEL) może wyskoczyć wyjątek o niepoprawnej formie liczby.
      // dlatego ustwimy go w kolejce Sync'a.
      Sync.SyncDelayed = () =>
      {
        this.PeselNipControl.Focus();
        if (konKontrahentCurrent.Rodzaj == 1)
        {
          foreach (EditorButton eb in this.PeselNipControl.Properties.Buttons)
          {
            eb.Visible = false;
            break;
          }
        }
        else
        {
          foreach (EditorButton eb in this.PeselNipControl.Properties.Buttons)
          {
            eb.Visible = true;
            break;
          }
        }
        _presenter.RebindNipPesel();
      };
    }

    public ICollection<FixedProperties> GetFixedProperties()
    {
      return new List<FixedProperties>() {
        FixedGridProperties.CreateStd(this.gridViewKontakt.GridControl),
        FixedGridProperties.CreateStd(this.gridViewElementyKontaktu.GridControl), 
        FixedGridProperties.CreateStd(this.RachunkiKontrahentaControl)
      };
    }

    internal void RebindNipPesel()
    {
      this._presenter.Scope.AsViewScope().ViewForm.GetControlAdapter(this.PeselNipControl).PropertyNames = konKontrahentCurrent.Rodzaj == 0 ? new string[] { "NIP" } : new string[] { "PESEL" };
      sels.Reference.EvaluateAdapter(this._presenter.Scope, this._presenter.Scope.DataSet.Current, this._presenter.Scope.DataSet.CurrentPermissionInfo, this._presenter.Scope.ViewForm.GetControlAdapter(this.PeselNipControl), false);

    }

    internal void SetPlatnoscDomyslnaEnableness(SELTENIX.Core.Interfaces.AccessResult canpldomRead, SELTENIX.Core.Interfaces.AccessResult canpldomWrite)
    {
    }

    internal void SetAdresyEnableness(bool[] adresFv, bool[] adresKor, bool[] adresWys)
    {
      this.adresyControl.SetPermissions(adresFv, adresKor, adresWys);
    }

    #region Component Designer generated code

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
      System.Windows.Forms.Label nazwaLabel;
      System.Windows.Forms.Label nazwaKrotkaLabel;
      System.Windows.Forms.Label nIPLabel;
      System.Windows.Forms.Label regonLabel;
      System.Windows.Forms.Label iloscPracownikowLabel;
      System.Windows.Forms.Label domyslnyRabatLabel;
      System.Windows.Forms.Label dataPozyskaniaLabel;
      System.Windows.Forms.Label idZrodlaPozyskaniaLabel;
      System.Windows.Forms.Label kredytKupieckiLabel;
      System.Windows.Forms.Label kredytDlaPrzeterminowanychLabel;
      System.Windows.Forms.Label uwagiLabel;
      System.Windows.Forms.Label komunikatDoLabel;
      System.Windows.Forms.Label komunikatZawszeLabel;
      System.Windows.Forms.Label label1;
      System.Windows.Forms.Label idOpiekunaLabel;
      System.Windows.Forms.Label label2;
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
      SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator validationCancelledOperator7 = new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
      System.Windows.Forms.Label pESELLabel;
      System.Windows.Forms.Label peselNipLabel;
      SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperator8 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
      SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator validationCancelledOperator8 = new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
      SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperator9 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
      SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator validationCancelledOperator9 = new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
      SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperator10 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
      SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator validationCancelledOperator10 = new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
      this.BindingSource = new System.Windows.Forms.BindingSource(this.components);
      this.TypCenyControl = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
      this.OpiekunControl = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
      this.PlatnikControl = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
      this.GrupaControl = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
      this.ZrodloPozyskaniaControl = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
      this.BranzaControl = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
      this.TabelaCenControl = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
      this.RodzajEwidencji = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
      this.nazwaDokumentuTozsamosci = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
      this.nazwaDodatkowegoDokumentuTozsamosci = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
      this.PlatnikLabel = new System.Windows.Forms.Label();
      this.NazwaKrotkaControl = new DevExpress.XtraEditors.TextEdit();
      this.RegonControl = new DevExpress.XtraEditors.TextEdit();
      this.towTypCenyBindingSource = new System.Windows.Forms.BindingSource(this.components);
      this.dxErrorProvider1 = new SELTENIX.Core.Controls.Controls.ExtendedErrorProvider(this.components);
      this.czyPlatnikVatCheckEdit = new DevExpress.XtraEditors.CheckEdit();
      this.NazwaControl = new DevExpress.XtraEditors.MemoEdit();
      this.adresyControl = new SELTENIX.ERP.Mag.Client.Editors.UserControls.AdresTabUserControl();
      this.sloBranzaBindingSource = new System.Windows.Forms.BindingSource(this.components);
      this.IloscPracownikowSpinEdit = new DevExpress.XtraEditors.SpinEdit();
      this.czyZgodaNaPrzetwarzanieMarketingoweCheckEdit = new DevExpress.XtraEditors.CheckEdit();
      this.czyZgodaNaOtrzymywaniePocztyCheckEdit = new DevExpress.XtraEditors.CheckEdit();
      this.DomyslnyRabat = new DevExpress.XtraEditors.SpinEdit();
      this.DataPozyskania = new DevExpress.XtraEditors.DateEdit();
      this.sloZrodloPozyskaniaBindingSource = new System.Windows.Forms.BindingSource(this.components);
      this.kredytBlokadaControl = new DevExpress.XtraEditors.RadioGroup();
      this.konKontaktsBindingSource = new System.Windows.Forms.BindingSource(this.components);
      this.KontaktyControl = new SELTENIX.Core.Controls.Controls.GinaGridControl();
      this.gridViewKontakt = new SELTENIX.Core.Controls.Controls.GinaGridView();
      this.colImie = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colNazwisko = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colStanowisko = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colDzial = new DevExpress.XtraGrid.Columns.GridColumn();
      this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
      this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
      this.UwagiControl = new DevExpress.XtraEditors.MemoEdit();
      this.KomunikatDoDataControl = new DevExpress.XtraEditors.DateEdit();
      this.KomunikatOdDataControl = new DevExpress.XtraEditors.DateEdit();
      this.komunikatPokazCheckEdit = new DevExpress.XtraEditors.CheckEdit();
      this.KomunikatControl = new SELTENIX.Core.Controls.Controls.GinaPanel();
      this.komunikatTextEdit = new DevExpress.XtraEditors.MemoEdit();
      this.KomunikatZawszeControl = new DevExpress.XtraEditors.RadioGroup();
      this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
      this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
      this.checkOdroczona = new DevExpress.XtraEditors.CheckEdit();
      this.checkKarta = new DevExpress.XtraEditors.CheckEdit();
      this.checkGotowka = new DevExpress.XtraEditors.CheckEdit();
      this.PlatnoscOdroczona = new DevExpress.XtraEditors.CheckEdit();
      this.PlatnoscKarta = new DevExpress.XtraEditors.CheckEdit();
      this.PlatnoscGotowka = new DevExpress.XtraEditors.CheckEdit();
      this.TerminPlatnosciControl = new DevExpress.XtraEditors.SpinEdit();
      this.praPracownikBindingSource = new System.Windows.Forms.BindingSource(this.components);
      this.finRachunekBankowysBindingSource = new System.Windows.Forms.BindingSource(this.components);
      this.RachunkiKontrahentaControl = new SELTENIX.Core.Controls.Controls.GinaGridControl();
      this.gridView1 = new SELTENIX.Core.Controls.Controls.GinaGridView();
      this.colIdRachunku = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colIdPodmiotu = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colNazwaOddzialuBanku = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colNumerKonta = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colCzyIBAN = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colRachunekPodstawowy = new DevExpress.XtraGrid.Columns.GridColumn();
      this.repositoryItemCheckEditRachunekPodstawowy = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
      this.PlatnosciControl = new SELTENIX.Core.Controls.Controls.GinaPanel();
      this.labelTerminPlatnosci = new DevExpress.XtraEditors.LabelControl();
      this.KredytKwotaControl = new DevExpress.XtraEditors.SpinEdit();
      this.KredytLimitControl = new DevExpress.XtraEditors.SpinEdit();
      this.wspElementKontaktusBindingSource = new System.Windows.Forms.BindingSource(this.components);
      this.ElementyKontaktuControl = new SELTENIX.Core.Controls.Controls.GinaGridControl();
      this.gridViewElementyKontaktu = new SELTENIX.Core.Controls.Controls.GinaGridView();
      this.colwspTypElementuKontaktu = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colwspPodtypElementuKontaktu = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colWartosc = new DevExpress.XtraGrid.Columns.GridColumn();
      this.controlExtender1 = new SELTENIX.Core.Controls.ExtensionProviders.ControlExtender();
      this.CzyAktywnyControl = new DevExpress.XtraEditors.CheckEdit();
      this.NIPControl = new DevExpress.XtraEditors.ButtonEdit();
      this.KRSControl = new DevExpress.XtraEditors.TextEdit();
      this.NumerGlnControl = new DevExpress.XtraEditors.ButtonEdit();
      this.PeselControl = new DevExpress.XtraEditors.TextEdit();
      this.PeselNipControl = new DevExpress.XtraEditors.ButtonEdit();
      this.numerDokumentuTozsamosci = new DevExpress.XtraEditors.TextEdit();
      this.dokumentWydanyPrzez = new DevExpress.XtraEditors.TextEdit();
      this.dokumentWydanyDnia = new DevExpress.XtraEditors.DateEdit();
      this.numerDodatkowegoDokumentuTozsamosci = new DevExpress.XtraEditors.TextEdit();
      this.peselW = new DevExpress.XtraEditors.TextEdit();
      this.nipW = new DevExpress.XtraEditors.ButtonEdit();
      this.RaksKontoOdbiorcy = new DevExpress.XtraEditors.ButtonEdit();
      this.kodKreskowyEdit = new DevExpress.XtraEditors.ButtonEdit();
      this.AdresEmailControl = new DevExpress.XtraEditors.ButtonEdit();
      this.sposobPobieraniaCenEdit = new DevExpress.XtraEditors.CheckEdit();
      nazwaLabel = new System.Windows.Forms.Label();
      nazwaKrotkaLabel = new System.Windows.Forms.Label();
      nIPLabel = new System.Windows.Forms.Label();
      regonLabel = new System.Windows.Forms.Label();
      iloscPracownikowLabel = new System.Windows.Forms.Label();
      domyslnyRabatLabel = new System.Windows.Forms.Label();
      dataPozyskaniaLabel = new System.Windows.Forms.Label();
      idZrodlaPozyskaniaLabel = new System.Windows.Forms.Label();
      kredytKupieckiLabel = new System.Windows.Forms.Label();
      kredytDlaPrzeterminowanychLabel = new System.Windows.Forms.Label();
      uwagiLabel = new System.Windows.Forms.Label();
      komunikatDoLabel = new System.Windows.Forms.Label();
      komunikatZawszeLabel = new System.Windows.Forms.Label();
      label1 = new System.Windows.Forms.Label();
      idOpiekunaLabel = new System.Windows.Forms.Label();
      label2 = new System.Windows.Forms.Label();
      pESELLabel = new System.Windows.Forms.Label();
      peselNipLabel = new System.Windows.Forms.Label();
      ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.TypCenyControl.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.OpiekunControl.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.PlatnikControl.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.GrupaControl.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ZrodloPozyskaniaControl.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.BranzaControl.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.TabelaCenControl.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.RodzajEwidencji.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.nazwaDokumentuTozsamosci.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.nazwaDodatkowegoDokumentuTozsamosci.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.NazwaKrotkaControl.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.RegonControl.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.towTypCenyBindingSource)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.czyPlatnikVatCheckEdit.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.NazwaControl.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.sloBranzaBindingSource)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.IloscPracownikowSpinEdit.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.czyZgodaNaPrzetwarzanieMarketingoweCheckEdit.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.czyZgodaNaOtrzymywaniePocztyCheckEdit.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.DomyslnyRabat.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.DataPozyskania.Properties.VistaTimeProperties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.DataPozyskania.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.sloZrodloPozyskaniaBindingSource)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.kredytBlokadaControl.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.konKontaktsBindingSource)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.KontaktyControl)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridViewKontakt)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.UwagiControl.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.KomunikatDoDataControl.Properties.VistaTimeProperties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.KomunikatDoDataControl.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.KomunikatOdDataControl.Properties.VistaTimeProperties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.KomunikatOdDataControl.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.komunikatPokazCheckEdit.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.KomunikatControl)).BeginInit();
      this.KomunikatControl.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.komunikatTextEdit.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.KomunikatZawszeControl.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkOdroczona.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkKarta.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkGotowka.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.PlatnoscOdroczona.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.PlatnoscKarta.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.PlatnoscGotowka.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.TerminPlatnosciControl.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.praPracownikBindingSource)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.finRachunekBankowysBindingSource)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.RachunkiKontrahentaControl)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditRachunekPodstawowy)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.PlatnosciControl)).BeginInit();
      this.PlatnosciControl.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.KredytKwotaControl.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.KredytLimitControl.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.wspElementKontaktusBindingSource)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ElementyKontaktuControl)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridViewElementyKontaktu)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.CzyAktywnyControl.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.NIPControl.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.KRSControl.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.NumerGlnControl.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.PeselControl.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.PeselNipControl.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.numerDokumentuTozsamosci.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dokumentWydanyPrzez.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dokumentWydanyDnia.Properties.VistaTimeProperties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dokumentWydanyDnia.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.numerDodatkowegoDokumentuTozsamosci.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.peselW.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.nipW.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.RaksKontoOdbiorcy.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.kodKreskowyEdit.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.AdresEmailControl.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.sposobPobieraniaCenEdit.Properties)).BeginInit();
      this.SuspendLayout();
      // 
      // nazwaLabel
      // 
      nazwaLabel.AutoSize = true;
      nazwaLabel.Location = new System.Drawing.Point(117, 30);
      nazwaLabel.Name = "nazwaLabel";
      nazwaLabel.Size = new System.Drawing.Size(43, 13);
      nazwaLabel.TabIndex = 0;
      nazwaLabel.Text = "Nazwa:";
      // 
      // nazwaKrotkaLabel
      // 
      nazwaKrotkaLabel.AutoSize = true;
      nazwaKrotkaLabel.Location = new System.Drawing.Point(80, 7);
      nazwaKrotkaLabel.Name = "nazwaKrotkaLabel";
      nazwaKrotkaLabel.Size = new System.Drawing.Size(77, 13);
      nazwaKrotkaLabel.TabIndex = 2;
      nazwaKrotkaLabel.Text = "Nazwa Krotka:";
      // 
      // nIPLabel
      // 
      nIPLabel.AutoSize = true;
      nIPLabel.Location = new System.Drawing.Point(117, 52);
      nIPLabel.Name = "nIPLabel";
      nIPLabel.Size = new System.Drawing.Size(28, 13);
      nIPLabel.TabIndex = 4;
      nIPLabel.Text = "NIP:";
      // 
      // regonLabel
      // 
      regonLabel.AutoSize = true;
      regonLabel.Location = new System.Drawing.Point(103, 77);
      regonLabel.Name = "regonLabel";
      regonLabel.Size = new System.Drawing.Size(42, 13);
      regonLabel.TabIndex = 6;
      regonLabel.Text = "Regon:";
      // 
      // iloscPracownikowLabel
      // 
      iloscPracownikowLabel.AutoSize = true;
      iloscPracownikowLabel.Location = new System.Drawing.Point(58, 152);
      iloscPracownikowLabel.Name = "iloscPracownikowLabel";
      iloscPracownikowLabel.Size = new System.Drawing.Size(99, 13);
      iloscPracownikowLabel.TabIndex = 62;
      iloscPracownikowLabel.Text = "Ilosc Pracownikow:";
      // 
      // domyslnyRabatLabel
      // 
      domyslnyRabatLabel.AutoSize = true;
      domyslnyRabatLabel.Location = new System.Drawing.Point(70, 256);
      domyslnyRabatLabel.Name = "domyslnyRabatLabel";
      domyslnyRabatLabel.Size = new System.Drawing.Size(87, 13);
      domyslnyRabatLabel.TabIndex = 65;
      domyslnyRabatLabel.Text = "Domyslny Rabat:";
      // 
      // dataPozyskaniaLabel
      // 
      dataPozyskaniaLabel.AutoSize = true;
      dataPozyskaniaLabel.Location = new System.Drawing.Point(67, 282);
      dataPozyskaniaLabel.Name = "dataPozyskaniaLabel";
      dataPozyskaniaLabel.Size = new System.Drawing.Size(90, 13);
      dataPozyskaniaLabel.TabIndex = 67;
      dataPozyskaniaLabel.Text = "Data Pozyskania:";
      // 
      // idZrodlaPozyskaniaLabel
      // 
      idZrodlaPozyskaniaLabel.AutoSize = true;
      idZrodlaPozyskaniaLabel.Location = new System.Drawing.Point(48, 308);
      idZrodlaPozyskaniaLabel.Name = "idZrodlaPozyskaniaLabel";
      idZrodlaPozyskaniaLabel.Size = new System.Drawing.Size(109, 13);
      idZrodlaPozyskaniaLabel.TabIndex = 68;
      idZrodlaPozyskaniaLabel.Text = "Id Zrodla Pozyskania:";
      // 
      // kredytKupieckiLabel
      // 
      kredytKupieckiLabel.AutoSize = true;
      kredytKupieckiLabel.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.BindingSource, "PlatnoscOdroczona", true, System.Windows.Forms.DataSourceUpdateMode.Never));
      kredytKupieckiLabel.Location = new System.Drawing.Point(3, 123);
      kredytKupieckiLabel.Name = "kredytKupieckiLabel";
      kredytKupieckiLabel.Size = new System.Drawing.Size(136, 13);
      kredytKupieckiLabel.TabIndex = 69;
      kredytKupieckiLabel.Text = "Kwota kredytu kupieckiego";
      // 
      // BindingSource
      // 
      this.BindingSource.DataSource = typeof(SELTENIX.ERP.Mag.BO.konKontrahent);
      // 
      // kredytDlaPrzeterminowanychLabel
      // 
      kredytDlaPrzeterminowanychLabel.AutoSize = true;
      kredytDlaPrzeterminowanychLabel.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.BindingSource, "PlatnoscOdroczona", true, System.Windows.Forms.DataSourceUpdateMode.Never));
      kredytDlaPrzeterminowanychLabel.Location = new System.Drawing.Point(3, 149);
      kredytDlaPrzeterminowanychLabel.Name = "kredytDlaPrzeterminowanychLabel";
      kredytDlaPrzeterminowanychLabel.Size = new System.Drawing.Size(192, 13);
      kredytDlaPrzeterminowanychLabel.TabIndex = 72;
      kredytDlaPrzeterminowanychLabel.Text = "Limit dla przeterminowanych należności";
      // 
      // uwagiLabel
      // 
      uwagiLabel.AutoSize = true;
      uwagiLabel.Location = new System.Drawing.Point(117, 360);
      uwagiLabel.Name = "uwagiLabel";
      uwagiLabel.Size = new System.Drawing.Size(40, 13);
      uwagiLabel.TabIndex = 75;
      uwagiLabel.Text = "Uwagi:";
      // 
      // komunikatDoLabel
      // 
      komunikatDoLabel.AutoSize = true;
      komunikatDoLabel.Location = new System.Drawing.Point(337, 75);
      komunikatDoLabel.Name = "komunikatDoLabel";
      komunikatDoLabel.Size = new System.Drawing.Size(42, 13);
      komunikatDoLabel.TabIndex = 6;
      komunikatDoLabel.Text = "do dnia";
      // 
      // komunikatZawszeLabel
      // 
      komunikatZawszeLabel.AutoSize = true;
      komunikatZawszeLabel.Font = new System.Drawing.Font("Tahoma", 8.25F);
      komunikatZawszeLabel.Location = new System.Drawing.Point(3, 75);
      komunikatZawszeLabel.Name = "komunikatZawszeLabel";
      komunikatZawszeLabel.Size = new System.Drawing.Size(60, 13);
      komunikatZawszeLabel.TabIndex = 3;
      komunikatZawszeLabel.Text = "Pojawia się";
      // 
      // label1
      // 
      label1.AutoSize = true;
      label1.Location = new System.Drawing.Point(3, 37);
      label1.Name = "label1";
      label1.Size = new System.Drawing.Size(34, 13);
      label1.TabIndex = 1;
      label1.Text = "Tekst";
      // 
      // idOpiekunaLabel
      // 
      idOpiekunaLabel.AutoSize = true;
      idOpiekunaLabel.Location = new System.Drawing.Point(89, 334);
      idOpiekunaLabel.Name = "idOpiekunaLabel";
      idOpiekunaLabel.Size = new System.Drawing.Size(68, 13);
      idOpiekunaLabel.TabIndex = 201;
      idOpiekunaLabel.Text = "Id Opiekuna:";
      // 
      // label2
      // 
      label2.AutoSize = true;
      label2.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.BindingSource, "PlatnoscOdroczona", true, System.Windows.Forms.DataSourceUpdateMode.Never));
      label2.Location = new System.Drawing.Point(4, 178);
      label2.Name = "label2";
      label2.Size = new System.Drawing.Size(115, 13);
      label2.TabIndex = 215;
      label2.Text = "Po przekroczeniu limitu";
      // 
      // TypCenyControl
      // 
      this.TypCenyControl.BusinessBindingOperator = businessBindingOperator1;
      this.TypCenyControl.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.BindingSource, "towTypCeny.Nazwa", true));
      this.TypCenyControl.DataBindings.Add(new System.Windows.Forms.Binding("UniqueId", this.BindingSource, "towTypCeny.IdTypuCeny", true));
      this.TypCenyControl.EmptyResultsOperator = null;
      this.TypCenyControl.ExtraActionsOperator = null;
      this.TypCenyControl.IsAccepting = false;
      this.TypCenyControl.IsValidating = false;
      this.TypCenyControl.Location = new System.Drawing.Point(163, 227);
      this.TypCenyControl.Name = "TypCenyControl";
      this.TypCenyControl.Properties.AcceptLookupText = false;
      this.TypCenyControl.Properties.ActLikePopupLink = false;
      this.TypCenyControl.Properties.BusinessBindingOperator = businessBindingOperator1;
      this.TypCenyControl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.TypCenyControl.Properties.CustomReadOnly = false;
      this.TypCenyControl.Properties.CustomValidationFirst = false;
      this.TypCenyControl.Properties.ExtraActionsOperator = null;
      this.TypCenyControl.Properties.QueryOperator = null;
      this.TypCenyControl.QueryOperator = null;
      this.TypCenyControl.ResultsViewOperator = null;
      this.TypCenyControl.Size = new System.Drawing.Size(100, 20);
      this.TypCenyControl.TabIndex = 37;
      this.TypCenyControl.UniqueId = null;
      validationCancelledOperator1.Editor = this.TypCenyControl;
      this.TypCenyControl.ValidationCancelledOperator = validationCancelledOperator1;
      // 
      // OpiekunControl
      // 
      this.OpiekunControl.BusinessBindingOperator = businessBindingOperator2;
      this.OpiekunControl.DataBindings.Add(new System.Windows.Forms.Binding("UniqueId", this.BindingSource, "IdOpiekuna", true));
      this.OpiekunControl.EditValue = "";
      this.OpiekunControl.EmptyResultsOperator = null;
      this.OpiekunControl.ExtraActionsOperator = null;
      this.OpiekunControl.IsAccepting = false;
      this.OpiekunControl.IsValidating = false;
      this.OpiekunControl.Location = new System.Drawing.Point(163, 331);
      this.OpiekunControl.Name = "OpiekunControl";
      this.OpiekunControl.Properties.AcceptLookupText = false;
      this.OpiekunControl.Properties.ActLikePopupLink = false;
      this.OpiekunControl.Properties.BusinessBindingOperator = businessBindingOperator2;
      this.OpiekunControl.Properties.CustomReadOnly = false;
      this.OpiekunControl.Properties.CustomValidationFirst = false;
      this.OpiekunControl.Properties.ExtraActionsOperator = null;
      this.OpiekunControl.Properties.QueryOperator = null;
      this.OpiekunControl.QueryOperator = null;
      this.OpiekunControl.ResultsViewOperator = null;
      this.OpiekunControl.Size = new System.Drawing.Size(100, 20);
      this.OpiekunControl.TabIndex = 202;
      this.OpiekunControl.UniqueId = null;
      validationCancelledOperator2.Editor = this.OpiekunControl;
      this.OpiekunControl.ValidationCancelledOperator = validationCancelledOperator2;
      // 
      // PlatnikControl
      // 
      this.PlatnikControl.BusinessBindingOperator = businessBindingOperator3;
      this.PlatnikControl.DataBindings.Add(new System.Windows.Forms.Binding("UniqueId", this.BindingSource, "IdPlatnika", true));
      this.PlatnikControl.EditValue = "";
      this.PlatnikControl.EmptyResultsOperator = null;
      this.PlatnikControl.ExtraActionsOperator = null;
      this.PlatnikControl.IsAccepting = false;
      this.PlatnikControl.IsValidating = false;
      this.PlatnikControl.Location = new System.Drawing.Point(163, 383);
      this.PlatnikControl.Name = "PlatnikControl";
      this.PlatnikControl.Properties.AcceptLookupText = false;
      this.PlatnikControl.Properties.ActLikePopupLink = false;
      this.PlatnikControl.Properties.BusinessBindingOperator = businessBindingOperator3;
      this.PlatnikControl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.PlatnikControl.Properties.CustomReadOnly = false;
      this.PlatnikControl.Properties.CustomValidationFirst = false;
      this.PlatnikControl.Properties.ExtraActionsOperator = null;
      this.PlatnikControl.Properties.QueryOperator = null;
      this.PlatnikControl.QueryOperator = null;
      this.PlatnikControl.ResultsViewOperator = null;
      this.PlatnikControl.Size = new System.Drawing.Size(100, 20);
      this.PlatnikControl.TabIndex = 211;
      this.PlatnikControl.UniqueId = null;
      validationCancelledOperator3.Editor = this.PlatnikControl;
      this.PlatnikControl.ValidationCancelledOperator = validationCancelledOperator3;
      // 
      // GrupaControl
      // 
      this.GrupaControl.BusinessBindingOperator = businessBindingOperator4;
      this.GrupaControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "konGrupaKontrahenta.Nazwa", true, System.Windows.Forms.DataSourceUpdateMode.Never));
      this.GrupaControl.EditValue = "";
      this.GrupaControl.EmptyResultsOperator = null;
      this.GrupaControl.ExtraActionsOperator = null;
      this.GrupaControl.IsAccepting = false;
      this.GrupaControl.IsValidating = false;
      this.GrupaControl.Location = new System.Drawing.Point(163, 409);
      this.GrupaControl.Name = "GrupaControl";
      this.GrupaControl.Properties.AcceptLookupText = false;
      this.GrupaControl.Properties.ActLikePopupLink = false;
      this.GrupaControl.Properties.BusinessBindingOperator = businessBindingOperator4;
      this.GrupaControl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.GrupaControl.Properties.CustomReadOnly = false;
      this.GrupaControl.Properties.CustomValidationFirst = false;
      this.GrupaControl.Properties.ExtraActionsOperator = null;
      this.GrupaControl.Properties.QueryOperator = null;
      this.GrupaControl.QueryOperator = null;
      this.GrupaControl.ResultsViewOperator = null;
      this.GrupaControl.Size = new System.Drawing.Size(100, 20);
      this.GrupaControl.TabIndex = 212;
      this.GrupaControl.UniqueId = null;
      validationCancelledOperator4.Editor = this.GrupaControl;
      this.GrupaControl.ValidationCancelledOperator = validationCancelledOperator4;
      // 
      // ZrodloPozyskaniaControl
      // 
      this.ZrodloPozyskaniaControl.BusinessBindingOperator = businessBindingOperator5;
      this.ZrodloPozyskaniaControl.DataBindings.Add(new System.Windows.Forms.Binding("UniqueId", this.BindingSource, "IdZrodlaPozyskania", true));
      this.ZrodloPozyskaniaControl.EditValue = "";
      this.ZrodloPozyskaniaControl.EmptyResultsOperator = null;
      this.ZrodloPozyskaniaControl.ExtraActionsOperator = null;
      this.ZrodloPozyskaniaControl.IsAccepting = false;
      this.ZrodloPozyskaniaControl.IsValidating = false;
      this.ZrodloPozyskaniaControl.Location = new System.Drawing.Point(164, 305);
      this.ZrodloPozyskaniaControl.Name = "ZrodloPozyskaniaControl";
      this.ZrodloPozyskaniaControl.Properties.AcceptLookupText = false;
      this.ZrodloPozyskaniaControl.Properties.ActLikePopupLink = false;
      this.ZrodloPozyskaniaControl.Properties.BusinessBindingOperator = businessBindingOperator5;
      this.ZrodloPozyskaniaControl.Properties.CustomReadOnly = false;
      this.ZrodloPozyskaniaControl.Properties.CustomValidationFirst = false;
      this.ZrodloPozyskaniaControl.Properties.ExtraActionsOperator = null;
      this.ZrodloPozyskaniaControl.Properties.QueryOperator = null;
      this.ZrodloPozyskaniaControl.QueryOperator = null;
      this.ZrodloPozyskaniaControl.ResultsViewOperator = null;
      this.ZrodloPozyskaniaControl.Size = new System.Drawing.Size(100, 20);
      this.ZrodloPozyskaniaControl.TabIndex = 213;
      this.ZrodloPozyskaniaControl.UniqueId = null;
      validationCancelledOperator5.Editor = this.ZrodloPozyskaniaControl;
      this.ZrodloPozyskaniaControl.ValidationCancelledOperator = validationCancelledOperator5;
      // 
      // BranzaControl
      // 
      this.BranzaControl.BusinessBindingOperator = businessBindingOperator6;
      this.BranzaControl.DataBindings.Add(new System.Windows.Forms.Binding("UniqueId", this.BindingSource, "IdBranzy", true));
      this.BranzaControl.EditValue = "";
      this.BranzaControl.EmptyResultsOperator = null;
      this.BranzaControl.ExtraActionsOperator = null;
      this.BranzaControl.IsAccepting = false;
      this.BranzaControl.IsValidating = false;
      this.BranzaControl.Location = new System.Drawing.Point(163, 175);
      this.BranzaControl.Name = "BranzaControl";
      this.BranzaControl.Properties.AcceptLookupText = false;
      this.BranzaControl.Properties.ActLikePopupLink = false;
      this.BranzaControl.Properties.BusinessBindingOperator = businessBindingOperator6;
      this.BranzaControl.Properties.CustomReadOnly = false;
      this.BranzaControl.Properties.CustomValidationFirst = false;
      this.BranzaControl.Properties.ExtraActionsOperator = null;
      this.BranzaControl.Properties.QueryOperator = null;
      this.BranzaControl.QueryOperator = null;
      this.BranzaControl.ResultsViewOperator = null;
      this.BranzaControl.Size = new System.Drawing.Size(100, 20);
      this.BranzaControl.TabIndex = 214;
      this.BranzaControl.UniqueId = null;
      validationCancelledOperator6.Editor = this.BranzaControl;
      this.BranzaControl.ValidationCancelledOperator = validationCancelledOperator6;
      // 
      // TabelaCenControl
      // 
      this.TabelaCenControl.BusinessBindingOperator = businessBindingOperator7;
      this.TabelaCenControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "NazwaTabeliCen", true));
      this.TabelaCenControl.EditValue = "";
      this.TabelaCenControl.EmptyResultsOperator = null;
      this.TabelaCenControl.ExtraActionsOperator = null;
      this.TabelaCenControl.IsAccepting = false;
      this.TabelaCenControl.IsValidating = false;
      this.TabelaCenControl.Location = new System.Drawing.Point(163, 435);
      this.TabelaCenControl.Name = "TabelaCenControl";
      this.TabelaCenControl.Properties.AcceptLookupText = false;
      this.TabelaCenControl.Properties.ActLikePopupLink = false;
      this.TabelaCenControl.Properties.BusinessBindingOperator = businessBindingOperator7;
      this.TabelaCenControl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.TabelaCenControl.Properties.CustomReadOnly = false;
      this.TabelaCenControl.Properties.CustomValidationFirst = false;
      this.TabelaCenControl.Properties.ExtraActionsOperator = null;
      this.TabelaCenControl.Properties.QueryOperator = null;
      this.TabelaCenControl.QueryOperator = null;
      this.TabelaCenControl.ResultsViewOperator = null;
      this.TabelaCenControl.Size = new System.Drawing.Size(100, 20);
      this.TabelaCenControl.TabIndex = 218;
      this.TabelaCenControl.UniqueId = null;
      validationCancelledOperator7.Editor = this.TabelaCenControl;
      this.TabelaCenControl.ValidationCancelledOperator = validationCancelledOperator7;
      // 
      // pESELLabel
      // 
      pESELLabel.AutoSize = true;
      pESELLabel.Location = new System.Drawing.Point(359, 77);
      pESELLabel.Name = "pESELLabel";
      pESELLabel.Size = new System.Drawing.Size(44, 13);
      pESELLabel.TabIndex = 218;
      pESELLabel.Text = "PESEL:";
      // 
      // peselNipLabel
      // 
      peselNipLabel.AutoSize = true;
      peselNipLabel.Location = new System.Drawing.Point(348, 101);
      peselNipLabel.Name = "peselNipLabel";
      peselNipLabel.Size = new System.Drawing.Size(55, 13);
      peselNipLabel.TabIndex = 219;
      peselNipLabel.Text = "Pesel Nip:";
      // 
      // RodzajEwidencji
      // 
      this.RodzajEwidencji.BusinessBindingOperator = businessBindingOperator8;
      this.RodzajEwidencji.DataBindings.Add(new System.Windows.Forms.Binding("UniqueId", this.BindingSource, "Rodzaj", true));
      this.RodzajEwidencji.EmptyResultsOperator = null;
      this.RodzajEwidencji.ExtraActionsOperator = null;
      this.RodzajEwidencji.IsAccepting = false;
      this.RodzajEwidencji.IsValidating = false;
      this.RodzajEwidencji.Location = new System.Drawing.Point(60, 564);
      this.RodzajEwidencji.Name = "RodzajEwidencji";
      this.RodzajEwidencji.Properties.AcceptLookupText = false;
      this.RodzajEwidencji.Properties.ActLikePopupLink = false;
      this.RodzajEwidencji.Properties.BusinessBindingOperator = businessBindingOperator8;
      this.RodzajEwidencji.Properties.CustomReadOnly = false;
      this.RodzajEwidencji.Properties.CustomValidationFirst = false;
      this.RodzajEwidencji.Properties.ExtraActionsOperator = null;
      this.RodzajEwidencji.Properties.QueryOperator = null;
      this.RodzajEwidencji.QueryOperator = null;
      this.RodzajEwidencji.ResultsViewOperator = null;
      this.RodzajEwidencji.Size = new System.Drawing.Size(265, 20);
      this.RodzajEwidencji.TabIndex = 221;
      this.RodzajEwidencji.UniqueId = null;
      validationCancelledOperator8.Editor = this.RodzajEwidencji;
      this.RodzajEwidencji.ValidationCancelledOperator = validationCancelledOperator8;
      this.RodzajEwidencji.EditValueChanged += new System.EventHandler(this.RodzajEwidencji_EditValueChanged);
      this.RodzajEwidencji.TextChanged += new System.EventHandler(this.RodzajEwidencji_TextChanged);
      // 
      // nazwaDokumentuTozsamosci
      // 
      this.nazwaDokumentuTozsamosci.BusinessBindingOperator = businessBindingOperator9;
      this.nazwaDokumentuTozsamosci.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "NazwaDokumentuTozsamosci", true));
      this.nazwaDokumentuTozsamosci.EmptyResultsOperator = null;
      this.nazwaDokumentuTozsamosci.ExtraActionsOperator = null;
      this.nazwaDokumentuTozsamosci.IsAccepting = false;
      this.nazwaDokumentuTozsamosci.IsValidating = false;
      this.nazwaDokumentuTozsamosci.Location = new System.Drawing.Point(352, 564);
      this.nazwaDokumentuTozsamosci.Name = "nazwaDokumentuTozsamosci";
      this.nazwaDokumentuTozsamosci.Properties.AcceptLookupText = false;
      this.nazwaDokumentuTozsamosci.Properties.ActLikePopupLink = false;
      this.nazwaDokumentuTozsamosci.Properties.BusinessBindingOperator = businessBindingOperator9;
      this.nazwaDokumentuTozsamosci.Properties.CustomReadOnly = false;
      this.nazwaDokumentuTozsamosci.Properties.CustomValidationFirst = false;
      this.nazwaDokumentuTozsamosci.Properties.ExtraActionsOperator = null;
      this.nazwaDokumentuTozsamosci.Properties.QueryOperator = null;
      this.nazwaDokumentuTozsamosci.QueryOperator = null;
      this.nazwaDokumentuTozsamosci.ResultsViewOperator = null;
      this.nazwaDokumentuTozsamosci.Size = new System.Drawing.Size(100, 20);
      this.nazwaDokumentuTozsamosci.TabIndex = 223;
      this.nazwaDokumentuTozsamosci.UniqueId = null;
      validationCancelledOperator9.Editor = this.nazwaDokumentuTozsamosci;
      this.nazwaDokumentuTozsamosci.ValidationCancelledOperator = validationCancelledOperator9;
      // 
      // nazwaDodatkowegoDokumentuTozsamosci
      // 
      this.nazwaDodatkowegoDokumentuTozsamosci.BusinessBindingOperator = businessBindingOperator10;
      this.nazwaDodatkowegoDokumentuTozsamosci.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "NazwaDodatkowegoDokumentuTozsamosci", true));
      this.nazwaDodatkowegoDokumentuTozsamosci.EmptyResultsOperator = null;
      this.nazwaDodatkowegoDokumentuTozsamosci.ExtraActionsOperator = null;
      this.nazwaDodatkowegoDokumentuTozsamosci.IsAccepting = false;
      this.nazwaDodatkowegoDokumentuTozsamosci.IsValidating = false;
      this.nazwaDodatkowegoDokumentuTozsamosci.Location = new System.Drawing.Point(567, 564);
      this.nazwaDodatkowegoDokumentuTozsamosci.Name = "nazwaDodatkowegoDokumentuTozsamosci";
      this.nazwaDodatkowegoDokumentuTozsamosci.Properties.AcceptLookupText = false;
      this.nazwaDodatkowegoDokumentuTozsamosci.Properties.ActLikePopupLink = false;
      this.nazwaDodatkowegoDokumentuTozsamosci.Properties.BusinessBindingOperator = businessBindingOperator10;
      this.nazwaDodatkowegoDokumentuTozsamosci.Properties.CustomReadOnly = false;
      this.nazwaDodatkowegoDokumentuTozsamosci.Properties.CustomValidationFirst = false;
      this.nazwaDodatkowegoDokumentuTozsamosci.Properties.ExtraActionsOperator = null;
      this.nazwaDodatkowegoDokumentuTozsamosci.Properties.QueryOperator = null;
      this.nazwaDodatkowegoDokumentuTozsamosci.QueryOperator = null;
      this.nazwaDodatkowegoDokumentuTozsamosci.ResultsViewOperator = null;
      this.nazwaDodatkowegoDokumentuTozsamosci.Size = new System.Drawing.Size(100, 20);
      this.nazwaDodatkowegoDokumentuTozsamosci.TabIndex = 226;
      this.nazwaDodatkowegoDokumentuTozsamosci.UniqueId = null;
      validationCancelledOperator10.Editor = this.nazwaDodatkowegoDokumentuTozsamosci;
      this.nazwaDodatkowegoDokumentuTozsamosci.ValidationCancelledOperator = validationCancelledOperator10;
      // 
      // PlatnikLabel
      // 
      this.PlatnikLabel.AutoSize = true;
      this.PlatnikLabel.Location = new System.Drawing.Point(97, 386);
      this.PlatnikLabel.Name = "PlatnikLabel";
      this.PlatnikLabel.Size = new System.Drawing.Size(42, 13);
      this.PlatnikLabel.TabIndex = 210;
      this.PlatnikLabel.Text = "Platnik:";
      // 
      // NazwaKrotkaControl
      // 
      this.NazwaKrotkaControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "NazwaKrotka", true));
      this.NazwaKrotkaControl.Location = new System.Drawing.Point(164, 3);
      this.NazwaKrotkaControl.Name = "NazwaKrotkaControl";
      this.NazwaKrotkaControl.Size = new System.Drawing.Size(100, 20);
      this.NazwaKrotkaControl.TabIndex = 3;
      // 
      // RegonControl
      // 
      this.RegonControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Regon", true));
      this.RegonControl.Location = new System.Drawing.Point(163, 72);
      this.RegonControl.Name = "RegonControl";
      this.RegonControl.Size = new System.Drawing.Size(100, 20);
      this.RegonControl.TabIndex = 7;
      // 
      // towTypCenyBindingSource
      // 
      this.towTypCenyBindingSource.DataSource = typeof(SELTENIX.ERP.Mag.BO.towTypCeny);
      // 
      // dxErrorProvider1
      // 
      this.dxErrorProvider1.ContainerControl = this;
      this.dxErrorProvider1.DataSource = this.BindingSource;
      // 
      // czyPlatnikVatCheckEdit
      // 
      this.czyPlatnikVatCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "CzyPlatnikVat", true));
      this.controlExtender1.SetLocalizationKeyForText(this.czyPlatnikVatCheckEdit, "PlatnikVat");
      this.czyPlatnikVatCheckEdit.Location = new System.Drawing.Point(322, 49);
      this.czyPlatnikVatCheckEdit.Name = "czyPlatnikVatCheckEdit";
      this.czyPlatnikVatCheckEdit.Properties.Caption = "Platnik VAT";
      this.czyPlatnikVatCheckEdit.Size = new System.Drawing.Size(75, 19);
      this.czyPlatnikVatCheckEdit.TabIndex = 40;
      // 
      // NazwaControl
      // 
      this.NazwaControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Nazwa", true));
      this.NazwaControl.Location = new System.Drawing.Point(163, 27);
      this.NazwaControl.Margin = new System.Windows.Forms.Padding(2);
      this.NazwaControl.Name = "NazwaControl";
      this.NazwaControl.Size = new System.Drawing.Size(100, 15);
      this.NazwaControl.TabIndex = 44;
      // 
      // adresyControl
      // 
      this.adresyControl.Location = new System.Drawing.Point(833, 279);
      this.adresyControl.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
      this.adresyControl.Name = "adresyControl";
      this.adresyControl.Scope = null;
      this.adresyControl.Size = new System.Drawing.Size(687, 186);
      this.adresyControl.TabIndex = 36;
      // 
      // sloBranzaBindingSource
      // 
      this.sloBranzaBindingSource.DataSource = typeof(SELTENIX.ERP.Mag.BO.sloBranza);
      // 
      // IloscPracownikowSpinEdit
      // 
      this.IloscPracownikowSpinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "IloscPracownikow", true));
      this.IloscPracownikowSpinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.IloscPracownikowSpinEdit.Location = new System.Drawing.Point(163, 149);
      this.IloscPracownikowSpinEdit.Name = "IloscPracownikowSpinEdit";
      this.IloscPracownikowSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.IloscPracownikowSpinEdit.Properties.IsFloatValue = false;
      this.IloscPracownikowSpinEdit.Properties.Mask.EditMask = "N0";
      this.IloscPracownikowSpinEdit.Properties.MaxValue = new decimal(new int[] {
            100000,
            0,
            0,
            0});
      this.IloscPracownikowSpinEdit.Size = new System.Drawing.Size(100, 20);
      this.IloscPracownikowSpinEdit.TabIndex = 63;
      // 
      // czyZgodaNaPrzetwarzanieMarketingoweCheckEdit
      // 
      this.czyZgodaNaPrzetwarzanieMarketingoweCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "CzyZgodaNaPrzetwarzanieMarketingowe", true));
      this.controlExtender1.SetLocalizationKeyForText(this.czyZgodaNaPrzetwarzanieMarketingoweCheckEdit, "ZgodaNaPrzetwarzanieMarketingowe");
      this.czyZgodaNaPrzetwarzanieMarketingoweCheckEdit.Location = new System.Drawing.Point(322, 4);
      this.czyZgodaNaPrzetwarzanieMarketingoweCheckEdit.Name = "czyZgodaNaPrzetwarzanieMarketingoweCheckEdit";
      this.czyZgodaNaPrzetwarzanieMarketingoweCheckEdit.Properties.Caption = "Zgoda na przetwarzanie danych w celach marketingowych";
      this.czyZgodaNaPrzetwarzanieMarketingoweCheckEdit.Size = new System.Drawing.Size(343, 19);
      this.czyZgodaNaPrzetwarzanieMarketingoweCheckEdit.TabIndex = 64;
      // 
      // czyZgodaNaOtrzymywaniePocztyCheckEdit
      // 
      this.czyZgodaNaOtrzymywaniePocztyCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "CzyZgodaNaOtrzymywaniePoczty", true));
      this.controlExtender1.SetLocalizationKeyForText(this.czyZgodaNaOtrzymywaniePocztyCheckEdit, "ZgodaNaOtrzymywaniePoczty");
      this.czyZgodaNaOtrzymywaniePocztyCheckEdit.Location = new System.Drawing.Point(322, 24);
      this.czyZgodaNaOtrzymywaniePocztyCheckEdit.Name = "czyZgodaNaOtrzymywaniePocztyCheckEdit";
      this.czyZgodaNaOtrzymywaniePocztyCheckEdit.Properties.Caption = "Zgoda na otrzymywanie poczty elektronicznej";
      this.czyZgodaNaOtrzymywaniePocztyCheckEdit.Size = new System.Drawing.Size(343, 19);
      this.czyZgodaNaOtrzymywaniePocztyCheckEdit.TabIndex = 65;
      // 
      // DomyslnyRabat
      // 
      this.DomyslnyRabat.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "DomyslnyRabat", true));
      this.DomyslnyRabat.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.DomyslnyRabat.Location = new System.Drawing.Point(163, 253);
      this.DomyslnyRabat.Name = "DomyslnyRabat";
      this.DomyslnyRabat.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.DomyslnyRabat.Properties.Mask.EditMask = "P2";
      this.DomyslnyRabat.Size = new System.Drawing.Size(100, 20);
      this.DomyslnyRabat.TabIndex = 66;
      // 
      // DataPozyskania
      // 
      this.DataPozyskania.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "DataPozyskania", true));
      this.DataPozyskania.EditValue = null;
      this.DataPozyskania.Location = new System.Drawing.Point(163, 279);
      this.DataPozyskania.Name = "DataPozyskania";
      this.DataPozyskania.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.DataPozyskania.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.DataPozyskania.Size = new System.Drawing.Size(100, 20);
      this.DataPozyskania.TabIndex = 68;
      // 
      // sloZrodloPozyskaniaBindingSource
      // 
      this.sloZrodloPozyskaniaBindingSource.DataSource = typeof(SELTENIX.ERP.Mag.BO.sloZrodloPozyskania);
      // 
      // kredytBlokadaControl
      // 
      this.kredytBlokadaControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "KredytBlokada", true));
      this.kredytBlokadaControl.EditValue = ((byte)(0));
      this.kredytBlokadaControl.Location = new System.Drawing.Point(125, 172);
      this.kredytBlokadaControl.Name = "kredytBlokadaControl";
      this.kredytBlokadaControl.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.kredytBlokadaControl.Properties.Appearance.Options.UseBackColor = true;
      this.kredytBlokadaControl.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.kredytBlokadaControl.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
      this.kredytBlokadaControl.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((byte)(0)), "Pokaż ostrzeżenie"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((byte)(1)), "Blokuj sprzedaż")});
      this.kredytBlokadaControl.Size = new System.Drawing.Size(239, 25);
      this.kredytBlokadaControl.TabIndex = 58;
      this.kredytBlokadaControl.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.kredytBlokadaSpinEdit_EditValueChanging);
      this.kredytBlokadaControl.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.kredytBlokadaSpinEdit_ParseEditValue);
      this.kredytBlokadaControl.FormatEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.kredytBlokadaSpinEdit_FormatEditValue);
      this.kredytBlokadaControl.Validating += new System.ComponentModel.CancelEventHandler(this.kredytBlokadaSpinEdit_Validating);
      // 
      // konKontaktsBindingSource
      // 
      this.konKontaktsBindingSource.DataMember = "konKontakts";
      this.konKontaktsBindingSource.DataSource = this.BindingSource;
      // 
      // KontaktyControl
      // 
      this.KontaktyControl.DataSource = this.konKontaktsBindingSource;
      this.KontaktyControl.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
      this.KontaktyControl.Location = new System.Drawing.Point(324, 133);
      this.KontaktyControl.MainView = this.gridViewKontakt;
      this.KontaktyControl.Margin = new System.Windows.Forms.Padding(2);
      this.KontaktyControl.Name = "KontaktyControl";
      this.KontaktyControl.PermissionStatus = SELTENIX.Core.Controls.Controls.PermissionStatusEnum.None;
      this.KontaktyControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit2,
            this.repositoryItemTextEdit2});
      this.KontaktyControl.Size = new System.Drawing.Size(378, 141);
      this.KontaktyControl.TabIndex = 75;
      this.KontaktyControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewKontakt});
      // 
      // gridViewKontakt
      // 
      this.gridViewKontakt.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colImie,
            this.colNazwisko,
            this.colNazwa,
            this.colStanowisko,
            this.colDzial});
      this.gridViewKontakt.DontShowBoInformations = false;
      this.gridViewKontakt.GridControl = this.KontaktyControl;
      this.gridViewKontakt.Name = "gridViewKontakt";
      this.gridViewKontakt.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
      this.gridViewKontakt.OptionsView.ShowDetailButtons = false;
      this.gridViewKontakt.OptionsView.ShowGroupPanel = false;
      this.gridViewKontakt.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView2_FocusedRowChanged);
      this.gridViewKontakt.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gridViewKontakt_ValidateRow);
      // 
      // colImie
      // 
      this.colImie.Caption = "Imie";
      this.colImie.FieldName = "Imie";
      this.colImie.Name = "colImie";
      this.colImie.Visible = true;
      this.colImie.VisibleIndex = 0;
      // 
      // colNazwisko
      // 
      this.colNazwisko.Caption = "Nazwisko";
      this.colNazwisko.FieldName = "Nazwisko";
      this.colNazwisko.Name = "colNazwisko";
      this.colNazwisko.Visible = true;
      this.colNazwisko.VisibleIndex = 1;
      // 
      // colNazwa
      // 
      this.colNazwa.FieldName = "Nazwa";
      this.colNazwa.Name = "colNazwa";
      this.colNazwa.Visible = true;
      this.colNazwa.VisibleIndex = 4;
      // 
      // colStanowisko
      // 
      this.colStanowisko.FieldName = "Stanowisko";
      this.colStanowisko.Name = "colStanowisko";
      this.colStanowisko.Visible = true;
      this.colStanowisko.VisibleIndex = 2;
      // 
      // colDzial
      // 
      this.colDzial.FieldName = "Dzial";
      this.colDzial.Name = "colDzial";
      this.colDzial.Visible = true;
      this.colDzial.VisibleIndex = 3;
      // 
      // repositoryItemCheckEdit2
      // 
      this.repositoryItemCheckEdit2.AutoHeight = false;
      this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
      // 
      // repositoryItemTextEdit2
      // 
      this.repositoryItemTextEdit2.AutoHeight = false;
      this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
      // 
      // UwagiControl
      // 
      this.UwagiControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Uwagi", true));
      this.UwagiControl.Location = new System.Drawing.Point(163, 357);
      this.UwagiControl.Name = "UwagiControl";
      this.UwagiControl.Size = new System.Drawing.Size(100, 20);
      this.UwagiControl.TabIndex = 76;
      // 
      // KomunikatDoDataControl
      // 
      this.KomunikatDoDataControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "KomunikatDo", true));
      this.KomunikatDoDataControl.EditValue = null;
      this.KomunikatDoDataControl.Location = new System.Drawing.Point(389, 72);
      this.KomunikatDoDataControl.Name = "KomunikatDoDataControl";
      this.KomunikatDoDataControl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.KomunikatDoDataControl.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.KomunikatDoDataControl.Size = new System.Drawing.Size(100, 20);
      this.KomunikatDoDataControl.TabIndex = 7;
      this.KomunikatDoDataControl.EditValueChanged += new System.EventHandler(this.KomunikatDoDataControl_EditValueChanged);
      // 
      // KomunikatOdDataControl
      // 
      this.KomunikatOdDataControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "KomunikatOd", true));
      this.KomunikatOdDataControl.EditValue = null;
      this.KomunikatOdDataControl.Location = new System.Drawing.Point(217, 72);
      this.KomunikatOdDataControl.Name = "KomunikatOdDataControl";
      this.KomunikatOdDataControl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.KomunikatOdDataControl.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.KomunikatOdDataControl.Size = new System.Drawing.Size(100, 20);
      this.KomunikatOdDataControl.TabIndex = 5;
      // 
      // komunikatPokazCheckEdit
      // 
      this.komunikatPokazCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "KomunikatPokaz", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
      this.komunikatPokazCheckEdit.Dock = System.Windows.Forms.DockStyle.Top;
      this.komunikatPokazCheckEdit.EditValue = true;
      this.controlExtender1.SetLocalizationKeyForText(this.komunikatPokazCheckEdit, "ZdefiniujKomunikatPrzyWystawianiuDokumentowDlaKontrahenta");
      this.komunikatPokazCheckEdit.Location = new System.Drawing.Point(0, 0);
      this.komunikatPokazCheckEdit.Name = "komunikatPokazCheckEdit";
      this.komunikatPokazCheckEdit.Properties.Caption = "Zdefiniuj komunikat przy wystawianiu dokumentów dla kontrahenta";
      this.komunikatPokazCheckEdit.Size = new System.Drawing.Size(504, 19);
      this.komunikatPokazCheckEdit.TabIndex = 0;
      this.komunikatPokazCheckEdit.CheckedChanged += new System.EventHandler(this.komunikatPokazCheckEdit_CheckedChanged);
      // 
      // KomunikatControl
      // 
      this.KomunikatControl.Bindable1 = null;
      this.KomunikatControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.KomunikatControl.ChildrenAutoConfiguration = false;
      this.KomunikatControl.Controls.Add(this.komunikatTextEdit);
      this.KomunikatControl.Controls.Add(this.komunikatPokazCheckEdit);
      this.KomunikatControl.Controls.Add(this.KomunikatDoDataControl);
      this.KomunikatControl.Controls.Add(komunikatDoLabel);
      this.KomunikatControl.Controls.Add(this.KomunikatOdDataControl);
      this.KomunikatControl.Controls.Add(this.KomunikatZawszeControl);
      this.KomunikatControl.Controls.Add(komunikatZawszeLabel);
      this.KomunikatControl.Controls.Add(label1);
      this.KomunikatControl.Location = new System.Drawing.Point(288, 424);
      this.KomunikatControl.Name = "KomunikatControl";
      this.KomunikatControl.Size = new System.Drawing.Size(504, 101);
      this.KomunikatControl.TabIndex = 200;
      this.KomunikatControl.OnSaveConfiguration += new System.EventHandler<SELTENIX.Core.Controls.Controls.SaveConfigurationEventArgs>(this.KomunikatControl_OnSaveConfiguration);
      // 
      // komunikatTextEdit
      // 
      this.komunikatTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Komunikat", true));
      this.komunikatTextEdit.Location = new System.Drawing.Point(43, 28);
      this.komunikatTextEdit.Name = "komunikatTextEdit";
      this.komunikatTextEdit.Size = new System.Drawing.Size(389, 37);
      this.komunikatTextEdit.TabIndex = 202;
      this.komunikatTextEdit.TabStop = false;
      // 
      // KomunikatZawszeControl
      // 
      this.KomunikatZawszeControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "KomunikatZawsze", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
      this.KomunikatZawszeControl.EditValue = false;
      this.KomunikatZawszeControl.Location = new System.Drawing.Point(64, 70);
      this.KomunikatZawszeControl.Margin = new System.Windows.Forms.Padding(2);
      this.KomunikatZawszeControl.Name = "KomunikatZawszeControl";
      this.KomunikatZawszeControl.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.KomunikatZawszeControl.Properties.Appearance.Options.UseBackColor = true;
      this.KomunikatZawszeControl.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.KomunikatZawszeControl.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "Zawsze"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "W okresie")});
      this.KomunikatZawszeControl.Size = new System.Drawing.Size(147, 25);
      this.KomunikatZawszeControl.TabIndex = 4;
      // 
      // labelControl2
      // 
      this.labelControl2.Location = new System.Drawing.Point(3, 3);
      this.labelControl2.Name = "labelControl2";
      this.labelControl2.Size = new System.Drawing.Size(139, 13);
      this.labelControl2.TabIndex = 213;
      this.labelControl2.Text = "Dopuszczone formy platności";
      // 
      // labelControl1
      // 
      this.labelControl1.Location = new System.Drawing.Point(166, 3);
      this.labelControl1.Name = "labelControl1";
      this.labelControl1.Size = new System.Drawing.Size(123, 13);
      this.labelControl1.TabIndex = 212;
      this.labelControl1.Text = "Domyślna forma płatności";
      // 
      // checkOdroczona
      // 
      this.checkOdroczona.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.BindingSource, "PlatnoscOdroczona", true, System.Windows.Forms.DataSourceUpdateMode.Never));
      this.checkOdroczona.Location = new System.Drawing.Point(214, 72);
      this.checkOdroczona.Name = "checkOdroczona";
      this.checkOdroczona.Properties.Caption = "";
      this.checkOdroczona.Size = new System.Drawing.Size(48, 19);
      this.checkOdroczona.TabIndex = 211;
      this.checkOdroczona.TabStop = false;
      this.checkOdroczona.CheckedChanged += new System.EventHandler(this.Platnosc_CheckedChanged);
      // 
      // checkKarta
      // 
      this.checkKarta.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.BindingSource, "PlatnoscKarta", true, System.Windows.Forms.DataSourceUpdateMode.Never));
      this.checkKarta.Location = new System.Drawing.Point(214, 47);
      this.checkKarta.Name = "checkKarta";
      this.checkKarta.Properties.Caption = "";
      this.checkKarta.Size = new System.Drawing.Size(48, 19);
      this.checkKarta.TabIndex = 210;
      this.checkKarta.TabStop = false;
      this.checkKarta.CheckedChanged += new System.EventHandler(this.Platnosc_CheckedChanged);
      // 
      // checkGotowka
      // 
      this.checkGotowka.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.BindingSource, "PlatnoscGotowka", true, System.Windows.Forms.DataSourceUpdateMode.Never));
      this.checkGotowka.Location = new System.Drawing.Point(214, 22);
      this.checkGotowka.Name = "checkGotowka";
      this.checkGotowka.Properties.Caption = "";
      this.checkGotowka.Size = new System.Drawing.Size(48, 19);
      this.checkGotowka.TabIndex = 209;
      this.checkGotowka.TabStop = false;
      this.checkGotowka.CheckedChanged += new System.EventHandler(this.Platnosc_CheckedChanged);
      // 
      // PlatnoscOdroczona
      // 
      this.PlatnoscOdroczona.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "PlatnoscOdroczona", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
      this.controlExtender1.SetLocalizationKeyForText(this.PlatnoscOdroczona, "PlatnoscOdroczona");
      this.PlatnoscOdroczona.Location = new System.Drawing.Point(1, 72);
      this.PlatnoscOdroczona.Name = "PlatnoscOdroczona";
      this.PlatnoscOdroczona.Properties.Caption = "Płatność odroczona";
      this.PlatnoscOdroczona.Size = new System.Drawing.Size(129, 19);
      this.PlatnoscOdroczona.TabIndex = 208;
      this.PlatnoscOdroczona.CheckedChanged += new System.EventHandler(this.Platnosc_CheckedChanged);
      // 
      // PlatnoscKarta
      // 
      this.PlatnoscKarta.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "PlatnoscKarta", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
      this.controlExtender1.SetLocalizationKeyForText(this.PlatnoscKarta, "KartaPlatnicza");
      this.PlatnoscKarta.Location = new System.Drawing.Point(1, 47);
      this.PlatnoscKarta.Name = "PlatnoscKarta";
      this.PlatnoscKarta.Properties.Caption = "Karta platnicza";
      this.PlatnoscKarta.Size = new System.Drawing.Size(107, 19);
      this.PlatnoscKarta.TabIndex = 207;
      this.PlatnoscKarta.CheckedChanged += new System.EventHandler(this.Platnosc_CheckedChanged);
      // 
      // PlatnoscGotowka
      // 
      this.PlatnoscGotowka.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "PlatnoscGotowka", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
      this.controlExtender1.SetLocalizationKeyForText(this.PlatnoscGotowka, "Gotowka");
      this.PlatnoscGotowka.Location = new System.Drawing.Point(1, 22);
      this.PlatnoscGotowka.Name = "PlatnoscGotowka";
      this.PlatnoscGotowka.Properties.Caption = "Gotówka";
      this.PlatnoscGotowka.Size = new System.Drawing.Size(75, 19);
      this.PlatnoscGotowka.TabIndex = 206;
      this.PlatnoscGotowka.CheckedChanged += new System.EventHandler(this.Platnosc_CheckedChanged);
      // 
      // TerminPlatnosciControl
      // 
      this.TerminPlatnosciControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "TerminNaleznosci", true));
      this.TerminPlatnosciControl.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.TerminPlatnosciControl.Location = new System.Drawing.Point(216, 94);
      this.TerminPlatnosciControl.Name = "TerminPlatnosciControl";
      this.TerminPlatnosciControl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.TerminPlatnosciControl.Properties.Mask.EditMask = "d";
      this.TerminPlatnosciControl.Size = new System.Drawing.Size(59, 20);
      this.TerminPlatnosciControl.TabIndex = 84;
      this.TerminPlatnosciControl.EditValueChanged += new System.EventHandler(this.TerminPlatnosciControl_EditValueChanged);
      // 
      // praPracownikBindingSource
      // 
      this.praPracownikBindingSource.DataSource = typeof(SELTENIX.ERP.Mag.BO.praPracownik);
      // 
      // finRachunekBankowysBindingSource
      // 
      this.finRachunekBankowysBindingSource.DataMember = "finRachunekBankowys";
      this.finRachunekBankowysBindingSource.DataSource = this.BindingSource;
      // 
      // RachunkiKontrahentaControl
      // 
      this.RachunkiKontrahentaControl.DataSource = this.finRachunekBankowysBindingSource;
      this.RachunkiKontrahentaControl.Location = new System.Drawing.Point(813, 26);
      this.RachunkiKontrahentaControl.MainView = this.gridView1;
      this.RachunkiKontrahentaControl.Name = "RachunkiKontrahentaControl";
      this.RachunkiKontrahentaControl.PermissionStatus = SELTENIX.Core.Controls.Controls.PermissionStatusEnum.None;
      this.RachunkiKontrahentaControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEditRachunekPodstawowy});
      this.RachunkiKontrahentaControl.Size = new System.Drawing.Size(416, 220);
      this.RachunkiKontrahentaControl.TabIndex = 205;
      this.RachunkiKontrahentaControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
      // 
      // gridView1
      // 
      this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIdRachunku,
            this.colIdPodmiotu,
            this.colNazwaOddzialuBanku,
            this.colNumerKonta,
            this.colCzyIBAN,
            this.colRachunekPodstawowy});
      this.gridView1.DontShowBoInformations = false;
      this.gridView1.GridControl = this.RachunkiKontrahentaControl;
      this.gridView1.Name = "gridView1";
      this.gridView1.OptionsDetail.EnableMasterViewMode = false;
      this.gridView1.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
      this.gridView1.OptionsView.ShowDetailButtons = false;
      this.gridView1.OptionsView.ShowGroupPanel = false;
      // 
      // colIdRachunku
      // 
      this.colIdRachunku.FieldName = "IdRachunku";
      this.colIdRachunku.Name = "colIdRachunku";
      this.colIdRachunku.OptionsColumn.ReadOnly = true;
      this.colIdRachunku.Visible = true;
      this.colIdRachunku.VisibleIndex = 0;
      // 
      // colIdPodmiotu
      // 
      this.colIdPodmiotu.FieldName = "IdPodmiotu";
      this.colIdPodmiotu.Name = "colIdPodmiotu";
      this.colIdPodmiotu.Visible = true;
      this.colIdPodmiotu.VisibleIndex = 1;
      // 
      // colNazwaOddzialuBanku
      // 
      this.colNazwaOddzialuBanku.FieldName = "NazwaOddzialuBanku";
      this.colNazwaOddzialuBanku.Name = "colNazwaOddzialuBanku";
      this.colNazwaOddzialuBanku.Visible = true;
      this.colNazwaOddzialuBanku.VisibleIndex = 2;
      // 
      // colNumerKonta
      // 
      this.colNumerKonta.FieldName = "NumerKonta";
      this.colNumerKonta.Name = "colNumerKonta";
      this.colNumerKonta.Visible = true;
      this.colNumerKonta.VisibleIndex = 3;
      // 
      // colCzyIBAN
      // 
      this.colCzyIBAN.FieldName = "CzyIBAN";
      this.colCzyIBAN.Name = "colCzyIBAN";
      this.colCzyIBAN.Visible = true;
      this.colCzyIBAN.VisibleIndex = 4;
      // 
      // colRachunekPodstawowy
      // 
      this.colRachunekPodstawowy.ColumnEdit = this.repositoryItemCheckEditRachunekPodstawowy;
      this.colRachunekPodstawowy.FieldName = "RachunekPodstawowy";
      this.colRachunekPodstawowy.Name = "colRachunekPodstawowy";
      this.colRachunekPodstawowy.Visible = true;
      this.colRachunekPodstawowy.VisibleIndex = 5;
      // 
      // repositoryItemCheckEditRachunekPodstawowy
      // 
      this.repositoryItemCheckEditRachunekPodstawowy.AutoHeight = false;
      this.repositoryItemCheckEditRachunekPodstawowy.Name = "repositoryItemCheckEditRachunekPodstawowy";
      this.repositoryItemCheckEditRachunekPodstawowy.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.repositoryItemCheckEditRachunekPodstawowy_EditValueChanging);
      // 
      // PlatnosciControl
      // 
      this.PlatnosciControl.Bindable1 = null;
      this.PlatnosciControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.PlatnosciControl.ChildrenAutoConfiguration = false;
      this.PlatnosciControl.Controls.Add(label2);
      this.PlatnosciControl.Controls.Add(this.labelTerminPlatnosci);
      this.PlatnosciControl.Controls.Add(this.kredytBlokadaControl);
      this.PlatnosciControl.Controls.Add(this.labelControl2);
      this.PlatnosciControl.Controls.Add(kredytDlaPrzeterminowanychLabel);
      this.PlatnosciControl.Controls.Add(kredytKupieckiLabel);
      this.PlatnosciControl.Controls.Add(this.labelControl1);
      this.PlatnosciControl.Controls.Add(this.PlatnoscGotowka);
      this.PlatnosciControl.Controls.Add(this.checkOdroczona);
      this.PlatnosciControl.Controls.Add(this.PlatnoscKarta);
      this.PlatnosciControl.Controls.Add(this.PlatnoscOdroczona);
      this.PlatnosciControl.Controls.Add(this.checkKarta);
      this.PlatnosciControl.Controls.Add(this.TerminPlatnosciControl);
      this.PlatnosciControl.Controls.Add(this.checkGotowka);
      this.PlatnosciControl.Controls.Add(this.KredytKwotaControl);
      this.PlatnosciControl.Controls.Add(this.KredytLimitControl);
      this.PlatnosciControl.DataBindings.Add(new System.Windows.Forms.Binding("Bindable1", this.BindingSource, "PlatnoscDomyslna", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
      this.PlatnosciControl.Location = new System.Drawing.Point(833, 474);
      this.PlatnosciControl.Name = "PlatnosciControl";
      this.PlatnosciControl.Size = new System.Drawing.Size(396, 206);
      this.PlatnosciControl.TabIndex = 209;
      this.PlatnosciControl.OnSaveConfiguration += new System.EventHandler<SELTENIX.Core.Controls.Controls.SaveConfigurationEventArgs>(this.PlatnosciControl_OnSaveConfiguration);
      // 
      // labelTerminPlatnosci
      // 
      this.labelTerminPlatnosci.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.BindingSource, "PlatnoscOdroczona", true, System.Windows.Forms.DataSourceUpdateMode.Never));
      this.labelTerminPlatnosci.Location = new System.Drawing.Point(6, 97);
      this.labelTerminPlatnosci.Name = "labelTerminPlatnosci";
      this.labelTerminPlatnosci.Size = new System.Drawing.Size(125, 13);
      this.labelTerminPlatnosci.TabIndex = 214;
      this.labelTerminPlatnosci.Text = "Domyślny termin płatności";
      // 
      // KredytKwotaControl
      // 
      this.KredytKwotaControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "KredytKupiecki", true));
      this.KredytKwotaControl.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.KredytKwotaControl.Location = new System.Drawing.Point(216, 120);
      this.KredytKwotaControl.Name = "KredytKwotaControl";
      this.KredytKwotaControl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.KredytKwotaControl.Properties.Mask.EditMask = "f2";
      this.KredytKwotaControl.Size = new System.Drawing.Size(100, 20);
      this.KredytKwotaControl.TabIndex = 59;
      this.KredytKwotaControl.TabStop = false;
      // 
      // KredytLimitControl
      // 
      this.KredytLimitControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "KredytDlaPrzeterminowanych", true));
      this.KredytLimitControl.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.KredytLimitControl.Location = new System.Drawing.Point(216, 146);
      this.KredytLimitControl.Name = "KredytLimitControl";
      this.KredytLimitControl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.KredytLimitControl.Properties.Mask.EditMask = "f2";
      this.KredytLimitControl.Size = new System.Drawing.Size(100, 20);
      this.KredytLimitControl.TabIndex = 60;
      this.KredytLimitControl.TabStop = false;
      // 
      // wspElementKontaktusBindingSource
      // 
      this.wspElementKontaktusBindingSource.DataMember = "wspElementKontaktus";
      this.wspElementKontaktusBindingSource.DataSource = this.konKontaktsBindingSource;
      // 
      // ElementyKontaktuControl
      // 
      this.ElementyKontaktuControl.DataSource = this.wspElementKontaktusBindingSource;
      this.ElementyKontaktuControl.Location = new System.Drawing.Point(409, 279);
      this.ElementyKontaktuControl.MainView = this.gridViewElementyKontaktu;
      this.ElementyKontaktuControl.Name = "ElementyKontaktuControl";
      this.ElementyKontaktuControl.PermissionStatus = SELTENIX.Core.Controls.Controls.PermissionStatusEnum.None;
      this.ElementyKontaktuControl.Size = new System.Drawing.Size(300, 127);
      this.ElementyKontaktuControl.TabIndex = 211;
      this.ElementyKontaktuControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewElementyKontaktu});
      // 
      // gridViewElementyKontaktu
      // 
      this.gridViewElementyKontaktu.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colwspTypElementuKontaktu,
            this.colwspPodtypElementuKontaktu,
            this.colWartosc});
      this.gridViewElementyKontaktu.DontShowBoInformations = false;
      this.gridViewElementyKontaktu.GridControl = this.ElementyKontaktuControl;
      this.gridViewElementyKontaktu.Name = "gridViewElementyKontaktu";
      this.gridViewElementyKontaktu.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
      this.gridViewElementyKontaktu.OptionsView.ShowGroupPanel = false;
      // 
      // colwspTypElementuKontaktu
      // 
      this.colwspTypElementuKontaktu.FieldName = "wspTypElementuKontaktu.Nazwa";
      this.colwspTypElementuKontaktu.Name = "colwspTypElementuKontaktu";
      this.colwspTypElementuKontaktu.Visible = true;
      this.colwspTypElementuKontaktu.VisibleIndex = 2;
      // 
      // colwspPodtypElementuKontaktu
      // 
      this.colwspPodtypElementuKontaktu.FieldName = "wspPodtypElementuKontaktu.Nazwa";
      this.colwspPodtypElementuKontaktu.Name = "colwspPodtypElementuKontaktu";
      this.colwspPodtypElementuKontaktu.Visible = true;
      this.colwspPodtypElementuKontaktu.VisibleIndex = 1;
      // 
      // colWartosc
      // 
      this.colWartosc.FieldName = "Wartosc";
      this.colWartosc.Name = "colWartosc";
      this.colWartosc.Visible = true;
      this.colWartosc.VisibleIndex = 0;
      // 
      // controlExtender1
      // 
      this.controlExtender1.Location = new System.Drawing.Point(727, 41);
      this.controlExtender1.Name = "controlExtender1";
      this.controlExtender1.Size = new System.Drawing.Size(75, 23);
      this.controlExtender1.TabIndex = 215;
      this.controlExtender1.Text = "controlExtender1";
      // 
      // CzyAktywnyControl
      // 
      this.CzyAktywnyControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "CzyAktywny", true));
      this.controlExtender1.SetLocalizationKeyForPrompt(this.CzyAktywnyControl, "CzyKontrahentAktywnyPrompt");
      this.controlExtender1.SetLocalizationKeyForText(this.CzyAktywnyControl, "CzyKontrahentAktywnyText");
      this.CzyAktywnyControl.Location = new System.Drawing.Point(741, 701);
      this.CzyAktywnyControl.Name = "CzyAktywnyControl";
      this.CzyAktywnyControl.Properties.Caption = "";
      this.CzyAktywnyControl.Size = new System.Drawing.Size(343, 19);
      this.CzyAktywnyControl.TabIndex = 233;
      // 
      // NIPControl
      // 
      this.NIPControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "NIP", true));
      this.NIPControl.Location = new System.Drawing.Point(163, 48);
      this.NIPControl.Name = "NIPControl";
      this.NIPControl.Size = new System.Drawing.Size(100, 20);
      this.NIPControl.TabIndex = 5;
      // 
      // KRSControl
      // 
      this.KRSControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "KRS", true));
      this.KRSControl.Location = new System.Drawing.Point(163, 98);
      this.KRSControl.Name = "KRSControl";
      this.KRSControl.Size = new System.Drawing.Size(100, 20);
      this.KRSControl.TabIndex = 216;
      // 
      // NumerGlnControl
      // 
      this.NumerGlnControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "NumerGLN", true));
      this.NumerGlnControl.Location = new System.Drawing.Point(409, 48);
      this.NumerGlnControl.Name = "NumerGlnControl";
      this.NumerGlnControl.Size = new System.Drawing.Size(100, 20);
      this.NumerGlnControl.TabIndex = 217;
      // 
      // PeselControl
      // 
      this.PeselControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "PESEL", true));
      this.PeselControl.Location = new System.Drawing.Point(409, 74);
      this.PeselControl.Name = "PeselControl";
      this.PeselControl.Size = new System.Drawing.Size(100, 20);
      this.PeselControl.TabIndex = 219;
      // 
      // PeselNipControl
      // 
      this.PeselNipControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "PeselNip", true));
      this.PeselNipControl.Location = new System.Drawing.Point(409, 98);
      this.PeselNipControl.Name = "PeselNipControl";
      this.PeselNipControl.Size = new System.Drawing.Size(100, 20);
      this.PeselNipControl.TabIndex = 220;
      // 
      // numerDokumentuTozsamosci
      // 
      this.numerDokumentuTozsamosci.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "NumerDokumentuTozsamosci", true));
      this.numerDokumentuTozsamosci.Location = new System.Drawing.Point(351, 594);
      this.numerDokumentuTozsamosci.Name = "numerDokumentuTozsamosci";
      this.numerDokumentuTozsamosci.Size = new System.Drawing.Size(100, 20);
      this.numerDokumentuTozsamosci.TabIndex = 222;
      // 
      // dokumentWydanyPrzez
      // 
      this.dokumentWydanyPrzez.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "DokumentWydanyPrzez", true));
      this.dokumentWydanyPrzez.Location = new System.Drawing.Point(458, 564);
      this.dokumentWydanyPrzez.Name = "dokumentWydanyPrzez";
      this.dokumentWydanyPrzez.Size = new System.Drawing.Size(100, 20);
      this.dokumentWydanyPrzez.TabIndex = 224;
      // 
      // dokumentWydanyDnia
      // 
      this.dokumentWydanyDnia.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "DokumentWydanyDnia", true));
      this.dokumentWydanyDnia.EditValue = null;
      this.dokumentWydanyDnia.Location = new System.Drawing.Point(458, 594);
      this.dokumentWydanyDnia.Name = "dokumentWydanyDnia";
      this.dokumentWydanyDnia.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.dokumentWydanyDnia.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.dokumentWydanyDnia.Size = new System.Drawing.Size(100, 20);
      this.dokumentWydanyDnia.TabIndex = 225;
      // 
      // numerDodatkowegoDokumentuTozsamosci
      // 
      this.numerDodatkowegoDokumentuTozsamosci.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "NumerDodatkowegoDokumentuTozsamosci", true));
      this.numerDodatkowegoDokumentuTozsamosci.Location = new System.Drawing.Point(567, 594);
      this.numerDodatkowegoDokumentuTozsamosci.Name = "numerDodatkowegoDokumentuTozsamosci";
      this.numerDodatkowegoDokumentuTozsamosci.Size = new System.Drawing.Size(100, 20);
      this.numerDodatkowegoDokumentuTozsamosci.TabIndex = 227;
      // 
      // peselW
      // 
      this.peselW.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "PESEL", true));
      this.peselW.Location = new System.Drawing.Point(677, 594);
      this.peselW.Name = "peselW";
      this.peselW.Size = new System.Drawing.Size(100, 20);
      this.peselW.TabIndex = 228;
      // 
      // nipW
      // 
      this.nipW.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "NIP", true));
      this.nipW.Location = new System.Drawing.Point(677, 564);
      this.nipW.Name = "nipW";
      this.nipW.Size = new System.Drawing.Size(100, 20);
      this.nipW.TabIndex = 229;
      // 
      // RaksKontoOdbiorcy
      // 
      this.RaksKontoOdbiorcy.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "FkRaksKontoOdbiorcy", true));
      this.RaksKontoOdbiorcy.Location = new System.Drawing.Point(602, 660);
      this.RaksKontoOdbiorcy.Name = "RaksKontoOdbiorcy";
      this.RaksKontoOdbiorcy.Size = new System.Drawing.Size(100, 20);
      this.RaksKontoOdbiorcy.TabIndex = 230;
      // 
      // kodKreskowyEdit
      // 
      this.kodKreskowyEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "KodKreskowy", true));
      this.kodKreskowyEdit.Location = new System.Drawing.Point(602, 686);
      this.kodKreskowyEdit.Name = "kodKreskowyEdit";
      this.kodKreskowyEdit.Size = new System.Drawing.Size(100, 20);
      this.kodKreskowyEdit.TabIndex = 231;
      // 
      // AdresEmailControl
      // 
      this.AdresEmailControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "AdresEmail", true));
      this.AdresEmailControl.Location = new System.Drawing.Point(567, 48);
      this.AdresEmailControl.Name = "AdresEmailControl";
      this.AdresEmailControl.Size = new System.Drawing.Size(100, 20);
      this.AdresEmailControl.TabIndex = 232;
      // 
      // sposobPobieraniaCenEdit
      // 
      this.sposobPobieraniaCenEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "CzyPobieracOstatniaCeneSprzedazy", true));
      this.controlExtender1.SetLocalizationKeyForText(this.sposobPobieraniaCenEdit, "PobierajCenyZOstatniejSprzedazy");
      this.sposobPobieraniaCenEdit.Location = new System.Drawing.Point(765, 252);
      this.sposobPobieraniaCenEdit.Name = "sposobPobieraniaCenEdit";
      this.sposobPobieraniaCenEdit.Properties.Caption = "Sposob pobierania cen";
      this.sposobPobieraniaCenEdit.Size = new System.Drawing.Size(343, 19);
      this.sposobPobieraniaCenEdit.TabIndex = 234;
      // 
      // konKontrahentEditorControl
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.sposobPobieraniaCenEdit);
      this.Controls.Add(this.CzyAktywnyControl);
      this.Controls.Add(this.AdresEmailControl);
      this.Controls.Add(this.kodKreskowyEdit);
      this.Controls.Add(this.nipW);
      this.Controls.Add(this.peselW);
      this.Controls.Add(this.numerDodatkowegoDokumentuTozsamosci);
      this.Controls.Add(this.nazwaDodatkowegoDokumentuTozsamosci);
      this.Controls.Add(this.dokumentWydanyDnia);
      this.Controls.Add(this.dokumentWydanyPrzez);
      this.Controls.Add(this.nazwaDokumentuTozsamosci);
      this.Controls.Add(this.numerDokumentuTozsamosci);
      this.Controls.Add(this.RodzajEwidencji);
      this.Controls.Add(peselNipLabel);
      this.Controls.Add(pESELLabel);
      this.Controls.Add(this.PeselControl);
      this.Controls.Add(this.TabelaCenControl);
      this.Controls.Add(this.NumerGlnControl);
      this.Controls.Add(this.KRSControl);
      this.Controls.Add(this.controlExtender1);
      this.Controls.Add(this.BranzaControl);
      this.Controls.Add(this.ZrodloPozyskaniaControl);
      this.Controls.Add(this.GrupaControl);
      this.Controls.Add(this.ElementyKontaktuControl);
      this.Controls.Add(this.PlatnikLabel);
      this.Controls.Add(this.PlatnikControl);
      this.Controls.Add(this.PlatnosciControl);
      this.Controls.Add(this.RachunkiKontrahentaControl);
      this.Controls.Add(idOpiekunaLabel);
      this.Controls.Add(uwagiLabel);
      this.Controls.Add(this.KontaktyControl);
      this.Controls.Add(idZrodlaPozyskaniaLabel);
      this.Controls.Add(dataPozyskaniaLabel);
      this.Controls.Add(this.DataPozyskania);
      this.Controls.Add(domyslnyRabatLabel);
      this.Controls.Add(this.DomyslnyRabat);
      this.Controls.Add(this.czyZgodaNaOtrzymywaniePocztyCheckEdit);
      this.Controls.Add(this.czyZgodaNaPrzetwarzanieMarketingoweCheckEdit);
      this.Controls.Add(iloscPracownikowLabel);
      this.Controls.Add(this.IloscPracownikowSpinEdit);
      this.Controls.Add(this.NazwaControl);
      this.Controls.Add(this.czyPlatnikVatCheckEdit);
      this.Controls.Add(this.adresyControl);
      this.Controls.Add(regonLabel);
      this.Controls.Add(this.RegonControl);
      this.Controls.Add(nIPLabel);
      this.Controls.Add(nazwaKrotkaLabel);
      this.Controls.Add(this.NazwaKrotkaControl);
      this.Controls.Add(nazwaLabel);
      this.Controls.Add(this.TypCenyControl);
      this.Controls.Add(this.UwagiControl);
      this.Controls.Add(this.KomunikatControl);
      this.Controls.Add(this.OpiekunControl);
      this.Controls.Add(this.NIPControl);
      this.Controls.Add(this.PeselNipControl);
      this.Controls.Add(this.RaksKontoOdbiorcy);
      this.Name = "konKontrahentEditorControl";
      this.Size = new System.Drawing.Size(1661, 777);
      ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.TypCenyControl.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.OpiekunControl.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.PlatnikControl.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.GrupaControl.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ZrodloPozyskaniaControl.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.BranzaControl.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.TabelaCenControl.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.RodzajEwidencji.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.nazwaDokumentuTozsamosci.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.nazwaDodatkowegoDokumentuTozsamosci.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.NazwaKrotkaControl.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.RegonControl.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.towTypCenyBindingSource)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.czyPlatnikVatCheckEdit.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.NazwaControl.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.sloBranzaBindingSource)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.IloscPracownikowSpinEdit.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.czyZgodaNaPrzetwarzanieMarketingoweCheckEdit.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.czyZgodaNaOtrzymywaniePocztyCheckEdit.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.DomyslnyRabat.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.DataPozyskania.Properties.VistaTimeProperties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.DataPozyskania.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.sloZrodloPozyskaniaBindingSource)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.kredytBlokadaControl.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.konKontaktsBindingSource)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.KontaktyControl)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridViewKontakt)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.UwagiControl.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.KomunikatDoDataControl.Properties.VistaTimeProperties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.KomunikatDoDataControl.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.KomunikatOdDataControl.Properties.VistaTimeProperties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.KomunikatOdDataControl.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.komunikatPokazCheckEdit.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.KomunikatControl)).EndInit();
      this.KomunikatControl.ResumeLayout(false);
      this.KomunikatControl.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.komunikatTextEdit.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.KomunikatZawszeControl.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkOdroczona.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkKarta.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkGotowka.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.PlatnoscOdroczona.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.PlatnoscKarta.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.PlatnoscGotowka.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.TerminPlatnosciControl.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.praPracownikBindingSource)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.finRachunekBankowysBindingSource)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.RachunkiKontrahentaControl)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditRachunekPodstawowy)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.PlatnosciControl)).EndInit();
      this.PlatnosciControl.ResumeLayout(false);
      this.PlatnosciControl.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.KredytKwotaControl.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.KredytLimitControl.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.wspElementKontaktusBindingSource)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ElementyKontaktuControl)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridViewElementyKontaktu)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.CzyAktywnyControl.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.NIPControl.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.KRSControl.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.NumerGlnControl.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.PeselControl.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.PeselNipControl.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.numerDokumentuTozsamosci.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dokumentWydanyPrzez.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dokumentWydanyDnia.Properties.VistaTimeProperties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dokumentWydanyDnia.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.numerDodatkowegoDokumentuTozsamosci.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.peselW.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.nipW.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.RaksKontoOdbiorcy.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.kodKreskowyEdit.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.AdresEmailControl.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.sposobPobieraniaCenEdit.Properties)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    public System.Windows.Forms.BindingSource BindingSource;
    private DevExpress.XtraEditors.TextEdit NazwaKrotkaControl;
    private DevExpress.XtraEditors.TextEdit RegonControl;
    public SELTENIX.ERP.Mag.Client.Editors.UserControls.AdresTabUserControl adresyControl;
    private SELTENIX.Core.Controls.Controls.ExtendedErrorProvider dxErrorProvider1;
    private SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor TypCenyControl;
    public System.Windows.Forms.BindingSource towTypCenyBindingSource;
    private DevExpress.XtraEditors.CheckEdit czyPlatnikVatCheckEdit;
    private DevExpress.XtraEditors.MemoEdit NazwaControl;
    public System.Windows.Forms.BindingSource sloBranzaBindingSource;
    private DevExpress.XtraEditors.CheckEdit czyZgodaNaOtrzymywaniePocztyCheckEdit;
    private DevExpress.XtraEditors.CheckEdit czyZgodaNaPrzetwarzanieMarketingoweCheckEdit;
    private DevExpress.XtraEditors.SpinEdit IloscPracownikowSpinEdit;
    private DevExpress.XtraEditors.SpinEdit DomyslnyRabat;
    private DevExpress.XtraEditors.DateEdit DataPozyskania;
    public System.Windows.Forms.BindingSource sloZrodloPozyskaniaBindingSource;
    private DevExpress.XtraEditors.RadioGroup kredytBlokadaControl;
    public System.Windows.Forms.BindingSource konKontaktsBindingSource;
    private SELTENIX.Core.Controls.Controls.GinaGridControl KontaktyControl;
    private SELTENIX.Core.Controls.Controls.GinaGridView gridViewKontakt;
    private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
    private DevExpress.XtraGrid.Columns.GridColumn colImie;
    private DevExpress.XtraGrid.Columns.GridColumn colNazwisko;
    private DevExpress.XtraEditors.DateEdit KomunikatOdDataControl;
    private DevExpress.XtraEditors.DateEdit KomunikatDoDataControl;
    private DevExpress.XtraEditors.MemoEdit UwagiControl;
    private DevExpress.XtraEditors.CheckEdit komunikatPokazCheckEdit;
    private SELTENIX.Core.Controls.Controls.GinaPanel KomunikatControl;
    private DevExpress.XtraEditors.RadioGroup KomunikatZawszeControl;
    private DevExpress.XtraEditors.SpinEdit TerminPlatnosciControl;
    private DevExpress.XtraEditors.MemoEdit komunikatTextEdit;
    private SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor OpiekunControl;
    public System.Windows.Forms.BindingSource praPracownikBindingSource;
    private SELTENIX.Core.Controls.Controls.GinaGridControl RachunkiKontrahentaControl;
    private System.Windows.Forms.BindingSource finRachunekBankowysBindingSource;
    private SELTENIX.Core.Controls.Controls.GinaGridView gridView1;
    private DevExpress.XtraGrid.Columns.GridColumn colIdRachunku;
    private DevExpress.XtraGrid.Columns.GridColumn colIdPodmiotu;
    private DevExpress.XtraGrid.Columns.GridColumn colNazwaOddzialuBanku;
    private DevExpress.XtraGrid.Columns.GridColumn colNumerKonta;
    private DevExpress.XtraGrid.Columns.GridColumn colCzyIBAN;
    private DevExpress.XtraEditors.CheckEdit PlatnoscOdroczona;
    private DevExpress.XtraEditors.CheckEdit PlatnoscKarta;
    private DevExpress.XtraEditors.CheckEdit PlatnoscGotowka;
    private SELTENIX.Core.Controls.Controls.GinaPanel PlatnosciControl;
    private DevExpress.XtraEditors.CheckEdit checkOdroczona;
    private DevExpress.XtraEditors.CheckEdit checkKarta;
    private DevExpress.XtraEditors.CheckEdit checkGotowka;
    private DevExpress.XtraEditors.LabelControl labelControl1;
    private DevExpress.XtraEditors.LabelControl labelControl2;
    private DevExpress.XtraEditors.LabelControl labelTerminPlatnosci;
    private SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor PlatnikControl;
    private DevExpress.XtraGrid.Columns.GridColumn colStanowisko;
    private DevExpress.XtraGrid.Columns.GridColumn colDzial;
    private SELTENIX.Core.Controls.Controls.GinaGridControl ElementyKontaktuControl;
    private System.Windows.Forms.BindingSource wspElementKontaktusBindingSource;
    private SELTENIX.Core.Controls.Controls.GinaGridView gridViewElementyKontaktu;
    private DevExpress.XtraGrid.Columns.GridColumn colwspTypElementuKontaktu;
    private DevExpress.XtraGrid.Columns.GridColumn colwspPodtypElementuKontaktu;
    private DevExpress.XtraGrid.Columns.GridColumn colWartosc;
    private DevExpress.XtraGrid.Columns.GridColumn colRachunekPodstawowy;
    private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEditRachunekPodstawowy;
    private SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor GrupaControl;
    private DevExpress.XtraEditors.SpinEdit KredytKwotaControl;
    private DevExpress.XtraEditors.SpinEdit KredytLimitControl;
    private SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor ZrodloPozyskaniaControl;
    private SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor BranzaControl;
    private System.Windows.Forms.Label PlatnikLabel;
    private SELTENIX.Core.Controls.ExtensionProviders.ControlExtender controlExtender1;
    private DevExpress.XtraEditors.ButtonEdit NIPControl;
    private DevExpress.XtraEditors.TextEdit KRSControl;
    private DevExpress.XtraEditors.ButtonEdit NumerGlnControl;
    private SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor TabelaCenControl;
    private DevExpress.XtraEditors.TextEdit PeselControl;
    public SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor RodzajEwidencji;
    private DevExpress.XtraEditors.ButtonEdit PeselNipControl;
    private DevExpress.XtraGrid.Columns.GridColumn colNazwa;
    private DevExpress.XtraEditors.TextEdit numerDodatkowegoDokumentuTozsamosci;
    private SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor nazwaDodatkowegoDokumentuTozsamosci;
    private DevExpress.XtraEditors.DateEdit dokumentWydanyDnia;
    private DevExpress.XtraEditors.TextEdit dokumentWydanyPrzez;
    private SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor nazwaDokumentuTozsamosci;
    private DevExpress.XtraEditors.TextEdit numerDokumentuTozsamosci;
    private DevExpress.XtraEditors.ButtonEdit nipW;
    private DevExpress.XtraEditors.TextEdit peselW;
    private DevExpress.XtraEditors.ButtonEdit RaksKontoOdbiorcy;
    private DevExpress.XtraEditors.ButtonEdit kodKreskowyEdit;
    private DevExpress.XtraEditors.ButtonEdit AdresEmailControl;
    private DevExpress.XtraEditors.CheckEdit CzyAktywnyControl;
    private DevExpress.XtraEditors.CheckEdit sposobPobieraniaCenEdit;
  }

}
