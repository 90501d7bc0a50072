using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using SELTENIX.Core.Client;
using SELTENIX.Core.Client.Business;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Modules;
using SELTENIX.Core.Client.Services;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.Client
{
    /// <summary>
    /// Start klienta: rdzeń z usługami, moduły z App.config, okno główne (zakres główny "Main", jak go nazywają moduły).
    /// </summary>
    public static class Program
    {
        [STAThread]
        static int Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            Sync.Context = SynchronizationContext.Current;
            // Przerwanie zadania w tle (oknem postępu) zapisuje jego wiersz sysZadanie.
            Sync.BackgroundWorkCancelCheck = SELTENIX.ERP.Sys.BO.sysZadanie.CzyPrzerwane;
            MsgBox.BoxMaker = () => new SELTENIX.Core.Client.DxGui.DxMessageBox();

            var core = CreateCore(ConfigurationManager.AppSettings["DeveloperMode"] == "true");
            var modules = (ConfigurationManager.AppSettings["Modules"] ?? "")
                .Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(m => m.Trim());

            var initialUi = new InitialUi { Form = new Form() };
            var initiator = new CoreInitiator(core, initialUi);
            // Wejście do systemu (moduł wejścia) na formularzu startowym, po BeginInit modułów, przed ich
            // usługami i BeginRun (te czytają bazę po zalogowaniu); bez zgody klient kończy.
            initiator.Loader.EnterSystem = done =>
            {
                var enter = core.GetService<IEnterSystemService>();
                if (enter == null)
                {
                    done(null, new EventArgs<bool>(true));
                    return;
                }
                EventArgs<bool> result = null;
                initialUi.Form.Shown += (o, e) => enter.BeginEnterSystem((s, r) => { result = r; initialUi.Form.Close(); });
                Application.Run(initialUi.Form);
                done(enter, result ?? new EventArgs<bool>(false));
            };
            // Start modułów kończy się wywołaniem zwrotnym (BeginRun może czekać na odpowiedź z pętli komunikatów):
            // okno główne albo błąd startu dopiero wtedy, w tej samej pętli.
            var loop = new ApplicationContext();
            int? exitCode = null;
            BeginStart(initiator, modules, startError =>
            {
                if (startError == null && !initiator.Loader.EnterRefused)
                {
                    loop.MainForm = core.GetService<IUiService>().MainForm;
                    loop.MainForm.Shown += (o, e) => core.OnAppShown();
                    // Zamknięcie aplikacji poleceniem (GinaCoreService.BeginClose zgłasza Disposed) zamyka okno główne, a z nim
                    // pętlę; okna już zamykanego (przycisk zamknięcia, BeforeCloseApplication) nie zamyka drugi raz.
                    bool closing = false;
                    loop.MainForm.FormClosing += (o, e) => closing = true;
                    core.Disposed += () => { if (!closing) loop.MainForm.Close(); };
                    loop.MainForm.Show();
                    return;
                }
                if (startError != null) core.GetService<IUiService>().MsgException(startError);
                exitCode = startError == null ? 0 : 1;
                loop.ExitThread();
                // Pod Mono ExitThread w pętli modalnej innego okna (komunikat modułu otwarty przy starcie) ginie;
                // powtórzone w Idle kończy pętlę, gdy sterowanie do niej wróci.
                Application.Idle += (o, e) => loop.ExitThread();
            });
            if (exitCode == null) Application.Run(loop);
            return exitCode ?? 0;
        }

        /// <summary>
        /// Wczytuje i uruchamia moduły; gdy ich start się skończy i użytkownik wszedł do systemu, otwiera zakres główny.
        /// <paramref name="started"/> dostaje błąd startu albo otwarcia zakresu głównego (null - bez błędu).
        /// </summary>
        public static void BeginStart(CoreInitiator initiator, IEnumerable<string> modules, Action<Exception> started)
        {
            initiator.BeginLoadModules(modules, (o, e) => started(e.Error ?? (initiator.Loader.EnterRefused ? null : OpenMainScope(initiator.Core))));
        }

        /// <summary>Rdzeń z usługami klienta.</summary>
        public static GinaCoreService CreateCore(bool developerMode)
        {
            var core = new GinaCoreService { IsDeveloperMode = developerMode };
            var ui = new SELTENIX.Core.Client.DxGui.UiImplementations.DxUiService();
            core.RegService<IUiService>(ui);
            Ops.ErrorProcessor = ui.MsgException;
            core.RegService<ILocalizationService>(new LocalizationService());
            core.RegService<ILogService>(new LogService());
            core.RegService<ICoreRegistryService>(new CoreRegistryService(core));
            core.RegService<IDebugService>(new DebugService());
            core.RegService<IBusinessRegistryService>(new BusinessRegistryService
            {
                DefaultBrowser = new CreatedControlsCollectionElement { ControlType = typeof(BrowserControl) }
            });
            core.RegService<IObjectsWatcher>(new ObjectsWatcher());
            core.RegService<ILocalConfigurationsService>(new LocalConfigurationsService());
            core.RegService<IConfigurations>(new ConfigurationsService());
            core.RegService(new LayoutsRepositoryService());
            core.RegService<ICommandsConfigurationService>(new CommandsConfigurationService());
            core.RegService<ISysElementsService>(new SysElementsService());
            core.RegService<IFunctionalityService>(new FunctionalityService());
            core.RegService<IUiTestsService>(new UiTestsService());
            core.RegService<SELTENIX.Core.Client.Business.Scopes.IExtrasService>(new SELTENIX.Core.Client.Business.Scopes.ExtrasService());
            core.RegisterAssemblyTypes(typeof(SELTENIX.Core.Client.Wizzard.WizzardController).Assembly);
            core.RegisterAssemblyTypes(typeof(SELTENIX.Core.Client.DxGui.UiImplementations.DxUiService).Assembly);
            core.Forms.Set("Main", "", new CreatedControlsCollectionElement { ControlType = typeof(SELTENIX.Core.Client.DxGui.Forms.RootControl) });
            return core;
        }

        /// <summary>Otwiera zakres główny z widokiem "Main" (RootControl w oknie układu DxLayoutScopeForm).</summary>
        public static Exception OpenMainScope(GinaCoreService core)
        {
            Exception error = null;
            var root = new FormScope(null, "Main") { IsMainScope = true };
            core.MainScope = root;
            root.BeginRun((o, e) => error = e.Error);
            return error;
        }
    }
}
