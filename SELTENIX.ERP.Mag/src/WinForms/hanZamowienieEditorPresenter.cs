/*
 * Presents the order editor: it reads and changes the hanZamowienie current in the ViewScope data
 * set, drives the hanZamowienieEditorControl view and sets the states of the item commands. Items
 * from a data collector buffer, from batch selection and from file import are passed as lists to
 * WybierzTowaryUslugi.DodajPozycje together with this presenter, whose DodajPozycje adds each
 * PropertyAccessor row or hanPozycjaZamowienia element. Batch adding shares pozycjedict and
 * IloscPartiiDorealizacji between the selection handlers and DodajPozycje. Lookup set-up methods
 * attach handlers that copy chosen values onto the order or the current item, sometimes loading
 * related data while the UI is frozen.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SELTENIX.Core.Client;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using Csla;
using SELTENIX.ERP.PDC.Interfaces.Custom;
using SELTENIX.ERP.Mag.Client;
using System.Data;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Mag.BO.Procedures;
using SELTENIX.Core.Controls.AutoComplete.ExtraActions;
using SELTENIX.ERP.Mag.Client.Lookups;
using SELTENIX.Core.Controls.AutoComplete;
using Kasa = SELTENIX.ERP.Mag.BO.finKasa;
using RachBankowy = SELTENIX.ERP.Mag.BO.finRachunekBankowy;
using DevExpress.XtraRichEdit;
using System.Globalization;
using SELTENIX.ERP.Mag.WinForms;
using SELTENIX.ERP.Mag.WinForms.Views;
using SELTENIX.ERP.CslaExtensions;
using SELTENIX.Core.Controls;
using SELTENIX.ERP.Mag.Client.Editors.Common;
using SELTENIX.ERP.Mag.Client.Editors;
using SELTENIX.ERP.Mag.Client.Editors.Zamowienie;
using SELTENIX.ERP.Sys.BO;
using SELTENIX.Core.Client.UiTargets;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Business.Interfaces;
using System.ComponentModel;
namespace SELTENIX.ERP.Mag.WinForms
{
  /// <summary>
  /// Most members reach the order through ZamowienieCurrent. They therefore need Scope to be set
  /// and its data set to hold a current hanZamowienie before they run.
  /// </summary>
  internal class hanZamowienieEditorPresenter : SELTENIX.ERP.PDC.Interfaces.Custom.IDataCollInsertDocument, SELTENIX.Core.Client.Interfaces.IPresenter, System.IDisposable, SELTENIX.Core.Client.Interfaces.ISubScopesProvider, SELTENIX.Core.Client.Interfaces.ICurrentChangedSubscriber, SELTENIX.Core.Client.Interfaces.IAsyncInit, SELTENIX.ERP.Mag.Client.Editors.Common.IWybierzTowaryPresenter, IExecuteAfterReadEanProvider, SELTENIX.ERP.Mag.Client.Editors.Common.IZaznaczonePresenter, SELTENIX.ERP.Mag.Client.Editors.Common.IPozycjaDokumentuCurrent, SELTENIX.ERP.Mag.Client.Editors.Common.IWstawPozycjeZPliku, ISetNazwaFocus, IOpisPozycjiDokumentuProvider
  {
    /// <summary>
    /// The constructor and the View setter both cast any IView to hanZamowienieEditorControl, so
    /// passing another view type throws InvalidCastException.
    /// </summary>
    private hanZamowienieEditorControl _view;
    /// <summary>
    /// Filled only by a successful BeginInit. While it is null, UstawSposobLiczeniaVat leaves the
    /// price-type name out of its label.
    /// </summary>
    private towTypCenys _towTypCenys;
    /// <summary>
    /// Maps "location-product-price" keys to new items of the order. It is rebuilt each time a
    /// batch selection is confirmed in cmdDodajPartieTowaru, and DodajPozycje reads it so that
    /// several batches of the same product at the same price join one item.
    /// </summary>
    private Dictionary<string, hanPozycjaZamowienia> pozycjedict;
    /// <summary>
    /// The last item DodajPozycje accepted; cmdDodajPozycje moves the view focus to it once
    /// selection finishes.
    /// </summary>
    private hanPozycjaZamowienia ostatniapozycja;

    /// <summary>
    /// Shared service reference that BeforeShow uses to read the effective state of named
    /// functionalities.
    /// </summary>
    private static StaticServiceRef<IFunctionalityService> fser = new StaticServiceRef<IFunctionalityService>();
  
    #region IDataCollInsertDocument

    /// <summary>
    /// Turns every buffer position into a new child item of the current order, copying product,
    /// unit, prices, weight and quantity, with a zero discount and the order's warehouse. The whole
    /// list then goes to WybierzTowaryUslugi.DodajPozycje. When that reports back, totals are
    /// recalculated, LP numbers reassigned and the caller's handler called. An empty buffer still
    /// goes through the same call with an empty list.
    /// </summary>
    public void BeginInsertDataCollectorBuffer(BuforDokument bufor, AsyncHandler handler)
    {
      List<object> list = new List<object>();	
      foreach (BuforPozycja stozycja in bufor.Pozycje)
      {
        hanPozycjaZamowienia poz = hanPozycjaZamowienia.NewChild(new hanPozycjaZamowienia.ZamowienieCriteria(ZamowienieCurrent));
        poz.IdTowaru = stozycja.IdTowaru;
        poz.NazwaTowaru = stozycja.NazwaTowaru;
        poz.IndeksTowaru = stozycja.Indeks;
        // The buffer's stock-control value is stored as the item's product kind through a byte
        // cast.
        poz.RodzajTowaru = (byte?)stozycja.KontrolaStanow;
        poz.SymbolMagazynu = ZamowienieCurrent.SymbolMagazynu;
        poz.IdLokalizacjiMagazynu = ZamowienieCurrent.IdLokalizacjiMagazynu;
        poz.IdMetodyWydawaniaTowaru = stozycja.IdMetodyWydawaniaTowaru;

        // The VAT rate comes from the sales set when the order direction is Sprzedaz and from the
        // purchase set for any other direction.
        if (ZamowienieCurrent.KierunekDokumentuE == KierunekDokumentuEnum.Sprzedaz)
        {
          poz.IdStawkiVat = stozycja.IdStawkiVatSprzedazy;
          poz.NazwaStawkiVat = stozycja.NazwaStawkiVatSprzedazy;
          poz.WartoscStawkiVat = stozycja.WartoscStawkiVatSprzedazy;
        }
        else
        {
          poz.IdStawkiVat = stozycja.IdStawkiVatZakupu;
          poz.NazwaStawkiVat = stozycja.NazwaStawkiVatZakupu;
          poz.WartoscStawkiVat = stozycja.WartoscStawkiVatZakupu;
        }

        poz.IdJednostkiMiary = stozycja.IdJednostkiMiary;
        poz.NazwaJednostkiMiary = stozycja.NazwaJednostkiMiary;
        poz.Przelicznik = stozycja.Przelicznik;
        poz.Rabat = 0m;
        poz.CenaBrutto = stozycja.CenaBrutto;
        poz.CenaNetto = stozycja.CenaNetto;
        poz.Ilosc = stozycja.IloscNaDokument;
        // Once the quantity is copied to the item, the buffer position's quantity to realise is
        // zeroed, so this call also changes the buffer object it was given.
        stozycja.IloscDoRealizacji = 0m;
        poz.WagaBrutto = stozycja.WagaBrutto;

        list.Add(poz);
      }

      WybierzTowaryUslugi.DodajPozycje(list, this, delegate(object o, AsyncArgs<int> e)
      {
        // Totals are recalculated before the LP numbers are reassigned, and both happen only after
        // the whole list has been handled.
        ZamowienieCurrent.PrzeliczPodsumowania();
        ZamowienieCurrent.hanPozycjaZamowienias.UstawLP();
        handler(this, AsyncArgs.Empty);
      });
    }

    #endregion


    /// <summary>
    /// The order's warehouse location, or 0 when none is set.
    /// </summary>
    public long IdMagazynu
    {
      get { return ZamowienieCurrent.IdLokalizacjiMagazynu ?? 0; }
    }

    /// <summary>
    /// Reports stock control on adding as off for data collector inserts.
    /// </summary>
    public bool CzyKontrolaStanowPrzyDodawaniu
    {
      get { return false; }
    }

    #region IDataCollInsertDocument Members


    int IDataCollInsertDocument.IdTypuCeny
    {
      get { return ZamowienieCurrent.IdTypuCeny; }
    }

    /// <summary>
    /// Gives 0 when the order has no customer.
    /// </summary>
    long IDataCollInsertDocument.IdKontrahenta
    {
      get { return ZamowienieCurrent.IdKontrahenta ?? 0; }
    }

    /// <summary>
    /// True only for document type 23.
    /// </summary>
    public bool CzyPobieracOstatniaCeneZakupu
    {
      get { return IdTypuDokumentu == 23; }
    }
    #endregion

    #region Members
    Dictionary<long, decimal> StanTowaruDisc = new Dictionary<long, decimal>();
    /// <summary>
    /// The quantity still to be spread over the selected batches. In mode 2 it starts as the sum of
    /// the selected batch quantities, the quantity dialog may overwrite it, and DodajPozycje lowers
    /// it by each quantity it assigns.
    /// </summary>
    decimal IloscPartiiDorealizacji = 0;
    /// <summary>
    /// Total quantity assigned to batches during one batch-adding run. It is reset when a selection
    /// is confirmed and raised by DodajPozycje.
    /// </summary>
    decimal IloscPartiiRealizowanych = 0;

    #endregion
    
    #region logic 8F

    /// <summary>
    /// The view is cast at once, so a wrong view type fails here rather than later.
    /// </summary>
    public hanZamowienieEditorPresenter(SELTENIX.Core.Client.Interfaces.IView view)
    {
        _view = (hanZamowienieEditorControl)view;
    }

    public SELTENIX.Core.Client.Interfaces.IView View
    {
        get { return _view; }
        set { _view = (hanZamowienieEditorControl)value; }
    }

    /// <summary>
    /// Set from outside the presenter. Commands, messages, elements and ZamowienieCurrent all go
    /// through it, so it must be set before Created runs.
    /// </summary>
    public ViewScope Scope
    {
        get;
        set;
    }
    /// <summary>
    /// Enables or disables the item commands under the lkBrakPozycjiDokumentu key, depending on
    /// whether an item is current. For a current item it also blocks moving up at index 0 and
    /// moving down at the last index, under separate keys. Example with 3 items: the second one
    /// (index 1) leaves both moves enabled; the third (index 2 = Count - 1) disables moving down.
    /// </summary>
    void EvaluatePozycjeCommands()
    {        
        var po = _view.PozycjeDokumentu.Current;

        if (po == null)
        {
          Scope.Commands[cmdPoprawPozycjeZamowienia].SetStatus(lkBrakPozycjiDokumentu.Key, GinaCommandStatus.Disabled);
          Scope.Commands[cmdPokazPartiePozycji].SetStatus(lkBrakPozycjiDokumentu.Key, GinaCommandStatus.Disabled);
          Scope.Commands[cmdUsunPozycjeZamowienia].SetStatus(lkBrakPozycjiDokumentu.Key, GinaCommandStatus.Disabled);
          Scope.Commands[cmdPozycjaDoDolu].SetStatus(lkBrakPozycjiDokumentu.Key, GinaCommandStatus.Disabled);
          Scope.Commands[cmdPozycjaDoGory].SetStatus(lkBrakPozycjiDokumentu.Key, GinaCommandStatus.Disabled);
          Scope.Commands["EdytujOpisPozycji"].SetStatus(lkBrakPozycjiDokumentu.Key, GinaCommandStatus.Disabled);

          // These three commands may be missing from the scope, so they are checked with
          // ContainsKey first. The commands above are indexed directly and must exist.
          if (Scope.Commands.ContainsKey("GrupowaZmiana")) Scope.Commands["GrupowaZmiana"].SetStatus(lkBrakPozycjiDokumentu.Key, GinaCommandStatus.Disabled);
          if (Scope.Commands.ContainsKey("PokazOstatnieTranskacje")) Scope.Commands["PokazOstatnieTranskacje"].SetStatus(lkBrakPozycjiDokumentu.Key, GinaCommandStatus.Disabled);
          if (Scope.Commands.ContainsKey("KopiujPozycje")) Scope.Commands["KopiujPozycje"].SetStatus(lkBrakPozycjiDokumentu.Key, GinaCommandStatus.Disabled);

        }
        else
        {
          Scope.Commands[cmdPoprawPozycjeZamowienia].SetStatus(lkBrakPozycjiDokumentu.Key, GinaCommandStatus.Enabled);
          Scope.Commands[cmdPokazPartiePozycji].SetStatus(lkBrakPozycjiDokumentu.Key, GinaCommandStatus.Enabled);
          Scope.Commands[cmdUsunPozycjeZamowienia].SetStatus(lkBrakPozycjiDokumentu.Key, GinaCommandStatus.Enabled);
          Scope.Commands[cmdPozycjaDoDolu].SetStatus(lkBrakPozycjiDokumentu.Key, GinaCommandStatus.Enabled);
          Scope.Commands[cmdPozycjaDoGory].SetStatus(lkBrakPozycjiDokumentu.Key, GinaCommandStatus.Enabled);
          Scope.Commands["EdytujOpisPozycji"].SetStatus(lkBrakPozycjiDokumentu.Key, GinaCommandStatus.Enabled);

          if (Scope.Commands.ContainsKey("GrupowaZmiana")) Scope.Commands["GrupowaZmiana"].SetStatus(lkBrakPozycjiDokumentu.Key, GinaCommandStatus.Enabled);
          if (Scope.Commands.ContainsKey("PokazOstatnieTranskacje")) Scope.Commands["PokazOstatnieTranskacje"].SetStatus(lkBrakPozycjiDokumentu.Key, GinaCommandStatus.Enabled);
          if (Scope.Commands.ContainsKey("KopiujPozycje")) Scope.Commands["KopiujPozycje"].SetStatus(lkBrakPozycjiDokumentu.Key, GinaCommandStatus.Enabled);

          // Position in the order's own list, used to decide whether the item is first or last.
          int iPo = ZamowienieCurrent.hanPozycjaZamowienias.IndexOf(po);

          if (iPo == 0)
            Scope.Commands[cmdPozycjaDoGory].SetStatus("PierwszaPozycja", GinaCommandStatus.Disabled);
          else
            Scope.Commands[cmdPozycjaDoGory].SetStatus("PierwszaPozycja", GinaCommandStatus.Enabled);

          if (iPo == (ZamowienieCurrent.hanPozycjaZamowienias.Count - 1))
            Scope.Commands[cmdPozycjaDoDolu].SetStatus("OstatniaPozycja", GinaCommandStatus.Disabled);
          else
            Scope.Commands[cmdPozycjaDoDolu].SetStatus("OstatniaPozycja", GinaCommandStatus.Enabled);
        }
    }
    /// <summary>
    /// Calls the view's Created, then waits for the scope's OnDataSetSet event before hooking the
    /// item grid's CurrentChanged. Command states are therefore only evaluated once data exists,
    /// and they are evaluated once at that moment as well.
    /// </summary>
    public void Created()
    {
      _view.Created();

      Scope.AddHandler(ScopeEvent.OnDataSetSet, delegate
      {
        _view.PozycjeDokumentu.CurrentChanged += delegate { EvaluatePozycjeCommands(); };
        EvaluatePozycjeCommands();
      });
    }

    /// <summary>
    /// Registers a post-save handler and hides Save and the update-view command from the UI. It
    /// then turns off the handler-settlement and item-weight parts of the view when those
    /// functionalities are effectively Off.
    /// </summary>
    public void BeforeShow()
    {
      Scope.AddCommandHandler(ExecutionStage.AfterExecution, "Save", delegate
      {
        // Only for even document types. When the order's auto-reservation flag differs from the
        // Handel.AutomatycznaRezerwacjaNaZamowieniu setting, the setting is overwritten with the
        // order's flag and a flush is started.
        if (ZamowienieCurrent.IdTypuDokumentu.Value % 2 == 0)
        {
          bool czyRezerwujNaZamowieniu = false;

          if ((bool)Ops.Configurations["Handel.AutomatycznaRezerwacjaNaZamowieniu"] != ZamowienieCurrent.CzyAutomatycznieZarezerwowac)
          {
            czyRezerwujNaZamowieniu = true;
            Ops.Configurations["Handel.AutomatycznaRezerwacjaNaZamowieniu"] = ZamowienieCurrent.CzyAutomatycznieZarezerwowac;
          }

          if (czyRezerwujNaZamowieniu)
          {
            // The flush gets an empty handler, so its outcome is not reported.
            Cops.AsyncCS.BeginFlush(AsyncArgs.EmptyHandler);
          }
        }
      });
      Scope.Commands["Save"].ShowInUi = false;
      Scope.Commands[cmdUpdateView].ShowInUi = false;

      FunctionalityStatus status = fser.Reference.GetFunctionalityState("RozliczenieHandlowcow").Effective;
      if (status == FunctionalityStatus.Off)
      {
        _view.UstawRozliczenieHandlowcow(false);
      }
      status = fser.Reference.GetFunctionalityState("WagaTowaruNaDokumencie").Effective;
      if (status == FunctionalityStatus.Off)
      {
        _view.UstawWagaTowaruNaDokumencie(false);
      }
    }

    /// <summary>
    /// In reservation mode the scope gets a message that only quantities may change. The add, edit,
    /// batch and delete item commands are then disabled under the
    /// lkJestWTrakcieRezerwacjiZamowienia key before the view switches to reservation mode.
    /// Point-of-sale visibility is set in every case.
    /// </summary>
    public void AfterShow()
    {
      _view.AfterShow();

      if (TrybRezerwacja())
      {
        Scope.Messages.Add(new GinaMessage
          {
            Name = "MozliwaTylkoZmianaIlosci",
            Message = lkTylkoZmianeIlosciowe.Localize()
          });

        Scope.Commands[cmdDodajPozycje].SetEnabled(lkJestWTrakcieRezerwacjiZamowienia.Key, false);
        Scope.Commands[cmdDodajPozycjeZamowienia].SetEnabled(lkJestWTrakcieRezerwacjiZamowienia.Key, false);
        Scope.Commands[cmdPoprawPozycjeZamowienia].SetEnabled(lkJestWTrakcieRezerwacjiZamowienia.Key, false);
        Scope.Commands[cmdPokazPartiePozycji].SetEnabled(lkJestWTrakcieRezerwacjiZamowienia.Key, false);
        Scope.Commands[cmdUsunPozycjeZamowienia].SetEnabled(lkJestWTrakcieRezerwacjiZamowienia.Key, false);

        _view.UstawTrybRezerwacja();
      }
      UstawPunktSprzedazy();
    }

    /// <summary>
    /// The point-of-sale field is shown only outside the Desktop and XmlRpcApi variants and only
    /// with more than one configured location. For example, any other variant with exactly 1
    /// location hides it.
    /// </summary>
    private void UstawPunktSprzedazy()
    {
      _view.UstawWidocznoscPunktSprzedazy(
        Ops.VersionInfo.ApplicationVariant != AppVariantEnum.Desktop &&
        Ops.VersionInfo.ApplicationVariant != AppVariantEnum.XmlRpcApi &&
        Konfig.IloscLokalizacji > 1);
    }

    /// <summary>
    /// Casts the scope's current data-set object on every access. A null DataSet throws, another
    /// object type throws InvalidCastException, and a null current object comes back as null.
    /// </summary>
    public hanZamowienie ZamowienieCurrent
    {
        get
        {
            return (hanZamowienie)Scope.DataSet.Current;
        }
    }

    public void Dispose()
    {

    }

    #endregion

    #region ISubScoppesProvider Members

    public List<ViewScope> GetSubScopes()
    {
      return null;
    }

    #endregion

    #region ICurrentChangedObserver Members

    /// <summary>
    /// The first call sets up the view's lookups and initial focus, and makes the first item
    /// current when there is one. It also configures link helpers and the number placeholder,
    /// initialises the business controller for the scoped type, and subscribes to property changes
    /// of the edited object. The price label, the currency visibility and the batch command's
    /// visibility are refreshed on every call.
    /// </summary>
    public void CurrentChanged(bool firstTime)
    {
      if (firstTime)
      {
        _view.InitLookups();
        _view.SetInitialFocus();

        if (ZamowienieCurrent.hanPozycjaZamowienias.Count > 0)
        {
          _view.PozycjeDokumentu.BeginSetCurrent(p => p == ZamowienieCurrent.hanPozycjaZamowienias[0], delegate { });
        }

        _view.ConfigureLinkHelpers();
        _view.SetNumerNullText();

        // Scope must be a SingleBusinessViewScope here: the as-cast yields null for any other
        // type, and the next line then throws.
        var sb = Scope as SingleBusinessViewScope;
        var controler = Cops.Business.Controllers[sb.ScopedType];

        // When no controller is registered for the scoped type, initialisation is skipped.
        if (controler != null) controler.Init(sb);

        ((IEditorDataSet)Scope.DataSet).EditedObjectPropertyChanged += hanZamowienieEditorPresenter_EditedObjectPropertyChanged;

      }

      UstawSposobLiczeniaVat();
      UstawWybierzPartieDlaPozycji(null);
      // The rate command and currency fields are shown only for a non-base currency. The step is
      // skipped when the order has no currency object.
      if (ZamowienieCurrent.finWaluta != null) UstawWidocznoscWalute(!ZamowienieCurrent.finWaluta.CzyWalutaBazowa);

      // For odd document types the add-batch command is hidden under the "niedostepne" key.
      if (ZamowienieCurrent.IdTypuDokumentu % 2 == 1) Scope.Commands[cmdDodajPartieTowaru].SetStatus("niedostepne", GinaCommandStatus.Hidden);
    }
    /// <summary>
    /// Only changes to the price-calculation mode or the price type rebuild the label; other
    /// property changes are ignored.
    /// </summary>
    void hanZamowienieEditorPresenter_EditedObjectPropertyChanged(object sender, PropertyChangedEventArgs e)
    {
      if (e.PropertyName.Equals(hanZamowienie.SposobLiczeniaCenTypProperty.Name) || e.PropertyName.Equals(hanZamowienie.IdTypuCenyProperty.Name))
      {
        UstawSposobLiczeniaVat();
      }
    }

    /// <summary>
    /// Builds the label from a netto or brutto text ending in "#". When price types are loaded it
    /// appends ", " and the name of the order's price type, then hands the text and the mode to the
    /// view.
    /// </summary>
    private void UstawSposobLiczeniaVat()
    {
      string napis = string.Empty;
      if (ZamowienieCurrent.SposobLiczeniaCenTyp == SposobLiczeniaCenEnum.Netto)
      {
        napis = "DokumentLiczonyWedługCenNetto#";
      }
      else
      {
        napis = "DokumentLiczonyWedługCenBrutto#";
      }

      if (_towTypCenys != null)
        napis += ", " + _towTypCenys.Single(o => o.IdTypuCeny == Math.Max(ZamowienieCurrent.IdTypuCeny, 1)).Nazwa;

      _view.UstawCena(napis, ZamowienieCurrent.SposobLiczeniaCenTyp);
    }

    /// <summary>
    /// Walks the items from index i to the end, one at a time, by recursion inside the async
    /// callbacks. Where reserved minus realised (nulls as 0) is positive, the reserved quantity is
    /// cut to that difference and the item is saved as temporary. Example: reserved 10 and realised
    /// 4 gives 6, which is saved; 4 and 4 is skipped. The first save error ends the walk through
    /// handler; otherwise handler gets empty args once i reaches Count.
    /// </summary>
    internal void AktualizujWszystkiePozycje(int i, hanPozycjaZamowienias pozycje, AsyncHandler handler)
    {
      if (i >= pozycje.Count)
      {
        handler(this, AsyncArgs.Empty);
      }
      else
      {
        if ((pozycje[i].IloscZarezerwowana ?? 0m) - (pozycje[i].IloscZrealizowana ?? 0m) > 0m)
        {
          pozycje[i].IloscZarezerwowana = (pozycje[i].IloscZarezerwowana ?? 0m) - (pozycje[i].IloscZrealizowana ?? 0m);
          var p = pozycje[i];

          PozycjaDokumentu.ZapisPozycjaTymczasowa(p, delegate(object o2, AsyncArgs e)
          {
            if (e.Error != null)
            {
              handler(this, new AsyncArgs{Error = e.Error});
              return;
            }
            // The index only moves on after the save has answered, so saves don't overlap.
            i++;
            this.AktualizujWszystkiePozycje(i, pozycje, handler);            
          });
        }
        else
        {
          i++;
          this.AktualizujWszystkiePozycje(i, pozycje,handler);
        }
      }
    }
    #endregion

    #region LookUps
    /// <summary>
    /// Detaches the customer: the object is cleared and the id set to -1. The IdKontrahenta &gt; 0
    /// checks in this presenter treat that as no customer.
    /// </summary>
    internal void UstawNowyKontrahent()
    {
      var z = ZamowienieCurrent;
      z.konKontrahent = null;
      z.IdKontrahenta = -1;
    }
    /// <summary>
    /// The accessors read the order and the grid's current item each time they are called, so the
    /// lookup follows row changes.
    /// </summary>
    internal void InitLookupTowarRepositoryItem(AutoCompleteRepositoryItem lookupItem, Scope scope)
    {
      InitLookupTowar(lookupItem, ()=>ZamowienieCurrent, ()=>_view.hanPozycjaZamowieniasBindingSource.Current as hanPozycjaZamowienia, scope);
    }
    /// <summary>
    /// Configures the product autocomplete for an order item. It sets the base configuration, the
    /// search settings, an extra action with id, price and location accessors, a query filter
    /// rebuilt before each query, the sub-details, and the apply handlers that copy a chosen
    /// product or result row onto the item. The method is static and reaches the order and item
    /// only through the two accessors; the item accessor may return null.
    /// </summary>
    public static void InitLookupTowar(AutoCompleteRepositoryItem lookupItem, Func<hanZamowienie> GetZamowienie, Func<hanPozycjaZamowienia> GetPozycja, SELTENIX.Core.Client.Interfaces.Scope scope)
    {

      // The XlErpFaktura application gets the invoice configuration; every other application gets
      // the stock configuration.
      if (Ops.VersionInfo.Application==ApplicationEnum.XlErpFaktura)
        TowarLookupConfiguration.MakeDokumentHandlowyFakturaConfiguration(lookupItem, scope);
      else
        TowarLookupConfiguration.MakeDokumentHandlowyStanConfiguration(lookupItem, scope);


      lookupItem.ExtraActionsOperator.Add(new ConfigureSearch(scope.ConfigurationName + lookupItem.Name));

      lookupItem.ExtraActionsOperator.Add(new TowarLookupConfiguration.StanTowarowPlusUslugi
      {
        ParentScope = scope,
        GetId = () =>
        {
          hanPozycjaZamowienia poz = GetPozycja();
          if (poz == null) return null;
          // The id is the product id times 100000 plus the item's location, with 0 for no
          // location. Product 12 at location 3 gives 1200003, and no current item gives null.
          return poz.IdTowaru * 100000L + (poz.IdLokalizacjiMagazynu ?? 0);
        },
        GetIdCeny = () => GetZamowienie().IdTypuCeny,
        GetIdLokalizacji = () =>
        {
          hanPozycjaZamowienia poz = GetPozycja();
          if (poz == null) return null;
          return poz.IdLokalizacjiMagazynu;
        },
        GetIdTypuDokumentu = () => GetZamowienie().IdTypuDokumentu,
        GetSymbolMagazynu = () =>
        {
          hanPozycjaZamowienia poz = GetPozycja();
          if (poz == null) return null;
          return poz.SymbolMagazynu;
        },
      });

      lookupItem.QueryOperator.QueryEngine.OnBeforeQueryStarted += delegate(object o, System.ComponentModel.CancelEventArgs e)
      {
        hanPozycjaZamowienia poz = GetPozycja();
        hanZamowienie doc = GetZamowienie();

        FreeQueryEngine qe = lookupItem.QueryOperator.QueryEngine as FreeQueryEngine;
        SqlQueryStringMaker qsm = qe.QueryStringMaker as SqlQueryStringMaker;
        // The main select is rebuilt before every query from the order's current document and
        // price type, so changing either needs no reconfiguration.
        qsm.Settings.MainSelectString = TowarLookupConfiguration.TowarZMagazynow(doc.IdTypuDokumentu,doc.IdTypuCeny);

        if (poz != null && poz.IdLokalizacjiMagazynu.HasValue)
        {
          // With an item location L, rows pass when L is 0, when their location is null, or when
          // it equals L. Rows whose location is listed in towTowarMagazyn for the same product are
          // then excluded. For L = 0 the first term reads 0=0 and every location passes it. With
          // no item, or no location, the filter is cleared.
          qsm.Settings.StaticWhere = String.Format("({0}=0 OR tow.IdLokalizacji is null OR tow.IdLokalizacji={0})", poz.IdLokalizacjiMagazynu);
          qsm.Settings.StaticWhere += " and tow.IdLokalizacji not in (select IdMagazynu from dbo.towTowarMagazyn with (nolock) where IdTowaru = tow.IdTowaru)";
        
        }
        else
          qsm.Settings.StaticWhere = "";

      };

      DocumentLookupsConfiguration.DoSubdetails(lookupItem.ResultsViewOperator as GridResultsViewOperator, () => GetZamowienie(), () => GetPozycja());

      CurrentApplier<hanPozycjaZamowienia, towTowar> curr = new CurrentApplier<hanPozycjaZamowienia, towTowar>()
      {
        GetCurrent = () => GetPozycja(),
        ApplyObject = (poz, selected) =>
        {
          hanZamowienie doc = GetZamowienie();
          // The direction is Sprzedaz when the document type's category code is 0 and Zakup for
          // any other code.
          KierunekDokumentuEnum kier = wspTypDokumentu.GetKodKategorii(doc.IdTypuDokumentu) == 0 ? KierunekDokumentuEnum.Sprzedaz : KierunekDokumentuEnum.Zakup;

          poz.towTowar = selected;

          PozycjaDokumentu.UstawTowarSimple(poz, selected);
          // A null selection clears the item's product and stops here, so the steps below always
          // have a product.
          if(poz.towTowar == null) return;

          if (poz.towTowar.CzyVATMarza)
            poz.TowarVATMarzaNiedozwolony = true;
          else
            poz.TowarVATMarzaNiedozwolony = false;

          if (kier == KierunekDokumentuEnum.Sprzedaz)
          {
            // For sales of product kind 1, the available stock and unit factor at the item's
            // location come from the product's stock map, with 0 and 1 when that location has no
            // entry. Both values go to IloscZamowionaChanged.
            if (poz.towTowar.Rodzaj.Value == 1)
            {
              decimal iloscdom = 0m;
              decimal przelikz = 1m;
              if (poz.towTowar.StanMagazynowy.ContainsKey(poz.IdLokalizacjiMagazynu.Value))
              {
                iloscdom = poz.towTowar.StanMagazynowy[poz.IdLokalizacjiMagazynu.Value].IloscDostepna;
                przelikz = poz.towTowar.StanMagazynowy[poz.IdLokalizacjiMagazynu.Value].Przelicznik;
              }

              doc.IloscZamowionaChanged(poz, iloscdom, przelikz);
            }

            // SposobWyliczaniaDokumentu 1 selects netto pricing; any other value selects brutto.
            var sposobliczenia = doc.SposobWyliczaniaDokumentu == 1 ? 
              SposobLiczeniaCenEnum.Netto : 
              SposobLiczeniaCenEnum.Brutto;

            var idWalutyCeny = doc.IdWalutyDomyslnejCeny;

            decimal kursObliczenia = KursDokumentZPrzelicznikiem(doc);
            decimal kursCeny = 1;
            // The price rate is the price-type rate divided by its factor, with 0 replaced by 1 in
            // both. Rate 4.20 with factor 1 gives 4.20, and rate 0 gives 1.
            if (doc.TypCenyData != null)
              kursCeny = (doc.TypCenyData.KursCeny == 0 ? 1 : doc.TypCenyData.KursCeny) / (doc.TypCenyData.PrzelicznikKursuCeny == 0 ? 1 : doc.TypCenyData.PrzelicznikKursuCeny);

            if (kier == KierunekDokumentuEnum.Sprzedaz)
            {
              // A customer price table is asked only for a customer id above 0 with a loaded
              // customer that has a table, and not for product id -2.
              if (doc.IdKontrahenta > 0 && doc.konKontrahent != null && doc.konKontrahent.IdTabeliCen.HasValue && poz.IdTowaru != -2)
              {
                CenaIndywidualnaWynik wynik = null;
                #region bierzemy z tabeli cen towarów
                // A found price replaces the netto or brutto price, multiplied by the item's unit
                // factor, and supplies the price currency and rate. A found discount is applied
                // even when no price was found.
                AsyncHandler PobierzCeneTowaruZTabeliCen = delegate(object o, AsyncArgs e)
                  {
                    wynik = e.Argument as CenaIndywidualnaWynik;

                    if (wynik.CzyZnalezionoCene)
                    {
                      if (sposobliczenia == SposobLiczeniaCenEnum.Netto)
                        poz.CenaNetto = wynik.CenaNetto * poz.Przelicznik;
                      else
                        poz.CenaBrutto = wynik.CenaBrutto * poz.Przelicznik;

                      idWalutyCeny = wynik.IdWaluty;
                      kursCeny = wynik.KursWaluty;
                    }
                    if (wynik.CzyZnalezionoRabat) poz.Rabat = wynik.Rabat;
                  };

                IndywidualneCenySprzedazyController.PobierzCeneDlaKontrahenta(doc.IdKontrahenta.Value, poz.IdTowaru, PobierzCeneTowaruZTabeliCen);
                #endregion
              }

              // When the order currency equals the price currency, the price is scaled by price
              // rate over order rate and rounded to Konfig.Zaokraglanie places, halves away from
              // zero. Example: price 100, price rate 1 and order rate 4 with factor 1 give 25.00
              // at 2 places.
              if (doc.IdWaluty == idWalutyCeny)
              {
                if (sposobliczenia == SposobLiczeniaCenEnum.Netto)
                  poz.CenaNetto = Math.Round(poz.CenaNetto.Value * kursCeny / kursObliczenia, Konfig.Zaokraglanie, MidpointRounding.AwayFromZero);
                else
                  poz.CenaBrutto = Math.Round(poz.CenaBrutto.Value * kursCeny / kursObliczenia, Konfig.Zaokraglanie, MidpointRounding.AwayFromZero);
              }

            }

          }
          else
          {
            // For purchases with a customer, the item price is fetched through CenaZakupu.
            if (kier == KierunekDokumentuEnum.Zakup && doc.IdKontrahenta > 0)
            {
              CenaZakupu.PobierzCeneZakupu(doc, poz);
            }
          }
          // Products that require a variant open the variant step with the product name.
          if (selected.CzyWariantWymagany == true)
          {
            hanDokumentHandlowyEditorPresenter.UstawWariantyTowaru(poz, scope, selected.Nazwa);
          }
        },
        ApplyDataRow = (poz, dr) =>
        {
          // A row for another product, or a row without a product id, clears the item's batches
          // before the row is applied.
          if (dr[towTowar.IdTowaruProperty.Name] == null || poz.IdTowaru != (long)dr[towTowar.IdTowaruProperty.Name])
            poz.WyczyscPartie();

          hanZamowienie doc = GetZamowienie();
          KierunekDokumentuEnum kier = wspTypDokumentu.GetKodKategorii(doc.IdTypuDokumentu) == 0 ? KierunekDokumentuEnum.Sprzedaz : KierunekDokumentuEnum.Zakup;
          var sposobliczenia = GetZamowienie().SposobWyliczaniaDokumentu == 1 ? SposobLiczeniaCenEnum.Netto : SposobLiczeniaCenEnum.Brutto;

          // UstawPozycje fills the item from the row for the direction and pricing mode. Location
          // and warehouse symbol are then read again from the row's IdLokalizacji and Magazyn
          // columns through GetOrNull.
          poz.UstawPozycje(dr.GetPropertyValueAccessor(), kier, sposobliczenia);


          poz.IdLokalizacjiMagazynu = dr.GetOrNull<long>("IdLokalizacji");
          poz.SymbolMagazynu = dr.GetOrNull<string>("Magazyn");


          if (kier == KierunekDokumentuEnum.Sprzedaz)
          {
            if ((byte)dr["Rodzaj"] == 1)
            {
              var qty = 0m;

              // IloscDostepna may arrive as a string or as a decimal. Strings are parsed with
              // en-US number format, so "12.5" gives 12.5; any other type leaves 0.
              if (dr["IloscDostepna"] is string)
              {
                var nfi = new CultureInfo("en-US");
                qty = decimal.Parse((string)dr["IloscDostepna"], nfi);
              }
              else if (dr["IloscDostepna"] is decimal)
              {
                qty = (decimal)dr["IloscDostepna"];
              }

              var przelika = 1m;
              // The sales unit factor is used when present, otherwise jmPrzelicznik; each must
              // hold a decimal for the cast.
              if (dr["jmSprzedazPrzelicznik"]!=DBNull.Value) przelika = (decimal)dr["jmSprzedazPrzelicznik"];
              else przelika = (decimal)dr["jmPrzelicznik"];

              doc.IloscZamowionaChanged(poz, qty, przelika);            
            }
          }
          else if (kier == KierunekDokumentuEnum.Zakup)
          {
            if (doc.IdKontrahenta > 0)
            {
              CenaZakupu.PobierzCeneZakupu(doc, poz);
            }
          }

          var idWalutyCeny = doc.IdWalutyDomyslnejCeny;

          decimal kursObliczenia = KursDokumentZPrzelicznikiem(doc);
          decimal kursCeny = 1;

          if (doc.TypCenyData != null)
          {
            kursCeny = (doc.TypCenyData.KursCeny == 0 ? 1 : doc.TypCenyData.KursCeny) / (doc.TypCenyData.PrzelicznikKursuCeny == 0 ? 1 : doc.TypCenyData.PrzelicznikKursuCeny);          
          }

          AsyncHandler PobierzCeneTowaruZTabeliCen = null;

          if (kier == KierunekDokumentuEnum.Sprzedaz)
          {
            // Customer price table and currency scaling work as in ApplyObject above, here for a
            // result row.
            if (doc.IdKontrahenta > 0 && doc.konKontrahent != null && doc.konKontrahent.IdTabeliCen.HasValue && poz.IdTowaru != -2)
            {
                PobierzCeneTowaruZTabeliCen = delegate(object o, AsyncArgs e)
                {
                  CenaIndywidualnaWynik wynik = e.Argument as CenaIndywidualnaWynik;
                  if (wynik.CzyZnalezionoCene)
                  {
                    if (sposobliczenia == SposobLiczeniaCenEnum.Netto)
                      poz.CenaNetto = wynik.CenaNetto * poz.Przelicznik;
                    else
                      poz.CenaBrutto = wynik.CenaBrutto * poz.Przelicznik;

                    idWalutyCeny = wynik.IdWaluty;
                    kursCeny = wynik.KursWaluty;


                  }
                  if (wynik.CzyZnalezionoRabat) poz.Rabat = wynik.Rabat;
                };

              IndywidualneCenySprzedazyController.PobierzCeneDlaKontrahenta(doc.IdKontrahenta.Value, poz.IdTowaru, PobierzCeneTowaruZTabeliCen);
            }
            if (doc.IdWaluty == idWalutyCeny)
            {
              if (sposobliczenia == SposobLiczeniaCenEnum.Netto)
                poz.CenaNetto =  Math.Round(poz.CenaNetto.Value * kursCeny / kursObliczenia, Konfig.Zaokraglanie, MidpointRounding.AwayFromZero);
              else
                poz.CenaBrutto = Math.Round(poz.CenaBrutto.Value * kursCeny / kursObliczenia, Konfig.Zaokraglanie, MidpointRounding.AwayFromZero);
            }
          }
          // Variants are set only when the row has a CzyWariantWymagany column holding true. The
          // name passed is empty when the row has no Nazwa.
          if (dr.HasProperty("CzyWariantWymagany") && dr["CzyWariantWymagany"] != DBNull.Value && (bool)dr["CzyWariantWymagany"])
          {
            string nazwa = "";
            if (dr.HasProperty("Nazwa") && dr["Nazwa"] != DBNull.Value)
              nazwa = (string)dr["Nazwa"];

            hanDokumentHandlowyEditorPresenter.UstawWariantyTowaru(poz, scope, nazwa);
          }

          return false;
        }
      };

      curr.MakeOnApplyHandler(lookupItem.BusinessBindingOperator);

      // The binding's unique id is the product id of the found object, or of the current item when
      // nothing was found.
      lookupItem.BusinessBindingOperator.OnGetUid = (fo, cuid) => UnifiedValuesHelper.Get(fo ?? GetPozycja(), "IdTowaru");
    }
    
    #endregion


    /// <summary>
    /// Loads all price types asynchronously. On error, finished gets the portal result with its
    /// error and _towTypCenys is left unchanged; otherwise the list is stored before finished gets
    /// EventArgs.Empty.
    /// </summary>
    public void BeginInit(EventHandler finished)
    {
      towTypCenys.BeginGet(delegate(object o, DataPortalResult<towTypCenys> e)
      {
        if (e.Error != null)
        {
          finished(o, e);
          return;
        }
        _towTypCenys = e.Object;
        finished(o, EventArgs.Empty);
      });
    }

    /// <summary>
    /// The unit lookup is limited to the product of the grid's current item, or given null when no
    /// row is current. A chosen unit is written to that item's towJednostkaMiary.
    /// </summary>
    internal void InitLookupJednostkaTowaru(AutoCompleteRepositoryItem jmRepositoryItem)
    {
      JednostkaMiaryLookupConfiguration.MakeConfigurationJednostkiTowaru(jmRepositoryItem,
        () =>
        {
          if (_view.hanPozycjaZamowieniasBindingSource.Current == null) return null;

          return (_view.hanPozycjaZamowieniasBindingSource.Current as hanPozycjaZamowienia).TowarSimple;
        }
    );

      CurrentApplier<hanPozycjaZamowienia, towJednostkaMiary> jmApplier = new CurrentApplier<hanPozycjaZamowienia, towJednostkaMiary>()
      {
        GetCurrent = () => _view.hanPozycjaZamowieniasBindingSource.Current as hanPozycjaZamowienia,
        ApplyObject = (current, selected) => { current.towJednostkaMiary = selected; }
      };

      jmApplier.MakeOnApplyHandler(jmRepositoryItem.BusinessBindingOperator);
    }

    /// <summary>
    /// Standard customer lookup plus an apply handler. An accepted konKontrahent is set directly.
    /// An accepted result of another type is loaded by id while the UI is frozen. Unmatched text
    /// typed by the user detaches the customer.
    /// </summary>
    internal void InitLookupKontrahent(AutoCompleteRepositoryItem kontrahentRI)
    {
      KontrahentLookupConfiguration.MakeStandardConfiguration(kontrahentRI, Scope);

      kontrahentRI.BusinessBindingOperator.OnApplyData += delegate(object o, ApplyDataArgs e)
      {
        // An accepted empty result leaves the order unchanged; typed text with no match goes on
        // to the new-customer branch below.
        if (e.FoundObject == null && e.Accepted)
        {
          return;
        }
        hanZamowienie dok = ZamowienieCurrent;

        if (e.Accepted)
        {
          if (e.FoundObject == null) return;

          // The id is read by property name, so any result type carrying IdKontrahenta works.
          dok.IdKontrahenta = (long)UnifiedValuesHelper.Get(e.FoundObject, "IdKontrahenta");

          if (e.FoundObject is konKontrahent)
          {
            dok.konKontrahent = (konKontrahent)e.FoundObject;

            // The handler is set from the new customer, and the customer's message, if not empty,
            // is shown.
            hanDokumentHandlowyEditorPresenter.UstawOpiekuna(dok, dok.konKontrahent);

            if (!String.IsNullOrEmpty(dok.konKontrahent.KomunikatPrzyWyborzeNaDokument()))
            {
              dok.konKontrahent.KomunikatPrzyWyborzeNaDokument().ShowIt();
            }
          }
          else
          {
            var krit = new konKontrahent.DokumentHandlowyCriteria(dok.IdKontrahenta.Value);
            // Loads the full customer with DokumentHandlowyCriteria. The freeze below starts after
            // the request is issued and is lifted first thing in the callback.
            konKontrahent.BeginGet(krit,delegate(object o2, DataPortalResult<konKontrahent> e2)
            {
              Cops.Ui.UnFreeze();
              if (e2.Error == null)
              {
                dok.konKontrahent = e2.Object;
                hanDokumentHandlowyEditorPresenter.UstawOpiekuna(dok, dok.konKontrahent);
              }

              // Runs even when loading failed, using whichever customer object the order already
              // holds, if any.
              if (dok.konKontrahent != null && !String.IsNullOrEmpty(dok.konKontrahent.KomunikatPrzyWyborzeNaDokument()))
              {
                dok.konKontrahent.KomunikatPrzyWyborzeNaDokument().ShowIt();
              }
            });

            Cops.Ui.Freeze(lkTrwaPobieranieDanychKontrahenta);

          }
        }
        else
        {
          // The sender must be an AutoCompleteTextEditor. Only text the user edited detaches the
          // customer; a non-accepted apply without user edits leaves it in place.
          AutoCompleteTextEditor tb = (AutoCompleteTextEditor)o;

          if (tb.UserModifiedText)
          {
            UstawNowyKontrahent();

            hanDokumentHandlowyEditorPresenter.UstawOpiekuna(dok, dok.konKontrahent);
          }
        }
      };
    }

    /// <summary>
    /// The permission action depends on the document type: type 23 uses
    /// DocelowyDlaZamowienDoDostawcow and every other type uses DocelowyDlaZamowienOdOdbiorcow. The
    /// choice is also stored in Scope.Elements, and it is made once, at set-up.
    /// </summary>
    internal void InitLookupMagazyn(AutoCompleteRepositoryItem properties)
    {
      var _lookupAction = "DocelowyDlaZamowienOdOdbiorcow";

      if (ZamowienieCurrent.IdTypuDokumentu.Value == 23)
        _lookupAction = "DocelowyDlaZamowienDoDostawcow";

      Scope.Elements["MagazynyPermissionActionName"] = _lookupAction;

      magLokalizacjaLookupConfiguration.MakeStandardConfiguration(properties, _lookupAction);

      properties.QueryOperator.QueryEngine.OnBeforeQueryStarted += delegate(object o, System.ComponentModel.CancelEventArgs e)
      {
        FreeQueryEngine qe = properties.QueryOperator.QueryEngine as FreeQueryEngine;
        SqlQueryStringMaker qsm = qe.QueryStringMaker as SqlQueryStringMaker;
        // With a point of sale on the order, warehouses are limited to those with no commercial
        // location or with that one. Without it, StaticWhere keeps its previous value.
        if (ZamowienieCurrent.IdLokalizacji.HasValue)
          qsm.Settings.StaticWhere = String.Format("IdLokalizacjiHandlowej is null or IdLokalizacjiHandlowej={0}", ZamowienieCurrent.IdLokalizacji.Value);
      };


      // The chosen warehouse goes onto the grid's current item and is then copied to the order
      // header, so the header follows the last item edited.
      properties.BusinessBindingOperator.OnApplyData += delegate(object ed, ApplyDataArgs e)
      {
        hanPozycjaZamowienia poz = _view.hanPozycjaZamowieniasBindingSource.Current as hanPozycjaZamowienia;

        // Clearing the lookup sets location 0 and an empty symbol on both the item and the order.
        if (e.FoundObject == null)
        {
          poz.IdLokalizacjiMagazynu = 0;
          poz.SymbolMagazynu = "";


          ZamowienieCurrent.IdLokalizacjiMagazynu = 0;
          ZamowienieCurrent.SymbolMagazynu = "";
          return;
        }

        if (e.FoundObject is magLokalizacja)
        {
          poz.IdLokalizacjiMagazynu = (e.FoundObject as magLokalizacja).IdLokalizacji;
          poz.SymbolMagazynu = (e.FoundObject as magLokalizacja).Symbol;
        }
        else
        {
          long idLok=(long)UnifiedValuesHelper.Get(e.FoundObject, "IdLokalizacji");

          // A non-magLokalizacja result with location 0 or less clears the item's location to
          // null, and the header then gets 0 through the ?? below.
          if(idLok>0)
          {
            poz.IdLokalizacjiMagazynu = (long)UnifiedValuesHelper.Get(e.FoundObject, "IdLokalizacji");
            poz.SymbolMagazynu = (string)UnifiedValuesHelper.Get(e.FoundObject, "Symbol");
          }
          else
          {
            poz.IdLokalizacjiMagazynu = null;
            poz.SymbolMagazynu = "";
          }
        }

        ZamowienieCurrent.IdLokalizacjiMagazynu = poz.IdLokalizacjiMagazynu ?? 0;
        ZamowienieCurrent.SymbolMagazynu = poz.SymbolMagazynu;
      };
    }

    /// <summary>
    /// The chosen price type's id and currency go onto the order. The different-currency message is
    /// removed each time and added again only when the price currency differs from the order's,
    /// comparing null ids as 0. Example: price currency 2 and order currency 1 show it; both null
    /// don't.
    /// </summary>
    internal void  InitLookupTypCeny(AutoCompleteRepositoryItem autoCompleteRepositoryItem)
    {
      CenaSprzedazyLookupConfiguration.MakeTypyCenSprzedazyConfiguration(autoCompleteRepositoryItem, true);

      CurrentApplier<hanZamowienie, towTypCeny> curr = new CurrentApplier<hanZamowienie, towTypCeny>
      {
        GetCurrent = () => ZamowienieCurrent,
        ApplyObject = (current, selected) =>
        {
          current.IdTypuCeny = selected.IdTypuCeny;
          current.IdWalutyDomyslnejCeny = selected.IdWaluty;

          Scope.Messages.Remove("DomyslaCenaJestWInnejWalucie");

          if ((selected.IdWaluty ?? 0) != (current.IdWaluty ?? 0))
          {
            Scope.Messages.Add(new GinaMessage
              {
                Name = "DomyslaCenaJestWInnejWalucie",
                Message = hanDokumentHandlowyEditorPresenter.lkDomyslaCenaJestWInnejWalucie.Localize()
              });
          }          

        }
      };

      curr.MakeOnApplyHandler(autoCompleteRepositoryItem.BusinessBindingOperator);
    }

    internal void InitLookupSpospobLiczeniaCen(AutoCompleteRepositoryItem autoCompleteRepositoryItem)
    {
      SposobLiczeniaCenLookupConfiguration.MakePopupLinkConfiguration(autoCompleteRepositoryItem);
    }

    /// <summary>
    /// A null selection clears the order's payment method id.
    /// </summary>
    internal void InitLookupMetodaPlatnosci(AutoCompleteRepositoryItem autoCompleteRepositoryItem)
    {
      sloMetodaPlatnosciLookupConfiguration.MakeStandardConfiguration(autoCompleteRepositoryItem);

      CurrentApplier<hanZamowienie, sloMetodaPlatnosci> curr = new CurrentApplier<hanZamowienie, sloMetodaPlatnosci>
      {
        GetCurrent = () => ZamowienieCurrent,
        ApplyObject = (current, selected) => { if (selected == null) current.IdMetodyPlatnosci = null; else current.IdMetodyPlatnosci = selected.IdMetody; }
      };


      curr.MakeOnApplyHandler(autoCompleteRepositoryItem.BusinessBindingOperator);
    }

    /// <summary>
    /// A null selection clears the order's delivery method id.
    /// </summary>
    internal void InitLookupSposobDostawy(AutoCompleteRepositoryItem autoCompleteRepositoryItem)
    {
      sloSposobDostawyLookupConfiguration.MakeStandardConfiguration(autoCompleteRepositoryItem);

      CurrentApplier<hanZamowienie, sloSposobDostawy> curr = new CurrentApplier<hanZamowienie, sloSposobDostawy>
      {
        GetCurrent = () => ZamowienieCurrent,
        ApplyObject = (current, selected) => { if (selected == null) current.IdSposobuDostawy = null; else current.IdSposobuDostawy = selected.IdSposobu; }
      };


      curr.MakeOnApplyHandler(autoCompleteRepositoryItem.BusinessBindingOperator);
    }

    /// <summary>
    /// Opens the UstawParametryDokumentu form modally on a ParametryDokumentu holding the order's
    /// pricing mode and price type, together with the loaded price types. Both values are written
    /// back only after OK executes, so closing the form any other way leaves the order unchanged.
    /// </summary>
    internal void ZmienSposobLiczeniaVat()
    {
      var msg = new FormScope(Scope, "UstawParametryDokumentu");
      ParametryDokumentu p = new ParametryDokumentu();

      p.SposobLiczeniaCen = ZamowienieCurrent.SposobLiczeniaCenTyp;
      p.IdTypuCeny = ZamowienieCurrent.IdTypuCeny;
      msg.UiTarget = ModalTarget.Main;
      msg.Elements["DS"] = p;
      msg.Elements["towTypCenys"] = _towTypCenys;

      msg.AddCommandHandler(ExecutionStage.AfterExecution, "OK", delegate
      {
        ZamowienieCurrent.SposobLiczeniaCenTyp = p.SposobLiczeniaCen;
        ZamowienieCurrent.IdTypuCeny = p.IdTypuCeny;
      });
      msg.BeginRun(delegate { });
    }

    internal void InitLookupSposobLiczeniaCen(AutoCompleteRepositoryItem autoCompleteRepositoryItem)
    {
      SposobLiczeniaCenLookupConfiguration.MakePopupLinkConfiguration(autoCompleteRepositoryItem);
    }

    internal void InitLookupRodzajEwidencji(AutoCompleteRepositoryItem autoCompleteRepositoryItem)
    {
      RodzajEwidencjiNipPeselLookupConfiguration.MakePopupLinkConfiguration(autoCompleteRepositoryItem);
    }

    internal void InitLookupStawkaVatRepositoryItem(SELTENIX.Core.Controls.AutoComplete.AutoCompleteRepositoryItem stawkaVATRI)
    {
      StawkaVatLookupConfiguration.MakeStandardConfiguration(stawkaVATRI);
      // Apply handling for the VAT rate is bound to the item grid's binding source.
      StawkaVatLookupConfiguration.SetOnApplyData(stawkaVATRI, _view.hanPozycjaZamowieniasBindingSource);

    }


    [GinaCommand(IsDsEditable = true, RootKey = "PozycjeDokumentu")]    
    public void cmdDodajPozycje(CommandExecutionContext cec)
    {
      // List events stay off while items are chosen and are switched back on when selection
      // ends.
      ZamowienieCurrent.hanPozycjaZamowienias.RaiseListChangedEvents = false;

      // Errors are shown and nothing else runs. On success, totals are recalculated, focus moves
      // to the last accepted item when there is one, and the order is checked for repeated items.
      WybierzTowaryUslugi.WybierzTowary(cec, this, delegate(object o, AsyncArgs e)
        {
        if (e.Error != null)
        {
          ZamowienieCurrent.hanPozycjaZamowienias.RaiseListChangedEvents = true;
          SELTENIX.ERP.Mag.Client.Cops.Ui.MsgException(e.Error);
          return;
        }
        
        ZamowienieCurrent.hanPozycjaZamowienias.RaiseListChangedEvents = true;
        ZamowienieCurrent.PrzeliczPodsumowania();
        if (ostatniapozycja != null) _view.SetFocus(ostatniapozycja);         

        WalidacjaPozycjiDokumentu.SprawdzCzySaPowtorzonePozycje(ZamowienieCurrent, Scope);            
      });
    }
    /// <summary>
    /// Opens a single-select browser of stock rows at the order's warehouse with positive quantity
    /// and a matching or absent price type. Confirming rebuilds pozycjedict from the order's new
    /// items that are not of kind 2 and collects the chosen rows. Closing the browser then adds
    /// them, after a quantity prompt in modes 2 and 3 of Handel.LiczbaWybieranychPartiiDoDokumentu.
    /// </summary>
    [GinaCommand(IsDsEditable = true, RootKey = "PozycjeDokumentu")]    
    public void cmdDodajPartieTowaru(CommandExecutionContext cec)
    {
      string where;
      
      SelectScope select = new SelectScope(Scope);
      select.Elements["IdTabeli"] = 47;
      select.ScopedType = typeof(magStanMagazynu);
      select.SelectMode= SelectModeEnum.Single;

      select.DistinctName = "StanPartiiTowaruDoWydania";

      where = String.Format("(magStanMagazynu.IdLokalizacji={0} and magStanMagazynu.Ilosc>0)", ZamowienieCurrent.IdLokalizacjiMagazynu.Value);
      where += string.Format(" and (cena.IdTypuCeny is null or cena.IdTypuCeny={0})", ZamowienieCurrent.IdTypuCeny);
      // The order's warehouse id must be set. Warehouse 4 with price type 2 gives
      // "(magStanMagazynu.IdLokalizacji=4 and magStanMagazynu.Ilosc>0) and (cena.IdTypuCeny is
      // null or cena.IdTypuCeny=2)".
      select.DataContext["EqualsParam"] = new SimpleQueryAndContextItem { Where=where };
      select.UiTarget = ModalTarget.Main;

      select.AddCommandHandler(ExecutionStage.AfterExecution, "Select",
        delegate
          {
            pozycjedict = new Dictionary<string, SELTENIX.ERP.Mag.BO.hanPozycjaZamowienia>();

            foreach (SELTENIX.ERP.Mag.BO.hanPozycjaZamowienia poz in ZamowienieCurrent.hanPozycjaZamowienias)
            {
              if (poz.RodzajTowaru == 2) continue;

              decimal c = 0;

              if (ZamowienieCurrent.SposobWyliczaniaDokumentuE == SposobLiczeniaCenEnum.Netto)
                c = poz.CenaNetto ?? 0;
              else
                c = poz.CenaBrutto ?? 0;

              // Location 4, product 17 and price 12.5 give "4-17-12.50", with the price in
              // invariant format. DodajPozycje builds the same key from each row so that rows find
              // these items. Only the first new item per key is kept.
              string key = string.Format("{0}-{1}-{2}", poz.IdLokalizacjiMagazynu.Value, poz.IdTowaru, c.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture));

              if (!(pozycjedict.ContainsKey(key)) && poz.IsNew)
              {
                pozycjedict.Add(key, poz);
              }
            }

            var tryb = (int)Ops.Configurations["Handel.LiczbaWybieranychPartiiDoDokumentu"];

            IloscPartiiDorealizacji = 0;
            List<object> list = new List<object>();
            foreach (object o in select.DataSet.ObjectsInFocus.Objects)
            {
              PropertyAccessor pa = o.GetPropertyValueAccessor();

              list.Add(pa);
              if (tryb == 2)
              {
                // Mode 2 totals the selected rows' Ilosc as the quantity to spread; rows of 5 and
                // 3 give 8.
                IloscPartiiDorealizacji += (decimal)pa["Ilosc"];
              }
            }
            // Reset before each run, so a run's total only counts its own batches.
            IloscPartiiRealizowanych = 0;
            
            if (list.Count > 0)
            {
              // Adding waits for the browser's Close. With no rows selected, no handler is
              // registered and nothing is added.
              select.AddCommandHandler(ExecutionStage.AfterExecution, "Close", delegate
              {
                if (tryb == 2 || tryb == 3)
                {
                  magPozycjaDokumentuMagazynowegoEditorPresenter.IloscWWariancie iloscWybierz = new magPozycjaDokumentuMagazynowegoEditorPresenter.IloscWWariancie();

                  // The prompt starts at that total in mode 2 and at 1 in mode 3. The value
                  // confirmed there replaces IloscPartiiDorealizacji.
                  if (tryb == 2)
                    iloscWybierz.Ilosc = IloscPartiiDorealizacji;
                  else
                    iloscWybierz.Ilosc = 1;

                  iloscWybierz.BeginShowEx("WpiszIlosc", delegate(object of, AsyncArgs ef) { }, delegate(ViewScope vs)
                  {
                    // Rows are added only when the dialog was closed through Zatwierdz; any other
                    // way of closing adds nothing.
                    bool zatwierz = false;
                    vs.InputCommands.Add(new CommandObject
                    {
                      Name = "Zatwierdz",
                      Attribute=new SELTENIX.Core.Interfaces.GinaCommandAttribute(),
                      InvokedAction = delegate(CommandExecutionContext wiz)
                      {
                        wiz.Completed();
                        zatwierz = true;
                        IloscPartiiDorealizacji = iloscWybierz.Ilosc;
                        vs.Commands["Close"].Execute();
                      }
                    });
                    vs.AddCommandHandler(ExecutionStage.AfterExecution, "Close", delegate
                    {
                      if (zatwierz)
                        DodajPartie(list);

                    });

                  });

                  return;
                }
                else
                {
                  DodajPartie(list);
                }
              });
            }                        
          });

      select.BeginRun(new AsyncHandler(cec.FinishedAsyncHandler));
    }

    /// <summary>
    /// Hands the rows to WybierzTowaryUslugi.DodajPozycje. If fewer rows came back as added than
    /// were sent, a warning is shown after a 500 ms delay; an error is shown instead. Totals are
    /// recalculated in every case.
    /// </summary>
    private void DodajPartie(List<object> list)
    {
      WybierzTowaryUslugi.DodajPozycje(list, this, delegate(object ol, AsyncArgs<int> el)
        {
          if (el != null && el.Error == null && el.Key < list.Count)
          {
            Sync.SynchronizeDelayed(500, delegate
                {
                  new MsgBox { LocalizationKey = WybierzTowaryUslugi.lkNiektoreTowaryNieZostawloDodane, BoxType = MsgBoxType.Warning }.Show();
                }
            );
          }
          else if (el != null & el.Error != null)
          {
            Cops.Ui.MsgException(el.Error);
          }

          ZamowienieCurrent.PrzeliczPodsumowania();
        });
    }

    /// <summary>
    /// Fills a new item from a row: UstawPozycje applies the row for the direction and pricing
    /// mode. For sales, a foreign default price currency divides the price by the order rate. The
    /// row's location and warehouse then replace the item's when present. Purchases get CenaZakupu,
    /// and sales go through the customer price table and the rate scaling.
    /// </summary>
    private static void UstawPozycjeDokumentuZDataRow(PropertyAccessor dr, hanPozycjaZamowienia poz, hanZamowienie dok)
    {
      KierunekDokumentuEnum kier = wspTypDokumentu.GetKodKategorii(dok.IdTypuDokumentu) == 0 ? KierunekDokumentuEnum.Sprzedaz : KierunekDokumentuEnum.Zakup;
      var sposobliczenia = dok.SposobWyliczaniaDokumentu == 1 ? SposobLiczeniaCenEnum.Netto : SposobLiczeniaCenEnum.Brutto;

      poz.UstawPozycje(dr, kier, sposobliczenia);

      // Applies only to sales where the order currency differs from the default price currency,
      // that currency isn't the base one, and the order rate is non-zero. Netto 40 at rate 4
      // becomes 10.
      if(kier == KierunekDokumentuEnum.Sprzedaz && (dok.IdWaluty!= dok.IdWalutyDomyslnejCeny && dok.IdWalutyDomyslnejCeny!=Konfig.WalutaBazowa.IdWaluty) 
        && dok.KursWaluty!=null && dok.KursWaluty!=0)
      {
        if(sposobliczenia == SposobLiczeniaCenEnum.Netto)
          poz.CenaNetto = poz.CenaNetto / dok.KursWaluty.Value;
        else
          poz.CenaBrutto = poz.CenaBrutto / dok.KursWaluty.Value;
      }

      // Null or DBNull columns leave the item's location and symbol as UstawPozycje set them.
      if (dr["IdLokalizacji"] != null && dr["IdLokalizacji"] != DBNull.Value)
      {
        poz.IdLokalizacjiMagazynu = (long)dr["IdLokalizacji"];
      }

      if (dr["Magazyn"] != null && dr["Magazyn"] != DBNull.Value)
      {
        poz.SymbolMagazynu = (string)dr["Magazyn"];
      }
      //add ceny
      if (kier == KierunekDokumentuEnum.Zakup && dok.IdKontrahenta > 0)
      {
        CenaZakupu.PobierzCeneZakupu(dok, poz);
      }
      
      var idWalutyCeny = dok.IdWalutyDomyslnejCeny;

      decimal kursObliczenia = KursDokumentZPrzelicznikiem(dok);
      decimal kursCeny = 1;

      if (dok.TypCenyData != null)
        kursCeny = (dok.TypCenyData.KursCeny == 0 ? 1 : dok.TypCenyData.KursCeny) / (dok.TypCenyData.PrzelicznikKursuCeny == 0 ? 1 : dok.TypCenyData.PrzelicznikKursuCeny);

      AsyncHandler PobierzCeneTowaruZTabeliCen = null;

      if (kier == KierunekDokumentuEnum.Sprzedaz)
        if (dok.IdKontrahenta > 0 && dok.konKontrahent != null && dok.konKontrahent.IdTabeliCen.HasValue && poz.IdTowaru != -2)
        {
          PobierzCeneTowaruZTabeliCen = delegate(object o, AsyncArgs e)
            {
              CenaIndywidualnaWynik wynik = e.Argument as CenaIndywidualnaWynik;
              if (wynik.CzyZnalezionoCene)
              {
                if (sposobliczenia == SposobLiczeniaCenEnum.Netto)
                  poz.CenaNetto = wynik.CenaNetto * poz.Przelicznik;
                else
                  poz.CenaBrutto = wynik.CenaBrutto * poz.Przelicznik;

                idWalutyCeny = wynik.IdWaluty;
                kursCeny = wynik.KursWaluty;
              }
              if (wynik.CzyZnalezionoRabat) poz.Rabat = wynik.Rabat;
            };

          IndywidualneCenySprzedazyController.PobierzCeneDlaKontrahenta(dok.IdKontrahenta.Value, poz.IdTowaru, PobierzCeneTowaruZTabeliCen);
        }
       
        if (kier == KierunekDokumentuEnum.Sprzedaz && dok.IdWaluty == idWalutyCeny)
          {
            if (sposobliczenia == SposobLiczeniaCenEnum.Netto)
              poz.CenaNetto = Math.Round(poz.CenaNetto.Value * kursCeny / kursObliczenia, Konfig.Zaokraglanie, MidpointRounding.AwayFromZero);
            else
              poz.CenaBrutto = Math.Round(poz.CenaBrutto.Value * kursCeny / kursObliczenia, Konfig.Zaokraglanie, MidpointRounding.AwayFromZero);
          }
    }

    /// <summary>
    /// LP 1 cancels the command. Otherwise the item swaps with the previous one inside a grid data
    /// update, the new row is scrolled into view, and command states are refreshed for the new
    /// position.
    /// </summary>
    [GinaCommand(RootKey="PozycjeDokumentu", IsDsEditable=true)]
    public void cmdPozycjaDoGory(SELTENIX.Core.Client.Interfaces.CommandExecutionContext cec)
    {
      hanPozycjaZamowienia current = _view.PozycjeDokumentu.Current;

      if (current.LP == 1)
      {
        cec.CancelIt = true;
        cec.Finished();
        return;
      }

      _view.hanPozycjaZamowieniasGridView.BeginDataUpdate();

      int i = ZamowienieCurrent.hanPozycjaZamowienias.IndexOf(current);

      ZamowienieCurrent.hanPozycjaZamowienias.MovePos(i, i-1);

      _view.hanPozycjaZamowieniasGridView.EndDataUpdate();

      _view.hanPozycjaZamowieniasGridView.MakeRowVisible(i - 1);

      cec.Finished();

      EvaluatePozycjeCommands();
    }

    [GinaCommand(RootKey = "PozycjeDokumentu", IsDsEditable = true)]
    public void cmdPozycjaDoDolu(SELTENIX.Core.Client.Interfaces.CommandExecutionContext cec)
    {
      hanPozycjaZamowienia current = _view.PozycjeDokumentu.Current;

      // An item whose LP equals the item count is last and cancels; with 4 items, LP 4 can't move
      // down.
      if (current.LP == ZamowienieCurrent.hanPozycjaZamowienias.Count)
      {
        cec.CancelIt = true;
        cec.Finished();
        return;
      }

      this._view.hanPozycjaZamowieniasGridView.BeginDataUpdate();

      int i = ZamowienieCurrent.hanPozycjaZamowienias.IndexOf(current);

      ZamowienieCurrent.hanPozycjaZamowienias.MovePos(i, i+1);
      
      _view.hanPozycjaZamowieniasGridView.EndDataUpdate();

      _view.hanPozycjaZamowieniasGridView.MakeRowVisible(i + 1);

      cec.Finished(); 
      EvaluatePozycjeCommands();
    }

    /// <summary>
    /// Divides the order rate by the currency factor. A null or 0 rate counts as 1, and the factor
    /// is applied only when it is positive. Rate 4.50 with factor 100 gives 0.045, and a null rate
    /// with factor 1 gives 1.
    /// </summary>
    static decimal KursDokumentZPrzelicznikiem(hanZamowienie dok)
    {
      decimal kursObliczenia = dok.KursWaluty ?? 1;
      if (kursObliczenia == 0) kursObliczenia = 1;
      if(dok.finWaluta!=null && dok.finWaluta.Przelicznik!=null)
      {
        if (dok.finWaluta.Przelicznik.Value > 0)
          kursObliczenia /= dok.finWaluta.Przelicznik.Value;

      }
      return kursObliczenia;
    }

    /// <summary>
    /// Creates a new child item, marks it clean and edits it in a modal InsertScope. When that
    /// scope closes, the object it ends with becomes the current grid item; the command finishes
    /// with the scope's run result.
    /// </summary>
    [GinaCommand(RootKey = "PozycjeZamowienia", IsDsEditable = true)]
    public void cmdDodajPozycjeZamowienia(SELTENIX.Core.Client.Interfaces.CommandExecutionContext cec)
    {

      hanPozycjaZamowienia poz;

      poz = SELTENIX.ERP.Mag.BO.hanPozycjaZamowienia.NewChild(
          new SELTENIX.ERP.Mag.BO.hanPozycjaZamowienia.ZamowienieCriteria(ZamowienieCurrent));
      poz.MarkClean();

      InsertScope insertScope = new InsertScope(Scope) 
      {
        ScopedType = typeof(hanPozycjaZamowienia),
        ObjectToEdit=poz
      };
      insertScope.UiTarget = ModalTarget.Main;

      insertScope.AddCommandHandler(ExecutionStage.AfterExecution, "Close", delegate { _view.PozycjeDokumentu.SetCurrent((hanPozycjaZamowienia)insertScope.ObjectToEdit); });
      insertScope.BeginRun(delegate(object o, AsyncArgs e) { cec.Finished(e); });
    }
    
    [GinaCommand(RootKey="PozycjeZamowienia", IsDsEditable = true)]
    public void cmdPoprawPozycjeZamowienia(SELTENIX.Core.Client.Interfaces.CommandExecutionContext cec)
    {
      PoprawPozycje(cec, false);
    }

    /// <summary>
    /// Edits a clone of the current item in a modal UpdateScope. The original is passed under
    /// PozycjaOryginalna, and WybierzPartie is set only on request. The clone is linked to the
    /// order and marked clean, and for a new item its batch specifications are marked clean too.
    /// With no current item the command is cancelled; cec may be null, and then nothing is
    /// finished.
    /// </summary>
    void PoprawPozycje(SELTENIX.Core.Client.Interfaces.CommandExecutionContext cec, bool wybierzPartie)
    {
      hanPozycjaZamowienia poz;
      hanPozycjaZamowienia poz2;

      poz = _view.PozycjeDokumentu.Current;

      if (poz == null) 
      {
      if (cec != null)
      {
        cec.CancelIt = true;
        cec.Finished();
      }
        return;
      }

      
      poz2 = poz.Clone();
      poz2.Zamowienie = ZamowienieCurrent;
      poz2.MarkClean();
      if (poz2.IsNew)
      {
        if (poz2.magSpecyfikacjaPartiiDokumentus != null)
        {
          foreach (magSpecyfikacjaPartiiDokumentu s in poz2.magSpecyfikacjaPartiiDokumentus)
          {
            s.MarkClean();
          }
        }
      }

      UpdateScope updateScope = new UpdateScope(Scope)
      {
        ScopedType = typeof(hanPozycjaZamowienia),
        ObjectToEdit = poz2
      };
      updateScope.Elements["PozycjaOryginalna"]=poz;
      updateScope.UiTarget = ModalTarget.Main;
      if (wybierzPartie) updateScope.Elements["WybierzPartie"] = true;
      updateScope.BeginRun(delegate(object o, AsyncArgs e) { if (cec != null) cec.Finished(e); });
    }

    /// <summary>
    /// The view removes the current item, and the repeated-items check then runs for the removed
    /// item. With no current item the command cancels.
    /// </summary>
    [GinaCommand(IsDsEditable = true, RootKey="PozycjeZamowienia")]
    public void cmdUsunPozycjeZamowienia(SELTENIX.Core.Client.Interfaces.CommandExecutionContext cec)
    {
      hanPozycjaZamowienia poz = _view.PozycjeDokumentu.Current;

      if (poz == null)
      {
        cec.CancelIt = true;
        cec.Finished();
        return;
      }

      _view.UsunBiezacaPozycje();
      WalidacjaPozycjiDokumentu.SprawdzCzySaPowtorzonePozycje(poz, Scope);
      cec.Finished();          
    }

    [GinaCommand(IsDsEditable = true)]
    [AppVars(SettingsLine = "off:False")]
    public void cmdZaliczki(SELTENIX.Core.Client.Interfaces.CommandExecutionContext cec)
    {
      PokazZaliczki(cec);
    }

    /// <summary>
    /// A new or changed order must be saved first. The user is asked; on Yes, a one-time post-Save
    /// handler opens the advances only when the order is no longer dirty, and then Save is
    /// executed. This branch finishes the command at once and only shows errors. A saved, unchanged
    /// order opens the advances directly and finishes with their result.
    /// </summary>
    private void PokazZaliczki(SELTENIX.Core.Client.Interfaces.CommandExecutionContext cec)
    {
      if (ZamowienieCurrent.IsNew || ZamowienieCurrent.IsDirty)
      {
        SELTENIX.Core.Client.Interfaces.MsgBox box = new SELTENIX.Core.Client.Interfaces.MsgBox();
        box.LocalizationKey = hanZamowienieEditorPresenter.lkAbyWykonacOperacjeNalezyNajpierwZapisacZamowienie;
        box.BoxType = SELTENIX.Core.Client.Interfaces.MsgBoxType.Question;
        box.Buttons = SELTENIX.Core.Client.Interfaces.MsgBoxButtons.YesNo;

        if (box.Show() == MsgBoxResult.Yes)
        {
          Scope.AddCommandHandlerOnce(SELTENIX.Core.Client.Interfaces.ExecutionStage.AfterExecution, "Save", delegate
          {
            if (!ZamowienieCurrent.IsDirty)
            {
              ZaliczkiZamowniaPokaz zp = new ZaliczkiZamowniaPokaz(ZamowienieCurrent, Scope);
              zp.PokazZaliczkiZamowienia(delegate(object ox, AsyncArgs ex) { Cops.Ui.ShowErrorIfErrorArgs(ex); });
            }
          });
          Scope.Commands["Save"].Execute();
        }
        cec.Finished();
      }
      else
      {
        ZaliczkiZamowniaPokaz zp = new ZaliczkiZamowniaPokaz(ZamowienieCurrent, Scope);
        zp.PokazZaliczkiZamowienia(cec.FinishedAsyncHandler);
      }
    }

    [AppVars(SettingsLine = "off:False")]
    [GinaCommand(IsDsEditable = true)]
    public void cmdRealizacje(SELTENIX.Core.Client.Interfaces.CommandExecutionContext cec)
    {
      // Same save-first flow as PokazZaliczki, opening RealizacjaZamowniaPokaz instead.
      if (ZamowienieCurrent.IsNew || ZamowienieCurrent.IsDirty)
      {
        SELTENIX.Core.Client.Interfaces.MsgBox box = new SELTENIX.Core.Client.Interfaces.MsgBox();
        box.LocalizationKey = hanZamowienieEditorPresenter.lkAbyWykonacOperacjeNalezyNajpierwZapisacZamowienie;
        box.BoxType = SELTENIX.Core.Client.Interfaces.MsgBoxType.Question;
        box.Buttons = SELTENIX.Core.Client.Interfaces.MsgBoxButtons.YesNo;

        if (box.Show() == MsgBoxResult.Yes)
        {
          Scope.AddCommandHandlerOnce(SELTENIX.Core.Client.Interfaces.ExecutionStage.AfterExecution, "Save", delegate
          {
            if (!ZamowienieCurrent.IsDirty)
            {
              RealizacjaZamowniaPokaz zp = new RealizacjaZamowniaPokaz(ZamowienieCurrent, Scope);
              zp.PokazZaliczkiZamowienia(delegate(object ox, AsyncArgs ex) { Cops.Ui.ShowErrorIfErrorArgs(ex); });
            }
          });
          Scope.Commands["Save"].Execute();
        }
        cec.Finished();
      }
      else
      {
        RealizacjaZamowniaPokaz zp = new RealizacjaZamowniaPokaz(ZamowienieCurrent, Scope);
        zp.PokazZaliczkiZamowienia(cec.FinishedAsyncHandler);
      }
    }

    /// <summary>
    /// Localization keys with Polish defaults. Key is passed as the reason when setting command
    /// statuses, and Localize gives the text for messages.
    /// </summary>
    public static LocalizationKey lkBrakPozycjiDokumentu = new LocalizationKey("SELTENIX.ERP.Mag")
    {
      PurposeEnum = LocalizationPurposeEnum.Tooltip,
      Key = "BrakPozycjiDokumentu",
      PL = "Brak pozycji dokumentu"
    }; 
    public static LocalizationKey lkJestWTrakcieRezerwacjiZamowienia = new LocalizationKey("SELTENIX.ERP.Mag")
    {
      PurposeEnum = LocalizationPurposeEnum.Tooltip,
      Key = "JestWTrakcieRezerwacjiZamowienia",
      PL = "W trakcie rezerwacji zamówienia"
    };
    public static LocalizationKey lkTrwaAktualizacjaPozycji = new LocalizationKey("SELTENIX.ERP.Mag")
    {
      PurposeEnum = LocalizationPurposeEnum.OperationProgress,
      Key = "TrwaAktualizacjaPozycji",
      PL = "Trwa aktualizacja pozycji."
    };        
    public static LocalizationKey lkTylkoZmianeIlosciowe = new LocalizationKey("SELTENIX.ERP.Mag")
    {
      PurposeEnum = LocalizationPurposeEnum.OperationProgress,
      Key = "TylkoZmianeIlosciowe",
      PL = "W trybie realizaji zamówienia możliwa jest tylko zmiana ilości."
    };                 
    public static LocalizationKey lkTrwaPobieranieDanychKontrahenta = new LocalizationKey("SELTENIX.ERP.Mag")
    {
      PurposeEnum = LocalizationPurposeEnum.OperationProgress,
      Key = "TrwaPobieranieDanychKontrahenta",
      PL = "Trwa pobieranie danych kontrahenta."
    };
    public static LocalizationKey lkAbyWykonacOperacjeNalezyNajpierwZapisacZamowienie = new LocalizationKey("SELTENIX.ERP.Mag")
    {
      Key = "AbyWykonacOperacjeNalezyNajpierwZapisacZamowienie.CzyZapisacZamowienie?",
      PL = "Aby wykonać operację należy zapisać zamówienie. Zapisać zamówienie ?",
      PurposeEnum = LocalizationPurposeEnum.Message
    };
    public static LocalizationKey lkTrwaPobieranieDanychWaluty = new LocalizationKey("SELTENIX.ERP.Mag")
    {
      PurposeEnum = LocalizationPurposeEnum.OperationProgress,
      Key = "TrwaPobieranieDanychWaluty",
      PL = "Trwa pobieranie danych waluty."
    };

	  /// <summary>
	  /// Enables or disables editing and batch viewing of the item under the
	  /// lkPozycjaJuzZrealizowana key.
	  /// </summary>
	  internal void UstawEdytujCmd(bool p)
	  {
		  if (p)
		  {
			  Scope.Commands[cmdPoprawPozycjeZamowienia].SetStatus(lkPozycjaJuzZrealizowana.Key, GinaCommandStatus.Enabled);
			  Scope.Commands[cmdPokazPartiePozycji].SetStatus(lkPozycjaJuzZrealizowana.Key, GinaCommandStatus.Enabled);
		  }
		  else
		  {
			  Scope.Commands[cmdPoprawPozycjeZamowienia].SetStatus(lkPozycjaJuzZrealizowana.Key, GinaCommandStatus.Disabled);
			  Scope.Commands[cmdPokazPartiePozycji].SetStatus(lkPozycjaJuzZrealizowana.Key, GinaCommandStatus.Disabled);
		  }
	  }


	  public static LocalizationKey lkPozycjaJuzZrealizowana = new LocalizationKey("SELTENIX.ERP.Mag")
	  {
		  PurposeEnum = LocalizationPurposeEnum.Tooltip,
		  Key = "PozycjaJuzZrealizowana",
		  PL = "Pozycja już zrealizowana"
	  };

    /// <summary>
    /// True only when the scope holds a Rezerwacja element whose value is true; the value must be a
    /// bool or the cast throws.
    /// </summary>
    internal bool TrybRezerwacja()
    {
      return Scope.Elements.ContainsKey("Rezerwacja") && (bool)Scope.Elements["Rezerwacja"];
    }

    #region IWybierzTowaryPresenter Members

    SELTENIX.Core.Client.Interfaces.Scope SELTENIX.ERP.Mag.Client.Editors.Common.IWybierzTowaryPresenter.Scope
    {
      get { return Scope; }
    }

    public int IdTypuDokumentu
    {
      // The cast from the nullable type throws when the document type is not set.
      get { return (int)ZamowienieCurrent.IdTypuDokumentu; }
    }

    public int IdTypuCeny
    {
      get { return ZamowienieCurrent.IdTypuCeny; }
    }

    public long? IdLokalizacji
    {
      get { return ZamowienieCurrent.IdLokalizacjiMagazynu; }
    }

    public string GetSymbolMagazynu()
    {
      return ZamowienieCurrent.SymbolMagazynu;
    }

    /// <summary>
    /// Adds one element for the shared item-adding code. A PropertyAccessor row with IdPartii on an
    /// even document type goes to batch handling; any other row becomes a plain new item; any other
    /// element is copied as a hanPozycjaZamowienia. Exceptions reach handler as errors. Without
    /// reservation on edit the item is accepted at once; otherwise it is validated first.
    /// </summary>
    public void DodajPozycje(object element, AsyncHandler<bool> handler)
    {
      hanPozycjaZamowienia poz = null;
      hanZamowienie dok = ZamowienieCurrent;
      KierunekDokumentuEnum kier = wspTypDokumentu.GetKodKategorii(dok.IdTypuDokumentu) == 0 ? KierunekDokumentuEnum.Sprzedaz : KierunekDokumentuEnum.Zakup;
      
      var dr = element as PropertyAccessor;

      try
      {
        if (dr != null)
        {
          #region Z datacolectora

          // Batch rows look up their item in pozycjedict by location, product and sale price. A
          // missing key adds a new item that itemises its batches and registers it, so later
          // batches of the same product and price join it.
          if (ZamowienieCurrent.IdTypuDokumentu%2 == 0 && dr.HasProperty("IdPartii"))
          {
            decimal cena = 0;
            if (ZamowienieCurrent.SposobWyliczaniaDokumentuE == SposobLiczeniaCenEnum.Netto)
              cena = (decimal?)dr["CenaNettoSprzedazy"] ?? 0;
            else
              cena = (decimal?)dr["CenaBruttoSprzedazy"] ?? 0;

            string key = string.Format("{0}-{1}-{2}", (long)dr["IdLokalizacji"], (long)dr["IdTowaru"], cena.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture));

            if (!(pozycjedict.TryGetValue(key, out poz)))
            {
              poz = ZamowienieCurrent.hanPozycjaZamowienias.AddNew();
              poz.CzyWyszczegolnicPartie = true;

              UstawPozycjeDokumentuZDataRow(dr, poz, ZamowienieCurrent);
              poz.Nazwa = (string)dr["Nazwa"];
              pozycjedict.Add(key, poz);
            }

            long idp = (long)dr["IdPartii"];
            magSpecyfikacjaPartiiDokumentu sp = null;

            // Finds an existing specification for the same batch id on the item, if any.
            foreach (magSpecyfikacjaPartiiDokumentu s in poz.magSpecyfikacjaPartiiDokumentus)
            {
              if (s.IdPartii != null && s.IdPartii.Value == idp)
              {
                sp = s;
                break;
              }
            }

            int tryb = (int)Ops.Configurations["Handel.LiczbaWybieranychPartiiDoDokumentu"];

            // In mode 2, once the quantity to spread has run out, the row is accepted without
            // changing the item.
            if (tryb == 2 && IloscPartiiDorealizacji <= 0)
            {
              ostatniapozycja = poz;
              handler(this,
                new AsyncArgs<bool>
                {
                  Key = true
                });
              return;
            }
            if (sp == null)
            {
              // Quantity for a new batch: mode 0 takes the row's Ilosc (1 when absent), mode 1
              // takes 1, and other modes take Ilosc capped by the remaining quantity, which mode 2
              // then lowers. Mode 2 example: remaining 8 with rows of 5 and 6 gives 5, then 3,
              // leaving 0.
              sp = magPozycjaDokumentuMagazynowegoEditorPresenter.DodajPartie(poz, dr);

              if (tryb == 0)
              {
                if (dr.HasProperty("Ilosc")) sp.Ilosc = (decimal)dr["Ilosc"];
                else sp.Ilosc = 1;
              }
              else if (tryb == 1)
                sp.Ilosc = 1;
              else
              {
                if (dr.HasProperty("Ilosc"))
                {
                  decimal _iloscD = (decimal)dr["Ilosc"];
                  decimal _iloscS = 0;

                  if (_iloscD > IloscPartiiDorealizacji)
                  {
                    _iloscS = IloscPartiiDorealizacji;
                  }
                  else _iloscS = _iloscD;

                  sp.Ilosc = _iloscS;

                  if (tryb == 2) IloscPartiiDorealizacji -= _iloscS;
                  IloscPartiiRealizowanych += _iloscS;
                }
              }
            }
            else
            {
              // A batch already on the item is only counted up by one, and only in mode 1.
              if (tryb == 1)
                sp.Ilosc++;
            }

            // The item's quantity is recomputed from its batch specifications and then validated.
            poz.magSpecyfikacjaPartiiDokumentus.ObliczIlosc();
            poz.Validate(hanPozycjaZamowienia.IloscProperty.Name);

          }
          else
          {
            poz = ZamowienieCurrent.hanPozycjaZamowienias.AddNew();

            UstawPozycjeDokumentuZDataRow(dr, poz, ZamowienieCurrent);
            poz.Nazwa = (string)dr["Nazwa"];
          }
          #endregion

          poz.Nazwa = (string)dr["Nazwa"];

          if (kier == KierunekDokumentuEnum.Sprzedaz)
          {
            // Here IloscDostepna must already be a decimal, and the item's unit factor must be
            // set.
            if ((byte)dr["Rodzaj"] == 1)
            {
              var qty = (decimal)dr["IloscDostepna"];
              decimal? przelikz = poz.Przelicznik;

              ZamowienieCurrent.IloscZamowionaChanged(poz, qty, przelikz.Value);
            }
          }
        }
        else
        {
          // The copy loads the element's properties and links to the order id, -1 for an unsaved
          // order. Names, prices, discount and warehouse are then copied, the discount
          // recalculated, and the item marked new and validated.
          poz = ZamowienieCurrent.hanPozycjaZamowienias.AddNew();


          hanPozycjaZamowienia _poz = (hanPozycjaZamowienia)element;

          poz.LoadProperties(_poz);
          if (ZamowienieCurrent.IsNew)
            poz.IdZamowienia = -1;
          else
            poz.IdZamowienia = ZamowienieCurrent.IdZamowienia;

          poz.Nazwa = _poz.Nazwa;
          poz.NazwaTowaru = _poz.Nazwa;
          poz.IndeksTowaru = _poz.IndeksTowaru;
          poz.NazwaJednostkiMiary = _poz.NazwaJednostkiMiary;
          poz.NazwaStawkiVat = _poz.NazwaStawkiVat;
          poz.CenaBrutto = _poz.CenaBrutto;
          poz.CenaNetto = _poz.CenaNetto;
          poz.Rabat = _poz.Rabat;
          poz.SymbolMagazynu = _poz.SymbolMagazynu;
          #region TowarSimple
          if (_poz.TowarSimple != null) poz.TowarSimple = _poz.TowarSimple;
          poz.CzyPodzielna = _poz.CzyPodzielna;
          #endregion
          poz.ZmianaRabatu();
          poz.MarkNew();
          poz.Validate();
        }

      }
      catch (Exception ex)
      {
        handler(this, new AsyncArgs<bool> { Error = ex });
        return;
      }

      // Reservation on edit decides whether the item must pass WalidacjaPozycjiDokumentu.Waliduj
      // before it is accepted.
      if (!Konfig.CzyRezerwacjiPrzyEdycji)
      {
        ostatniapozycja = poz;
        handler(this,
          new AsyncArgs<bool>
          {
            Key = true
          });
      }
      else
      {
        hanPozycjaZamowienia _poz = poz;
        WalidacjaPozycjiDokumentu.Waliduj(_poz, Scope, delegate(object o, AsyncArgs e)
        {
          if (e.Error != null)
          {
            // A failed validation removes the item just added, so it is not left on the order.
            ZamowienieCurrent.hanPozycjaZamowienias.Remove(_poz);
            handler(this, new AsyncArgs<bool> { Error = e.Error });
            return;
          }

          ostatniapozycja = _poz;
          handler(this,
            new AsyncArgs<bool>
            {
              Key = true
            });
        });
      }
    }

    #endregion

    internal void UstawWybierzPartieDlaPozycji(IPozycjaDokumentu poz)
    {
    }

    /// <summary>
    /// Opens the rate browser for the order's currency, which must be set, preselecting the order's
    /// rate if it has one. On Select, the rate date goes to the currency. The rate is the average
    /// rate for bank Konfig.IdBankuNBP and the selling rate for any other bank, 0 when the column
    /// is null; the rate id is stored too.
    /// </summary>
    [GinaCommand(RootKey = "WybierzKursyWaluty")]
    public void cmdWybierzKursWalut(SELTENIX.Core.Client.Interfaces.CommandExecutionContext cec)
    {
      SelectScope selectScope = hanDokumentHandlowyEditorPresenter.BrowserKursow(Scope, ZamowienieCurrent.IdWaluty.Value, ZamowienieCurrent.SymbolWaluty);

      if (ZamowienieCurrent.IdKursy.HasValue) selectScope.UidToSelect = ZamowienieCurrent.IdKursy.Value;

      selectScope.AddCommandHandler(ExecutionStage.AfterExecution, "Select",
        delegate
        {
          PropertyAccessor pa = selectScope.DataSet.Current.GetPropertyValueAccessor();
          if (ZamowienieCurrent.finWaluta != null && pa["Data"] != null) ZamowienieCurrent.finWaluta.DataOstatniegoKursu = (DateTime?)pa["Data"];

          if (pa["IdBanku"] != null && (long)pa["IdBanku"] == Konfig.IdBankuNBP)
            ZamowienieCurrent.KursWaluty = pa["KursSredni"] == null ? 0 : (decimal)pa["KursSredni"];
          else
            ZamowienieCurrent.KursWaluty = pa["KursSprzedazy"] == null ? 0 : (decimal)pa["KursSprzedazy"];

          ZamowienieCurrent.IdKursy = (long)pa["IdKursu"];
        });
      selectScope.BeginRun(cec.FinishedAsyncHandler);

    }

    /// <summary>
    /// Choosing a currency loads its current rate from bank Konfig.IdBankuNBP for the order's issue
    /// date, which must be set, while the UI is frozen. The loaded currency and rate go onto the
    /// order and the rate controls are shown or hidden. Errors are processed and leave the order's
    /// currency as it was. Clearing the lookup does nothing.
    /// </summary>
    internal void InitLookupWaluta(AutoCompleteRepositoryItem autoCompleteRepositoryItem)
    {
      finWalutaLookupConfiguration.MakeStandardLinkConfiguration(autoCompleteRepositoryItem);

      autoCompleteRepositoryItem.BusinessBindingOperator.OnApplyData += delegate(object o, ApplyDataArgs e)
      {
        if (e.FoundObject == null) return;

        long bankNBP = Konfig.IdBankuNBP;

        PropertyAccessor pa = e.FoundObject.GetPropertyValueAccessor();
        int waluta = (int)pa["IdWaluty"];

        #region pobranie najnowszego kursu

        finWaluta.BeginGet(new finWaluta.AktualnyKursCriteria(waluta, bankNBP, ZamowienieCurrent.DataWystawienia.Value, null),
        delegate(object o2, DataPortalResult<finWaluta> e2)
        {
          Cops.Ui.UnFreeze();

          if (e2.Error != null)
          {
            e2.Process();
            return;
          }

          ZamowienieCurrent.finWaluta = e2.Object;
          ZamowienieCurrent.KursWaluty = ZamowienieCurrent.finWaluta.AktualnyKurs;

          UstawWidocznoscWalute(!ZamowienieCurrent.finWaluta.CzyWalutaBazowa);
        });

        Cops.Ui.Freeze(lkTrwaPobieranieDanychWaluty);
        #endregion
      };
    }

    /// <summary>
    /// The rate command is hidden under "niedostepne" for the base currency and enabled under the
    /// same key otherwise; then the view is told.
    /// </summary>
    private void UstawWidocznoscWalute(bool p)
    {
      if (!p) Scope.Commands[cmdWybierzKursWalut].SetStatus("niedostepne", GinaCommandStatus.Hidden);
      else Scope.Commands[cmdWybierzKursWalut].SetStatus("niedostepne", GinaCommandStatus.Enabled);
      _view.UstawWidocznoscWalute(p);
    }

    internal void InitLookupOpiekunaRepositoryItem(AutoCompleteRepositoryItem autoCompleteRepositoryItem)
    {
      praPracownikLookupConfiguration.MakeOpiekunConfiguration(autoCompleteRepositoryItem);
    }

    [CommandLocalization(LanguageSymbol = "Pl", DisplayName = "Odśwież stan rezerwacji")]
    [GinaCommand(RootKey = "UpdateView", InUi=false)]
    public void cmdUpdateView(SELTENIX.Core.Client.Interfaces.CommandExecutionContext cec)
    {
      _view.UpdateView();
      cec.Finished();
    }

    /// <summary>
    /// Point-of-sale lookup that acts as a popup link with no buttons, and gets fresh
    /// hanLokalizacjaQuery settings before each query. Choosing one sets it on the order, takes the
    /// place of issue from its address town when there is one, and sets the lookup text. One SQL
    /// batch then picks the default warehouse and bank-account register while the UI is frozen.
    /// </summary>
    internal void InitLookupPunktSprzedazy(AutoCompleteRepositoryItem autoCompleteRepositoryItem)
    {
      PunktSprzedazyLookupConfiguration.MakePunktSprzedazyConfiguration(autoCompleteRepositoryItem, true);

      autoCompleteRepositoryItem.QueryOperator.QueryEngine.OnBeforeQueryStarted += delegate(object o, System.ComponentModel.CancelEventArgs e)
        {
          FreeQueryEngine qe = autoCompleteRepositoryItem.QueryOperator.QueryEngine as FreeQueryEngine;
          SqlQueryStringMaker qsm = qe.QueryStringMaker as SqlQueryStringMaker;
          var settings = new hanLokalizacjaQuery();
          qsm.Settings = settings;
        };

      autoCompleteRepositoryItem.ActLikePopupLink = true;
      autoCompleteRepositoryItem.Buttons.Clear();
      ((autoCompleteRepositoryItem.ResultsViewOperator as GridResultsViewOperator)).AdjustResultsHeight = true;

      CurrentApplier<hanZamowienie, hanLokalizacja> curr = new CurrentApplier<hanZamowienie, hanLokalizacja> 
      {
        GetCurrent = () => ZamowienieCurrent,
        ApplyObject = (current, selected) => 
          {
            current.IdLokalizacji = selected.IdLokalizacji;
            current.hanLokalizacja = selected;
            if (selected.wspAdres != null && !string.IsNullOrEmpty(selected.wspAdres.Miejscowosc))
              current.MiejsceWystawienia = selected.wspAdres.Miejscowosc;

            current.PunktSprzedazyLookup = hanDokumentHandlowy.lkPunkttHandlowy.Localize(selected.NazwaKrotka);
            if (selected != null)
            {
              string sql = @"
select top 1 k.IdLokalizacji,k.Symbol,k.Nazwa from magLokalizacja k where {0}
order by k.IdLokalizacjiHandlowej desc,k.IdLokalizacji
select top 1 k.IdRachunku,k.Symbol,k.Nazwa,r.NumerKonta
from finKasa k
inner join finRachunekBankowy r on r.IdRachunku=k.IdRachunku
where {0} and k.IdTypuKasy=3
order by k.IdLokalizacjiHandlowej desc,k.IdKasy
";
              // Both queries share this filter: rows tied to the chosen location or to none. The
              // descending sort puts tied rows first. Location 7 gives
              // "(k.IdLokalizacjiHandlowej=7 or k.IdLokalizacjiHandlowej is null)".
              sql = string.Format(sql, string.Format("(k.IdLokalizacjiHandlowej={0} or k.IdLokalizacjiHandlowej is null)", selected.IdLokalizacji));

              StoredProcedures.BeginExecuteDataSetQuery(sql, delegate(object o, EventArgs<ExecuteDataSetQuery> e) 
                {
                  Cops.Ui.UnFreeze();
                  
                  if (e.Error != null) 
                  {
                    e.Error.ShowIt();
                    return;
                  }

                  // A table's result is applied only when it has exactly one row, and the account
                  // only when its number is not null.
                  if (e.Key.DataSet.Tables[0].Rows.Count == 1) 
                  {
                    ZamowienieCurrent.IdLokalizacjiMagazynu = (long)e.Key.DataSet.Tables[0].Rows[0]["IdLokalizacji"];
                    ZamowienieCurrent.SymbolMagazynu = (string)e.Key.DataSet.Tables[0].Rows[0]["Symbol"];
                  }
                  if (e.Key.DataSet.Tables[1].Rows.Count == 1 && e.Key.DataSet.Tables[1].Rows[0]["NumerKonta"] != DBNull.Value)
                  {
                    ZamowienieCurrent.IdRachunkuBankowego = (long)e.Key.DataSet.Tables[1].Rows[0]["IdRachunku"];
                    ZamowienieCurrent.RachunekBankowyLookup = (string)e.Key.DataSet.Tables[1].Rows[0]["NumerKonta"];
                  }
                });
              Cops.Ui.Freeze(Cops.lkTrwaPobieranieDanych);
            }
          }
      };

      curr.MakeOnApplyHandler(autoCompleteRepositoryItem.BusinessBindingOperator);
    }

    public List<IPozycjaDokumentu> PobierzZaznaczone()
    {
      return _view.PobierzZaznaczone();
    }

    /// <summary>
    /// Each query gets fresh cash-register-as-account settings. When the order has a point of sale,
    /// they are limited to register type 3 tied to that point or to none.
    /// </summary>
    internal void InitLookupRachunekBankowy(AutoCompleteRepositoryItem autoCompleteRepositoryItem)
    {
      hanDokumentHandlowyEditorPresenter.MakeKontoConfiguration(autoCompleteRepositoryItem);
      autoCompleteRepositoryItem.QueryOperator.QueryEngine.OnBeforeQueryStarted += delegate(object o, System.ComponentModel.CancelEventArgs e)
      {
        FreeQueryEngine qe = autoCompleteRepositoryItem.QueryOperator.QueryEngine as FreeQueryEngine;
        SqlQueryStringMaker qsm = qe.QueryStringMaker as SqlQueryStringMaker;
        var settings = new hanDokumentFinansowyEditorPresenter.KasaJakoRachunekBankowyQuery();
        if(ZamowienieCurrent != null && ZamowienieCurrent.IdLokalizacji.HasValue)
          settings.StaticWhere = string.Format("k.IdTypuKasy=3 and (k.IdLokalizacjiHandlowej is null or k.IdLokalizacjiHandlowej={0})", ZamowienieCurrent.IdLokalizacji.Value);
        qsm.Settings = settings;
      };
    }

    public void SetCurrentAfterReadEan(object newCurrent)
    {
      _view.SetFocusAfterReadEAN(newCurrent);
    }
    /// <summary>
    /// Builds a name-only lookup that resolves an id to its name from intDefinicja, and removes the
    /// editor's buttons.
    /// </summary>
    internal void InitLookupSklep(SELTENIX.Core.Controls.AutoComplete.AutoCompleteRepositoryItem repositoryItem)
    {
      var apo = new StandardLookupAdapter<sloMetodaPlatnosci>
      {
        ResultViewColumnNames = new string[] { "Nazwa" },
        TextColumnName = "Nazwa",
        SelectByIdQuerySettings = new SelectByIdQuerySettings("select Nazwa from [dbo].[intDefinicja] where IdDefinicji = {0}"),
      }.Make(repositoryItem);
      repositoryItem.Buttons.Clear();
    }

    public IPozycjaDokumentu GetPozycjaCurrent()
    {
      return _view.PozycjeDokumentu.Current;
    }

    /// <summary>
    /// Same edit flow as cmdPoprawPozycjeZamowienia, with the WybierzPartie flag set.
    /// </summary>
    [GinaCommand(RootKey = "PozycjeDokumentu", IsDsEditable = true, Paralell = false)]
    public void cmdPokazPartiePozycji(SELTENIX.Core.Client.Interfaces.CommandExecutionContext cec)
    {
      PoprawPozycje(cec, true);
    }

    #region IWstawPozycjeZPliku Members

    /// <summary>
    /// Runs the file-import command on the data portal with the UI frozen. Errors are shown and
    /// nothing is added. On success the import task is deleted in the background, and both kinds of
    /// returned positions become new child items, loaded property by property, which then go to
    /// WybierzTowaryUslugi.DodajPozycje.
    /// </summary>
    public void WstawPozycjeZPliku(Guid idZadania, PobierzPozycjeZPlikuCommand p)
    {
      Csla.DataPortal.BeginExecute<PobierzPozycjeZPlikuCommand>(p, delegate(object op, DataPortalResult<PobierzPozycjeZPlikuCommand> ep)
      {
        Cops.Ui.UnFreeze();
        if (ep.Error != null)
        {
          Cops.Ui.MsgException(ep.Error);
          return;
        }

        var u = new sysZadanie.UsunZadanCommand(new Guid[] {idZadania});
        Csla.DataPortal.BeginExecute<sysZadanie.UsunZadanCommand>(u, delegate(object ou, Csla.DataPortalResult<sysZadanie.UsunZadanCommand> eu)
        {
        });

        // LP continues from the current count: with 3 items, imported ones get LP 4, 5 and so on.
        int sortCounter = ZamowienieCurrent.hanPozycjaZamowienias.Count;

        List<object> list = new List<object>();
        foreach (hanPozycjaDokumentuHandlowego sp in ep.Object.PozycjeDokumentuHandlowego)
        {
          hanPozycjaZamowienia spoz = hanPozycjaZamowienia.NewChild();
          hanPozycjaZamowienia.IdTowaruProperty.Load(spoz, sp.IdTowaru.Value);
          hanPozycjaZamowienia.NazwaProperty.Load(spoz, sp.Nazwa);
          hanPozycjaZamowienia.IdStawkiVatProperty.Load(spoz, (int?)sp.IdStawkiVat.Value);
          hanPozycjaZamowienia.NazwaStawkiVatProperty.Load(spoz, sp.NazwaStawkiVat);
          hanPozycjaZamowienia.WartoscStawkiVatProperty.Load(spoz, sp.WartoscStawkiVat);
          hanPozycjaZamowienia.IdJednostkiMiaryProperty.Load(spoz, sp.IdJednostkiMiary);
          hanPozycjaZamowienia.NazwaJednostkiMiaryProperty.Load(spoz, sp.NazwaJednostkiMiary);
          hanPozycjaZamowienia.PrzelicznikProperty.Load(spoz, sp.Przelicznik);
          hanPozycjaZamowienia.RabatProperty.Load(spoz, sp.Rabat);
          hanPozycjaZamowienia.CenaBruttoProperty.Load(spoz, sp.CenaBrutto);
          hanPozycjaZamowienia.CenaNettoProperty.Load(spoz, sp.CenaNetto);
          hanPozycjaZamowienia.IndeksProperty.Load(spoz, sp.Indeks);
          hanPozycjaZamowienia.IndeksTowaruProperty.Load(spoz, sp.Indeks);
          hanPozycjaZamowienia.RodzajTowaruProperty.Load(spoz, sp.RodzajTowaru);
          hanPozycjaZamowienia.SymbolMagazynuProperty.Load(spoz, sp.SymbolMagazynu);
          hanPozycjaZamowienia.IdLokalizacjiMagazynuProperty.Load(spoz, sp.IdLokalizacjiMagazynu);
          hanPozycjaZamowienia.IdMetodyWydawaniaTowaruProperty.Load(spoz, sp.IdMetodyWydawaniaTowaru);
          hanPozycjaZamowienia.CzyPodzielnaProperty.Load(spoz, sp.CzyPodzielna);
          hanPozycjaZamowienia.IloscProperty.Load(spoz, sp.Ilosc);
          hanPozycjaZamowienia.IloscWJednostcePodstawowejProperty.Load(spoz, sp.IloscWJednostcePodstawowej);
          hanPozycjaZamowienia.PrzelicznikProperty.Load(spoz, sp.Przelicznik);

          if (sp.TowarSimple != null) spoz.TowarSimple = sp.TowarSimple;

          sortCounter++;
          spoz.LP = sortCounter;
          list.Add(spoz);
        }

        foreach (magPozycjaDokumentuMagazynowego sp in ep.Object.Pozycje)
        {
          hanPozycjaZamowienia spoz = hanPozycjaZamowienia.NewChild();
          hanPozycjaZamowienia.IdTowaruProperty.Load(spoz, sp.IdTowaru);
          hanPozycjaZamowienia.NazwaProperty.Load(spoz, sp.Nazwa);
          hanPozycjaZamowienia.IdStawkiVatProperty.Load(spoz, (int?)sp.IdStawkiVat.Value);
          hanPozycjaZamowienia.NazwaStawkiVatProperty.Load(spoz, sp.NazwaStawkiVat);
          hanPozycjaZamowienia.WartoscStawkiVatProperty.Load(spoz, sp.WartoscStawkiVat);
          hanPozycjaZamowienia.IdJednostkiMiaryProperty.Load(spoz, sp.IdJednostkiMiary);
          hanPozycjaZamowienia.NazwaJednostkiMiaryProperty.Load(spoz, sp.NazwaJednostkiMiary);
          hanPozycjaZamowienia.PrzelicznikProperty.Load(spoz, sp.Przelicznik);
          hanPozycjaZamowienia.RabatProperty.Load(spoz, sp.Rabat);
          // Warehouse positions take their agreed gross and net prices.
          hanPozycjaZamowienia.CenaBruttoProperty.Load(spoz, sp.CenaBruttoUzgodniona);
          hanPozycjaZamowienia.CenaNettoProperty.Load(spoz, sp.CenaNettoUzgodniona);
          hanPozycjaZamowienia.IndeksProperty.Load(spoz, sp.Indeks);
          hanPozycjaZamowienia.IndeksTowaruProperty.Load(spoz, sp.Indeks);
          hanPozycjaZamowienia.RodzajTowaruProperty.Load(spoz, sp.RodzajTowaru);
          hanPozycjaZamowienia.SymbolMagazynuProperty.Load(spoz, sp.SymbolMagazynu);
          hanPozycjaZamowienia.IdLokalizacjiMagazynuProperty.Load(spoz, sp.IdLokalizacjiMagazynu);
          hanPozycjaZamowienia.IdMetodyWydawaniaTowaruProperty.Load(spoz, sp.IdMetodyWydawaniaTowaru);
          hanPozycjaZamowienia.CzyPodzielnaProperty.Load(spoz, sp.CzyPodzielna);
          hanPozycjaZamowienia.IloscProperty.Load(spoz, sp.Ilosc);
          hanPozycjaZamowienia.IloscWJednostcePodstawowejProperty.Load(spoz, sp.IloscWJednostcePodstawowej);
          hanPozycjaZamowienia.PrzelicznikProperty.Load(spoz, sp.Przelicznik);

          if (sp.TowarSimple != null) spoz.TowarSimple = sp.TowarSimple;

          sortCounter++;
          spoz.LP = sortCounter;
          list.Add(spoz);
        }

        WybierzTowaryUslugi.DodajPozycje(list, this, delegate(object ol, AsyncArgs<int> el)
        {
          if (el != null && el.Error == null && el.Key < list.Count)
          {
            Sync.SynchronizeDelayed(500, delegate
            {
              new MsgBox { LocalizationKey = WybierzTowaryUslugi.lkNiektoreTowaryNieZostawloDodane, BoxType = MsgBoxType.Warning }.Show();
            }
            );
          }
          else if (el != null & el.Error != null)
          {
            Cops.Ui.MsgException(el.Error);
          }
          // When the import skipped lines, the BrakTowaruNaStanie message is replaced by a
          // skipped-items message. The item count and totals are refreshed in every case.
          if (ep.Object.Pominiete)
          {
            Scope.Messages.Remove("BrakTowaruNaStanie");
            Scope.Messages.Add(new GinaMessage() { Name = "", Message = lkNiekrotePozycjeZostalyPominieteBrakNaStanie.Localize() });
          }
          ZamowienieCurrent.IloscPozycjiDokumentu = ZamowienieCurrent.hanPozycjaZamowienias.Count;
          ZamowienieCurrent.PrzeliczPodsumowania();
        });
      });

      Cops.Ui.Freeze(lkTrwaWczytaniaDanych);
    }
    

    public static LocalizationKey lkNiekrotePozycjeZostalyPominieteBrakNaStanie = new LocalizationKey("SELTENIX.ERP.Mag")
    {
      PurposeEnum = LocalizationPurposeEnum.OperationProgress,
      Key = "NiekrotePozycjeZostalyPominieteBrakNaStanie",
      PL = "Niektóre pozycje zostały pominięte ze względu na brak towaru na stanie"
    };
    public static LocalizationKey lkTrwaWczytaniaDanych = new LocalizationKey("SELTENIX.ERP.Mag")
    {
      PurposeEnum = LocalizationPurposeEnum.Message,
      Key = "TrwaWczytaniaDanych",
      PL = "Trwa wczytania danych z pliku" 
    };

    #endregion

    public void SetNazwaFocus()
    {
      _view.SetNazwaFocus();
    }


    #region IPozycjaDokumentuCurrent Members

    /// <summary>
    /// Returns the same current item as GetPozycjaCurrent, for the IPozycjaDokumentuCurrent
    /// interface.
    /// </summary>
    public IPozycjaDokumentu GetCurrentPozycja()
    {
      return _view.PozycjeDokumentu.Current;
    }

    #endregion
  }
}
