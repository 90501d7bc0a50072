/*
 * Drives the editor for one role's permissions: which actions each context allows or forbids,
 * which properties are denied read or write, and the named data scopes (uprZestawDanych) that
 * narrow rights to filtered or checked records. On the first CurrentChanged, a load is queued
 * through Sync.SyncDelayed. BeginInit then runs AsyncInit in an AsyncProcessingExecutor, which
 * fills the shared BindowalnyEdytorUprawnien (beu) from the registry cache or from BeginGet calls,
 * and afterwards initialises the view. Currency events of the view's Konteksty, ZestawyDanych and
 * Wlasciwosci lists refresh the action and property lists and switch commands on and off. Bulk
 * commands edit beu in memory, while the data-scope commands save or delete scopes straight away.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using SELTENIX.Core.Client;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.UiTargets;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Interfaces.Configuration;
using SELTENIX.ERP.Uprawnienia.Client.Editors.Helpers;
using System.Xml;
using SELTENIX.Core.Client.Business;
using SELTENIX.Core.Client.Business.Interfaces;
using Csla;
using SELTENIX.ERP.Uprawnienia.BO;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Interfaces.FreeQuery;
using SELTENIX.Core.Interfaces.Params;

namespace SELTENIX.ERP.Uprawnienia.Client.Editors {
  /// <summary>
  /// Presenter bound to uprRolaUprawnieniaEditorControl; every command and handler below assumes
  /// AsyncInit has finished and beu is filled.
  /// </summary>
  class uprRolaUprawnieniaEditorPresenter: IPresenter, IDisposable, ISubScopesProvider, ICurrentChangedSubscriber, IBreakPlaceContainer {
    /// <summary>
    /// Concrete control; the constructor and the View setter cast to it, so any other IView type
    /// throws InvalidCastException.
    /// </summary>
    uprRolaUprawnieniaEditorControl _view;

    /// <summary>
    /// Its Key is the disable cause AfterShow sets on cmdClearAllPropertiesAccess while no property
    /// is current.
    /// </summary>
    public static LocalizationKey lkKontekstNieMaWlasciwosci = new LocalizationKey("SELTENIX.ERP.Mag") {
      PurposeEnum = LocalizationPurposeEnum.InMessage,
      Key = "KontekstNieMaWlasciwosci",
      PL = "Kontekst nie ma właściwości"
    };

    /// <summary>
    /// Filled with the role's Nazwa to build the scope header in CurrentChanged.
    /// </summary>
    public static LocalizationPattern lpUstawienieUprawienDlaRoli = new LocalizationPattern("SELTENIX.ERP.Uprawnienia") {
      PurposeEnum = LocalizationPurposeEnum.CommandDescription,
      Pattern = "UstawienieUprawienDlaRoli [{0}]",
      PL = "Ustawienie uprawnień dla roli [{0}]"
    };

    /// <summary>
    /// Message shown while StartAsyncInit keeps the UI frozen during loading.
    /// </summary>
    public static LocalizationKey lkTrwaPobieranieDanych = new LocalizationKey("SELTENIX.ERP.Uprawnienia") {
      PurposeEnum = LocalizationPurposeEnum.InMessage,
      Key = "TrwaPobieranieDanych",
      PL = "Trwa pobieranie danych"
    };

    /// <summary>
    /// Name given to the synthetic data scope that AsyncInit puts at index 0 of the scope list.
    /// </summary>
    public static LocalizationKey lkWszystkieObiekty = new LocalizationKey("SELTENIX.ERP.Uprawnienia") {
      PurposeEnum = LocalizationPurposeEnum.InMessage,
      Key = "WszystkieObiekty",
      PL = "Wszystko"
    };

    public static LocalizationKey lkMaZabronienia = new LocalizationKey("SELTENIX.ERP.Uprawnienia") {
      PurposeEnum = LocalizationPurposeEnum.InMessage,
      Key = "MaZabronienia",
      PL = "Zdefiniowano warunkowe uprawnienia"
    };
    /// <summary>
    /// Shown when the filter-based selection finds no filter that is both used and
    /// permission-visible.
    /// </summary>
    public static LocalizationKey lkNieOkreslonoZakresuDanych = new LocalizationKey("SELTENIX.ERP.Uprawnienia") {
      PurposeEnum = LocalizationPurposeEnum.InMessage,
      Key = "NieOkreslonoZakresuDanych",
      PL = "Nie określono żadnego zakresu danych"
    };
    /// <summary>
    /// Its Key equals the name of the ZachowajStaraNazwe command that is added to the naming
    /// dialogs below.
    /// </summary>
    public static LocalizationKey lkZachowajStaraNazwe = new LocalizationKey("SELTENIX.ERP.Uprawnienia") {
      PurposeEnum = LocalizationPurposeEnum.CommandCaption,
      Key = "ZachowajStaraNazwe",
      PL = "Zachowaj poprzednią nazwę"
    };

    public uprRolaUprawnieniaEditorPresenter(IView view) {
      _view = (uprRolaUprawnieniaEditorControl) view;
    }

    public IView View {
      get {
        return _view;
      }
      set {
        _view = ((uprRolaUprawnieniaEditorControl) value);
      }
    }
    #region IPresenter Members

    /// <summary>
    /// Handlers read Scope.Commands and Scope.DataSet, so Scope must be set before the view's
    /// currency events fire.
    /// </summary>
    public ViewScope Scope { get; set; }

    #endregion

    #region IPresenter Members

    public void Created() {
    }

    /// <summary>
    /// Subscribes to the view's currency events; the handlers are not removed, so each call to
    /// BeforeShow adds another pair.
    /// </summary>
    public void BeforeShow() {
      _view.Konteksty.CurrentChanged += (o, e) => {
        _view.Assign(_view.Konteksty.Current);
        // whenChanged returns early for KomfortWin, so in that variant actions are reloaded here
        // from the context alone.
        if (VersionInfo.ApplicationVariant == AppVariantEnum.KomfortWin) {
          whenKomfortKontextChanged();
        }
      };
      _view.ZestawyDanych.CurrentChanged += (o, e) => {
        var dis = _view.ZestawyDanych.Current;
        // IdKontekstu -1 marks the synthetic all-objects scope from AsyncInit; it and an empty
        // selection cannot be deleted, renamed, changed or duplicated, all under the shared cause
        // "BrakZakresuDanych".
        if (dis == null || dis.zestawDanych.IdKontekstu == -1) {
          Scope.Commands[cmdUsunZakres].SetEnabled("BrakZakresuDanych", false);
          Scope.Commands[cmdZmienNazweZakresu].SetEnabled("BrakZakresuDanych", false);
          Scope.Commands[cmdZmienZakres].SetEnabled("BrakZakresuDanych", false);
          Scope.Commands[cmdPowielZakres].SetEnabled("BrakZakresuDanych", false);
        } else {
          Scope.Commands[cmdUsunZakres].SetEnabled("BrakZakresuDanych", true);
          Scope.Commands[cmdZmienNazweZakresu].SetEnabled("BrakZakresuDanych", true);
          Scope.Commands[cmdZmienZakres].SetEnabled("BrakZakresuDanych", true);
          Scope.Commands[cmdPowielZakres].SetEnabled("BrakZakresuDanych", true);
        }
        whenChanged(); 
      };
    }

    /// <summary>
    /// Null until AsyncInit creates it; filled by the load callbacks and finished by beu.Init in
    /// BeginInit.
    /// </summary>
    internal BindowalnyEdytorUprawnien beu = null;

    public void AfterShow() {
      // After a Save completes, beu is pointed at the role's own DostepRolis and
      // uprFunkcjonalnoscRolis collections.
      Scope.AddCommandHandler(ExecutionStage.EndResult, "Save", (o, e) => {
        beu.dostepyRoli = uprRola.DostepRolis;
        beu.funkcjonalnosciRoli = uprRola.uprFunkcjonalnoscRolis;
      });
      _view.Wlasciwosci.CurrentChanged += (o, e) => {
        // Property-clearing is enabled only while a property row is current.
        Scope.Commands[cmdClearAllPropertiesAccess].SetEnabled(lkKontekstNieMaWlasciwosci.Key, _view.Wlasciwosci.Current != null);
      };
      _view.AfterShow();
    }

    /// <summary>
    /// Passing null as the scope id asks the context for all of its actions and their permissions.
    /// </summary>
    void whenKomfortKontextChanged ()
    {
      if (_view.Konteksty.Current == null) {
        _view.InitAkcje(null);
      } else {
        var akcjeKtxt = _view.Konteksty.Current.GetAkcjeZUprawnieniami(null);
        _view.InitAkcje(akcjeKtxt);
      }
    }

    /// <summary>
    /// Rebuilds the property and action lists for the current context and data scope; a missing
    /// scope or a missing context clears both lists.
    /// </summary>
    void whenChanged() {
      if (VersionInfo.ApplicationVariant == AppVariantEnum.KomfortWin) return;
      var dis = _view.ZestawyDanych.Current;
      if (dis == null) {
        _view.InitWlasciwosci(null);
        _view.InitAkcje(null);
      } else {
        if (_view.Konteksty.Current != null) {
          // Properties depend on both the context and the chosen scope, so they are fetched from
          // beu each time rather than kept on the view.
          var wlasciwosci = beu.GetWlasciwosciKontekstuIZestawu(_view.Konteksty.Current.kontekst, dis.zestawDanych);
          _view.InitWlasciwosci(wlasciwosci);
          if (dis != null) {
            var akcjeKtxt = _view.Konteksty.Current.GetAkcjeZUprawnieniami(dis.zestawDanych.IdZestawuDanych);
            _view.InitAkcje(akcjeKtxt);
          }
        } else {
          _view.InitWlasciwosci(null);
          _view.InitAkcje(null);
        }
      }
    }
    #endregion

    /// <summary>
    /// Casts the scope's current object; this is null when there is no current object and throws if
    /// it is not a uprRola.
    /// </summary>
    uprRola uprRola {
      get {
        return (uprRola) Scope.DataSet.Current;
      }
    }

    #region IDisposable Members

    public void Dispose() {
    }
    #endregion

    #region ISubScopesProvider Members

    /// <summary>
    /// This editor opens no sub-scopes of its own.
    /// </summary>
    public List<ViewScope> GetSubScopes() {
      return null;
    }

    #endregion

    #region ICurrentChangedSubscriber Members

    /// <summary>
    /// On the first call it schedules the asynchronous load and lets the business controller for
    /// the scoped type initialise the scope; every call then sets the header.
    /// </summary>
    public void CurrentChanged(bool firstTime) {
      if (firstTime) {
        StartAsyncInit();
        // Scope is expected to be a SingleBusinessViewScope; otherwise bs is null and reading
        // ScopedType throws.
        var bs = Scope as SingleBusinessViewScope;
        var bc = Cops.Business.Controllers[bs.ScopedType] as IBusinessController;
        if (bc != null)
          bc.Init(bs);
      }
      if (Scope.DataSet.Current != null) {
        var rola = Scope.DataSet.Current as uprRola;
        // HeaderTextFunc reads rola.Nazwa each time it is called, so a renamed role shows its new
        // name without this method running again.
        Scope.CustomUiInfo = new CustomScopeInfo(Scope) {
          HeaderTextFunc = () => lpUstawienieUprawienDlaRoli.Localize(rola.Nazwa)
        };
      }
    }
    #endregion

    #region private void StartAsyncInit ()
    /// <summary>
    /// Defers loading through Sync.SyncDelayed; the UI is frozen with a loading message and
    /// unfrozen by the completion callback, which also shows any load error.
    /// </summary>
    void StartAsyncInit() {
      Sync.SyncDelayed = () => {
        BeginInit(
          (o, e) => {
            Cops.Ui.UnFreeze();
            Cops.Ui.ShowErrorIfErrorArgs(e);
          });
        Cops.Ui.Freeze(lkTrwaPobieranieDanych);
      };
    }
    #endregion

    #region IBreakPlaceContainer Members

    public void BreakPlace() {
    }

    #endregion
    /// <summary>
    /// Iterator run by the executor: it starts every needed load, counts each one whose callback
    /// reports through ape.AssignResult, and yields that count once.
    /// </summary>
    IEnumerator<int> AsyncInit(AsyncProcessingExecutor ape) {
      beu = new BindowalnyEdytorUprawnien();
      int count = 0;
      // An optional "nazwaKontekstu" element limits the editor to one context; BeginInit reacts to
      // SingleKontextName.
      var sk = Scope.Elements.GetOrDefault("nazwaKontekstu");
      if (sk != null) {
        var nazwaKtx = (string) sk;
        beu.SingleKontextName = nazwaKtx;
      }
      // The role's own accesses and functionalities are always fetched fresh, giving two counted
      // loads, because they belong to this role.
      var rola = Scope.DataSet.Current as uprRola;
      count++; rola.BeginGetDostepRolis((o, e) => {
        beu.rola = rola;
        beu.dostepyRoli = e.Object;
        ape.AssignResult(e);
      });
      count++; rola.BeginGetuprFunkcjonalnoscRolis((o, e) => {
        beu.funkcjonalnosciRoli = e.Object;
        ape.AssignResult(e);
      });
      // Shared dictionaries are kept in Cops.Registry.Cache under "Uprawnienia.*" keys; a hit is
      // used directly, and a miss starts a BeginGet whose callback fills beu and stores the
      // result.
      var konteksty = (uprKonteksts) Cops.Registry.Cache.GetOrDefault("Uprawnienia.konteksty");
      var uprawnienia = (uprUprawnienies) Cops.Registry.Cache.GetOrDefault("Uprawnienia.uprawnienia");
      var akcje = (uprAkcjas) Cops.Registry.Cache.GetOrDefault("Uprawnienia.akcje");
      var interka = (uprInterKontekstAkcjas) Cops.Registry.Cache.GetOrDefault("Uprawnienia.interka");
      var wlasciwosci = (uprWlasciwoscKontekstus) Cops.Registry.Cache.GetOrDefault("Uprawnienia.wlasciwosci");
      var zestawyDanych = (uprZestawDanychs) Cops.Registry.Cache.GetOrDefault("Uprawnienia.zestawyDanych");
      var funkcjonalnsci = (depFunkcjonalnoscs) Cops.Registry.Cache.GetOrDefault("Uprawnienia.funkcjonalnosci");
      #region Funkcjonalnosci
      if (funkcjonalnsci == null) {
        count++;
        depFunkcjonalnoscs.BeginGet((o, e) => {
          beu.funkcjonalnosci = e.Object;
          Cops.Registry.Cache["Uprawnienia.funkcjonalnosci"] = e.Object;
          ape.AssignResult(e);
        });
      } else beu.funkcjonalnosci = funkcjonalnsci;
      #endregion
      #region ZestawyDanych
      if (zestawyDanych == null) {
        count++; uprZestawDanychs.BeginGet((o, e) => {
          beu.zestawyDanych = e.Object;
          // On success a synthetic scope is inserted at index 0 with IdKontekstu -1 before
          // caching, so later cache hits already contain it.
          if (e.Error == null) {
            var vzd = uprZestawDanych.NewChild();
            e.Object.Insert(0, vzd);
            vzd.Nazwa = lkWszystkieObiekty.Localize();
            vzd.IdKontekstu = -1;
            Cops.Registry.Cache["Uprawnienia.zestawyDanych"] = e.Object;
          }
          ape.AssignResult(e);
        });
      } else beu.zestawyDanych = zestawyDanych;
      #endregion
      #region WlasciwosciKontekstu
      if (wlasciwosci == null) {
        count++; uprWlasciwoscKontekstus.BeginGet((o, e) => {
          beu.wlasciwosci = e.Object;
          Cops.Registry.Cache["Uprawnienia.wlasciwosci"] = e.Object;
          ape.AssignResult(e);
        });
      } else beu.wlasciwosci = wlasciwosci;
      #endregion
      #region konteksty
      if (konteksty == null) {
        count++; uprKonteksts.BeginGet((o, e) => {
          beu.konteksty = e.Object;
          Cops.Registry.Cache["Uprawnienia.konteksty"] = e.Object;
          ape.AssignResult(e);
        });
      } else beu.konteksty = konteksty;
      #endregion
      #region uprawnienia
      if (uprawnienia == null) {
        count++; uprUprawnienies.BeginGet((o, e) => {
          beu.uprawnienia = e.Object;
          Cops.Registry.Cache["Uprawnienia.uprawnienia"] = e.Object;
          ape.AssignResult(e);
        });
      } else beu.uprawnienia = uprawnienia;
      #endregion
      #region akcje
      if (akcje == null) {
        count++; uprAkcjas.BeginGet((o, e) => {
          beu.akcje = e.Object;
          Cops.Registry.Cache["Uprawnienia.akcje"] = beu.akcje;
          ape.AssignResult(e);
        });
      } else beu.akcje = akcje;
      #endregion akcje
      #region interkaAkcje
      if (interka == null) {
        count++; uprInterKontekstAkcjas.BeginGet((o, e) => {
          beu.interKontekstAkcja = e.Object;
          Cops.Registry.Cache["Uprawnienia.interka"] = e.Object;
          ape.AssignResult(e);
        });
      } else beu.interKontekstAkcja = interka;
      #endregion interradaAkcje
      // The permission structure comes from the "Permissions" repository resources and is cached
      // only when there is no error; count goes up right after the call starts.
      contextNodes = (ExtendedDictionary<string, XmlNode>)Cops.Registry.Cache.GetOrDefault("Uprawnienia.struktura");
      if (contextNodes == null) {
        Crs.BeginGetResources(
          "Permissions", null,
          (o, e) => {
            if (e.Error == null) {
              CreatePermissionsStructure(e.Resources);
              Cops.Registry.Cache["Uprawnienia.struktura"] = contextNodes;
            }
            ape.AssignResult(e);
          });
        count++;
      }
      yield return count;
    }

    /// <summary>
    /// Maps each Context element's Name attribute to that element across all loaded XML resources.
    /// Elements without a Name are skipped, and a later element with the same Name replaces an
    /// earlier one. BeginInit reads the Conditionals attribute from these nodes.
    /// </summary>
    void CreatePermissionsStructure(List<RepositoryItemContainer> list) {
      contextNodes = new ExtendedDictionary<string, XmlNode>();
      foreach (var ric in list) {
        var xml = ric.Resource as XmlDocument;
        foreach (XmlElement contextElement in xml.GetElementsByTagName("Context")) {
          var nameAttr = contextElement.GetAttributeValue("Name");
          if (nameAttr != null) {
            contextNodes[nameAttr] = contextElement;
          }
        }
      }
    }
    ExtendedDictionary<string, XmlNode> contextNodes;
    IRepositoryService __crs;
    #region public IRepositoryService Crs {get;}
    /// <summary>
    /// Resolves the repository service on first use and reuses it after that.
    /// </summary>
    public IRepositoryService Crs {
      get {
        if (__crs == null)
          __crs = Cops.Core.GetService<IRepositoryService>();
        return __crs;
      }
    }
    #endregion

    /// <summary>
    /// Empties beu.dostepyRoli in memory and redraws; nothing is saved here.
    /// </summary>
    [GinaCommand(RootKey = "OperacjeZbiorczeKontekstow")]
    public void cmdWyczyscWszystkieUprawnienia() {
      beu.dostepyRoli.Clear();
      _view.RefreshAll();
    }

    /// <summary>
    /// Drops every unscoped allow entry (no data scope, no property, IdUprawnienia 1) of any
    /// action, then adds an allow for action 1 in each context except IdKontekstu 1. With contexts
    /// 1, 5 and 7 this adds entries for 5 and 7 only.
    /// </summary>
    [GinaCommand(RootKey = "OperacjeZbiorczeKontekstow")]
    [CommandLocalization(LanguageSymbol = "Pl", DisplayName = "Przydziel pełne uprawnienia dla każdego kontekstu osobno")]
    public void cmdPrzydzielPelneUprawnieniaDlaKazdegoKontekstuOsobno() {
      var toRemove = new List<uprDostepRoli>();
      foreach (var item in beu.dostepyRoli) {
        var available = (item.IdZestawuDanych == null && item.IdWlasciwosci == null && item.IdUprawnienia == 1);
        if (available) toRemove.Add(item);
      }
      foreach (var item in toRemove)
        beu.dostepyRoli.Remove(item);

      foreach (var context in beu.konteksty) {
        if (context.IdKontekstu == 1) continue;
        var prl = beu.dostepyRoli.AddNew();
        prl.IdKontekstu = context.IdKontekstu;
        prl.IdUprawnienia = 1; // zezwol
        prl.IdAkcji = 1;
        prl.IdRoli = beu.rola.IdRoli;
      }
      _view.RefreshAll();
    }


    /// <summary>
    /// Removes every allow entry (IdUprawnienia 1) of this role, including scoped and property
    /// entries; ToList materialises the matches before any removal.
    /// </summary>
    [GinaCommand(RootKey = "OperacjeZbiorczeKontekstow")]
    public void cmdWyczyscWszystkieZezwolenia() {
      var idyrob = beu.dostepyRoli.Where(dr => (beu.rola.IdRoli == dr.IdRoli) && (dr.IdUprawnienia == 1)).ToList();
      foreach (var dr in idyrob)
        beu.dostepyRoli.Remove(dr);
      _view.RefreshAll();
    }

    /// <summary>
    /// Same as above for forbid entries (IdUprawnienia 2).
    /// </summary>
    [GinaCommand(RootKey = "OperacjeZbiorczeKontekstow")]
    public void cmdWyczyscWszystkieZabronienia() {
      var idyrob = beu.dostepyRoli.Where(dr => (beu.rola.IdRoli == dr.IdRoli) && (dr.IdUprawnienia == 2)).ToList();
      foreach (var dr in idyrob)
        beu.dostepyRoli.Remove(dr);
      _view.RefreshAll();
    }

    /// <summary>
    /// Replaces the role's unscoped entries for the current action with allows. Action 1 goes to
    /// every context; any other action goes only to contexts paired with it in interKontekstAkcja.
    /// Example: action 3 with pairs (3,5), (3,7) and (4,5) yields entries for contexts 5 and 7.
    /// </summary>
    [GinaCommand(RootKey = "OperacjeZbiorczeAkcji")]
    public void cmdDajDostepDoTejAkcjiWszedzie() {
      if (_view.Akcje.Current == null) return;
      var idAkc = _view.Akcje.Current.akcja.IdAkcji;
      List<uprDostepRoli> idyrob;
      idyrob = beu.dostepyRoli.Where(dr => (beu.rola.IdRoli == dr.IdRoli) && (dr.IdAkcji == idAkc) && (dr.IdWlasciwosci == null) && (dr.IdZestawuDanych == null)).ToList();
      foreach (var dr in idyrob) {
        var dis = dr;
        beu.dostepyRoli.Remove(dis);
      }
      var kontekstyOdblokowane = new Dictionary<int, bool>();
      if (idAkc != 1) {
        // Dictionary.Add throws if the same context appears twice for this action, and .Value
        // throws on a null IdKontekstu.
        foreach (var item in beu.interKontekstAkcja)
          if (item.IdAkcji == idAkc) kontekstyOdblokowane.Add(item.IdKontekstu.Value, true);
      }
      foreach (var kontekst in beu.konteksty) {
        if ((idAkc == 1) || (kontekstyOdblokowane.ContainsKey(kontekst.IdKontekstu))) {
          var prl = beu.dostepyRoli.AddNew();
          prl.IdKontekstu = kontekst.IdKontekstu;
          prl.IdAkcji = idAkc;
          prl.IdRoli = uprRola.IdRoli;
          prl.IdUprawnienia = 1; // zezwol
        }
      }
      _view.RefreshAll();
    }
     
    /// <summary>
    /// Mirror of cmdDajDostepDoTejAkcjiWszedzie that writes forbid entries (IdUprawnienia 2) for
    /// the same set of contexts.
    /// </summary>
    [GinaCommand(RootKey = "OperacjeZbiorczeAkcji")]
    public void cmdZabronDostepuDoTejAkcjiWszedzie() {
      if (_view.Akcje.Current == null) return;
      var idAkc = _view.Akcje.Current.akcja.IdAkcji;
      List<uprDostepRoli> idyrob;
      idyrob = beu.dostepyRoli.Where(dr => (beu.rola.IdRoli == dr.IdRoli) && (dr.IdAkcji == idAkc) && (dr.IdWlasciwosci == null) && (dr.IdZestawuDanych == null)).ToList();
      foreach (var dr in idyrob) {
        var dis = dr;
        beu.dostepyRoli.Remove(dis);
      }
      var kontekstyOdblokowane = new Dictionary<int, bool>();
      if (idAkc != 1) {
        foreach (var item in beu.interKontekstAkcja)
          if (item.IdAkcji == idAkc) kontekstyOdblokowane.Add(item.IdKontekstu.Value, true);
      }
      foreach (var kontekst in beu.konteksty) {
        if ((idAkc == 1) || (kontekstyOdblokowane.ContainsKey(kontekst.IdKontekstu))) {
          var prl = beu.dostepyRoli.AddNew();
          prl.IdKontekstu = kontekst.IdKontekstu;
          prl.IdAkcji = idAkc;
          prl.IdRoli = uprRola.IdRoli;
          prl.IdUprawnienia = 2; // zabron
        }
      }
      _view.RefreshAll();
    }

    /// <summary>
    /// Only removes the role's unscoped entries for the current action, so it falls back to no
    /// explicit rule.
    /// </summary>
    [GinaCommand(RootKey = "OperacjeZbiorczeAkcji")]
    public void cmdUsunDostepDoTejAkcjiWszedzie() {
      if (_view.Akcje.Current == null) return;
      var idyrob = beu.dostepyRoli.Where(dr => (beu.rola.IdRoli == dr.IdRoli) &&
                                                    (dr.IdAkcji == _view.Akcje.Current.akcja.IdAkcji) &&
                                                    (dr.IdWlasciwosci == null) &&
                                                    (dr.IdZestawuDanych == null)).ToList();
      foreach (var dr in idyrob)
        beu.dostepyRoli.Remove(dr);
      _view.RefreshAll();
    }

    /// <summary>
    /// Denies read on properties. When the current scope's IdZestawuDanych is 0, every property of
    /// the current context is used; otherwise only the properties beu returns for that context and
    /// scope.
    /// </summary>
    [GinaCommand(RootKey = "OperacjeZbiorczeWlasciwosci")]
    public void cmdDisableReadInProperties() {
      if (_view.Konteksty.Current == null) return;
      var zestawDanych = _view.ZestawyDanych.Current;
      if (zestawDanych.zestawDanych.IdZestawuDanych == 0) // wszystkie
        foreach (var item in _view.Konteksty.Current.WlasciwosciZUprawnieniami) {
          var a = item;
          a.ZabronionoRead = true;
        } else {
        var czteryTys = zestawDanych.beu.GetWlasciwosciKontekstuIZestawu(zestawDanych.kontekst, zestawDanych.zestawDanych);
        foreach (var item in czteryTys) {
          var a = item;
          a.ZabronionoRead = true;
        }
      }
      _view.RefreshProperties();
    }

    /// <summary>
    /// Builds RoleDefinition/Permissions with one Context node per context, holding its explicit
    /// unscoped actions and its denied properties, and shows the XML in a message box.
    /// </summary>
    [GinaCommand(IsDeployment = true)]
    public void cmdExportPermissions() {
      var rd = XmlHelper.MakeXml(@"RoleDefinition");
      var ps = XmlHelper.CreateChildNodeWithName(rd, @"Permissions");
      foreach (var kzu in beu.kontekstyZUprawnieniami) {
        var n = XmlHelper.CreateChildNodeWithName(ps, @"Context");
        n.SetAttributeValue("Name", kzu.kontekst.Nazwa);
        foreach (var akcjaZUprawnieniami in kzu.GetAkcjeZUprawnieniami(null)) {
          // Scoped entries (IdZestawuDanych above 0) and actions that are neither allowed nor
          // forbidden are left out.
          if (akcjaZUprawnieniami.IdZestawuDanych > 0) continue;
          if (akcjaZUprawnieniami.Zabroniono == false && akcjaZUprawnieniami.Zezwolono == false) continue;
          var pn = XmlHelper.CreateChildNodeWithName(n, "Akcja");
          pn.SetAttributeValue("Akcja", akcjaZUprawnieniami.akcja.Nazwa);
          // Forbid wins: an action flagged both ways is written with Permission "2".
          if (akcjaZUprawnieniami.Zabroniono == false)
            pn.SetAttributeValue("Permission", "1");
          else
            pn.SetAttributeValue("Permission", "2");
        }
        foreach (var wlasciwoscZUprawnieniami in beu.GetWlasciwosciKontekstuIZestawu(kzu.kontekst, null)) {
          var w = wlasciwoscZUprawnieniami;
          if (w.ZabronionoRead == false && w.ZabronionoWrite == false) continue;
          var pn = XmlHelper.CreateChildNodeWithName(n, "Wlasciwosc");
          pn.SetAttributeValue("Wlasciwosc", wlasciwoscZUprawnieniami.wlasciwosc.Nazwa);
          // "R" is written whenever read is denied, even if write is denied too; "W" only when
          // write alone is denied.
          if (w.ZabronionoRead == false)
            pn.SetAttributeValue("Disable", "W");
          else
            pn.SetAttributeValue("Disable", "R");            
        }   
      }

      var msg = new MsgBox();
      msg.MessageText = rd.OwnerDocument.OuterXml;
      msg.Show();
    }

    [GinaCommand(IsDeployment = true)]
    public void cmdExportPermissionsToSql ()
    {
      // Shows the SQL text produced by EksportRoli for this role and the loaded data.
      var sql = EksportRoli.EksportujDoSql(uprRola, beu);
      var msg = new MsgBox { MessageText = sql };
      msg.Show();
    }

    /// <summary>
    /// Clears both read and write denials, choosing properties the same way as
    /// cmdDisableReadInProperties.
    /// </summary>
    [GinaCommand(RootKey = "OperacjeZbiorczeWlasciwosci")]
    public void cmdClearAllPropertiesAccess() {
      if (_view.Konteksty.Current == null) return;
      var zestawDanych = _view.ZestawyDanych.Current;
      if (zestawDanych.zestawDanych.IdZestawuDanych == 0)
        foreach (var item in _view.Konteksty.Current.WlasciwosciZUprawnieniami) {
          var a = item;
          a.ZabronionoRead = false;
          a.ZabronionoWrite = false;
        } else {
        var czteryTys = zestawDanych.beu.GetWlasciwosciKontekstuIZestawu(zestawDanych.kontekst, zestawDanych.zestawDanych);
        foreach (var item in czteryTys) {
          var a = item;
          a.ZabronionoRead = false;
          a.ZabronionoWrite = false;
        }
      }
      _view.RefreshProperties();
    }

    /// <summary>
    /// Denies write on properties, choosing them the same way as cmdDisableReadInProperties.
    /// </summary>
    [GinaCommand(RootKey = "OperacjeZbiorczeWlasciwosci")]
    public void cmdDisableWriteInProperties() {
      if (_view.Konteksty.Current == null) return;
      var zestawDanych = _view.ZestawyDanych.Current;
      if (zestawDanych.zestawDanych.IdZestawuDanych == 0) // wszystkie
        foreach (var item in _view.Konteksty.Current.WlasciwosciZUprawnieniami) {
          var a = item;
          a.ZabronionoWrite = true;
        } else {
        var czteryTys = zestawDanych.beu.GetWlasciwosciKontekstuIZestawu(zestawDanych.kontekst, zestawDanych.zestawDanych);
        foreach (var item in czteryTys) {
          var a = item;
          a.ZabronionoWrite = true;
        }
      }
      _view.RefreshProperties();
    }

    #region public void BeginInit(EventHandler finished)
    /// <summary>
    /// Hooks context changes to enable adding a data scope, runs AsyncInit, and when it ends
    /// initialises beu and the view if there was no error. finished always gets the first error
    /// args or EventArgs.Empty.
    /// </summary>
    public void BeginInit(EventHandler finished)
    {
      _view.Konteksty.CurrentChanged += (o, e) => {
        // Guards against the event firing after the scope is gone or being torn down.
        if (Scope == null || Scope.IsDisposing) return;
        var zdu = _view.Konteksty.Current;
        var any = Scope.Commands[cmdDodajZakres];
        // cmdDodajZakres has two causes: no current context, and a context without conditional
        // permissions. With no context only the first one blocks it.
        any.SetEnabled("NeedsDataSetCurrent", zdu != null);
        if (zdu == null) {
          any.SetEnabled("NieObslugujeWarunkowychUprawnien", true);
          return;
        }
        var bl = false;
        var intNode = contextNodes.GetOrDefault(zdu.kontekst.Nazwa);
        if (intNode != null) {
          var handlesConditionals = intNode.GetAttributeValue("Conditionals");
          // The comparison is ordinal, so Conditionals="True" or "1" enables adding, while "true"
          // or an absent attribute leaves it disabled.
          if (handlesConditionals == @"True") {
            bl = true;
          } else if (handlesConditionals == @"1") {
            bl = true;
          }
        }
        any.SetEnabled("NieObslugujeWarunkowychUprawnien", bl);
      };
      var ape = new AsyncProcessingExecutor("uprRolaUprawnieniaEditor.Init");
      ape.BeginExec(AsyncInit(ape));
      ape.OnFinished += (o, e) => {
        var args = ape.GetFirstErrorArgsOrEmpty();
        if (args == EventArgs.Empty) {
          beu.Init();
          _view.Init(beu);
          // In single-context mode the context list is swapped for a one-item provider holding the
          // first context with permissions.
          if (beu.SingleKontextName != null) {
            _view.Konteksty = new Core.Controls.Helpers.SingleObjectCurrencyProvider<KontekstZUprawnieniami>();
            _view.Konteksty.SetCurrent(beu.kontekstyZUprawnieniami[0]);
          }
        }
        if (finished != null) finished(this, args);
      };
    }
    #endregion

    /// <summary>
    /// Model of the name dialog; NazwaUstawiona is what the SaveAndClose commands read back, and
    /// each subclass exposes it under its own bound property.
    /// </summary>
    public abstract class WybierzNazweZestawuDanych
    {
      public string NazwaUstawiona { get; set; }
    }
    /// <summary>
    /// Form for a new scope; the 200-character limit matches the truncation of generated names.
    /// </summary>
    public class WybierzNazweZestawuDanychNowa : WybierzNazweZestawuDanych
    {
      [Bind(MaxLength=200)]
      public string Nazwa { get { return NazwaUstawiona; } set { NazwaUstawiona = value; } }

    }
    /// <summary>
    /// Form for renaming: it shows the old name read-only and raises PropertyChanged so that
    /// resetting NazwaNowa is redrawn in the dialog.
    /// </summary>
    public class WybierzNazweZestawuDanychAktualizacja : WybierzNazweZestawuDanych, INotifyPropertyChanged
    {
      public event PropertyChangedEventHandler PropertyChanged;

      [Bind(ReadOnly = true, TabStop = false)]
      public string NazwaStara { get; set; }
      [Bind(MaxLength = 200)]
      public string NazwaNowa { get { return NazwaUstawiona; } set { NazwaUstawiona = value; 
        if (PropertyChanged != null)
          PropertyChanged(this, new PropertyChangedEventArgs("NazwaNowa"));
      } }
    }

    /// <summary>
    /// Opens a modal browser over the context's business type in permission-selecting mode,
    /// preloaded from zd. Two commands turn the user's choice into scope values: one from the
    /// current filters, one from the checked rows. Each then asks for a name and saves zd with
    /// BeginSave; isInsert decides whether the saved scope is added to beu's list.
    /// </summary>
    void BeginShowZakresDanychBrowser(uprZestawDanych zd, bool isInsert, CommandExecutionContext cec)
    {
      var kzu = _view.Konteksty.Current;
      var kontekstBoType = Ops.BoTypes[kzu.kontekst.Nazwa];
      var bro = new BrowserScope(Scope) { ScopedType = kontekstBoType };
      bro.Elements["Permissions.Selecting"] = true;
      bro.StartupCommandsConfigurationKey = "ScopeData.StartupCommands.Browser." + kontekstBoType.FullName + ".ForPermissions";
      if (zd == null) {
        bro.Elements["ShowFiltersExpanded"] = true;
        bro.InputFilterValues.Add(new SerializedParamValue { Name = "None" });
      }
      else if (zd.uprWartoscZestawuDanychs.Count == 1 &&  zd.uprWartoscZestawuDanychs[0].Nazwa == "CheckedUids") {
        bro.InputFilterValues.Add(new SerializedParamValue { Name = "None" });
        var s = zd.uprWartoscZestawuDanychs[0].Wartosc;
        var list = new List<object>();
        foreach (var elem in s.Split(','))
          list.Add(Convert.ToInt64(elem));
        bro.UidsToCheck = list;
      }
      else if (zd.uprWartoscZestawuDanychs.Count == 0) {
        bro.InputFilterValues.Add(new SerializedParamValue { Name = "None" });
      }
      else {
        foreach (var item in zd.uprWartoscZestawuDanychs) {
          bro.InputFilterValues.Add(new SerializedParamValue { Name = item.Nazwa, Value = item.Wartosc, Use = true });
        }
        bro.Elements["ShowFiltersExpanded"] = true;
      }
      bro.UiTarget = StandardUiTargets.ModalWindow;
      // The filter-based command is offered only when the context's FreeQuery browser
      // specification has at least one filter.
      var fqs = Cops.Business.Defaults.FreeQueryBrowserSpecifications.GetByIndex2(kzu.kontekst.Nazwa);
      var hasMainFilter = false;
      if (fqs != null) {
        if (fqs.Filters != null && fqs.Filters.Count > 0) hasMainFilter = true;
      }
      if (hasMainFilter) {
        // Rebuilds zd from the browser's filters: each used operator whose PermissionsVisible is
        // "1", "True" or "Only" becomes one value, and its label and value are joined into the
        // proposed name, for example "Status: Open, Typ: A".
        bro.InputCommands.Add(new CommandObject { Name = "WybierzAktualnyZakresDanych", Attribute = new GinaCommandAttribute { RootKey = "Business", CategoryKey = "Selecting" }, InvokedAction = (c) => {
          IParamsUser iparam = bro.Presenter as IParamsUser;
          if (zd == null) {
            zd = uprZestawDanych.New();
            zd.IdKontekstu = kzu.kontekst.IdKontekstu;
          } else {
            zd.uprWartoscZestawuDanychs.Clear();
          }
          string nazwa = null;
          var lderent = false;
          object ifv;
          // The main filter's Where is kept in zd.Filtr and replaced with "{FqF}" before
          // MakeQuery, so FormatZapytania holds the placeholder in place of the condition;
          // swapping these two steps would lose the condition.
          if (bro.DataContext.TryGetValue("FreeQueryMainFilterItem", out ifv)) {
            var iiqfil = ifv as SimpleQueryAndContextItem;
            zd.Filtr = iiqfil.Where;
            iiqfil.Where = "{FqF}";
            zd.FormatZapytania = SqlQueryMaker.MakeQuery(bro.ScopedType, bro.DataContext);
          }
          foreach (var po in iparam.GetParamOperators()) {
            if (po.UseValue && po.Specification != null && (po.Specification.PermissionsVisible == "1" || po.Specification.PermissionsVisible == "True" || po.Specification.PermissionsVisible == "Only")) {
              if (nazwa != null) nazwa += ", ";
              nazwa += Cops.Localization.LocalizeString("ParamDisplayName", bro.ConfigurationName + ".Filter", po.Name) + ": " + po.ValueString;
              var eval = zd.uprWartoscZestawuDanychs.AddNew();
              eval.IdZestawuDanych = zd.IdZestawuDanych;
              // A scope that has not been saved yet has IdZestawuDanych 0, so its values get -1
              // instead.
              if (eval.IdZestawuDanych == 0) eval.IdZestawuDanych = -1;
              eval.Nazwa = po.Name;
              eval.Wartosc = po.SerializeValue();
              eval.WartoscSql = GetWartoscSql(po);
              if (po is IGuidsSupport) {                
                eval.Guids = (po as IGuidsSupport).Guids;
              }
              if (po.Specification.PermissionsPropertyName != null)
                eval.PermissionPropertyName = po.Specification.PermissionsPropertyName;
              lderent = true;
            }
          }
          // With no qualifying filter the command is cancelled and the browser stays open with a
          // message.
          if (!lderent) {
            c.CancelIt = true;
            c.Finished();
            var msgBox = new MsgBox();
            msgBox.LocalizationKey = lkNieOkreslonoZakresuDanych;
            msgBox.Show();
            return;
          }
          c.FinishAndCloseScope(() => {
            // Cut to 200 characters to fit the name field's MaxLength.
            if (nazwa.Length > 200) nazwa = nazwa.Remove(200);
            WybierzNazweZestawuDanych wnzd;
            if (isInsert) {
              wnzd = new WybierzNazweZestawuDanychNowa { Nazwa = nazwa }; 
            } else {
              wnzd = new WybierzNazweZestawuDanychAktualizacja { NazwaStara = zd.Nazwa, NazwaNowa = nazwa };
            }
            wnzd.BeginShowEx("WybierzNazweZestawuDanych", (o, e) => { }, (vs) => {
              vs.InputCommands.Add(new CommandObject {
                Attribute = new GinaCommandAttribute(),
                Name = "SaveAndClose",
                InvokedAction = c2 => {
                  zd.Nazwa = wnzd.NazwaUstawiona;
                  // On success the saved object is marked as a child and as old so it sits in
                  // beu's list as an existing item; the dialog closes whether the save failed or
                  // not.
                  zd.BeginSave(delegate(object oo, DataPortalResult<uprZestawDanych> ee) {
                    if (ee.Error != null)
                      Cops.Ui.MsgException(ee.Error);
                    else {
                      if (isInsert) beu.zestawyDanych.Add(ee.Object);
                      ee.Object.MarkAsChild();
                      ee.Object.MakeOld();
                      if (_view != null && !_view.IsDisposed)
                        _view.RefreshZestawyDanych(ee.Object);
                    }
                    c2.FinishAndCloseScope();
                  });
                }
              });
              var aktu = wnzd as WybierzNazweZestawuDanychAktualizacja;
              if (aktu != null) {
                vs.InputCommands.Add(new CommandObject {
                  Attribute = new GinaCommandAttribute(),
                  Name = "ZachowajStaraNazwe",
                  InvokedAction = c2 => {
                    aktu.NazwaNowa = aktu.NazwaStara;
                    c2.Finished();
                  }
                });
              }
            });
          });
        }});
      }
      // Once the browser's data opens, checking rows switches the mode: with nothing checked only
      // the filter command is enabled, and with any row checked only the checked-elements command
      // is. ContainsKey is needed because the filter command may not exist.
      bro.AddHandler(ViewScopeEvent.OpenResult, (o, e) => {
        var cks = bro.DataSet as ICheckProvider;
        cks.CheckedChanged += (o2,e2) => {
          if (cks.CheckedCount == 0) {
            if (bro.Commands.ContainsKey("WybierzAktualnyZakresDanych")) bro.Commands["WybierzAktualnyZakresDanych"].SetEnabled("ZaznaczonoElementy", true);
            bro.Commands["WybierzZaznaczoneElementy"].SetEnabled("NieZaznaczonoElementow", false);
          } else {
            if (bro.Commands.ContainsKey("WybierzAktualnyZakresDanych")) bro.Commands["WybierzAktualnyZakresDanych"].SetEnabled("ZaznaczonoElementy", false);
            bro.Commands["WybierzZaznaczoneElementy"].SetEnabled("NieZaznaczonoElementow", true);
          }
        };
      });
      // Stores the checked rows as one "CheckedUids" value. Uids 3 and 8 with Guids g1 and g2 give
      // Wartosc "3,8" and Guids "'g1','g2'"; collecting Guids stops at the first object with no
      // Guid property.
      bro.InputCommands.Add(new CommandObject { Name = "WybierzZaznaczoneElementy", Attribute = new GinaCommandAttribute { RootKey = "Business", CategoryKey = "Selecting", InitialStatus = GinaCommandStatus.Disabled, InitialStatusCause = "NieZaznaczonoElementow" }, InvokedAction = c => {
        var sbOk = new StringBuilder();
        var sb2Ok = new StringBuilder();
        foreach (var item in (bro.DataSet as ICheckProvider).CheckedUids) {
          if (sbOk.Length != 0) sbOk.Append(",");
          sbOk.Append(item.ToString());
        }
        foreach (var item in (bro.DataSet as ICheckProvider).CheckedObjects) {
          var pv = item.GetPropertyValueAccessor();
          if (!pv.HasProperty("Guid")) break;
          if (sb2Ok.Length != 0) sb2Ok.Append(",");
          sb2Ok.Append("'"+ pv["Guid"].ToString()+"'");
        }
        if (zd == null) {
          zd = uprZestawDanych.New();
          zd.IdKontekstu = kzu.kontekst.IdKontekstu;
        } else {
          zd.uprWartoscZestawuDanychs.Clear();
        }
        var eval = zd.uprWartoscZestawuDanychs.AddNew();
        eval.IdZestawuDanych = zd.IdZestawuDanych;
        if (eval.IdZestawuDanych == 0) eval.IdZestawuDanych = -1;
        eval.Nazwa = "CheckedUids";
        eval.Wartosc = sbOk.ToString();
        if (sb2Ok.Length > 0)
          eval.Guids = sb2Ok.ToString();
        c.FinishAndCloseScope(() => {
          WybierzNazweZestawuDanych wnzd;
          if (isInsert) {
            // Default proposed name for a scope built from checked rows.
            wnzd = new WybierzNazweZestawuDanychNowa { Nazwa = "Wybrane elementy" };
          } else {
            wnzd = new WybierzNazweZestawuDanychAktualizacja { NazwaStara = zd.Nazwa, NazwaNowa = "Wybrane elementy" };
          }
          wnzd.BeginShowEx("WybierzNazweZestawuDanych", (o, e) => { }, (vs) => {
            vs.InputCommands.Add(new CommandObject {
              Attribute = new GinaCommandAttribute(),
              Name = "SaveAndClose",
              InvokedAction = c2 => {
                zd.Nazwa = wnzd.NazwaUstawiona;
                zd.BeginSave(delegate(object oo, DataPortalResult<uprZestawDanych> ee) {
                  if (ee.Error != null)
                    Cops.Ui.MsgException(ee.Error);
                  else {
                    if (isInsert) beu.zestawyDanych.Add(ee.Object);
                    ee.Object.MarkAsChild();
                    ee.Object.MakeOld();
                    if (_view != null && !_view.IsDisposed)
                      _view.RefreshZestawyDanych(ee.Object);
                  }
                  c2.FinishAndCloseScope();
                });
              }
            });
            var aktu = wnzd as WybierzNazweZestawuDanychAktualizacja;
            if (aktu != null) {
              vs.InputCommands.Add(new CommandObject {
                Attribute = new GinaCommandAttribute(),
                Name = "ZachowajStaraNazwe",
                InvokedAction = c2 => {
                  aktu.NazwaNowa = aktu.NazwaStara;
                  c2.Finished();
                }
              });
            }
          });
        });
      } });
      // Hides every business command of the browser except deployment and developer ones, filter
      // commands, and the selection, Close, ClearChecked, Refresh and SeltenixCommander commands.
      bro.AddHandler(ScopeEvent.CommandsCreated, (o, e) => {
        foreach (var kv in bro.Commands) {
          if (kv.Value.Attribute.IsDeployment) continue;
          if (kv.Value.Attribute.IsDeveloper) continue;
          if (kv.Value.Name == "WybierzAktualnyZakresDanych" || kv.Value.Name == "WybierzZaznaczoneElementy" || kv.Value.Name == "Close" || kv.Value.Name == "ClearChecked" || kv.Value.Name == "Refresh" || kv.Value.Name == "SeltenixCommander") continue;
          if (kv.Value.RootKey == "Filters") continue;
          kv.Value.SetStatus("NoBusinessCommands", GinaCommandStatus.Hidden);
        }
      });
      // The calling command finishes when the browser run finishes.
      bro.BeginRun(cec.FinishedAsyncHandler);
    }

    /// <summary>
    /// Returns a SQL filter fragment only for operators with a value that implement
    /// ISqlFilterStringMaker, built from the FilterSpec field name and modifier; every other case
    /// gives null.
    /// </summary>
    string GetWartoscSql (IParamOperator po)
    {
      if (po.Value == null) return null;
      ISqlFilterStringMaker sql = po as ISqlFilterStringMaker;
      if (sql != null) {
        return sql.MakeFilterString(((FilterSpec)po.Specification).FieldName, ((FilterSpec)po.Specification).FilterModifier);
      }
      return null;
    }

    /// <summary>
    /// Renames the current scope in a dialog and saves it at once; the command itself is finished
    /// through Sync.SyncDelayed without waiting for the dialog.
    /// </summary>
    [GinaCommand(RootKey = "ZakresyDanych")]
    public void cmdZmienNazweZakresu(CommandExecutionContext cec)
    {
      if (_view.ZestawyDanych.Current != null) {
        var zd = _view.ZestawyDanych.Current.zestawDanych;
        var wnzd = new WybierzNazweZestawuDanychAktualizacja {
          NazwaStara = _view.ZestawyDanych.Current.Nazwa, NazwaNowa = _view.ZestawyDanych.Current.Nazwa
        };
        wnzd.BeginShowEx("WybierzNazweZestawuDanych", (o, e) => { }, (vs) => {
          vs.InputCommands.Add(new CommandObject {
            Attribute = new GinaCommandAttribute(),
            Name = "SaveAndClose",
            InvokedAction = c2 => {
              zd.Nazwa = wnzd.NazwaUstawiona;
              zd.BeginSave(delegate (object oo, DataPortalResult<uprZestawDanych> ee) {
                if (ee.Error != null)
                  Cops.Ui.MsgException(ee.Error);
                else {
                  if (_view != null && !_view.IsDisposed)
                    _view.RefreshZestawyDanych(null);
                }
                c2.FinishAndCloseScope();
              });
            }
          });
        });
      }
      Sync.SyncDelayed = () => cec.Finished();
    }

    /// <summary>
    /// Reopens the browser on the existing scope with isInsert false, so saving updates it in
    /// place.
    /// </summary>
    [GinaCommand(RootKey = "ZakresyDanych")]
    public void cmdZmienZakres(CommandExecutionContext cec)
    {
      if (_view.ZestawyDanych.Current != null) {
        BeginShowZakresDanychBrowser(_view.ZestawyDanych.Current.zestawDanych, false, cec);
      } else cec.Finished();
    }

    /// <summary>
    /// Copies the current scope's context and values, without their scope id, into a new scope
    /// named "Kopia " plus the old name, and opens it as an insert so saving adds it to the list.
    /// </summary>
    [GinaCommand(RootKey = "ZakresyDanych")]
    public void cmdPowielZakres(CommandExecutionContext cec) {
      if (_view.ZestawyDanych.Current != null) {
        var dupa = uprZestawDanych.New();
        var v2zd = _view.ZestawyDanych.Current.zestawDanych;
        dupa.Nazwa = "Kopia " + v2zd.Nazwa;
        dupa.IdKontekstu = v2zd.IdKontekstu;
        foreach (var item in v2zd.uprWartoscZestawuDanychs) {
          var nw = dupa.uprWartoscZestawuDanychs.AddNew();
          nw.Nazwa = item.Nazwa;
          nw.PermissionPropertyName = item.PermissionPropertyName;
          nw.Guids = item.Guids;
          nw.Wartosc = item.Wartosc;
          nw.WartoscSql = item.WartoscSql;
        }
        BeginShowZakresDanychBrowser(dupa, true, cec);
      }
      else cec.Finished();
    }

    /// <summary>
    /// Removes the scope and the role's entries that use it locally, then deletes it on the server.
    /// On an error the scope is put back in beu's list and the error finishes the command.
    /// </summary>
    [GinaCommand(RootKey = "ZakresyDanych")]
    public void cmdUsunZakres(CommandExecutionContext cec) {
      if (_view.ZestawyDanych.Current != null) {
        var zd = _view.ZestawyDanych.Current.zestawDanych;
        beu.zestawyDanych.Remove(_view.ZestawyDanych.Current.zestawDanych);
        foreach (var dr in beu.dostepyRoli.ToList()) {
          if (dr.IdZestawuDanych == zd.IdZestawuDanych) beu.dostepyRoli.Remove(dr);
        }
        Cops.Business.Factories[typeof(uprZestawDanych)].BeginDelete(
          _view.ZestawyDanych.Current.zestawDanych.IdZestawuDanych,
          (o, e) => {
            if (e.Error != null) {
              beu.zestawyDanych.Add(_view.ZestawyDanych.Current.zestawDanych);
              cec.Finished(e.Error);
            } else {
              _view.RefreshZestawyDanych(null);
              cec.Finished();
            }
          }   
        );
      } else cec.Finished();
    }

    /// <summary>
    /// Opens the browser with no scope, so a new one is created and inserted on save.
    /// </summary>
    [GinaCommand(RootKey = "ZakresyDanych")]
    public void cmdDodajZakres(CommandExecutionContext cec) {
      BeginShowZakresDanychBrowser(null, true, cec);
    }
  }
}
