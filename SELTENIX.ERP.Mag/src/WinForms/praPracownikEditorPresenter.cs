/*
 * Edits the current praPracownik record and its contact, contractor, department and tax office
 * lookups. CurrentChanged builds an AdresyPracownikaTabUserControl.Argument from the employee's
 * addresses, binds it into the addresses tab and applies per-property permissions. The Save and
 * SaveAndClose handlers registered in Created write the correspondence address back from that
 * argument, so CurrentChanged must have run before a save. The lookup handlers copy the chosen ids
 * and objects into the current row. When only an id is available, they load the full object
 * asynchronously while the UI is frozen. The geolocation commands also read the addresses from
 * that same argument.
 */
using System;
using System.Collections.Generic;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.ERP.Mag.Client.Lookups;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.ERP.Mag.Client.Editors.UserControls;
using SELTENIX.Core.Client;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client.Helpers;

namespace SELTENIX.ERP.Mag.WinForms
{
  using ERP.Mag.Client.Helpers;
    using Mag.Client.Lookups;

  internal class praPracownikEditorPresenter : IPresenter, ISubScopesProvider, ICurrentChangedSubscriber
  {

    #region IPresenter Members

    private praPracownikEditorControl _view;
    

    /// <summary>
    /// Both keys are the messages passed to Cops.Ui.Freeze while an asynchronous load of lookup
    /// data is pending.
    /// </summary>
    public static LocalizationKey lkTrwaPobieranieDanych = new LocalizationKey("SELTENIX.ERP.Mag")
    {
      PurposeEnum = LocalizationPurposeEnum.LabelText,
      Key = "TrwaPobieranieDanych",
      PL = "Trwa pobieranie danych."
    };
    public static LocalizationKey lkTrwaPobieranieDanychKontrahenta = new LocalizationKey("SELTENIX.ERP.Mag")
    {
      PurposeEnum = LocalizationPurposeEnum.LabelText,
      Key = "TrwaPobieranieDanychKontrahenta",
      PL = "Trwa pobieranie danych kontrahenta."
    };

    public praPracownikEditorPresenter(IView view)
    {
      _view = (praPracownikEditorControl)view;

    }

    public IView View
    {
      get
      {
        return _view;
      }
      set
      {
        _view = (praPracownikEditorControl)value;
      }
    }


    ViewScope _scope;

    public ViewScope Scope
    {
      get
      {
        return _scope; ;
      }
      set
      {
        _scope = value;
      }
    }

    /// <summary>
    /// Replaced on every CurrentChanged; the save handler and the four geolocation commands read
    /// it, so they depend on a record having been shown first.
    /// </summary>
    AdresyPracownikaTabUserControl.Argument arg = null;

    public void Created()
    {
      _view.Created();
      // A single handler instance is registered for both save commands, so the two behave the same
      // for the correspondence address.
      EventHandler OnSave = new EventHandler((o, e) =>
      {
        //jeœli adresDoKorespondencji jest inny, to jeœli nie jest ustawiona propery(czyli edytujemy),
        if (arg.AdresDoKorespondencjiInny)
        {
          // An existing correspondence address is left in place; arg.AdresDoKorespondencji was
          // taken from this same property in CurrentChanged when the employee already had one.
          if (PracownikCurrent.wspAdresDoKorespondencji == null)
          {
              PracownikCurrent.wspAdresDoKorespondencji = arg.AdresDoKorespondencji;
          }
        }
        else
        {
          // With the flag cleared, the employee ends up with no correspondence address, even if
          // one was stored before.
          if (PracownikCurrent.wspAdresDoKorespondencji != null)
          {
              PracownikCurrent.wspAdresDoKorespondencji = null;
          }
        }
      });
        Scope.AddCommandHandler(ExecutionStage.Presenter, "Save", OnSave);
        Scope.AddCommandHandler(ExecutionStage.Presenter, "SaveAndClose", OnSave);

    }


    public void BeforeShow()
    {

    }

    public void AfterShow()
    {
      // Showing is forwarded to the view's Shown only after the view is displayed; BeforeShow does
      // nothing.
      _view.Shown();
    }

    private praPracownik PracownikCurrent
    {
      get
      {
        // Direct cast of the data set's current record; a record of any other type throws
        // InvalidCastException.
        return (praPracownik)Scope.DataSet.Current;
      }
    }
    #endregion

    #region IDisposable Members

    public void Dispose()
    {
    }
    #endregion

    #region Lookups

