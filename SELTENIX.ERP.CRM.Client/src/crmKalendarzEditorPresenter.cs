/*
 * Presenter for the calendar editor view, working on the crmKalendarz that is current in its
 * scope's data set. On the first current change it initializes the registered business controller
 * and keeps the Outlook-calendar command enabled only while SynchroOutlook is set. The Outlook
 * command gathers calendar paths, shows them in a read-only list and writes the chosen path into
 * the calendar. The Init methods configure autocomplete items for the Google account, user and
 * calendar type, and the account and user lookups write the selection back into the bound records.
 */
#region Namespaces

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Data;
using System.Linq.Expressions;
using System.Text;

using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.CRM.BO;
using SELTENIX.Core.Controls.AutoComplete;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.Core.Client.Business;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Client.Business.DataSets;
using SELTENIX.ERP.CRM.Client.Lookups;
using SELTENIX.ERP.Uprawnienia.BO;
using SELTENIX.ERP.CRM.Client.Google;

#endregion

namespace SELTENIX.ERP.CRM.Client
{
  internal class crmKalendarzEditorPresenter : IPresenter, IDisposable, ISubScopesProvider, ICurrentChangedSubscriber, IBreakPlaceContainer
  {
    #region Fields

    /// <summary>
    /// Set in the constructor and in the View setter, and both casts require a
    /// crmKalendarzEditorControl, throwing InvalidCastException otherwise.
    /// </summary>
    private crmKalendarzEditorControl _view;
    private ViewScope _scope;

    /// <summary>
    /// Static, so the path list cached by OutlookCalendarsPaths is shared by every presenter
    /// instance; null means it is not loaded yet.
    /// </summary>
    private static string[] _outlookCalendarPaths = null;

    #endregion

    #region Localization

    public static LocalizationKey lkTrwaPobieranieKalendarzyOutlook = new LocalizationKey("SELTENIX.ERP.CRM")
    {
      PurposeEnum = LocalizationPurposeEnum.ScopeDescription,
      Key = "TrwaPobieranieKalendarzyOutlook",
      PL = "Trwa pobieranie kalendarzy Outlook"
    };
    public static LocalizationKey lkKalendarzeOutlookHeader = new LocalizationKey("SELTENIX.ERP.CRM")
    {
      PurposeEnum = LocalizationPurposeEnum.ScopeDescription,
      Key = "KalendarzeOutlook",
      PL = "Kalendarze Outlook"
    };
    public static LocalizationKey lkNieMaSynchronizacjaZOutlook = new LocalizationKey("SELTENIX.ERP.CRM")
    {
      PurposeEnum = LocalizationPurposeEnum.ScopeDescription,
      Key = "NieMaSynchronizacjaZOutlook",
      PL = "Nie została włączona synchrinizacja z programem Outlook"
    };
    public static LocalizationKey lkTrwaPobieranieDanych = new LocalizationKey("SELTENIX.ERP.CRM")
    {
      PurposeEnum = LocalizationPurposeEnum.SplashScreen,
      Key = "TrwaPobieranieDanych",
      PL = "Trwa pobieranie danych ..."
    };
    public static LocalizationKey lkPobieranieKalendarzyOutlookZakonczyloSieNiepowodzeniem = new LocalizationKey("SELTENIX.ERP.CRM")
    {
      PurposeEnum = LocalizationPurposeEnum.ScopeDescription,
      Key = "PobieranieKalendarzyOutlookZakonczyloSieNiepowodzeniem",
      PL = "Pobieranie kalendarzy Outlook zakończyło się niepowodzeniem"
    };

    #endregion

    #region Constructor

    public crmKalendarzEditorPresenter(IView view)
    {
      _view = (crmKalendarzEditorControl)view;
    }

    #endregion

    #region Commands

    /// <summary>
    /// Row wrapper that exposes each Outlook path as a property so the list view can display it and
    /// select it.
    /// </summary>
    private class KalendarzOutlook
    {
      public string SciezkaKalendarza { get; set; }
    }

