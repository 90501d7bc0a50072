/*
 * Hooks the warehouse/trade module into the client at startup and adds the housekeeping it needs.
 * BeginInit wires the core service, the main SQL engine, the company-data factory and
 * business-type registration. BeginRun loads company data and, only if that succeeds, registers
 * the handlers, search services, UI test loader and engine customizations. When the application
 * window is shown, stale record locks and sessions are cleared. Unsaved documents left by an
 * earlier session are then checked for, repeating every 15 seconds for about two minutes, and
 * listed if any are found. The module also adds fiscal printing to sales documents saved from
 * insert scopes.
 */
using System;
using System.Linq;
using SELTENIX.Core.Interfaces;
using Csla;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Business;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.UiTargets;
using Csla.Serialization;
using SELTENIX.ERP.Mag.BO;
using System.Windows.Forms;

namespace SELTENIX.ERP.Mag.Client
{
  public class ModuleInit : Core.Client.Modules.ModuleInitiatorBase, IDisposable
  {
    /// <summary>
    /// Created in SprawdzDokumentyNiepotwierdzone but started only by Sprawdz, after a failed query
    /// or a zero count.
    /// </summary>
    System.Windows.Forms.Timer timer;
    /// <summary>
    /// Set when the timer is created; timer_Tick measures the two-minute polling window from it.
    /// </summary>
    DateTime startdate;
    /// <summary>
    /// Session active when the checks began; a session switch makes Sprawdz and its callbacks do
    /// nothing.
    /// </summary>
    ISession initialSession;

    /// <summary>
    /// Null check is needed because the timer exists only once the application has been shown.
    /// </summary>
    public void Dispose()
    {
      if (timer != null)
        timer.Dispose();
    }