    internal void InitLookupStanowiskoRepositoryItem(SELTENIX.Core.Controls.AutoComplete.AutoCompleteRepositoryItem autoCompleteRepositoryItem)
    {
      KontaktLookupConfiguration.MakeStanowiskoConfiguration(autoCompleteRepositoryItem);
    }

    internal void InitLookupTypElementuRepositoryItem(SELTENIX.Core.Controls.AutoComplete.AutoCompleteRepositoryItem typRepositoryItem)
    {
      KontaktyLookupsConfiguration.MakeTypIPodtypElementuConfiguration(typRepositoryItem);
      //W OnApplyData wyci¹gamy id typu i id podtypu z bindowanego obiektu, ³adujemy do aktualnego wiersza elementu
      typRepositoryItem.BusinessBindingOperator.OnApplyData += (o, e) =>
      {
        // Clearing the type or finding nothing leaves the row unchanged, including its previous
        // type and subtype.
        if (e == null || e.FoundObject == null)
        {
          return;
        }
        var element = _view.wspElementKontaktusBindingSource.Current as wspElementKontaktu;
        // The found object must expose int IdTypu and IdPodtypu; both are unboxed directly, so a
        // missing or differently typed value throws.
        element.IdTypu = (int)e.FoundObject.GetPropertyValue("IdTypu");
        element.IdPodtypu = (int)e.FoundObject.GetPropertyValue("IdPodtypu");

        // Two independent loads start here; only the subtype callback unfreezes the UI, whether or
        // not the type load has finished.
        wspTypElementuKontaktu.BeginGet(element.IdTypu, (o2, e2) =>
        {
          if (e2.Error == null)
          {
            element.wspTypElementuKontaktu = e2.Object;
          }
        });

        wspPodtypElementuKontaktu.BeginGet(element.IdPodtypu, (o3, e3) =>
        {
          // UnFreeze runs before the error check, so the UI is released even when the subtype load
          // fails.
          Mag.Client.Cops.Ui.UnFreeze();
          if (e3.Error == null)
          {
            element.wspPodtypElementuKontaktu = e3.Object;
          }
        });
        
        // The freeze is requested after both loads have been started and is lifted by the subtype
        // callback.
        Mag.Client.Cops.Ui.Freeze(lkTrwaPobieranieDanych);
      };
    }

    internal void InitLookupPodtypElementuRepositoryItem(SELTENIX.Core.Controls.AutoComplete.AutoCompleteRepositoryItem podtypRepositoryItems)
    {
      KontaktyLookupsConfiguration.MakePodtypElementuConfiguration(podtypRepositoryItems);
      // Before each subtype query, the FwIdTypu filter is set to the type of the current contact
      // element, so only subtypes of that type are offered; with no current element the filter
      // value is 0.
      podtypRepositoryItems.QueryOperator.QueryEngine.OnBeforeQueryStarted += (o, e) =>
      {
        //filtr s³ownika
        Core.Controls.AutoComplete.FreeQueryEngine FindTest = podtypRepositoryItems.QueryOperator.QueryEngine as Core.Controls.AutoComplete.FreeQueryEngine; //rzutowanie no
        Core.Controls.AutoComplete.SqlQueryStringMaker z = FindTest.QueryStringMaker as Core.Controls.AutoComplete.SqlQueryStringMaker; //rzutowanie na v
        QueryTypElementuKontaktuPodtyp gg = z.Settings as QueryTypElementuKontaktuPodtyp; //rzutowanie na now¹ klasê 
        var current = _view.wspElementKontaktusBindingSource.Current as wspElementKontaktu;
        if (current != null)
        {
          gg.FwIdTypu.SetValuesAndUse(current.IdTypu);
        }
        else
        {
          gg.FwIdTypu.SetValuesAndUse(0);
        }
      };
      //W OnApplyData sprawdzamy czy zosta³ znaleziony obiekt, wstawiamy id do wiersza tabeli potomnej - wspElementKontaktus
      podtypRepositoryItems.BusinessBindingOperator.OnApplyData += (o, e) =>
      {
        // A null FoundObject is handled below: it resets the subtype to id 0 with no object,
        // unlike the type lookup, which ignores it.
        if (e == null)
        {
          return;
        }
        var element = _view.wspElementKontaktusBindingSource.Current as wspElementKontaktu;
        
        if (e.FoundObject == null)
        {
          element.IdPodtypu = 0;
          element.wspPodtypElementuKontaktu = null;
        }
        else
        {
          element.IdPodtypu = (int)e.FoundObject.GetPropertyValue("IdPodtypu");

          // A found wspPodtypElementuKontaktu is assigned directly; any other object only provides
          // the id, and the full subtype is fetched without freezing the UI.
          if (e.FoundObject is wspPodtypElementuKontaktu)
          {
            element.wspPodtypElementuKontaktu = (wspPodtypElementuKontaktu)e.FoundObject;
          }
          else
          {
            wspPodtypElementuKontaktu.BeginGet(element.IdPodtypu, (o2, e2) =>
            {
              if (e2.Error == null)
              {
                element.wspPodtypElementuKontaktu = e2.Object;
              }
            });
          }
        }
      };
    }