    [GinaCommand]
    public void cmdWyswietlDostepneKalendarzeOutlook(CommandExecutionContext cec)
    {
      // Filled by the delegate below, while err keeps any exception from reading Outlook paths so
      // it is reported through cec rather than thrown.
      List<KalendarzOutlook> listaKalendarzy = new List<KalendarzOutlook>();

      Exception err = null;

      Sync.ExecUnsafe = delegate
      {
        try
        {
          foreach (var p in DevExpress.XtraScheduler.Outlook.OutlookExchangeHelper.GetOutlookCalendarPaths().ToList())
          {
            listaKalendarzy.Add(new KalendarzOutlook() { SciezkaKalendarza = p });
          }
        }
        catch (Exception ex)
        {
          err = ex;
        }

        // Registered inside the work so that the UI frozen below is released after the paths have
        // been gathered.
        Sync.SyncDelayed = delegate
        {
          Cops.Ui.UnFreeze();
        };
      };

      Cops.Ui.Freeze(lkTrwaPobieranieKalendarzyOutlook);

      // On failure the command is marked cancelled and finished with the exception, and no list is
      // shown.
      if (err != null)
      {
        cec.CancelIt = true;
        cec.Finished(err);
        return;
      }

      // Shows the paths as a read-only list view, and its completion is routed to cec's async
      // handler.
      listaKalendarzy.BeginShowEx("ListaKalendarzyOutlook",
        cec.CompletedAsyncHandler,
        (vs) =>
          {
            vs.Elements["ReadOnly"] = true;

            vs.AddInputCommands(listaKalendarzy);

            // Wybierz only finishes itself; the Finished-stage handler below copies the selection
            // and closes the list.
            vs.InputCommands.Add(new CommandObject
            {
              Name = "Wybierz",
              Attribute = new GinaCommandAttribute(),
              InvokedAction = cec2 =>
                {
                  cec2.Finished();
                }
            });

            // Runs when the Wybierz command finishes. With no row selected (an empty list) Current
            // is null and the calendar keeps its path.
            vs.AddCommandHandler(ExecutionStage.Finished, "Wybierz", (o, e) =>
              {
                var kalOut = vs.DataSet.Current as KalendarzOutlook;
                if (kalOut != null)
                  crmKalendarzCurrent.KalendarzOutlook = kalOut.SciezkaKalendarza;

                // Close runs whether or not a row was selected, so the list closes after every
                // Wybierz.
                vs.Commands["Close"].Execute();
              });
          });
    }

    /// <summary>
    /// Without a Google account on the calendar the command cancels and finishes at once. Otherwise
    /// it logs in with the account name and decoded password and shows each calendar's title,
    /// content URI and id URI, with a blank line after each calendar.
    /// </summary>
    [DebugTimeCommand]
    public void cmdWyswietlDostepneKalendarzeGoogle(CommandExecutionContext cec)
    {
      if (crmKalendarzCurrent.crmKontoGoogle == null)
      {
        cec.CancelIt = true;
        cec.Finished();
        return;
      }

      var gservice = new GoogleCalendarService();
      gservice.Login(crmKalendarzCurrent.crmKontoGoogle.NazwaKonta,
        crmKalendarzCurrent.crmKontoGoogle.DecodedHaslo);

      var cf = gservice.RetriveAllCalendars();

      StringBuilder resultPrint = new StringBuilder("Your calendars:\r\n");
      foreach (var element in cf.Entries)
      {
        resultPrint.AppendLine(element.Title.Text);
        resultPrint.AppendLine(element.Content.AbsoluteUri);
        resultPrint.AppendLine(element.Id.AbsoluteUri);
        resultPrint.AppendLine();
      }

      resultPrint.ToString().ShowIt();

      cec.Finished();
    }

    #endregion

    #region IPresenter Members

    public IView View
    {
      get { return _view; }
      set { _view = (crmKalendarzEditorControl)value; }
    }