    public static LocalizationKey lkDanePrzykladowePytanie = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.Question, Key = "CzyUtworzycDanePrzykladowe?", PL = "Czy utworzyć dane przykładowe ?" };
    public static LocalizationKey lkProgramZostalNieprawidlowoZamkniety = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.Information, Key = "ProgramZostalNieprawidlowoZamkniety", PL = "Program został nieprawidłowo zamknięty. Poniżej lista odzyskanych dokumentów." };

    public override string GetName()
    {
      return "SELTENIX.ERP.Mag";
    }

    public ModuleInit()
    {
      AutoRegisterTypes = true;
    }

    public override void BeginRun(AsyncHandler finished)
    {
      var session = Sessions.Current;

      // Runs the demo-data command only when the "DanePrzykladowe" element holds true, 500 ms
      // after the window appears.
      Cops.Core.AppShown += () =>
        {
          object o;
          if (Cops.Core.Elements.TryGetValue("DanePrzykladowe", out o))
          {
            if ((bool)o)
            {
              Sync.SynchronizeDelayed(500, () =>
              {
                Cops.Core.MainScope.Commands["WpiszDanePrzykladoweDemo"].Execute();
              });
            }
          }
        };

      // Lock cleanup and the trade-document factory run only after the window is shown, when the
      // session is in place.
      Cops.Core.AppShown += () =>
        {
          SprawdzDokumentyNiepotwierdzone();
          Cops.Business.RegBusinessObjectFactory(typeof(hanDokumentHandlowy), new Factorys.hanDokumentHandlowyFactory());
        };

      // Company data must load first; on error the error goes to finished and none of the
      // registrations below happen.
      DaneFirmyController.BeginGetDaneFirmy(null, (o, e) =>
      {
        if (e.Error != null)
          finished(this, e);
        else
        {

          // Later reads and saves of company data go through the controller.
          Ops.DaneFirmy.BeginOdczytajFunc = finished1 =>
          {
            DaneFirmyController.BeginGetDaneFirmy(null, finished1);
          };


          Ops.DaneFirmy.BeginZapiszFunc = finished2 =>
            {
              DaneFirmyController.BeginSaveDaneFirmy(finished2);
            };

          Cops.Core.ScopeBeginsRunning += new EventHandler(Core_InsertScopeScopeBeginsRunningPrzypiecieFiskalizacji);

          Cops.Core.ScopeBeginsRunning += new EventHandler(Core_InsertScopeBeginsRunning);


          SELTENIX.ERP.Mag.Client.SearchServices.StandardServices.RegisterSearchServices();

          var testsService = Cops.Core.GetService<IUiTestsService>();
          testsService.RegTestLoader(new UiTests.SqlQueriesTestsLoader());

          // finished is handed on, so the module counts as started only when the customizations
          // complete.
          SELTENIX.ERP.Mag.Client.EngineCustomizations.Customizations.BeginMake(finished);
        }
      });
    }

    /// <summary>
    /// For orders, goods, contractors, contacts, offices and settlements, keeps the record lock
    /// after a save instead of releasing it.
    /// </summary>
    void Core_InsertScopeBeginsRunning(object sender, EventArgs e)
    {
      var insertScope = sender as InsertScope;
      if (insertScope == null)
        return;

      if (insertScope.ScopedType != typeof(hanZamowienie) &&
          insertScope.ScopedType != typeof(towTowar) &&
          insertScope.ScopedType != typeof(konKontrahent) &&
          insertScope.ScopedType != typeof(konKontakt) &&
          insertScope.ScopedType != typeof(sloUrzad) &&
          insertScope.ScopedType != typeof(hanRozrachunek)
          )
        return;

      // Registered once per insert scope and checked at the end of saving; objects that are not
      // ISemaphoreInfo are left as they are.
      insertScope.AddHandlerOnce((Core.Client.Interfaces.ScopeEvent)Core.Client.Interfaces.ScopeEventEnum.SaveScopeEnd, new EventHandler((od, ed)=>
      {
        if (((SingleBusinessViewScope)insertScope).DataSet.Current is SELTENIX.Core.Interfaces.ISemaphoreInfo)
        {
            ((SELTENIX.Core.Interfaces.ISemaphoreInfo)((SingleBusinessViewScope)insertScope).DataSet.Current).ReleaseLockAfterSave = false;
        }
      }));
    }

    /// <summary>
    /// Does nothing unless a fiscal printer is configured and named other than "(brak)", and the
    /// scope inserts a trade document.
    /// </summary>
    void Core_InsertScopeScopeBeginsRunningPrzypiecieFiskalizacji(object sender, EventArgs e)
    {
      var configuration = Cops.Configurations["Handel.KonfiguracjaDrukarkiFiskalnej"] as SELTENIX.ERP.Fiskalny.FiscalPrinterConfiguration;

      if (configuration == null)
        return;

      if (configuration.FiscalPrinterName == "(brak)")
        return;

      var insertScope = sender as InsertScope;
      if (insertScope == null)
        return;
      if (insertScope.ScopedType != typeof(hanDokumentHandlowy))
        return;
      // Captured now so the parent list can be refreshed once printing finishes.
      var parentScope = insertScope.ParentScope;


      var scopeToFiscal = new[]{"Paragon","FakturaZaliczkowa","FakturaSprzedazy"};


      // Before saving, marks qualifying documents as being printed and stamps a UTC transaction
      // date, so the saved record carries both.
      insertScope.AddHandler("Before.SaveAndClose", (ob, eb) =>
        {
          if (!scopeToFiscal.Contains(insertScope.DistinctName))
            return;

          hanDokumentHandlowy o = (hanDokumentHandlowy)((SingleBusinessViewScope)insertScope).ObjectToEdit;

          if (!Client.Commands.FiskalizujParagonController.TypyDokumentowDoFiskalizacji.Contains(o.IdTypuDokumentu.Value))
            return;

          if (Client.Commands.FiskalizujParagonController.TypyFaktur.Contains(o.IdTypuDokumentu.Value) && !SELTENIX.ERP.Fiskalny.FiscalService.Instance.PrinterConfiguration.FiscalInvoiceAfterSave)
            return;

          // Same filters as the after-save handler: scope name, document type, and invoices only
          // when FiscalInvoiceAfterSave is set.
          hanDokumentHandlowy.StatusFiskalizacjiProperty.Load(o, hanDokumentHandlowy.StatusFiskalizacji.DrukWRealizacji);
          hanDokumentHandlowy.DataTransakcjiProperty.Load(o, DateTime.UtcNow);

        });

      // Every exit calls finished exactly once, so the save chain continues. Save errors skip
      // printing, and printing errors are shown, not passed on.
      insertScope.AddAsyncEventHandler("After.SaveAndClose", (o, e2, finished) =>
      {
        if (!scopeToFiscal.Contains(insertScope.DistinctName))
        {
          finished(o, AsyncArgs.Empty);
          return;
        }
        if (e2.Error != null)
        {
          finished(o, AsyncArgs.Empty);
          return;
        }
        hanDokumentHandlowy o1 = (hanDokumentHandlowy)((SingleBusinessViewScope)insertScope).ObjectToEdit;

        if (!Client.Commands.FiskalizujParagonController.TypyDokumentowDoFiskalizacji.Contains(o1.IdTypuDokumentu.Value))
        {
          finished(o, AsyncArgs.Empty);
          return;
        }

        if (Client.Commands.FiskalizujParagonController.TypyFaktur.Contains(o1.IdTypuDokumentu.Value) && !SELTENIX.ERP.Fiskalny.FiscalService.Instance.PrinterConfiguration.FiscalInvoiceAfterSave)
        {
          finished(o, AsyncArgs.Empty);
          return;
        }

        Client.Commands.FiskalizujParagonController.BeginFiskalizujParagon(o1, (o3, e3) =>
        {
          if (e3.Error != null)
            Cops.Ui.MsgException(e3.Error);
          finished(o, AsyncArgs.Empty);
          if(parentScope.Commands.ContainsKey("Refresh"))
            parentScope.Commands["Refresh"].Execute();
        });
      });
    }

    /// <summary>
    /// Clears lock columns on subjects, items and documents whose owning session is missing or idle
    /// more than two minutes. Documents still listed as edited are excluded, and stale sessions are
    /// deleted only if they have no edited documents.
    /// </summary>
    void SprawdzDokumentyNiepotwierdzone()
    {
      string query = @"update d set d.UIDSesjiZakladaSemafor = null,d.DataZakladaniaSemafor = null,d.DataWygasnieciaSemafor = null
  from wspPodmiot d
  left join sysAktywnaSesja s on s.UIDSesji = d.UIDSesjiZakladaSemafor
  where d.UIDSesjiZakladaSemafor is not null and  (s.UIDSesji is null OR DATEDIFF(mi,s.DataOstatniejAktywnosci,getutcdate())>2)

  update d set d.UIDSesjiZakladaSemafor = null,d.DataZakladaniaSemafor = null,d.DataWygasnieciaSemafor = null
  from wspPrzedmiot d
  left join sysAktywnaSesja s on s.UIDSesji = d.UIDSesjiZakladaSemafor
  where d.UIDSesjiZakladaSemafor is not null and  (s.UIDSesji is null OR DATEDIFF(mi,s.DataOstatniejAktywnosci,getutcdate())>2)

  update d set d.UIDSesjiZakladaSemafor = null,d.DataZakladaniaSemafor = null,d.DataWygasnieciaSemafor = null
  from wspDokument d
  left join sysAktywnaSesja s on s.UIDSesji = d.UIDSesjiZakladaSemafor
  where d.UIDSesjiZakladaSemafor is not null and (s.UIDSesji is null OR DATEDIFF(mi,s.DataOstatniejAktywnosci,getutcdate())>2)
        and not exists(select * from wspDokumentEdytowany where UIDDokumentu = d.UID)

  delete s
  from sysAktywnaSesja s
  where DATEDIFF(mi,s.DataOstatniejAktywnosci,getutcdate())>2
  and not exists(select * from wspDokumentEdytowany where UIDSesji=s.UIDSesji)

";


      // Kept for Sprawdz, which runs only while this session is still current.
      initialSession = Ops.CurrentSession;
      SELTENIX.ERP.Mag.BO.Procedures.ExecuteDataSetQuery bo = new SELTENIX.ERP.Mag.BO.Procedures.ExecuteDataSetQuery(query);
      DataPortal.BeginExecute<SELTENIX.ERP.Mag.BO.Procedures.ExecuteDataSetQuery>(bo, (oq, eq) =>
      {
        Sprawdz();
      });

      // The timer is set up here but not started; Sprawdz starts it when needed.
      timer = new System.Windows.Forms.Timer();
      timer.Interval = 15000;
      timer.Tick += timer_Tick;
      startdate = DateTime.Now;
    }

    void timer_Tick(object sender, EventArgs e)
    {
      // Uses the Minutes component. For example, at 2 min 5 s it is 2, so polling stops.
      if (DateTime.Now.Subtract(startdate).Minutes >= 2)
      {
        timer.Stop();
        return;
      }
      Sprawdz();
    }

    /// <summary>
    /// Counts this user's edited documents whose session is gone, or is another session idle over a
    /// minute. The timer is stopped while the query runs.
    /// </summary>
    void Sprawdz()
    {
      if (Ops.CurrentSession != initialSession)
        return;

      timer.Stop();
      string query = string.Format(@"select count(*) from dbo.wspDokumentEdytowany de with (nolock)
  left join dbo.sysAktywnaSesja s on s.UIDSesji=de.UIDSesji
  where de.IdUzytkownika = {0} AND (s.UIDSesji is null OR (s.UIDSesji<>'{1}' AND DATEDIFF(mi,s.DataOstatniejAktywnosci,getutcdate())>1))
",Ops.CurrentSession.User.UserId,Ops.CurrentSession.SessionId.ToString());
      SELTENIX.ERP.Mag.BO.Procedures.ExecuteDataSetQuery bo = new SELTENIX.ERP.Mag.BO.Procedures.ExecuteDataSetQuery(query);
      // A network error is not retried; it comes back as eq.Error and polling simply resumes at
      // the next tick.
      bo.DontRetryOnNetworkError = true;
      DataPortal.BeginExecute<SELTENIX.ERP.Mag.BO.Procedures.ExecuteDataSetQuery>(bo, (oq, eq) =>
      {
        if (Ops.CurrentSession != initialSession)
        {
          return;
        }

        if (eq.Error != null)
        {
          timer.Start();
          return;
        }

        // A count above zero opens a browser filtered to this user's edited documents with the
        // recovery message. The timer is not restarted, so this is shown once.
        if ((int)eq.Object.DataSet.Tables[0].Rows[0][0] > 0)
        {
          BrowserScope browserScope = new BrowserScope(Cops.Core.MainScope);
          browserScope.DataContext["EqualsParam"] = new SimpleQueryAndContextItem() { Where = string.Format("de.IdUzytkownika = {0}", Ops.CurrentSession.UserIdInt) };
          browserScope.ScopedType = typeof(wspDokumentEdytowany);
          browserScope.DefaultUiTarget = EqualsTarget.Main;
          browserScope.BeginRun((ob, eb) =>
          {
            browserScope.Messages.Add(new GinaMessage() { Message = lkProgramZostalNieprawidlowoZamkniety.Localize() });
          });
          
        }
        else
          timer.Start();
      });
    }

    /// <summary>
    /// Runs before BeginRun; Cops.Core must be set here, since every later step uses it.
    /// </summary>
    public override void BeginInit(AsyncHandler asyncHandler)
    {
      Cops.Core = CoreService;
      Cops.Business.SQLEngines.Engines["Main"] = new EngineCustomizations.MainSqlEngine();

      // The factory's first read uses the init variant; BeginRun later replaces the read and save
      // functions.
      SELTENIX.Core.Interfaces.Ops.daneFirmyCreator = () => new DaneFirmy() { BeginOdczytajFunc = finished1 =>
        {
          DaneFirmyController.BeginGetDaneFirmyOnInit(finished1);
        }};

      AutoRegisterTypes = true;
      // Registers business types from this assembly and the assemblies holding konKontrahent and
      // wspAdres.
      Sync.ExecUnsafe = () =>
        {
          Cops.Business.RegBusinessAssemblyTypes(System.Reflection.Assembly.GetExecutingAssembly());
          Cops.Business.RegBusinessAssemblyTypes(typeof(konKontrahent).Assembly);
          Cops.Business.AutoRegisterBusinessTypes(typeof(wspAdres).Assembly);
        };

      asyncHandler(this, AsyncArgs.Empty);
    }
    
  }
}