    internal void InitLookupKontrahentRepositoryItem(SELTENIX.Core.Controls.AutoComplete.AutoCompleteRepositoryItem autoCompleteRepositoryItem)
    {
      KontrahentLookupConfiguration.MakeStandardConfiguration(autoCompleteRepositoryItem,Scope);
      autoCompleteRepositoryItem.BusinessBindingOperator.OnApplyData += (o, e) =>
      {
        // Nothing happens when an accepted choice found no object. So the clear branch below
        // also runs when no object was found.
        if (e.FoundObject == null && e.Accepted)
        {
          return;
        }
        // From here the choice is either accepted with a found object, or not accepted.
        var kon = _view.BindingSource.Current as konKontakt;

        if (e.Accepted)
        {
          if (e.FoundObject == null)
          {
            return;
          }

          // IdKontrahenta is read through UnifiedValuesHelper and unboxed to long, so the found
          // object must carry it as a long; it becomes the contact's IdPodmiotu.
          kon.IdPodmiotu = (long)(UnifiedValuesHelper.Get(e.FoundObject, "IdKontrahenta"));

          if (e.FoundObject is konKontrahent)
          {
            kon.konKontrahent = (konKontrahent)(e.FoundObject);
          }
          else
          {

            // When the found object is not a konKontrahent, the full contractor is loaded by its
            // id with DokumentHandlowyCriteria, and the UI stays frozen until the callback runs.
            var dokumentCriteria = new konKontrahent.DokumentHandlowyCriteria(kon.IdPodmiotu.Value);

            konKontrahent.BeginGet(
                dokumentCriteria,
                (o1, e1) =>
                {
                  Mag.Client.Cops.Ui.UnFreeze();
                  if (e1.Error == null)
                  {
                    kon.konKontrahent = e1.Object;
                  }
                }
                );
            Mag.Client.Cops.Ui.Freeze(lkTrwaPobieranieDanychKontrahenta);

          }
        }
        else
        {
          // The sender must be an AutoCompleteTextEditor; a rejected choice clears the contractor
          // only if the user changed the text, with IdPodmiotu set to -1, otherwise the contact is
          // left as it was.
          var editor = (SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor)o;
          if (editor.UserModifiedText)
          {
            kon = _view.BindingSource.Current as konKontakt;

            kon.konKontrahent = null;
            kon.IdPodmiotu = -1;
          }
        }
      };
    }

    internal void InitLookupDzialRepositoryItem(SELTENIX.Core.Controls.AutoComplete.AutoCompleteRepositoryItem autoCompleteRepositoryItem)
    {
      KontaktLookupConfiguration.MakeDzialConfiguration(autoCompleteRepositoryItem);
    }

    internal void InitLookupUrzadSkarbowyConfiguration(SELTENIX.Core.Controls.AutoComplete.AutoCompleteRepositoryItem autoCompleteRepositoryItem)
    {
      UrzadLookupConfiguration.MakeUrzadSkarbowyConfiguration(autoCompleteRepositoryItem);
      // The applier targets the current employee; a chosen office sets both the object and
      // IdUrzeduSkarbowego from its IdUrzedu, and a null selection clears both.
      var applier = new Core.Controls.AutoComplete.CurrentApplier<praPracownik, sloUrzad>
      {
        GetCurrent = () => PracownikCurrent,
        ApplyObject = (current, selected) => { current.sloUrzadSkarbowy = selected; current.IdUrzeduSkarbowego = selected == null ? (long?)null : (selected).IdUrzedu; }
      };
      applier.MakeOnApplyHandler(autoCompleteRepositoryItem.BusinessBindingOperator);
    }

    #endregion

    #region Geolokalizacja