    public ViewScope Scope
    {
      get { return _scope; }
      set { _scope = value; }
    }

    public void Created()
    {
    }

    /// <summary>
    /// Lets the view prepare itself before it is displayed.
    /// </summary>
    public void BeforeShow()
    {
      _view.BeforeShow();
    }

    public void AfterShow()
    {
    }

    #endregion

    #region Helpers

    /// <summary>
    /// Current record of the scope's data set; it needs Scope assigned and throws
    /// InvalidCastException if the record is not a crmKalendarz.
    /// </summary>
    private crmKalendarz crmKalendarzCurrent
    {
      get { return (crmKalendarz)Scope.DataSet.Current; }
    }

    #endregion

    #region IDisposable

    public void Dispose()
    {
    }

    #endregion



    #region ISubScopesProvider Members

    /// <summary>
    /// Null here means this presenter contributes no sub-scopes.
    /// </summary>
    public List<ViewScope> GetSubScopes()
    {
      return null;
    }

    #endregion

    #region ICurrentChangedSubscriber Members

    /// <summary>
    /// All work happens only on the first call, and it expects Scope to be a
    /// SingleBusinessViewScope whose data set is an EditorDataSet.
    /// </summary>
    public void CurrentChanged(bool firstTime)
    {
      if (firstTime)
      {
        var svs = Scope as SingleBusinessViewScope;
        // Controllers are looked up by the scoped type, and when none is registered initialization
        // is skipped.
        var controller = Cops.Business.Controllers[svs.ScopedType];
        if (controller != null)
          controller.Init(svs);

        var eds = Scope.DataSet as EditorDataSet;

        // Re-evaluates the Outlook command whenever SynchroOutlook changes on the edited object:
        // Enabled when true, Hidden when false, with the status tied to the no-synchronization
        // key.
        eds.EditedObjectPropertyChanged += (o, e) =>
        {
          if (e.PropertyName == "SynchroOutlook")
          {
            Scope.Commands[cmdWyswietlDostepneKalendarzeOutlook].SetStatus(lkNieMaSynchronizacjaZOutlook.Key,
              crmKalendarzCurrent.SynchroOutlook ? GinaCommandStatus.Enabled : GinaCommandStatus.Hidden);
          }
        };

        // Applied once right away because the handler above reacts only to later changes; without
        // this the command's first state would not match the loaded record.
        Scope.Commands[cmdWyswietlDostepneKalendarzeOutlook].SetStatus(lkNieMaSynchronizacjaZOutlook.Key,
              crmKalendarzCurrent.SynchroOutlook ? GinaCommandStatus.Enabled : GinaCommandStatus.Hidden);
        
      }
    }

    #endregion

    #region IBreakPlaceContainer Members

    public void BreakPlace()
    {
    }

    #endregion

    #region outlook

    /// <summary>
    /// Loads the paths once and caches them in the static field. If the Outlook call fails the
    /// field stays null, so the next access tries again, and the caller gets a BussinesException
    /// with a localized message in place of the original exception.
    /// </summary>
    internal string[] OutlookCalendarsPaths
    {
      get
      {
        if (_outlookCalendarPaths != null) return _outlookCalendarPaths;

        try
        {
          _outlookCalendarPaths = DevExpress.XtraScheduler.Outlook.OutlookExchangeHelper.GetOutlookCalendarPaths();
        }
        catch
        {
          throw new BussinesException(lkPobieranieKalendarzyOutlookZakonczyloSieNiepowodzeniem.Localize());
        }

        return _outlookCalendarPaths;
      }
    }

    #endregion


    #region lookupy


