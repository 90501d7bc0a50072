/*
 * Handles the commercial document editor's currency and exchange-rate handling, cash-desk and
 * bank-account lookups, batch command visibility and the adding of positions to
 * DokumentHandlowyCurrent, the document that every member here reads and writes. DodajPozycje
 * builds a position from a PropertyAccessor row or copies an existing position, merges batch picks
 * through the shared pozycjedict and the IloscPartiiDorealizacji counter, and reports its outcome
 * through an AsyncHandler callback. Choosing a currency in the lookup starts an asynchronous rate
 * fetch; its callback stores the currency, sets the rates through UstawWaluteDokumentu and enables
 * or disables the rate commands through UstawWidocznoscWalute. The static lookup initializers
 * configure finKasa autocompletes and attach a contractor filter that is filled in just before
 * each query.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Interfaces;
using System.Windows.Forms;
using System.Drawing;
using SELTENIX.Core.Controls.AutoComplete;
using SELTENIX.Core.Client.Business;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Mag.WinForms.Views;
using SELTENIX.ERP.Mag.Client;
using SELTENIX.ERP.Mag.Client.Editors;
using SELTENIX.ERP.Mag.Client.Editors.Common;
using SELTENIX.ERP.Mag.Client.Lookups;
using DevExpress.XtraEditors;
using SELTENIX.ERP.PDC.Interfaces.Custom;
using Csla;

namespace SELTENIX.ERP.Mag.WinForms
{
  internal partial class hanDokumentHandlowyEditorPresenter : IDataCollInsertDocument, IWybierzTowaryPresenter, IZaznaczonePresenter, IPozycjaDokumentuCurrent, IWstawPozycjeZPliku, ISetNazwaFocus, IOpisPozycjiDokumentuProvider
  {
    #region konstruktor
    /// <summary>
    /// Opens a rate browser for the document's currency with the current VAT rate preselected. When
    /// the user confirms with Select, the Post-stage handler writes the focused rate id into
    /// IdKursuVAT. IdWaluty.Value throws if the document has no currency, so the command needs one
    /// to be set. Completion is reported through cec.FinishedAsyncHandler.
    /// </summary>
    [GinaCommand(RootKey="WybierzKursyWaluty")]
    public void cmdWybierzKursDoVAT(CommandExecutionContext cec)
    {
      using (var selectScope = BrowserKursow(Scope, DokumentHandlowyCurrent.IdWaluty.Value, DokumentHandlowyCurrent.SymbolWaluty))
      {

        selectScope.UidToSelect = DokumentHandlowyCurrent.IdKursuVAT;
        selectScope.AddCommandHandler(ExecutionStage.Post, "Select", delegate(object sender, EventArgs ea)
        {
          DokumentHandlowyCurrent.IdKursuVAT = selectScope.FocusedValue();
        });

        selectScope.BeginRun(cec.FinishedAsyncHandler);
      }
    }

    internal void PlatnikInnyNizKontrahent(bool p)
    {
      DokumentHandlowyCurrent.PlatnikInnyNizKontrahent = p;
    }

    internal void OdbiorcaInnyNizKontrahent(bool p)
    {
      DokumentHandlowyCurrent.OdbiorcaInnyNizKontrahent = p;

    }
    #endregion

    #region atrybuty
    Scope IWybierzTowaryPresenter.Scope
    {
      get
      {
        return Scope;
      }
    }

    /// <summary>
    /// IdTypuDokumentu.Value throws when the document type is not set.
    /// </summary>
    public int IdTypuDokumentu
    {
      get { return DokumentHandlowyCurrent.IdTypuDokumentu.Value; }
    }

    public int IdTypuCeny
    {
      get { return DokumentHandlowyCurrent.IdTypuCeny; }
    }

    /// <summary>
    /// In offline mode no location is reported, so callers get null instead of the document's
    /// warehouse location.
    /// </summary>
    public long? IdLokalizacji
    {
      get {

        
        if (Konfig.Offline)
        {
          return null;
        }
        return DokumentHandlowyCurrent.IdLokalizacjiMagazynu;
      }
    }

    public string GetSymbolMagazynu()
    {
      return DokumentHandlowyCurrent.SymbolMagazynu;
    }
    #endregion


    /// <summary>
    /// Adds one line to the current document and reports through handler: Key false when the stock
    /// check rejects a row, Error when any step throws, otherwise Key true or the result of
    /// reservation validation. element is either a PropertyAccessor row or an existing
    /// hanPozycjaDokumentuHandlowego to copy.
    /// </summary>
    public void DodajPozycje(object element, AsyncHandler<bool> handler)
    {
      PropertyAccessor a = null;
      if (element is PropertyAccessor)
      {
        a = (PropertyAccessor)element;
        // The stock check runs only for PropertyAccessor rows and only when the document is not
        // flagged as having no warehouse document; copied positions skip it.
        if( !DokumentHandlowyCurrent.CzyBezDokumentuMagazynowego && 
         !WybierzTowaryUslugi.CzyStanOK(a, this))
        {
          handler(this, new AsyncArgs<bool>() { Key = false });
          return;
        }
      }
      hanPozycjaDokumentuHandlowego poz = null;
      try
      {
        if (a != null)
        {
          // Batch picks on even document types are merged: repeated picks with the same location,
          // product and price land on one position and only add batch entries to it. Odd types, or
          // rows without IdPartii, always create a fresh position.
          if (DokumentHandlowyCurrent.IdTypuDokumentu % 2 == 0 && a.HasProperty("IdPartii"))
          {
            decimal cenaG = 0;
            if (DokumentHandlowyCurrent.SposobWyliczaniaDokumentuE == SposobLiczeniaCenEnum.Netto)
              cenaG = (decimal)(a["CenaNettoSprzedazy"] ?? 0m);
            else
              cenaG = (decimal)(a["CenaBruttoSprzedazy"] ?? 0m);
            // Key example: location 5, product 120 and price 12.5 give "5-120-12.50". The
            // invariant culture keeps the decimal point fixed, so the same price always builds the
            // same key.
            var cenaS = string.Format("{0}-{1}-{2}",
             (long)a["IdLokalizacji"],
             (long)a["IdTowaru"],
             cenaG.ToString("0.00", CultureInfo.InvariantCulture));


            // pozycjedict persists across calls, so a later row with the same key finds the
            // position created here instead of adding a duplicate.
            if (!pozycjedict.TryGetValue(cenaS, out poz))
            {
              poz = DokumentHandlowyCurrent.hanPozycjaDokumentuHandlowegos.AddNew();
              UstawPozycjeDokumentuZDataRow(a, poz, DokumentHandlowyCurrent);
              poz.Nazwa = (string)a["Nazwa"];
              pozycjedict.Add(cenaS, poz);
            }

            // musimy znaleźć czy partia była wybrana
            var idPartii = (long)a["IdPartii"];
            magSpecyfikacjaPartiiDokumentu spgosc = null;
            // Only batches already attached to this position are searched; the same batch on
            // another position is not found.
            foreach (var sp in poz.magSpecyfikacjaPartiiDokumentus)
            {
              if (sp.IdPartii == idPartii)
              {
                spgosc = sp;
                break;
              }
            }

            // The configured mode decides how a new batch's quantity is set and whether the
            // remaining quantity IloscPartiiDorealizacji is consumed.
            var liczbaWybieranychPartiiDoDokumentu = (int)Ops.Configurations["Handel.LiczbaWybieranychPartiiDoDokumentu"];

            // In WydajPartieDopokiPokrywaja mode, once the remaining quantity is used up the row
            // is ignored and success is reported. The position found or created above is still
            // stored as ostatniapozycja, and a newly created one stays on the document.
            if (liczbaWybieranychPartiiDoDokumentu == (int)LiczbaWybieranychPartiiDoDokumentuE.WydajPartieDopokiPokrywaja &&
                 IloscPartiiDorealizacji <= 0)
            {
              ostatniapozycja = poz;
              handler(this, new AsyncArgs<bool>() { Key = true });
              return; //obejście nie rób zmian
            }

            if (spgosc == null)
            {
              // DodajPartie attaches the new batch entry to the position; the branches below then
              // set its quantity by mode.
              spgosc = magPozycjaDokumentuMagazynowegoEditorPresenter.DodajPartie(poz, a);

              if (liczbaWybieranychPartiiDoDokumentu == (int)LiczbaWybieranychPartiiDoDokumentuE.KolejnePartieWybierajJakPozycje)
              {
                if (a.HasProperty("Ilosc"))
                  spgosc.Ilosc = (decimal)a["Ilosc"];
                else
                  spgosc.Ilosc = 1;
              }
              else if (liczbaWybieranychPartiiDoDokumentu == (int)LiczbaWybieranychPartiiDoDokumentuE.KolejnePartiePlusjeden)
              {
                spgosc.Ilosc = 1;
              }
              else
              {
                // Default branch, which includes WydajPartieDopokiPokrywaja: the quantity is the
                // smaller of the row's Ilosc and IloscPartiiDorealizacji. Example: Ilosc 8 with 5
                // remaining gives 5; the remaining drops to 0 only in WydajPartieDopokiPokrywaja
                // mode, while IloscPartiiRealizowanych grows by 5 in every mode reaching this
                // branch. Without Ilosc the quantity set by DodajPartie is kept.
                if (a.HasProperty("Ilosc"))
                {
                  var doWydaniaZPartii = (decimal)a["Ilosc"];
                  var bierzUjemna = 0m;
                  if (doWydaniaZPartii > IloscPartiiDorealizacji)
                  {
                    bierzUjemna = IloscPartiiDorealizacji;
                  }
                  else
                  {
                    bierzUjemna = doWydaniaZPartii;
                  }
                  spgosc.Ilosc = bierzUjemna;
                  if (liczbaWybieranychPartiiDoDokumentu == (int)LiczbaWybieranychPartiiDoDokumentuE.WydajPartieDopokiPokrywaja)
                    IloscPartiiDorealizacji -= bierzUjemna;

                  IloscPartiiRealizowanych += bierzUjemna;
                 
                }
              }

            }
            else
            {
              // Picking a batch already on the position changes it only in KolejnePartiePlusjeden
              // mode, adding 1; other modes leave its quantity as it is.
              if (liczbaWybieranychPartiiDoDokumentu == (int)LiczbaWybieranychPartiiDoDokumentuE.KolejnePartiePlusjeden)
                spgosc.Ilosc += 1;
            }

            // Runs after the batch entries change, so the position values computed further down
            // see the updated batches.
            poz.magSpecyfikacjaPartiiDokumentus.ObliczIlosc();

          }
          else
          {
            poz = DokumentHandlowyCurrent.hanPozycjaDokumentuHandlowegos.AddNew();
            UstawPozycjeDokumentuZDataRow(a, poz, DokumentHandlowyCurrent);
            poz.Nazwa = (string)a["Nazwa"];
          }
        }
        else
        {
     
          poz = DokumentHandlowyCurrent.hanPozycjaDokumentuHandlowegos.AddNew();
          // A non-accessor element must be a position; an InvalidCastException here is caught
          // below and reported as Error.
          var pp = (hanPozycjaDokumentuHandlowego)element;
          poz.LoadProperties(pp);

          // A new document has no id yet, so -1 is used as the link; a saved document passes its
          // own IdDokumentu.
          if (DokumentHandlowyCurrent.IsNew)
            poz.IdDokumentuMagazynowego = -1;
          else
            poz.IdDokumentuMagazynowego = DokumentHandlowyCurrent.IdDokumentu;
          
          // powyżej nie są pobierane wszystkie dlatego nadpisujemy nazwę (bo pytania)
          poz.Nazwa = pp.Nazwa;
          poz.IndeksTowaru = pp.IndeksTowaru;
          poz.NazwaJednostkiMiary = pp.NazwaJednostkiMiary;
          poz.NazwaStawkiVat = pp.NazwaStawkiVat;
          poz.CenaBrutto = pp.CenaBrutto;
          poz.CenaNetto = pp.CenaNetto;
          // The document-level discount is reset to 0 while the line discount is copied, so the
          // copy carries only its own discount.
          poz.RabatDokumentu = 0;
          poz.Rabat = pp.Rabat;
          poz.SymbolMagazynu = pp.SymbolMagazynu;
          if (pp.TowarSimple != null)
          poz.TowarSimple = pp.TowarSimple;
          poz.CzyPodzielna = pp.CzyPodzielna;
          // potrzebne do walidacji
          poz.ZmianaRabatu();

          // MarkNew makes the copy count as an unsaved new position before it is validated.
          poz.MarkNew();
          poz.Validate();
        }

     
      
        // Every path that did not return early reaches this recalculation, both merged batch
        // positions and fresh ones.
        poz.ObliczWartosciPozycji();


      }
      catch (Exception ex)
      {
        // Any failure is reported once through handler and stops processing; a position added
        // before the failure stays in the collection.
        handler(this, new AsyncArgs<bool>() { Error = ex });
        return;
      }

      // Without reservation on edit, validation runs here and success is reported directly.
      // Otherwise WalidacjaPozycjiDokumentu.Waliduj produces the result, which is passed on
      // unchanged, and ostatniapozycja is not updated on that path.
      if(!Konfig.CzyRezerwacjiPrzyEdycji)
      {
        poz.Validate();
        ostatniapozycja = poz;
        handler(this, new AsyncArgs<bool>() { Key = true });
      } 
      else
        WalidacjaPozycjiDokumentu.Waliduj(poz, Scope, ((args) =>
        {
          handler(this, args);
        }));

     
    }



    #region funkcje statyczne

    /// <summary>
    /// Cash-desk lookup: the Kasa configuration plus a contractor filter. The parameter is read
    /// through GetCurrent at each query start, so it follows contractor changes on the document;
    /// clearing first keeps a single "Czegokolwiek" value.
    /// </summary>
    internal static void InitLookupKasaGotowkowa(AutoCompleteRepositoryItem autoCompleteRepositoryItem, Func<hanDokumentHandlowy> GetCurrent)
    {
      hanDokumentHandlowyEditorPresenter.MakeKasaConfiguration(autoCompleteRepositoryItem);

      autoCompleteRepositoryItem.QueryOperator.QueryEngine.OnBeforeQueryStarted += delegate(object sender, CancelEventArgs e)
      {
        // te parametry będą używane
        ((PriorityParameterContainer)autoCompleteRepositoryItem.QueryOperator.QueryEngine.Parameters).Clear();
        autoCompleteRepositoryItem.QueryOperator.QueryEngine.Parameters.Add("Czegokolwiek", GetCurrent().IdKontrahenta);
      };

      autoCompleteRepositoryItem.ActLikePopupLink = true;
      autoCompleteRepositoryItem.Buttons.Clear();

      // Dosunięcie rozmiaru
      (autoCompleteRepositoryItem.ResultsViewOperator as GridResultsViewOperator).AdjustResultsHeight = true;
    }

    /// <summary>
    /// Same configuration and contractor filter as InitLookupKasaGotowkowa, without the popup-link
    /// and button settings repeated there.
    /// </summary>
    internal static void InitLookupOperatorKart(AutoCompleteRepositoryItem autoCompleteRepositoryItem, Func<hanDokumentHandlowy> GetCurrent)
    {
      hanDokumentHandlowyEditorPresenter.MakeKasaConfiguration(autoCompleteRepositoryItem);

      autoCompleteRepositoryItem.QueryOperator.QueryEngine.OnBeforeQueryStarted += delegate(object sender, CancelEventArgs e)
      {
        // te parametry będą używane
        ((PriorityParameterContainer)autoCompleteRepositoryItem.QueryOperator.QueryEngine.Parameters).Clear();
        autoCompleteRepositoryItem.QueryOperator.QueryEngine.Parameters.Add("Czegokolwiek", GetCurrent().IdKontrahenta);
      };
    }

    /// <summary>
    /// Bank-account lookup: the account-number configuration with the same per-query contractor
    /// filter.
    /// </summary>
    internal static void InitLookupRachunekBankowy(AutoCompleteRepositoryItem autoCompleteRepositoryItem, Func<hanDokumentHandlowy> GetCurrent)
    {

      hanDokumentHandlowyEditorPresenter.MakeKontoConfiguration(autoCompleteRepositoryItem);


      autoCompleteRepositoryItem.QueryOperator.QueryEngine.OnBeforeQueryStarted += delegate(object sender, CancelEventArgs e)
      {
        // te parametry będą używane
        ((PriorityParameterContainer)autoCompleteRepositoryItem.QueryOperator.QueryEngine.Parameters).Clear();
        autoCompleteRepositoryItem.QueryOperator.QueryEngine.Parameters.Add("Czegokolwiek", GetCurrent().IdKontrahenta);
      };
    }

    /// <summary>
    /// Lookup over finKasa showing symbol and account number, where typed text matches NumerKonta.
    /// Delay and minimum text length come from the Lookups.Small settings. The AddNew action
    /// creates a finKasa with IdTypuKasy 3 and puts the typed text into Nazwa.
    /// </summary>
    public static void MakeKontoConfiguration(AutoCompleteRepositoryItem bankRepositoryItems)
    {
      var sla = new StandardLookupAdapter<finKasa>();
      sla.ResultViewColumnNames = new string[] { nameof(finKasa.Symbol), nameof(finKasa.NumerKonta) };
      sla.TextColumnName = nameof(finKasa.NumerKonta);
      sla.ResultViewColumns = new List<ColumnSettings>() {
              new ColumnSettings(){Name=nameof(finKasa.Symbol), FormatType="html", Width=100},
                new ColumnSettings(){Name = nameof(finKasa.NumerKonta), FormatType="html", Width=300}
              };


      // Make returns the operators used below for popup width and header.
      var ops = sla.Make(bankRepositoryItems);

      // od razu odpytuj
      bankRepositoryItems.QueryDelay = (int)Ops.Configurations["Lookups.Small.Delay"];
      //min. znaków
      bankRepositoryItems.MinimumQueryTextLength = (int)Ops.Configurations["Lookups.Small.MinSigns"];

      bankRepositoryItems.ExtraActionsOperator.Add(new SELTENIX.Core.Controls.AutoComplete.ExtraActions.AddNew() { OnPrepareObject = (ob, str) => { ((finKasa)ob).IdTypuKasy = 3; ((finKasa)ob).Nazwa = str; } });

      // szerokość podpowiedzi
      ops.ResultsViewOperator.PopupSize = new Size(400, 0);

      // Dosunięcie rozmiaru
      (bankRepositoryItems.ResultsViewOperator as GridResultsViewOperator).AdjustResultsHeight = true;
      ops.ResultsViewOperator.ShowHeader = false;
      // wciskanie przycisku wywołuje propozycje wartości
      bankRepositoryItems.ActLikePopupLink = true;

      bankRepositoryItems.Buttons.Clear();

    }

    /// <summary>
    /// Same setup as MakeKontoConfiguration, but it matches and shows Nazwa, and AddNew creates a
    /// finKasa with IdTypuKasy 1.
    /// </summary>
    public static void MakeKasaConfiguration(AutoCompleteRepositoryItem bankRepositoryItems)
    {
      var sla = new StandardLookupAdapter<finKasa>();
      sla.ResultViewColumnNames = new string[] { nameof(finKasa.Symbol), nameof(finKasa.Nazwa) };
      sla.TextColumnName = nameof(finKasa.Nazwa);
      sla.ResultViewColumns = new List<ColumnSettings>() {
              new ColumnSettings(){Name=nameof(finKasa.Symbol), FormatType="html", Width=100},
                new ColumnSettings(){Name = nameof(finKasa.Nazwa), FormatType="html", Width=300}
              };


      var ops = sla.Make(bankRepositoryItems);

      // od razu odpytuj
      bankRepositoryItems.QueryDelay = (int)Ops.Configurations["Lookups.Small.Delay"];
      //min. znaków
      bankRepositoryItems.MinimumQueryTextLength = (int)Ops.Configurations["Lookups.Small.MinSigns"];

      bankRepositoryItems.ExtraActionsOperator.Add(new SELTENIX.Core.Controls.AutoComplete.ExtraActions.AddNew() { OnPrepareObject = (ob, str) => { ((finKasa)ob).IdTypuKasy = 1; ((finKasa)ob).Nazwa = str; } });

      // szerokość podpowiedzi
      ops.ResultsViewOperator.PopupSize = new Size(400, 0);

      // Dosunięcie rozmiaru
      (bankRepositoryItems.ResultsViewOperator as GridResultsViewOperator).AdjustResultsHeight = true;
      ops.ResultsViewOperator.ShowHeader = false;
      // wciskanie przycisku wywołuje propozycje wartości
      bankRepositoryItems.ActLikePopupLink = true;

      bankRepositoryItems.Buttons.Clear();

    }

  
    #endregion

    #region komendy obsługujące popupy

    /// <summary>
    /// The correction-reason lookup uses the shared standard configuration with no extra
    /// parameters.
    /// </summary>
    internal void InitLookupPrzyczynaKorektyRepositoryItem(AutoCompleteRepositoryItem autoCompleteRepositoryItem)
    {
      PrzyczynaKorektyLookupConfiguration.MakeStandardConfiguration(autoCompleteRepositoryItem);

  
    } 

    #endregion

  
 

    #region funkcje



    /// <summary>
    /// Shows both batch commands only for positions whose RodzajTowaru is 1, under status key
    /// lkDostepneTylkoDlaTowaru. For such positions the select command is also gated under a second
    /// key and is available only while the position is new. A null position leaves every status as
    /// it was.
    /// </summary>
    internal void UstawWybierzPartieDlaPozycji(IPozycjaDokumentu poz)
    {
      if (poz == null) return;

      var pokazKomendy = false;
      var rt = poz.RodzajTowaru;
      if (rt == 1)
      {
        pokazKomendy = true;
        Scope.Commands[cmdWybierzSpecyfikacjePartii].SetStatus(lkDostepneTylkoDlaTowaru.Key, GinaCommandStatus.Available);
        Scope.Commands[cmdPokazSpecyfikacjePartii].SetStatus(lkDostepneTylkoDlaTowaru.Key, GinaCommandStatus.Available);
      }
      else
      {
        pokazKomendy = false;
        Scope.Commands[cmdWybierzSpecyfikacjePartii].SetStatus(lkDostepneTylkoDlaTowaru.Key, GinaCommandStatus.Hiddent);
        Scope.Commands[cmdPokazSpecyfikacjePartii].SetStatus(lkDostepneTylkoDlaTowaru.Key, GinaCommandStatus.Hiddent);
      }

      if (pokazKomendy)
      {
        // jeżeli nowy to pokaż komendy
        if (poz.IsNew)
        {
          pokazKomendy = true;
          Scope.Commands[cmdWybierzSpecyfikacjePartii].SetStatus(lkDostepneTylkoDlaNowejNieZapisanejPozycjiDokumentu.Key, GinaCommandStatus.Available);
        }
        else
        {
          pokazKomendy = false;
          Scope.Commands[cmdWybierzSpecyfikacjePartii].SetStatus(lkDostepneTylkoDlaNowejNieZapisanejPozycjiDokumentu.Key, GinaCommandStatus.Hiddent);
        }
      }
    }

    /// <summary>
    /// Currency lookup: extra actions are blocked while any position is linked to a warehouse
    /// document position, and applying a currency fetches its current rate, then updates rates and
    /// command availability.
    /// </summary>
    internal void InitLookupWaluta(AutoCompleteRepositoryItem autoCompleteRepositoryItem)
    {
      finWalutaLookupConfiguration.MakeStandardLinkConfiguration(autoCompleteRepositoryItem);

      // zmiana waluty niedostpna jeżeli dokumenty magazynowe 
      autoCompleteRepositoryItem.ExtraActionsOperator.OnBeforeExecuteAction += delegate(object o, AsyncArgs<CancelAction> e)
      {
        // One linked position is enough to show the message and cancel the action.
        foreach (var pp in DokumentHandlowyCurrent.hanPozycjaDokumentuHandlowegos)
        {
          if (pp.IdPozycjiDokumentuMagazynowego != null)
          {
            new MsgBox() { LocalizationKey = lkNieMoznaZmienicWalutaPrzyWystawieniuFaktureDoDokumentowMagazynowych, BoxType = MsgBoxType.Information }.Show();
            e.Key.Cancel = true;
            return;
          }
        }
      };

      autoCompleteRepositoryItem.BusinessBindingOperator.OnApplyData += delegate(object o, ApplyDataArgs e)
      {
        // Nothing happens when the lookup applied no object.
        if (e.FoundObject == null) return;

        var bankNBP = Konfig.IdBankuNBP;
        // Rate date is the issue date, or when it is missing, today in the session's
        // time zone.
        var dataDoPobrania = DokumentHandlowyCurrent.DataWystawienia != null ? (DateTime)DokumentHandlowyCurrent.DataWystawienia : DateTime.UtcNow.Add(Ops.CurrentSession.UtcOffset).Date;

        var idWaluty = (int)e.FoundObject.GetPropertyValueAccessor()["IdWaluty"];
        // The rate is fetched asynchronously for the chosen currency, the bank from
        // Konfig.IdBankuNBP and the date above. The UI is frozen right after the request starts
        // and unfrozen first in the callback, on error too.
        finWaluta.BeginGet(new finWaluta.AktualnyKursCriteria(idWaluty, bankNBP, dataDoPobrania), delegate(object o2, DataPortalResult<finWaluta> e2)
       {
         Cops.Ui.UnFreeze();

         // On error the callback processes it and returns, leaving the document's currency and
         // rates unchanged.
         if (e2.Error != null)
         {
           e2.Process();
           return;
         }

         DokumentHandlowyCurrent.finWaluta = e2.Object;

         UstawWaluteDokumentu(true);
         // The rate commands stay enabled only when the type is not 34 and the currency is not the
         // base currency.
         UstawWidocznoscWalute(DokumentHandlowyCurrent.IdTypuDokumentu != 34 && !DokumentHandlowyCurrent.finWaluta.CzyWalutaBazowa);
       });
        Cops.Ui.Freeze(hanDokumentFinansowyEditorPresenter.lkTrwaPobieranieDanychWaluty);

        // Runs right after the request starts, not after the rate arrives, so it sees the document
        // before finWaluta is replaced.
        if (DokumentHandlowyCurrent.IdTypuDokumentu == 34 && DokumentHandlowyCurrent.IdKontrahenta > 0)
          UstawKomendeWybierzParagony(DokumentHandlowyCurrent);

      };

    }
    /// <summary>
    /// Type 34 always gets rate 1 for both income and VAT. Other types take finWaluta.AktualnyKurs
    /// for both only when ustawKurs is true; false leaves them unchanged.
    /// </summary>
    private void UstawWaluteDokumentu(bool ustawKurs)
    {
      if (DokumentHandlowyCurrent.IdTypuDokumentu == 34)
      {
        DokumentHandlowyCurrent.KursDoDochodowego = 1;
        DokumentHandlowyCurrent.KursDoVAT = 1;

      }
      else
      {
        if (ustawKurs)
        {
          DokumentHandlowyCurrent.KursDoDochodowego = DokumentHandlowyCurrent.finWaluta.AktualnyKurs;
          DokumentHandlowyCurrent.KursDoVAT = DokumentHandlowyCurrent.finWaluta.AktualnyKurs;
        }
      }
    }

    /// <summary>
    /// Both commands use the same status key "niedostepne", so each call overrides the status set
    /// by the previous one; the view then receives the same flag.
    /// </summary>
    private void UstawWidocznoscWalute(bool p)
    {
      if (p == false)
      {
        Scope.Commands[cmdWybierzKursDoDochodowego].SetStatus("niedostepne", GinaCommandStatus.Disabled);
        Scope.Commands[cmdWybierzKursDoVAT].SetStatus("niedostepne", GinaCommandStatus.Disabled);
      }
      else
      {
        Scope.Commands[cmdWybierzKursDoDochodowego].SetStatus("niedostepne", GinaCommandStatus.Available);
        Scope.Commands[cmdWybierzKursDoVAT].SetStatus("niedostepne", GinaCommandStatus.Available);
      }
      _view.UstawWidocznoscWalute(p);
    }


    /// <summary>
    /// The margin-type lookup uses the shared standard configuration with no extra parameters.
    /// </summary>
    internal void InitLookupTypMarzaRepositoryItem(AutoCompleteRepositoryItem autoCompleteRepositoryItem)
    {
      sloTypMarzaLookupConfiguration.MakeStandardConfiguration(autoCompleteRepositoryItem);
    }




    #endregion
  }
}