    [SELTENIX.Core.Interfaces.GinaCommand(RootKey = "Geolokalizacja")]
    public void cmdPokazNaMapieAdresZameldowaniaViaGoogle(SELTENIX.Core.Client.Interfaces.CommandExecutionContext cec)
    {
      // These commands take the address from arg, so they act on the address shown in the tab,
      // which may be a new blank address when the employee has none stored.
      GeolocalizationHelper.OpenLocalizationViaGoogle(arg.AdresZameldowania, cec, GeolocalizationHelper.LocalizationKeyBrakAdresu);
    }

    [SELTENIX.Core.Interfaces.GinaCommand(RootKey = "Geolokalizacja")]
    public void cmdPokazTraseDojazduDlaAdresuZameldowaniaViaGoogle(SELTENIX.Core.Client.Interfaces.CommandExecutionContext cec)
    {
      GeolocalizationHelper.OpenRouteViaGoogle(arg.AdresZameldowania, cec, GeolocalizationHelper.LocalizationKeyBrakAdresu);
    }

    [SELTENIX.Core.Interfaces.GinaCommand(RootKey = "Geolokalizacja")]
    public void cmdPokazNaMapieAdresKorespondecyjnyViaGoogle(SELTENIX.Core.Client.Interfaces.CommandExecutionContext cec)
    {
      GeolocalizationHelper.OpenLocalizationViaGoogle(arg.AdresDoKorespondencji, cec, GeolocalizationHelper.LocalizationKeyBrakAdresu);
    }

    [SELTENIX.Core.Interfaces.GinaCommand(RootKey = "Geolokalizacja")]
    public void cmdPokazTraseDojazduDlaAdresuKorespondencyjnegoViaGoogle(SELTENIX.Core.Client.Interfaces.CommandExecutionContext cec)
    {
      GeolocalizationHelper.OpenRouteViaGoogle(arg.AdresDoKorespondencji, cec, GeolocalizationHelper.LocalizationKeyBrakAdresu);
    }

    #endregion

    public List<ViewScope> GetSubScopes()
    {
      return null;//domyœlna implementacja
    }


    public void CurrentChanged(bool firstTime)
    {
      // A new argument is built on every record change, so address data prepared for the previous
      // record is not carried over.
      arg = new AdresyPracownikaTabUserControl.Argument();
      
            if (PracownikCurrent.wspAdresZameldowania != null)
      {
        arg.AdresZameldowania = PracownikCurrent.wspAdresZameldowania;
      }

      if ( PracownikCurrent.wspAdresDoKorespondencji != null)
      {
        // The flag is derived from the stored address: an employee with a correspondence address
        // starts with "other address" switched on.
        arg.AdresDoKorespondencjiInny = true;
        arg.AdresDoKorespondencji = PracownikCurrent.wspAdresDoKorespondencji;
      }
      else
      {
        // Without a stored address, a blank wspAdres gives the tab something to bind to; it is
        // attached to the employee only if the save handler later finds the flag set.
        arg.AdresDoKorespondencji = wspAdres.NewChild();
      }

      if (PracownikCurrent.wspAdresZameldowania != null)
      {
        arg.AdresZameldowania = PracownikCurrent.wspAdresZameldowania;
      }
      else
      {
        // A blank registration address is only placed in arg here; this method does not assign it
        // to the employee.
        arg.AdresZameldowania = wspAdres.NewChild();
      }

      _view.AdresyControl.adresTabUserControl_ArgumentBindingSource.DataSource = arg;
        _view.AdresyControl.SetVisible();
        // Permissions are checked per address id property of the current record; the two bool
        // arrays go unchanged to the view, which enables or disables the matching address editors.
        bool[] AccessZameldowania = Mag.Client.Cops.Permissions.CanAccessObjectProperty(
         Scope.PermissionContextName, "IdAdresuZameldowania", Scope.DataSet.Current,
                     Scope.DataSet.CurrentPermissionInfo);

        bool[] AccessKorepsondencyjny = Mag.Client.Cops.Permissions.CanAccessObjectProperty(
         Scope.PermissionContextName, "IdAdresuDoKorespondencji", Scope.DataSet.Current,
                     Scope.DataSet.CurrentPermissionInfo);
       _view.AdresyControl.SetAdresyEnableness(AccessZameldowania, AccessKorepsondencyjny);

      if (firstTime)//true - pierwszy
      {
        var businessController = Mag.Client.Cops.Business.Controllers.Get<praPracownik>();
                if (businessController != null)
        {
          // The controller for praPracownik is initialised only on the first display; the direct
          // cast throws if Scope is not a SingleBusinessViewScope.
          businessController.Init((SingleBusinessViewScope)(Scope));
        }
      }
    }
  }
}