    /// <summary>
    /// Configures the Google account lookup so that applying a selection stores the account on the
    /// bound calendar. Nazwa gets the account login only when it is null or empty, so a name
    /// already typed is kept.
    /// </summary>
    internal void InitLookupKontoGoogle(AutoCompleteRepositoryItem autoCompleteRepositoryItem)
    {
      crmKontoGoogleLookupConfiguration.MakeStandardConfiguration(autoCompleteRepositoryItem);

      var current = new CurrentApplier<crmKalendarz, crmKontoGoogle>();
      current.GetCurrent = () => _view.BindingSource.Current as crmKalendarz;
      current.ApplyObject = (crmKalendarz current2, crmKontoGoogle selected) =>
        {
          current2.crmKontoGoogle = selected;
          if (string.IsNullOrEmpty(current2.Nazwa))
            //default description: account login
            current2.Nazwa = selected.NazwaKonta;
        };

      current.MakeOnApplyHandler(autoCompleteRepositoryItem.BusinessBindingOperator);
    }

    /// <summary>
    /// Same configuration and apply logic as InitLookupKontoGoogle.
    /// </summary>
    internal void InitLookupKontoGoogleOLD(AutoCompleteRepositoryItem autoCompleteRepositoryItem)
    {
      crmKontoGoogleLookupConfiguration.MakeStandardConfiguration(autoCompleteRepositoryItem);

      var current = new CurrentApplier<crmKalendarz, crmKontoGoogle>();
      current.GetCurrent = () => _view.BindingSource.Current as crmKalendarz;
      current.ApplyObject = (crmKalendarz current2, crmKontoGoogle selected) =>
      {
        current2.crmKontoGoogle = selected;
        if (string.IsNullOrEmpty(current2.Nazwa))
          //default description: account login
          current2.Nazwa = selected.NazwaKonta;
      };

      current.MakeOnApplyHandler(autoCompleteRepositoryItem.BusinessBindingOperator);
    }

   

    /// <summary>
    /// On apply, copies the chosen user's id into the current calendar-user row and fills in its
    /// Uzytkownik login.
    /// </summary>
    internal void InitLookupUzytkownik(AutoCompleteRepositoryItem autoCompleteRepositoryItem)
    {
      uprUzytkownikLookupConfiguration.MakeStandardConfiguration(autoCompleteRepositoryItem);

      autoCompleteRepositoryItem.BusinessBindingOperator.OnApplyData += (o, e) =>
        {
          // Nothing is applied when the lookup found no object.
          if (e.FoundObject == null)
            return;

          var ku = _view.crmKalendarzUzytkownikasBindingSource.Current as crmKalendarzUzytkownika;

          // The found object must carry an integer IdUzytkownika value, or the cast throws.
          ku.IdUzytkownika = (int)e.FoundObject.Get("IdUzytkownika");

          // A full uprUzytkownik already carries its login, and any other result type needs the
          // user loaded by id.
          if (e.FoundObject is uprUzytkownik)
          {
            var kal = (uprUzytkownik)e.FoundObject;

            ku.Uzytkownik = kal.Login;
          }
          else
          {
            var id = ku.IdUzytkownika;
            // The callback unfreezes the UI and sets the login only on success; on error
            // Uzytkownik keeps its previous value.
            uprUzytkownik.BeginGet(id, (o2, e2) =>
            {
              Cops.Ui.UnFreeze();

              if (e2.Error == null)
              {
                ku.Uzytkownik = e2.Object.Login;
              }
            });

            Cops.Ui.Freeze(lkTrwaPobieranieDanych);
          }
        };

    }

    #endregion

    #region typ kalendarza

    /// <summary>
    /// Offers a fixed choice of two calendar types, each with the same text as key and display
    /// value.
    /// </summary>
    internal void InitLookupTypKalendarza(AutoCompleteRepositoryItem lookupItem)
    {
      lookupItem.CustomValidationFirst = true;
      lookupItem.ActLikePopupLink = true;

      var selections = new List<SymbolWithName>()
      {
        new SymbolWithName(){Key = "SELTENIX", Value = "SELTENIX"},
        new SymbolWithName(){Key = "Google", Value = "Google"}
      };

      LookupConfigurator.MakeSelectFromSymbolsWithNames(lookupItem, selections);
    }

    #endregion
  }
}
