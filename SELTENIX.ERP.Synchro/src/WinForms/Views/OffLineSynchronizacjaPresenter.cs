/*
 * Drives a view that controls synchronization between the online database and a local offline SQL
 * Server database, mostly by turning the state of the shared `SynchronizacjaWTle` singleton into
 * statuses of the view's commands. `BeginInit` must run first: it caches the singleton and its
 * `Synchronizacja`, which every other member reads. `AfterShow` then subscribes to the singleton's
 * events and recomputes all statuses, and `Scope_AfterClose` detaches those handlers. Commands
 * connect, start, stop, configure, rewind the last-sync date and create an offline database.
 * Creation runs this same executable as a child process and reads its XML result from a temp file.
 * Error logs are read with a SQL query sent through an `AppDomainProxy` `Proxy`.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using SELTENIX.Core.Client.Interfaces;
using System.ComponentModel;
using SELTENIX.Synchro.Interfaces;
using System.Windows.Forms;
using SELTENIX.ERP.Synchro.Client;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Synchro.BO;
using System.Diagnostics;
using AppDomainProxy;
using SELTENIX.ERP.Sys.BO;
using X = SELTENIX.Core.Client.ConnectionTargetInfo;
using System.Threading;
using Csla.Server;
using SELTENIX.ERP.Mag.BO.Procedures;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.Core.Client.Business;
using System.Xml;
using SELTENIX.Core.Client.Business.Scopes;
using System.Runtime.InteropServices;
using SELTENIX.Tools;
using Sync = SELTENIX.Core.Interfaces.Sync;
using MsgBox = SELTENIX.Core.Client.Interfaces.MsgBox;

namespace SELTENIX.ERP.Synchro.WinForms.Views
{
    public class OffLineSynchronizacjaPresenter : IPresenter, IDisposable, IBreakPlaceContainer, IAsyncInit
    {
        /// <summary>
        /// Used as the caption of the configure command while no offline SQL connection is set.
        /// </summary>
        public static LocalizationKey lkBazyOfflineKonfiguruj =
                        new LocalizationKey
                             ("SELTENIX.ERP.Mag")
                        {
                            Key = "BazyOfflineNieJestSkonfigurowana",
                            PurposeEnum = LocalizationPurposeEnum.ExceptionList,
                            PL = "Baza OFFLINE nie jest ustawiona, Konfiguruj bazę danych offline"
                        };

        /// <summary>
        /// Filled with the database name as {0} and the server name as {1} to caption the configure
        /// command once an offline connection is set.
        /// </summary>
        public static LocalizationPattern lpSychronizacjaZBazyOffline =
                        new LocalizationPattern
                            ("SELTENIX.ERP.Mag")
                        {
                            Pattern = "SychronizacjaZBazyOffline{0}{1}",
                            PurposeEnum = LocalizationPurposeEnum.ExceptionList,
                            PL = "Synchronizacja jest ustawiona z bazą {0} na serwerze {1}. Zmień ustawienie"
                        };

        /// <summary>
        /// Reason key passed with the status changes of the connect command in
        /// `UstawStatusKonfiguracje`, both for Disabled and for Unchangeable.
        /// </summary>
        public static LocalizationKey lkBazyOfflineNieJestKonfigurowana =
                        new LocalizationKey
                             ("SELTENIX.ERP.Mag")
                        {
                            Key = "BazyOfflineNieJestKonfigurowana",
                            PurposeEnum = LocalizationPurposeEnum.Caption,
                            PL = "Baza OFFLINE nie jest konfigurowana"
                        };

        /// <summary>
        /// Reason key for the synchronize, stop and retry commands in `UstawStatus(bool)`.
        /// </summary>
        public static LocalizationKey lkBazyOfflineNiespolaczona =
                        new LocalizationKey
                             ("SELTENIX.ERP.Mag")
                        {
                            Key = "BazyOfflineNiespolaczona",
                            PurposeEnum = LocalizationPurposeEnum.Caption,
                            PL = "Baza OFFLINE niepodłączona"
                        };

        /// <summary>
        /// Reason key used by `UstawPolaczonyStatus` when it switches the connect command.
        /// </summary>
        public static LocalizationKey lkBazyOfflinePodlaczona =
                        new LocalizationKey
                             ("SELTENIX.ERP.Mag")
                        {
                            Key = "BazyOfflinePodlaczona",
                            PurposeEnum = LocalizationPurposeEnum.Caption,
                            PL = "Baza OFFLINE jest podłączona"
                        };

        /// <summary>
        /// Reason key for the synchronize and configure commands when switching between the running
        /// and stopped states.
        /// </summary>
        public static LocalizationKey lkSynchronizacjaJestUruchomiona =
                        new LocalizationKey
                             ("SELTENIX.ERP.Mag")
                        {
                            Key = "SynchronizacjaJestUruchomiona",
                            PurposeEnum = LocalizationPurposeEnum.Caption,
                            PL = "Synchronizacja jest uruchomiona"
                        };

        /// <summary>
        /// Reason key for the stop command in the running and stopped states.
        /// </summary>
        public static LocalizationKey lkSynchronizacjaJestZatrzymana =
                        new LocalizationKey
                             ("SELTENIX.ERP.Mag")
                        {
                            Key = "SynchronizacjaJestZatrzymana",
                            PurposeEnum = LocalizationPurposeEnum.Caption,
                            PL = "Synchronizacja jest zatrzymana"
                        };

        /// <summary>
        /// Message shown while the UI is frozen during offline database creation.
        /// </summary>
        public static LocalizationKey lkTrwaTworzenieBazyOffline =
                        new LocalizationKey
                             ("SELTENIX.ERP.Mag")
                        {
                            Key = "TrwaTworzenieBazyOffline",
                            PurposeEnum = LocalizationPurposeEnum.UserInformation,
                            PL = "Trwa tworzenie bazy offline"
                        };

        /// <summary>
        /// The constructor and the `View` setter both cast to this concrete control, so any other
        /// `IView` implementation throws `InvalidCastException`.
        /// </summary>
        OffLineSynchronizacjaControl _view;

        public IView View
        {
            get
            {
                return _view;
            }
            set
            {
                _view = (OffLineSynchronizacjaControl)value;
            }
        }

        private Dictionary<int, Kartoteka> loaderDict = new Dictionary<int, Kartoteka>();
        private Dictionary<int, Kartoteka> writerDict = new Dictionary<int, Kartoteka>();

        /// <summary>
        /// `PobierzPostep` polls progress for `loader` only while it is non-null and below 100
        /// percent.
        /// </summary>
        private Kartoteka loader = null;        
        /// <summary>
        /// `PobierzPostep` polls write progress for `reader` only while it is non-null and its
        /// `ProgresZapisu` is below 100.
        /// </summary>
        private Kartoteka reader = null;

        private const string polaczanieM = "polaczanie";

        /// <summary>
        /// Set from outside before `AfterShow`, which subscribes to its `AfterClose`. Asynchronous
        /// callbacks check it for null or disposing before touching the view.
        /// </summary>
        public ViewScope Scope { get; set; }

        BindingList<Kartoteka> list = new BindingList<Kartoteka>();
       
        public OffLineSynchronizacjaPresenter(IView view)
        {
            _view = (OffLineSynchronizacjaControl)view;
        }

        /// <summary>
        /// `PobierzPostep` stops this timer while it polls and restarts it at the end. `Dispose`
        /// releases it when it is present.
        /// </summary>
        private System.Windows.Forms.Timer timer;

        /// <summary>
        /// Keyed by `Kartoteka.Id`. `PobierzPostep` writes progress only into entries whose key is
        /// already present.
        /// </summary>
        private Dictionary<int, Kartoteka> dict = new Dictionary<int, Kartoteka>();

        /// <summary>
        /// Windows API that converts a path to its 8.3 short form. `getShortPath` uses it for the
        /// temp file path passed on the child process command line.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "GetShortPathName", SetLastError = true)]
        private static extern int GetShortPathName(string pathName, StringBuilder shortName, int cbShortName);

        #region IPresenter Members

        public void Created()
        {
            
        }

        public void BeforeShow()
        {
        }

        /// <summary>
        /// Attaches four handlers to the background singleton and then recomputes every command
        /// status. This requires `BeginInit` to have set `_SynchronizacjaWTle` and requires `Scope`
        /// to be assigned.
        /// </summary>
        public void AfterShow()
        {
            _SynchronizacjaWTle.ProgressChanged += new EventHandler(ProgressChaged_Handler);
            _SynchronizacjaWTle.StatusSynchronizacjiChanged += new EventHandler(StatusChaged_Handler);
            _SynchronizacjaWTle.LogsChanged += new EventHandler(LogsChanged_Handler);
            _SynchronizacjaWTle.StatusPolaczeniaChanged += new EventHandler(StatusPolaczeniaHandler);
             Scope.AfterClose += new EventHandler(Scope_AfterClose);
                                
            UstawStatus();
        }
       
        /// <summary>
        /// Detaches the four handlers added in `AfterShow`. Delegate removal matches by target and
        /// method, so the new `EventHandler` instances remove the earlier ones. Without this, the
        /// static singleton would keep a reference to this presenter and call into its view after
        /// close.
        /// </summary>
        void Scope_AfterClose(object sender, EventArgs e)
        {
            _SynchronizacjaWTle.ProgressChanged -= new EventHandler(ProgressChaged_Handler);
            _SynchronizacjaWTle.StatusSynchronizacjiChanged -= new EventHandler(StatusChaged_Handler);
            _SynchronizacjaWTle.LogsChanged -= new EventHandler(LogsChanged_Handler);
            _SynchronizacjaWTle.StatusPolaczeniaChanged -= new EventHandler(StatusPolaczeniaHandler);

        }

        /// <summary>
        /// Full status recompute, in this order: connection progress, configuration, then the
        /// connected flag. When not connected, the synchronize and stop commands are disabled and
        /// retry is hidden. When connected, the error log is loaded and the running or stopped
        /// state of the background synchronization picks the final statuses.
        /// </summary>
        private void UstawStatus()
        {
            UstawStatusPolaczenia();
            UstawStatusKonfiguracje();
            UstawPolaczonyStatus(_Synchronizacja.CzyPolaczony);
            if (!_Synchronizacja.CzyPolaczony)
            {
                UstawStatus(false);
                Scope.Commands[cmdStop].SetStatus(lkSynchronizacjaJestZatrzymana.Key, GinaCommandStatus.Disabled);
            }
            else
            {
                PobierzLogs();
                UstawStatus(true);
                if (_SynchronizacjaWTle.Synchronizacja.CzyUruchomiony)
                {
                    UstawStatusUruchomiony();
                }
                else
                {
                    UstawStatusZatrzymany();
                }
            }            
        }
       
        /// <summary>
        /// While the background singleton reports a connection in progress, the view shows it and
        /// `UstawStatusTrwaPolaczenia` receives false, which disables connect, configure and
        /// create.
        /// </summary>
        private void UstawStatusPolaczenia()
        {
            _view.SetPolaczStatus(_SynchronizacjaWTle.CzyWTrakciePolaczania);
            _view.SetStatusPolaczenia(_SynchronizacjaWTle.StatusPolaczania);

            UstawStatusTrwaPolaczenia(!_SynchronizacjaWTle.CzyWTrakciePolaczania);
        }

        /// <summary>
        /// With no offline connection set, the configure caption becomes a prompt and the connect
        /// command is disabled. Once a connection is set, the caption names the database and
        /// server, and the connect command is set back to Unchangeable under the same key.
        /// </summary>
        private void UstawStatusKonfiguracje()
        {
            if (!_Synchronizacja.SqlConnectionSetting.CzyUstawione())
            {
                Scope.Commands[this.cmdConfigure].Text = lkBazyOfflineKonfiguruj.Localize();
                Scope.Commands[this.cmdPolaczZBazaOffline].SetStatus(lkBazyOfflineNieJestKonfigurowana.Key, GinaCommandStatus.Disabled);
            }
            else
            {
                Scope.Commands[this.cmdConfigure].Text = lpSychronizacjaZBazyOffline.Localize(_Synchronizacja.SqlConnectionSetting.DatabaseName,
                    _Synchronizacja.SqlConnectionSetting.ServerName);
                Scope.Commands[this.cmdPolaczZBazaOffline].SetStatus(lkBazyOfflineNieJestKonfigurowana.Key, GinaCommandStatus.Unchangeable);
            }
        }

        /// <summary>
        /// True (connected) disables the connect command so a second connection cannot be started.
        /// False returns it to Unchangeable under the same key.
        /// </summary>
        private void UstawPolaczonyStatus(bool p)
        {
            if (p)
            {
                Scope.Commands[this.cmdPolaczZBazaOffline].SetStatus(lkBazyOfflinePodlaczona.Key, GinaCommandStatus.Disabled);
            }
            else
            {
                Scope.Commands[this.cmdPolaczZBazaOffline].SetStatus(lkBazyOfflinePodlaczona.Key, GinaCommandStatus.Unchangeable);
            }
        }

        #endregion

        #region IDisposable Members

        /// <summary>
        /// Only the timer is released here. Event subscriptions are removed in `Scope_AfterClose`.
        /// </summary>
        public void Dispose()
        {
            if (timer != null) timer.Dispose();
        }

        #endregion

        /// <summary>
        /// Disables connect, configure and create and shows connection progress, then asks the
        /// singleton to connect using `uidWybranejDefinicji`. That field stays null unless a
        /// definition was picked in `cmdUtworzBazeOffline` on this presenter. The result is handled
        /// in the callback.
        /// </summary>
        [GinaCommand(Paralell = false)]
        [CommandLocalization(LanguageSymbol = "Pl", DisplayName = "Połącz z bazą Offline")]
        public void cmdPolaczZBazaOffline(CommandExecutionContext cec)
        {
            UstawStatusTrwaPolaczenia(false);
            _view.SetPolaczStatus(true);
            _SynchronizacjaWTle.Polacz(uidWybranejDefinicji, (o, e) =>
                {
                    // The callback may arrive after the view was closed; in that case nothing is
                    // touched.
                    if (Scope == null || Scope.IsDisposing)
                        return;
                    _view.SetPolaczStatus(false);
                    UstawStatusTrwaPolaczenia(true);
                    // On a failed connection, the synchronization commands are disabled and the
                    // exception is shown.
                    if (e.Error != null)
                    {
                        UstawStatus(false);
                        Cops.Ui.MsgException(e.Error);
                    }
                    else
                    {
                        // `e.Key` carries the offline configuration check. When synchronization is
                        // not allowed, `Komunikat` holds an encoded localization that is decoded
                        // and shown.
                        KonfiguracjeBazyOffline config = e.Key;
                        if (config.CzyMoznaSynchronizowac)
                        {
                            UstawStatus(true);
                            UstawPolaczonyStatus(true);
                            PobierzLogs();
                        }
                        else
                        {
                            UstawStatus(false);
                            Cops.Localization.LocalizeEncoded(config.Komunikat).ShowIt();
                        }
                    }
                });
            // The command ends right after the connection is started, without waiting for the
            // callback.
            cec.Finished();
            
        }  
        
        /// <summary>
        /// On the first progress event seen while the connect command is Unchangeable, the
        /// presenter runs one full `UstawStatus`. `one` then stays true for the presenter's
        /// lifetime, so later events only refresh the progress display.
        /// </summary>
        private void ProgressChaged_Handler(object sender, EventArgs args)
        {

            if (!one)
            {
                if (Scope.Commands[cmdPolaczZBazaOffline].Status == GinaCommandStatus.Unchangeable)
                {
                    UstawStatus();
                    one = true;
                }
            }
            
            _view.RefreshProgress();
        }

        /// <summary>
        /// Passes the event arguments to the view unchanged.
        /// </summary>
        private void StatusChaged_Handler(object sender, EventArgs args)
        {
            _view.RefreshStatus(args);
        }

        private void LogsChanged_Handler(object sender, EventArgs args)
        {
            PobierzLogs();
        }

        /// <summary>
        /// Loads the newest 1000 rows of `synBladSynchronizacji`, ordered by last synchronization
        /// date descending, through the proxy under the current principal. `ReturnObject` is either
        /// an exception, which is shown, or the executed query. The query's first table is bound to
        /// the view. The retry command is set to Unchangeable when at least one error row exists
        /// and hidden when there are none.
        /// </summary>
        private void PobierzLogs()
        {

            Proxy pro = new Proxy();
            string komenda = "select top 1000 DataOstatniejSynchronizacji,Komunikat,DaneXml from synBladSynchronizacji order by DataOstatniejSynchronizacji desc";
            var com = new ExecuteDataSetQuery(komenda);
            var ret = pro.Update(com, new DataPortalContext(Thread.CurrentPrincipal, true)).ReturnObject;

            // An exception result is only shown. The type check below then fails, so the bound log
            // is left as it was.
            if (ret is Exception)
            {
                ret.ShowIt();
            }
            if (ret is ExecuteDataSetQuery)
            {
                var rt = ret as ExecuteDataSetQuery;
                _view.UstawLogi(rt.DataSet.Tables[0]);
                if (rt.DataSet.Tables[0].Rows.Count > 0)
                {
                    Scope.Commands[this.cmdPonowProbePrzyNastepnejSynchronizacji].SetStatus("niedostepne", GinaCommandStatus.Unchangeable);
                }
                else
                {
                    Scope.Commands[this.cmdPonowProbePrzyNastepnejSynchronizacji].SetStatus("niedostepne", GinaCommandStatus.Hidden);
                }
            }
        }

        /// <summary>
        /// False means a connection is in progress and disables connect, configure and create; true
        /// returns them to Unchangeable. Callers pass the negated `CzyWTrakciePolaczania` flag.
        /// </summary>
        private void UstawStatusTrwaPolaczenia(bool p)
        {
            if (p == false)
            {
                Scope.Commands[this.cmdPolaczZBazaOffline].SetStatus(SynchronizacjaWTle.lkTrwaPolaczeniaZBazaOffline.Key,GinaCommandStatus.Disabled);
                Scope.Commands[this.cmdConfigure].SetStatus(SynchronizacjaWTle.lkTrwaPolaczeniaZBazaOffline.Key, GinaCommandStatus.Disabled);                
                Scope.Commands[this.cmdUtworzBazeOffline].SetStatus(SynchronizacjaWTle.lkTrwaPolaczeniaZBazaOffline.Key, GinaCommandStatus.Disabled);                
            }
            else
            {
                Scope.Commands[this.cmdPolaczZBazaOffline].SetStatus(SynchronizacjaWTle.lkTrwaPolaczeniaZBazaOffline.Key, GinaCommandStatus.Unchangeable);
                Scope.Commands[this.cmdConfigure].SetStatus(SynchronizacjaWTle.lkTrwaPolaczeniaZBazaOffline.Key, GinaCommandStatus.Unchangeable);
                Scope.Commands[this.cmdUtworzBazeOffline].SetStatus(SynchronizacjaWTle.lkTrwaPolaczeniaZBazaOffline.Key, GinaCommandStatus.Unchangeable);
            }
        }

        /// <summary>
        /// False (not connected) disables synchronize and stop and hides retry; true returns all
        /// three to Unchangeable. `PobierzLogs` also sets retry under its own key `niedostepne`.
        /// </summary>
        private void UstawStatus(bool p)
        {
            if (p == false)
            {
                Scope.Commands[this.cmdSynchronizuj].SetStatus(lkBazyOfflineNiespolaczona.Key, GinaCommandStatus.Disabled);
                Scope.Commands[this.cmdStop].SetStatus(lkBazyOfflineNiespolaczona.Key, GinaCommandStatus.Disabled);
                Scope.Commands[this.cmdPonowProbePrzyNastepnejSynchronizacji].SetStatus(lkBazyOfflineNiespolaczona.Key, GinaCommandStatus.Hidden);
            }
            else
            {
                Scope.Commands[this.cmdSynchronizuj].SetStatus(lkBazyOfflineNiespolaczona.Key, GinaCommandStatus.Unchangeable);
                Scope.Commands[this.cmdStop].SetStatus(lkBazyOfflineNiespolaczona.Key, GinaCommandStatus.Unchangeable);
                Scope.Commands[this.cmdPonowProbePrzyNastepnejSynchronizacji].SetStatus(lkBazyOfflineNiespolaczona.Key, GinaCommandStatus.Unchangeable);
            }
        }

        /// <summary>
        /// `arg` must be an `EventArgs&lt;string&gt;` carrying the connection status text; any
        /// other type makes the cast throw.
        /// </summary>
        private void StatusPolaczeniaHandler(object sender, EventArgs arg)
        {
            _view.SetPolaczStatus(_SynchronizacjaWTle.CzyWTrakciePolaczania);
            UstawStatusTrwaPolaczenia(!_SynchronizacjaWTle.CzyWTrakciePolaczania);
            EventArgs<string> pola = (EventArgs<string>)arg;
            _view.SetStatusPolaczenia(pola.Key);
        }

        /// <summary>
        /// Toggles logging on the shared singleton and mirrors the new value in the command's
        /// checked state. The flag lives on the singleton, not on this presenter.
        /// </summary>
        [GinaCommand(IsService = true, UsesCheckedState = true)]
        public void cmdLoguj(CommandExecutionContext cec)
        {
            _SynchronizacjaWTle.IsLogging = !_SynchronizacjaWTle.IsLogging;
            if (_SynchronizacjaWTle.IsLogging)
                cec.Command.CheckedState = CheckedStateEnum.Checked;
            else
                cec.Command.CheckedState = CheckedStateEnum.Unchecked;
            cec.Finished();
        }

        /// <summary>
        /// Opens the logging view named `LogiSynchronizacji`. The command finishes through
        /// `FinishedAsyncHandler` when that view completes.
        /// </summary>
        [GinaCommand(IsService = true, UsesCheckedState = true)]
        public void cmdPokazLog(CommandExecutionContext cec)
        {
            _SynchronizacjaWTle.LoggingInfo.BeginShowEx("LogiSynchronizacji", cec.FinishedAsyncHandler, vs => { });
        }

        /// <summary>
        /// Switches to the stopped statuses at once, then stops the background work. The callback
        /// marks the database as disconnected and recomputes everything, so the user must connect
        /// again before synchronizing.
        /// </summary>
        [GinaCommand]
        [CommandLocalization(LanguageSymbol = "Pl", DisplayName = "Zatrzymaj")]
        public void cmdStop(CommandExecutionContext cec)
        {
            UstawStatusZatrzymany();
            _SynchronizacjaWTle.Stop((o, e) =>
            {
                _Synchronizacja.CzyPolaczony = false;
                UstawStatus();
                cec.Finished();

            });
        }

        /// <summary>
        /// Enables synchronize and disables stop, and returns configure and create to Unchangeable.
        /// `UstawStatusUruchomiony` uses the same keys with the opposite statuses, so the pair
        /// toggles each command under one key.
        /// </summary>
        private void UstawStatusZatrzymany()
        {
            Scope.Commands[cmdSynchronizuj].SetStatus(lkSynchronizacjaJestUruchomiona.Key, GinaCommandStatus.Unchangeable);            
            Scope.Commands[cmdStop].SetStatus(lkSynchronizacjaJestZatrzymana.Key, GinaCommandStatus.Disabled);
            Scope.Commands[this.cmdConfigure].SetStatus(lkSynchronizacjaJestUruchomiona.Key, GinaCommandStatus.Unchangeable);
            Scope.Commands[this.cmdUtworzBazeOffline].SetStatus(SynchronizacjaWTle.lkSynchronizacjaJestUruchomiona.Key, GinaCommandStatus.Unchangeable);
        }


        /// <summary>
        /// Finds the earliest `DataPierwszejSynchronizacji` among error rows with a non-null
        /// `GUID`. It rewinds the last synchronization date to that moment minus the session UTC
        /// offset and one more hour. With no such row, the date is left unchanged. A proxy
        /// exception ends the command with that exception.
        /// </summary>
        [GinaCommand(RootKey = "Konfiguracja")]
        [CommandLocalization(LanguageSymbol = "Pl", DisplayName = "Ponów próbę przy następnej synchronizacji")]
        public void cmdPonowProbePrzyNastepnejSynchronizacji(CommandExecutionContext cec)
        {
            Proxy pro = new Proxy();
            string komenda = "select top 1 [DataPierwszejSynchronizacji] from [synBladSynchronizacji] where [GUID] is not null order by [DataPierwszejSynchronizacji]";
            var com = new ExecuteDataSetQuery(komenda);
            var ret = pro.Update(com, new DataPortalContext(Thread.CurrentPrincipal, true)).ReturnObject;

            if (ret is Exception)
            {
                cec.Finished((Exception)ret);
            }
            else
            {
                if (ret is ExecuteDataSetQuery)
                {
                    var rt = ret as ExecuteDataSetQuery;
                    if (rt.DataSet.Tables[0].Rows.Count > 0)
                    {
                        // Example: an error first recorded at 12:00 with a session offset of +2h
                        // gives 12:00 − 2h − 1h = 09:00.
                        _SynchronizacjaWTle.Synchronizacja.DataOstatniejSynchronizacji =
                            ((DateTime)rt.DataSet.Tables[0].Rows[0][0]).Subtract(Ops.CurrentSession.UtcOffset).AddHours(-1);
                    }
                }
                cec.Finished();
            }
        }

        [CommandLocalization(LanguageSymbol = "Pl", DisplayName = "Wyczyść datę ostatniej synchronizacji")]
        [GinaCommand(RootKey = "Konfiguracja")]
        public void cmdWyczyscDateOstatniejSynchronizacji(CommandExecutionContext cec)
        {
            // Resets the last synchronization date to the fixed date 1 January 2000, without any
            // query.
            _SynchronizacjaWTle.Synchronizacja.DataOstatniejSynchronizacji = new DateTime(2000, 1, 1);
            cec.Finished();
        }



        /// <summary>
        /// Lets the user pick an `offDefinicja` record, then pick a local SQL Server. A child
        /// process then creates the database, and the new configuration is assigned. After that,
        /// connection and synchronization are chained. The UI is frozen at the end of this method,
        /// and each exit path below unfreezes it and cancels or finishes the command.
        /// </summary>
        [GinaCommand(RootKey = "Konfiguracja")]
        [CommandLocalization(LanguageSymbol = "Pl", DisplayName = "Utwórz bazę offline")]
        [PermissionsAttribute(Context = "SELTENIX.ERP.Mag.BO.offDefinicja", Action = "Read")]
        public void cmdUtworzBazeOffline(CommandExecutionContext cec)
        {

            SelectScope bro = new SelectScope(Scope);
            bro.ScopedType = Cops.Business.BusinessTypes["SELTENIX.ERP.Mag.BO.offDefinicja"];
            bro.DistinctName = "WyborZaktywnych";
            // Only a failure to open the selection is handled here; the normal flow continues in
            // `AfterClose`.
            bro.BeginRun((o, e) => { 
                if(e.Error != null)
                {
                    Cops.Ui.UnFreeze();
                    cec.CancelIt = true;
                    cec.Finished();
                }
            });

            // `selectedGuid` stays null unless a row was selected, and `AfterClose` treats null as
            // a cancel.
            string selectedGuid = null;
            string selectedName = "";

            bro.AddHandler("After.Select", (o, e) =>
                {
                    selectedGuid = bro.DataSet.Current.GetPropertyValue("Guid").ToString();
                    selectedName = bro.DataSet.Current.GetPropertyValue("Nazwa").ToString();
                });

            // Runs when the selection closes, whether or not a record was picked.
            bro.AfterClose += (ow, ew) =>
            {
                if (selectedGuid == null)
                {
                    Cops.Ui.UnFreeze();
                    cec.CancelIt = true;
                    cec.Finished();
                    return;
                }
                
                
                // The chosen `Guid` is kept even if the server choice below is then cancelled.
                uidWybranejDefinicji = selectedGuid;
                var serwer = WybierzSerwerDlaOffline();
                if (serwer == null)
                {
                    Cops.Ui.UnFreeze();
                    cec.CancelIt = true;
                    cec.Finished();
                    return;
                }

                // Runs through `Sync.ExecUnsafe`. It starts this same executable as a child
                // process and blocks its thread, polling every 100 ms until the process exits.
                // Handling of the result is then handed to `Sync.SyncDelayed`.
                Sync.ExecUnsafe = () =>
                    {
                        var processStartInfo = new ProcessStartInfo();
                        processStartInfo.FileName = Application.ExecutablePath;
                        processStartInfo.WorkingDirectory = System.IO.Path.GetDirectoryName(Application.ExecutablePath);
                        // `GetTempFileName` creates an empty file, so the child process only has
                        // to overwrite it. The path is passed in its short form.
                        string tempFileName = getShortPath(System.IO.Path.GetTempFileName());

                        // Example: account name `demo` gives the proposed database name
                        // `SELTENIX.Offline.demo`.
                        string databaseProposal = "SELTENIX.Offline." + X.Instance.AccountName;
                        
                        // Example: `CreateOfflineDb "SRV\SQLEXPRESS" "SELTENIX.Offline.demo"
                        // OutputFileName "C:\Temp\TMP1.tmp"`, with each value quoted.
                        processStartInfo.Arguments = "CreateOfflineDb \"" + serwer + "\" \"" + databaseProposal + "\" OutputFileName \"" + tempFileName + "\"";
                        var p = System.Diagnostics.Process.Start(processStartInfo);

                        while (true)
                        {
                            System.Threading.Thread.Sleep(100);
                            if (p.HasExited)
                            {
                                break;
                            }
                        }

                        // Reads and deletes the output file and unfreezes the UI before parsing,
                        // so every later path runs with the UI unfrozen.
                        Sync.SyncDelayed = () =>
                        {
                            try
                            {

                                string wynik = System.IO.File.ReadAllText(tempFileName);
                                System.IO.File.Delete(tempFileName);

                                Cops.Ui.UnFreeze();

                                // An empty file means the child process wrote no result, and the
                                // command is cancelled.
                                if (wynik.IsNullOrEmpty())
                                {
                                    cec.CancelIt = true;
                                    cec.Finished();
                                    return;
                                }

                                // With `XmlResolver` set to null, external references in the
                                // result document are not resolved.
                                XmlDocument doc = new XmlDocument();
                                doc.XmlResolver = null;
                                doc.LoadXml(wynik);
                                var res = doc.DocumentElement.GetChildWithName("Result");
                                // The child process reports a user cancel as `Cancelled` in
                                // `Result`; any other value continues.
                                if (res.InnerText == "Cancelled")
                                {
                                    cec.CancelIt = true;
                                    cec.Finished();
                                    return;
                                }

                                // Reads the server actually used and the database created, because
                                // they can differ from the values proposed on the command line.
                                string serwer2 = doc.DocumentElement.GetChildWithName("UsedSqlServer").InnerText;
                                string nazwaDb = doc.DocumentElement.GetChildWithName("CreatedDb").InnerText;

                                string sqlUserName = doc.DocumentElement.GetChildWithName("SqlUserName").InnerText;
                                string sqlPassword = doc.DocumentElement.GetChildWithName("SqlPwdName").InnerText;
                                string sqlIntegrated = doc.DocumentElement.GetChildWithName("SqlIntegrated").InnerText;


                                // New configuration: 30-second interval, no automatic start, the
                                // current online connection string, and the offline SQL settings
                                // read from the XML. `IsIntegrated` is true only for the exact
                                // text `True`, so `true` gives false.
                                SynchronizacjaWTle.Instance.PrzypiszNowaKonfiguracje(new ElementKonfiguracjiSynchronizacjiOffline()
                                {
                                    InterwalWSekundach = 30,
                                    UruchomAutomatycznie = false,
                                    OnlineConnectionString = X.Instance.ConnectionTargetString,
                                    OfflineConnectionSettings = new SqlConnectionSettings()
                                    {
                                        ServerName = serwer2,
                                        DatabaseName = nazwaDb,
                                        UserName = sqlUserName,
                                        Password = sqlPassword,
                                        IsIntegrated = sqlIntegrated == "True"
                                    }
                                });

                                // The caption is updated at once. It is updated again after the
                                // command finishes, together with a reset to the disconnected
                                // state.
                                UstawStatusKonfiguracje();
                                cec.BeginFinished((oww, ew2) =>
                                    {
                                        UstawStatusKonfiguracje();
                                        UstawPolaczonyStatus(false);
                                        UstawStatus(false);

                                        // Runs the connect command. In its completion callback,
                                        // synchronization is started only if at that moment the
                                        // synchronize command is Unchangeable.
                                        Scope.Commands[cmdPolaczZBazaOffline].Execute((oo, ee) =>
                                            {
                                                if (Scope == null || Scope.IsDisposing)
                                                    return;
                                                if (Scope.Commands[cmdSynchronizuj].Status == GinaCommandStatus.Unchangeable)
                                                    Scope.Commands[cmdSynchronizuj].Execute();
                                            });
                                    });

                            }
                            catch (Exception e3)
                            {
                                // Any failure while reading, parsing or assigning the
                                // configuration ends the command with that exception.
                                cec.Finished(e3);
                            }



                        };

                    };


            
            

            };
            // Freezes the UI with the creation message while the selection and creation run.
            Cops.Ui.Freeze(lkTrwaTworzenieBazyOffline);
        }


        /// <summary>
        /// Returns the local SQL Server to use, or null. With no server found, a message is shown.
        /// With one server, the user confirms it with Yes or No. With several, the user picks from
        /// a list.
        /// </summary>
        public string WybierzSerwerDlaOffline()
        {
            string serwerNazwa = null;

            List<string> lista = SqlTools.GetLocalServerNames().ToList();
            if (lista.Count == 0)
            {
                ObjectExtensions.ShowIt(lkNaTymKomputerzeNieWykrytoZainstalowanegoSerweraSQLNalezyGoZainstalowacWCeluSkorzystaniaZOpcjiOffline);
                return null;
            }
            if (lista.Count == 1)
            {
                MsgBox mg = new MsgBox();
                mg.BoxType = MsgBoxType.YesNo;
                mg.MessageText = lkWykrytoZainstalowanySerwerSQLCzyChceszGoUzycDlaFunkcjiOffline.Localize(lista[0]);
                mg.Buttons = MsgBoxButtons.Yes;

                if (mg.Show() == MsgBoxResult.No)
                {
                    return null;
                }
                else return lista[0];
            }
            else
            {
                if (lista.Count > 1)
                {
                    var choose = new ChooseOneFromList();
                    choose.Describer = new ElementDescriber()
                    {
                        GetDisplayText = oo => oo.ToString()
                    };
                    choose.Elements = lista;
                    // `Choosen` is read right after `ShowObjects` returns. A null value there
                    // means nothing was picked, and null is returned.
                    Cops.Ui.ShowObjects(new object[] { choose }, new SimpleExtendedPresentationInfo()
                        {
                            Caption = lkWybierSerwerKtoryChceszUzycPrzyOffline.Localize(),
                            ConfigurationKeyName = "WybierzSerwer",
                            ModuleName = "SELTENIX.ERP.Mag"
                        }, null);


                    if (choose.Choosen == null)
                    {
                        return null;
                    }
                    else
                        return choose.Choosen.ToString();

                }
                else return null;
            }
        }

        /// <summary>
        /// Converts a path to its 8.3 short form through the Windows API, with a buffer of 300
        /// characters.
        /// </summary>
        private static string getShortPath(string longPath)
        {
            StringBuilder shortPath = new StringBuilder(300);
            int result = GetShortPathName(longPath, shortPath, 300);
            return shortPath.ToString();
        }

        /// <summary>
        /// Without an offline connection, this command finishes first and runs the create command
        /// instead. Otherwise it opens the configuration form, and after that form's `Close`, all
        /// statuses are reset to disconnected because the settings may have changed.
        /// </summary>
        [CommandLocalization(LanguageSymbol = "Pl", DisplayName = "Konfiguruj")]
        [GinaCommand(RootKey = "Konfiguracja")]
        public void cmdConfigure(CommandExecutionContext cec)
        {
            if (!_Synchronizacja.SqlConnectionSetting.CzyUstawione())
            {
                cec.Finished();
                // nie jest ustawiona, pokaż okno tworzenia definicji
                Scope.Commands[cmdUtworzBazeOffline].Execute();
            }
            else
            {
                var fs = new FormScope(Scope, "KonfiguracjaSynchronizacjiOffline");
                fs.AddCommandHandler(ExecutionStage.After, "Close", (o, e) =>
                    {
                        UstawStatusKonfiguracje();
                        UstawPolaczonyStatus(false);
                        UstawStatus(false);
                    });
                fs.BeginRun(cec.FinishedAsyncHandler);
            }

        }


        /// <summary>
        /// Sets the running statuses first, starts synchronization on the main scope and finishes
        /// at once. Progress then arrives through the singleton's events.
        /// </summary>
        [GinaCommand]
        [CommandLocalization(LanguageSymbol = "Pl", DisplayName = "Synchronizuj")]
        public void cmdSynchronizuj(CommandExecutionContext cec)
        {
            UstawStatusUruchomiony();
            _SynchronizacjaWTle.Synchronizuj(Cops.Core.MainScope);
            cec.Finished();
        }

        /// <summary>
        /// Disables synchronize, configure and create while synchronization runs, and returns stop
        /// to Unchangeable.
        /// </summary>
        private void UstawStatusUruchomiony()
        {
            Scope.Commands[cmdSynchronizuj].SetStatus(lkSynchronizacjaJestUruchomiona.Key, GinaCommandStatus.Disabled);
            Scope.Commands[cmdStop].SetStatus(lkSynchronizacjaJestZatrzymana.Key, GinaCommandStatus.Unchangeable);
            Scope.Commands[this.cmdConfigure].SetStatus(lkSynchronizacjaJestUruchomiona.Key, GinaCommandStatus.Disabled);
            Scope.Commands[this.cmdUtworzBazeOffline].SetStatus(SynchronizacjaWTle.lkSynchronizacjaJestUruchomiona.Key, GinaCommandStatus.Disabled);
        }

        /// <summary>
        /// Polls task progress with the timer paused, so polls cannot overlap. The `loader` command
        /// runs directly and the `reader` command runs through the proxy. Percent is `Wartosc /
        /// MaxWartosc * 100`, truncated, so 37 of 120 gives 30.83, which becomes 30. A poll is
        /// skipped when `MaxWartosc` is 0. Results are written on the UI thread through
        /// `Sync.Synchronize`.
        /// </summary>
        private void PobierzPostep()
        {
            Console.WriteLine("Thread id timer: {0}", Thread.CurrentThread.ManagedThreadId);
            timer.Stop();

            // The current user is attached to this thread before the progress command executes.
            Ops.AssignUserToThread();
            if (loader != null && loader.Progres != 100)
            {
                sysZadanie.PobierzPostepCommand komenda = new sysZadanie.PobierzPostepCommand(new[] { loader.Guid });
                komenda.Execute();
                var inf = komenda.Zadania[0];
                if (inf.MaxWartosc > 0)
                {
                    int p = (int)(((double)inf.Wartosc / (double)inf.MaxWartosc) * 100);
                    Sync.Synchronize(() =>
                    {
                        if (dict.ContainsKey(loader.Id))
                        {
                            dict[loader.Id].Progres = p;
                            dict[loader.Id].Status = loader.Status;
                        }
                    });

                }
            }

            if (reader != null && reader.ProgresZapisu != 100)
            {
                sysZadanie.PobierzPostepCommand komenda = new sysZadanie.PobierzPostepCommand(new[] { reader.Guid });
                var pro = new AppDomainProxy.Proxy();
                // `as` yields null when `ReturnObject` is not a progress command.
                komenda = pro.Update(komenda, new DataPortalContext(Thread.CurrentPrincipal, true)).ReturnObject as sysZadanie.PobierzPostepCommand;
                
                var inf = komenda.Zadania[0];
                if (inf.MaxWartosc > 0)
                {
                    int p = (int)(((double)inf.Wartosc / (double)inf.MaxWartosc) * 100);
                    Sync.Synchronize(() =>
                    {
                        if (dict.ContainsKey(reader.Id))
                        {
                            dict[reader.Id].ProgresZapisu = p;
                            dict[reader.Id].Status = reader.Status;
                        }
                    });

                }
            }

            timer.Start();
        }

        /// <summary>
        /// Cached from the singleton in `BeginInit` and used everywhere for connection settings and
        /// the connected flag.
        /// </summary>
        private Synchronizacja _Synchronizacja;
        private SynchronizacjaWTle _SynchronizacjaWTle;
        /// <summary>
        /// Set in `cmdUtworzBazeOffline` from the chosen definition and passed to `Polacz`.
        /// </summary>
        private string uidWybranejDefinicji;

        /// <summary>
        /// Initializes the background singleton, caches it and its `Synchronizacja`, and binds its
        /// record list to the view. It then reports completion synchronously, before returning.
        /// </summary>
        public void BeginInit(EventHandler finished)
        {
            SynchronizacjaWTle.Instance.Init();
            _SynchronizacjaWTle = SynchronizacjaWTle.Instance;
            _Synchronizacja = _SynchronizacjaWTle.Synchronizacja;
            
            _view.kartotekaBindingSource.DataSource = _SynchronizacjaWTle.Kartoteki;
            finished.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Shown by `WybierzSerwerDlaOffline` when no local SQL Server is found.
        /// </summary>
        public static LocalizationKey lkNaTymKomputerzeNieWykrytoZainstalowanegoSerweraSQLNalezyGoZainstalowacWCeluSkorzystaniaZOpcjiOffline =
            new LocalizationKey("SELTENIX.ERP.Mag")
            {
                PurposeEnum = LocalizationPurposeEnum.MessageBox,
                Key = "NaTymKomputerzeNieWykrytoZainstalowanegoSerweraSQLNalezyGoZainstalowacWCeluSkorzystaniaZOpcjiOffline",
                PL = "Na tym komputerze nie wykryto zainstalowanego serwara SQL. Należy go zainstalować w celu skorzystania z funkcji Offline"
            };

        /// <summary>
        /// Filled with the single detected server name as {0} for the yes/no confirmation.
        /// </summary>
        public static LocalizationPattern1 lkWykrytoZainstalowanySerwerSQLCzyChceszGoUzycDlaFunkcjiOffline =
            new LocalizationPattern1("SELTENIX.ERP.Mag")
            {
                PurposeEnum = LocalizationPurposeEnum.MessageBox,
                Pattern = "WykrytoZainstalowanySerwerSQLCzyChceszGoUzycDlaFunkcjiOffline{0}",
                PL = "Wykryto zainstalowany serwer SQL o nazwie '{0}'. Czy chcesz go użyć przy opcji offline?"
            };
        
        /// <summary>
        /// Caption of the list used to pick one of several local servers.
        /// </summary>
        public static LocalizationKey lkWybierSerwerKtoryChceszUzycPrzyOffline =
            new LocalizationKey("SELTENIX.ERP.Mag")
            {
                PurposeEnum = LocalizationPurposeEnum.MessageBox,
                Key = "WybierSerwerKtoryChceszUzycPrzyOffline",
                PL = "Wybierz serwer, który chcesz użyć przy opcji offline"
            };

        #region IBreakPlaceContainer Members

        public void BreakPlace()
        {
        }

        #endregion

        /// <summary>
        /// Set once by `ProgressChaged_Handler` and never cleared in the code shown, so that
        /// handler recomputes statuses on one progress event only.
        /// </summary>
        bool one = false;
        
    }
}
