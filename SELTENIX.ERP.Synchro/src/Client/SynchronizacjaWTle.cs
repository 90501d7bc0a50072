/*
 * Runs a repeating background synchronization of the Kartoteka entries with an offline database,
 * and sets up the offline connection before any run. Init loads the shared Synchronizacja settings
 * once. Synchronizuj then starts three WinForms timers: one polls server task progress, one starts
 * a run every InterwalWSekundach seconds, and one shows a countdown. Each run hands the
 * SyncKartoteki iterator to an AsyncProcessingExecutor, which alternates LoadXML (builds an XML
 * package) and InsertFromXML (writes it); the executor's last result carries each package to the
 * next step. Polacz checks the clock offset to the database and retries PolaczZBazaOffline, which
 * reads, updates or creates the offline configuration.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections;
using SELTENIX.Core.Client;
using SELTENIX.Synchro.Interfaces;
using SELTENIX.Core.Interfaces;
using System.Data.Odbc;
using System.Data.SqlClient;
using SELTENIX.ERP.Synchro.BO;
using SELTENIX.Core.Client.Interfaces;
using System.Threading;
using SELTENIX.Core.Client.Business;
using System.Windows.Forms;
using System.Diagnostics;
using Csla;
using Csla.Server;
using SELTENIX.ERP.Mag.BO;
using System.Security.Principal;
using System.ComponentModel;
using SELTENIX.ERP.Sys.Client;
using SELTENIX.ERP.Synchro.WinForms;

namespace SELTENIX.ERP.Synchro.Client
{
    public class SynchronizacjaWTle : Csla.BusinessBase<SynchronizacjaWTle>, IDisposable
    {
        /// <summary>
        /// Maps Kartoteka.Id to the same objects held in Kartoteki, so code indexes it with
        /// (int)Kartoteka.NazwaEnum; a value missing from the settings makes those lookups throw
        /// KeyNotFoundException.
        /// </summary>
        private Dictionary<int, Kartoteka> dict = new Dictionary<int, Kartoteka>();
        /// <summary>
        /// Entry whose XML package is being built on the server. LoadXML sets it, InsertFromXML
        /// clears it, and PobierzPostep and Stop use it to poll or cancel that server task by its
        /// Guid.
        /// </summary>
        private Kartoteka loader = null;
        /// <summary>
        /// Entry whose package is being written. InsertFromXML sets it and LoadXML clears it, so at
        /// most one of loader and reader is set once a step has begun.
        /// </summary>
        private Kartoteka reader = null;

        public EventHandler ProgressChanged;
        public EventHandler StatusSynchronizacjiChanged;
        public EventHandler LogsChanged;
                
        /// <summary>
        /// Bindable list with the same Kartoteka objects as dict; Init fills it once, so changing
        /// an entry through dict is visible through this list too.
        /// </summary>
        public BindingList<Kartoteka> Kartoteki = new BindingList<Kartoteka>();
        
        const string ErrorMessage = "Error";
        /// <summary>
        /// Seconds counted by UstawStatus since the last reset; Synch sets it to 0 at each run
        /// start and UstawStatus resets it when it reaches the interval.
        /// </summary>
        private int czas = 0;

        /// <summary>
        /// Re-entrancy guard for Synch: true from a run's start until its OnFinished handler ends,
        /// so timer ticks that arrive during a run do nothing.
        /// </summary>
        public bool IsRuning = false;


        /// <summary>
        /// The factory builds the shared instance with the current connection target and hooks
        /// application close to Stop. e.Finished is signalled only from Stop's handler, which for a
        /// running sync is called after that run ends and StopZadania has cleaned up.
        /// </summary>
        private static StaticRef<SynchronizacjaWTle> _InstanceRef = new StaticRef<SynchronizacjaWTle>(() =>
            {
                var s = new SynchronizacjaWTle();
                s.ConnectionTargetString = ConnectionTargetInfo.Instance.ConnectionTargetString;
                Cops.Core.BeforeCloseApplication += (o, e) => s.Stop(new EventHandler((o2, e2) => e.Finished()));
                return s;
            });

        public static SynchronizacjaWTle Instance
        {
            get
            {
                return SynchronizacjaWTle._InstanceRef.Reference;
            }
        }

        /// <summary>
        /// Disposes only the timers that InitTimer has created; the field references remain set
        /// afterwards.
        /// </summary>
        public void Dispose()
        {
            if(timerProgres!=null) timerProgres.Dispose();
            if(timerStatus!=null) timerStatus.Dispose();
            if(timerSync!=null) timerSync.Dispose();
        }


        private object locker = new object();

        private bool initiated = false;

        public bool Initiated
        {
            get { return initiated; }
            private set { initiated = value; }
        }


        public event EventHandler AfterInit;

        /// <summary>
        /// Runs once per instance: the lock makes one caller set Initiated and proceed, and any
        /// later or concurrent caller returns at once. The flag is set before loading, so if
        /// loading throws, Init is not retried.
        /// </summary>
        public void Init()
        {
            lock (locker)
            {
                if (Initiated) return;
                Initiated = true;
            }
            // A null SqlConnectionSetting is replaced with empty settings so GetConnectionString
            // below and PrzypiszNowaKonfiguracje have an object to read.
            _Synchronizacja = SELTENIX.ERP.Synchro.BO.Synchronizacja.Get(ConnectionTargetString);
            if (_Synchronizacja.SqlConnectionSetting == null)
            {
                _Synchronizacja.SqlConnectionSetting = new BO.SqlConnectionSettings();
            }
            var proxy = new AppDomainProxy.Proxy(); //wygenerowanie odpowiedniego assembly zanim zostanie wykonane coś w tle w wątkach CSLA
            // Sets the static connection string used by every later AppDomainProxy.Proxy.Update
            // call in this class.
            AppDomainProxy.Proxy.SetConnectionString(_Synchronizacja.SqlConnectionSetting.GetConnectionString());
          
            // Adds every loaded entry to both Kartoteki and dict. A duplicate Id makes dict.Add
            // throw, after the entries before it have been added to both collections.
            Sync.Synchronize(() =>
                {
                 foreach (var o in _Synchronizacja.Kartoteki)
                 {
                     Kartoteki.Add(o);
                     dict.Add(o.Id, o);
                 }
             });

            // Raised only on the call that actually initialised; repeated Init calls return before
            // this line.
            if (AfterInit != null) AfterInit(this, EventArgs.Empty);
            
            
        }

        /// <summary>
        /// Keeps the scope so UstawStatusCommand can update its OffLineSynchronizacja command text,
        /// then starts the timers and runs a sync at once instead of waiting for the first
        /// interval.
        /// </summary>
        public void Synchronizuj(Scope scope)
        {
            _Scope = scope;
            InitTimer();
            Synch();

        }

        /// <summary>
        /// Each timer is created and started only when its field is null, so repeated Synchronizuj
        /// calls reuse them. The sync interval is read only at creation, so a later change to
        /// InterwalWSekundach does not reach the running timer.
        /// </summary>
        private void InitTimer()
        {
            if (timerProgres == null)
            {
                timerProgres = new System.Windows.Forms.Timer();
                timerProgres.Interval = 5000;
                // WinForms timers raise Tick on the UI thread. The Enabled check skips a tick
                // queued before Stop was called on the timer.
                timerProgres.Tick += (o, et) => { if (timerProgres.Enabled) PobierzPostep(); };
                timerProgres.Start();
            }

            if (timerSync == null)
            {
                timerSync = new System.Windows.Forms.Timer();
                // Zero would give a zero Interval, which a WinForms Timer rejects, so a 30 second
                // default is stored into the settings object first.
                if (Synchronizacja.InterwalWSekundach == 0) Synchronizacja.InterwalWSekundach = 30;
                timerSync.Interval = _Synchronizacja.InterwalWSekundach * 1000;
                timerSync.Tick += (o, et) => { if (timerSync.Enabled) Synch(); };
                timerSync.Start();
            }


            // Ticks every second to drive the countdown text that UstawStatus writes.
            if (timerStatus == null)
            {
                timerStatus = new System.Windows.Forms.Timer();
                timerStatus.Interval = 1000;
                timerStatus.Tick += (o, et) => { if (timerStatus.Enabled) UstawStatus(); };
                timerStatus.Start();
            }
        }

        /// <summary>
        /// Builds the countdown from czas: with a 30 second interval, after 10 ticks czas is 10 and
        /// the text shows 30 - 10 = 20 seconds. Both this timer and timerSync are stopped while a
        /// run is active, so the countdown pauses during a run.
        /// </summary>
        private void UstawStatus()
        {
            if (Cops.Core == null || Cops.Core.MainScope == null || Cops.Core.IsClosing) return;
            czas++;
                    Sync.Synchronize(() =>
                        {
                            // Checked again inside the closure because the application may have
                            // started closing between the first check and this callback.
                            if (Cops.Core == null || Cops.Core.MainScope == null || Cops.Core.IsClosing) return;
                            Status = lkStatusSynchronizacja.Localize((_Synchronizacja.InterwalWSekundach-czas).ToString());
                        
                            UstawStatusCommand();                        
                  }
                );

               
                // Wraps the counter at the interval; when czas reaches 30 with a 30 second
                // interval, the next tick counts from 1 again.
                if (czas >= _Synchronizacja.InterwalWSekundach) czas = 0;
                

        }

        /// <summary>
        /// Pushes Status into the scope command when that command exists and the scope is not being
        /// disposed, then raises StatusSynchronizacjiChanged with the text as
        /// EventArgs&lt;string&gt;.
        /// </summary>
        private void UstawStatusCommand()
        {
            if (_Scope != null && !_Scope.IsDisposing && _Scope.Commands.ContainsKey("OffLineSynchronizacja"))
            {
                _Scope.Commands["OffLineSynchronizacja"].Text = Status;
            }
            if (StatusSynchronizacjiChanged != null) StatusSynchronizacjiChanged(this, new EventArgs<string>(Status));
            
        }

        /// <summary>
        /// Follows InnerException recursively and returns the deepest exception; for an exception
        /// with no inner one it returns the argument itself.
        /// </summary>
        private static Exception FindMostInnerException(Exception ex)
        {
            if (ex.InnerException != null)
            {
                return FindMostInnerException(ex.InnerException);
            }
            else return ex;
        }

        /// <summary>
        /// Searches the chain from the outermost exception inward and returns the first
        /// DataLoaderException, or null when none is in the chain.
        /// </summary>
        private static DataLoaderException FindDataLoaderException(Exception ex)
        {
            if (ex is DataLoaderException)
            {
                return (DataLoaderException) ex;
            }
            else if (ex.InnerException != null)
            {
                return FindDataLoaderException(ex.InnerException);
            }
            else return null;
        }
        
        /// <summary>
        /// Starts one run. It returns early while the application is closing or a run is active,
        /// stops the sync and status timers so ticks cannot overlap the run, and resets every
        /// entry's progress before the executor starts.
        /// </summary>
        private void Synch()
        {
            if (Cops.Core == null || Cops.Core.MainScope == null || Cops.Core.IsClosing) return;
            // Clears the stop request left by an earlier Stop so that this run's steps do not
            // break at once.
            _Breaking = false;
            if (IsRuning) return;
            IsRuning = true;
            _Synchronizacja.CzyUruchomiony = true;
            czas = 0;
            // Only timerProgres stays running, so progress polling continues during the run;
            // OnFinished restarts the other two timers.
            timerStatus.Stop();
            timerSync.Stop();

                Sync.Synchronize(() =>
                        {
                            Status = lkSynchronizacjaJestUruchomiona.Localize();
                        }
             );

            // Resets progress and status on the shared objects so the UI shows the new run from 0
            // for every entry.
            foreach (var item in _Synchronizacja.Kartoteki)
            {
                item.Progres = 0;
                item.ProgresZapisu = 0;
                item.Status = "";
            }

            var ape = new AsyncProcessingExecutor("Synchronizacja");

            // Runs when the executor has finished the iterator or stopped on an error. It records
            // either the first error or the collected loader logs, then restarts the timers and
            // calls the _finished callback that Stop may have installed.
            ape.OnFinished += (o2, e2) =>
              {
                  if (ape.GetFirstError() != null)
                  {
                      var err = ape.GetFirstError();
                      var realException = FindMostInnerException(err);
                      var dataLoaderException = FindDataLoaderException(err);

                      // Uses the innermost exception so the stored message shows the root cause
                      // rather than the wrapping layers.
                      string msg = realException.Message + "\r\n[stack]\r\n" + realException.StackTrace;

                      // Stays null unless a DataLoaderException carries context. Each non-empty
                      // ContextData1 or ContextData2 is wrapped in a tag of the same name, and the
                      // two are appended in that order.
                      string xmlData = null;
                      if (dataLoaderException != null)
                      {
                          if (!dataLoaderException.ContextData1.IsNullOrEmpty())
                          {
                              xmlData += "<ContextData1>\r\n" + dataLoaderException.ContextData1 + "\r\n</ContextData1>\r\n";
                          }

                          if (!dataLoaderException.ContextData2.IsNullOrEmpty())
                          {
                              xmlData += "<ContextData2>\r\n" + dataLoaderException.ContextData2 + "\r\n</ContextData2>\r\n";
                          }

                      }

                      var proxy = new AppDomainProxy.Proxy();

                      // Logged with UTC time and an empty object type, because the failure belongs
                      // to the whole run, not to one Kartoteka entry.
                      var log = new SyncLog()
                          {
                              Data = DateTime.UtcNow,
                              Komunikat = msg,                                
                              TypObiektu = "",
                              DaneXML = xmlData
                          };

                      AddLogs(new List<SyncLog>() { log });


                      // The log is written with GetSQLCommand(false), the same flag value that
                      // online loader logs use below.
                      var cmd = new SELTENIX.ERP.Mag.BO.Procedures.ExecuteDataSetQuery(log.GetSQLCommand(false));
                      proxy.Update(cmd, new DataPortalContext(Thread.CurrentPrincipal, true));

                  }
                  else
                  {  //jeżeli było breaking to nie zostanie wykonana aktualizacja daty ostatniej synchronizacji

                      if (!_Breaking)
                      {
                          var proxyy = new AppDomainProxy.Proxy();

                          // Only steps whose result was a SyncDataXmlLoaderCommand carry logs.
                          // Creator results from LoadXML are skipped by the as-cast, and each log
                          // is written with its command's FromOffline flag.
                          foreach (var item in ape.argsList)
                              if (item != null && item is AsyncArgs)
                              {
                                  var cmdd = ((AsyncArgs)item).Argument as SyncDataXmlLoaderCommand;
                                  if (cmdd != null)
                                  {
                                      foreach (var log in cmdd.Logs)
                                      {
                                          var query = new SELTENIX.ERP.Mag.BO.Procedures.ExecuteDataSetQuery(log.GetSQLCommand(cmdd.FromOffline));
                                          proxyy.Update(query, new DataPortalContext(Thread.CurrentPrincipal, true));
                                      }
                                      if (cmdd.Logs.Count > 0)
                                      {
                                          AddLogs(cmdd.Logs);
                                      }
                                  }
                              }

                          // Stores the run's start time (SyncOperationStart minus 4 minutes, set
                          // in SyncKartoteki) rather than the end time, so changes made while the
                          // run was active fall after the stored date and are read again next run.
                          Synchronizacja.DataOstatniejSynchronizacji = zaczetoSynchronizacje;
                          Synchronizacja.Save();

                          var cmd = new ZapisDataOstatniejModyfikacji(Synchronizacja.DataOstatniejSynchronizacji);
                          cmd = proxyy.Update(cmd, new DataPortalContext(Thread.CurrentPrincipal, true)).ReturnObject as ZapisDataOstatniejModyfikacji;

                      }
                  }


                  // CzyUruchomiony is false once StopZadania has run, so a stopped sync does not
                  // restart its timers here.
                  if (_Synchronizacja.CzyUruchomiony)
                  {
                      timerSync.Start();
                      timerStatus.Start();
                  }

                  // Cleared before _finished is called, so the Stop handler sees no run active.
                  IsRuning = false;
                  if (_finished != null)
                  {
                      _finished(this, null);
                  }

              };

            ape.BeginExec(SyncKartoteki(ape));
        }

        /// <summary>
        /// Marks the sync as not started, stops the timers, shows the stopped status with the last
        /// sync date, deletes the server tasks of every entry, and then clears the active session
        /// and the stored configuration value.
        /// </summary>
        private void StopZadania()
        {
            if (_Synchronizacja == null) return;
            _Synchronizacja.CzyUruchomiony = false;
            // Returns before the status update and cleanup when Synchronizuj has never created the
            // timers.
            if (timerProgres == null) return;
            timerProgres.Stop();
            timerSync.Stop();
            timerStatus.Stop();

            Sync.Synchronize(() =>
            {
                // The date is formatted as yyyy-MM-dd HH:mm:ss; for example 2000-01-01 00:00:00
                // after a full reset.
                Status = lkStatusSynchronizacjaZatrzymana.Localize(_Synchronizacja.DataOstatniejSynchronizacji.ToString("yyyy-MM-dd HH:mm:ss"));
                UstawStatusCommand();
            
            });

            //usunięcie wszystkich zadań jeżeli istnieją w Guidach czyszczenie wszystkich
            List<Guid> cleargGuids = new List<Guid>();
            // Collects the task Guid of every entry, whether or not that entry has a task running.
            foreach (Kartoteka kar in _Synchronizacja.Kartoteki)
            {
                cleargGuids.Add(kar.Guid);
            }
            if (cleargGuids.Count > 0)
            {
                var cmd = new SELTENIX.ERP.Sys.BO.sysZadanie.UsunZadanCommand(cleargGuids.ToArray());

                // The delete command is sent twice: first through the data portal with its result
                // ignored, then through the proxy with any exception swallowed.
                DataPortal.BeginExecute(cmd, (Object o, DataPortalResult<SELTENIX.ERP.Sys.BO.sysZadanie.UsunZadanCommand> e) =>
                {
                });
                try
                {
                    var proxy = new AppDomainProxy.Proxy();
                    proxy.Update(cmd, new DataPortalContext(Thread.CurrentPrincipal, true));
                }
                catch (System.Exception)
                {
                }
            }

            //Usunięcie aktywnej sesji w offlajnie i wyczyszczenie wartości synchronizacji w tabeli konfiguracji
            string commandText = String.Format(@"
delete sysAktywnaSesja where UIDSesji = '{1}' or LoginUzytkownika = '{2}'
update konfWartoscKonfiguracji set Wartosc = null where Klucz = '{0}' and IdUzytkownika=0",
SELTENIX.Synchro.Interfaces.KonfiguracjeBazyOffline.KluczAktywnaSesja, Ops.CurrentSession.SessionId.ToString(), (Ops.CurrentSession.User.UserLogin ?? "").Replace("'", "''"));
            // The query deletes sysAktywnaSesja rows for the current session id or user login and
            // nulls the value of the KluczAktywnaSesja key for IdUzytkownika 0. Single quotes in
            // the login are doubled so the login stays one SQL string literal.
            var cmdQuery = new SELTENIX.ERP.Mag.BO.Procedures.ExecuteDataSetQuery(commandText);
            var proxyy = new AppDomainProxy.Proxy();

            proxyy.Update(cmdQuery, new DataPortalContext(Thread.CurrentPrincipal, true));
        }

        /// <summary>
        /// Polls the progress of the server task behind loader, or else behind reader, and stores
        /// it as a percentage on the matching entry. The timer is stopped while a query is in
        /// flight and started again afterwards, so polls never overlap.
        /// </summary>
        private void PobierzPostep()
        {
            if (Cops.Core == null || Cops.Core.MainScope == null || Cops.Core.IsClosing) return;
            timerProgres.Stop();

            
            // A loader with Progres 100 is done, so polling moves on to the reader check. Each
            // branch asks only for the first task of the result.
            if (loader != null && loader.Progres != 100)
            {
                var cmd = new SELTENIX.ERP.Sys.BO.sysZadanie.PobierzPostepCommand(new[] { loader.Guid });
                cmd.DontRetryOnNetworkError = true; 
                // The loader query is asynchronous. On error the timer is simply restarted, so a
                // failed poll is retried after the next 5 seconds.
                DataPortal.BeginExecute(cmd, (Object o, DataPortalResult<SELTENIX.ERP.Sys.BO.sysZadanie.PobierzPostepCommand> e) =>
                {
                    if (e.Error != null)
                    {
                        timerProgres.Start();
                    }
                    else
                    {
                        var zad = e.Object.Zadania[0];
                        if (zad.MaxWartosc > 0)
                        {
                            try
                            {
                                // Integer percentage of Wartosc over MaxWartosc, truncated: 250 of
                                // 1000 gives 25, and 999 of 1000 gives 99. The MaxWartosc > 0
                                // check avoids dividing by zero.
                                int c = (int)(((double)zad.Wartosc / zad.MaxWartosc) * 100);

                                Sync.Synchronize(()=>
                                    {
                                        try
                                        {
                                            // Copies the Status text of the loader object onto the
                                            // dict entry for the same Id, then notifies
                                            // ProgressChanged.
                                            if(dict != null && dict.ContainsKey(loader.Id))
                                            {
                                                dict[loader.Id].Progres = c;
                                                dict[loader.Id].Status = loader.Status;
                                                if (ProgressChanged != null) ProgressChanged(this, null);
                                            }
                                        }
                                        catch (Exception)
                                        {
                                            System.Console.WriteLine("WTF 1 !!!");
                                        }
                                            
                                    });
          

                            }
                            catch (Exception)
                            {
                                System.Console.WriteLine("WTF 2 !!!");
                            }
                        }
                        timerProgres.Start();
                    }

                });
            }
            else
            {
                // The reader query goes through the proxy synchronously, so it blocks the timer's
                // thread, which for a WinForms timer is the UI thread, until the server answers.
                if (reader != null && reader.ProgresZapisu != 100)
                {
                    var cmd = new SELTENIX.ERP.Sys.BO.sysZadanie.PobierzPostepCommand(new[] { reader.Guid });
                    cmd.DontRetryOnNetworkError = true; 
                    var proxyy = new AppDomainProxy.Proxy();

                    object ret = proxyy.Update(cmd, new DataPortalContext(Thread.CurrentPrincipal, true)).ReturnObject;

                    cmd = ret as SELTENIX.ERP.Sys.BO.sysZadanie.PobierzPostepCommand;
                    if (cmd != null)
                    {
                        var zad = cmd.Zadania[0];
                        if (zad.MaxWartosc > 0)
                        {
                            int c = (int)(((double)zad.Wartosc / zad.MaxWartosc) * 100);
                            Sync.Synchronize(() =>
                            {
                                try
                                {
                                    if(dict != null && dict.ContainsKey(reader.Id))
                                    {
                                        // Write progress goes to ProgresZapisu, separate from
                                        // Progres, which holds read progress.
                                        dict[reader.Id].ProgresZapisu = c;
                                        dict[reader.Id].Status = reader.Status;
                                        if (ProgressChanged != null) ProgressChanged(this, null);
                                    }
                                }
                                catch (Exception)
                                {
                                    System.Console.WriteLine("WTF 3 !!!");
                                }

                            });
                        }


                    }
                }
                // Restarts polling in every case of this branch, including when neither loader nor
                // reader is active.
                timerProgres.Start();
            }

        }

        /// <summary>
        /// Countdown text; {0} receives the remaining seconds computed in UstawStatus.
        /// </summary>
        public static LocalizationPattern lkStatusSynchronizacja = new LocalizationPattern("SELTENIX.ERP.Mag")
            {
                Pattern = "SynchronizacjaJestUruchomionyNastepnySynchronizacjaNastapiZa{0}",
                PL = "Synchronizacja jest uruchomiona następna synchronizacja nastąpi za {0} sekund",
                PurposeEnum = LocalizationPurposeEnum.Display
            };

        public static LocalizationKey lkSynchronizacjaJestUruchomiona = new LocalizationKey("SELTENIX.ERP.Mag")
            {
                Key = "SynchronizacjaJestUruchomiona",
                PL = "Synchronizacja jest uruchomiona",
        PurposeEnum = LocalizationPurposeEnum.Display
            };

        public static LocalizationKey lkTrwaPrzerywanieOperacji = new LocalizationKey("SELTENIX.ERP.Mag")
        {   PurposeEnum = LocalizationPurposeEnum.Status,
            Key = "TrwaPrzerywanieOperacji",
            PL ="Trwa przerywanie operacji"
        };

        /// <summary>
        /// Stopped-state text; {0} receives the last sync date formatted in StopZadania.
        /// </summary>
        public static LocalizationPattern lkStatusSynchronizacjaZatrzymana = new LocalizationPattern("SELTENIX.ERP.Mag")
        {
            Pattern = "SynchronizacjaJestZatrzymanaOstatniaSynchronizacjaByla{0}",
            PL = "Synchronizacja jest zatrzymana ostatnia synchronizacja była {0}",
        PurposeEnum = LocalizationPurposeEnum.Display
        };

        /// <summary>
        /// Error text that LoadXML and InsertFromXML put into the executor once Stop has set
        /// _Breaking.
        /// </summary>
        public static LocalizationKey lkOperacjaZostalaPrzerwanaPrzezUzytkownika = new LocalizationKey("SELTENIX.ERP.Mag")
        {
            PurposeEnum = LocalizationPurposeEnum.BussinesRule,
            Key = "OperacjaZostalaPrzerwanaPrzezUzytkownika",
            PL = "Operacja została przerwana przez użytkownika"
        };

        public static LocalizationKey lkTrwaPolaczeniaZBazaOffline = new LocalizationKey("SELTENIX.ERP.Mag")
        {
            PurposeEnum = LocalizationPurposeEnum.Status,
            Key = "TrwaPolaczeniaZBazaOffline",
            PL = "Trwa łączenie z bazą OFFLINE"
        };

        public static LocalizationKey lkPolaczeniaZBazaOfflineZakonczona = new LocalizationKey("SELTENIX.ERP.Mag")
        {
            PurposeEnum = LocalizationPurposeEnum.Status,
            Key = "PolaczeniaZBazaOfflineZakonczona",
            PL = "Połączono z bazą OFFLINE"
        };

        public static LocalizationKey lkTrwaAktualizacjaBazyOffline = new LocalizationKey("SELTENIX.ERP.Mag")
        {
            PurposeEnum = LocalizationPurposeEnum.Status,
            Key = "TrwaAktualizacjaBazyOffline",
            PL = "Trwa aktualizacja bazy OFFLINE"
        };

        public static LocalizationKey lkAktualizacjaBazyOfflineZakonczona = new LocalizationKey("SELTENIX.ERP.Mag")
        {
            PurposeEnum = LocalizationPurposeEnum.Status,
            Key = "AktualizacjaBazyOfflineZakonczona",
            PL = "Aktualizacja bazy offline została zakończona"
        };

        /// <summary>
        /// Error text Polacz returns when the database clock differs from the local UTC clock by
        /// more than 60 seconds.
        /// </summary>
        public static LocalizationKey lkNieMoznaSynchronizowaczDanaBazaPoniewazRoznicaCzasowaBazyOnline = new LocalizationKey("SELTENIX.ERP.Mag")
        {
            Key = "NieMoznaSynchronizowaczDanaBazaPoniewazRoznicaCzasowaBazyOnline",
            PL = "Nie mozna synchronizować z daną bazą danych, proszę zsynchronizować z zegarem serwera sql ONLINE",
            PurposeEnum = LocalizationPurposeEnum.Display
        };

        /// <summary>
        /// Registered CSLA property, so setting Status goes through SetProperty and raises the
        /// BusinessBase change notifications for bound controls.
        /// </summary>
        public static PropertyInfo<string> StatusProperty = RegisterProperty<string>(typeof(SynchronizacjaWTle), new PropertyInfo<string>("Status"));
        public string Status
        {
            get
            {
                return GetProperty(StatusProperty);
            }
            set
            {
                SetProperty(StatusProperty, value);
            }
        }

        /// <summary>
        /// Settings loaded in Init. It is null before Init, so Synch and InitTimer need Init to
        /// have run; StopZadania returns when it is null.
        /// </summary>
        private Synchronizacja _Synchronizacja;

        public Synchronizacja Synchronizacja
        {
            get { return _Synchronizacja; }
            set { _Synchronizacja = value; }
        }

        /// <summary>
        /// Connection target captured when the instance is created and passed to Synchronizacja.Get
        /// in Init.
        /// </summary>
        private string ConnectionTargetString;
        /// <summary>
        /// Set only by Stop while a run is active. OnFinished calls it once, and the callback sets
        /// the field back to null before continuing.
        /// </summary>
        private EventHandler _finished;
        /// <summary>
        /// When true, creator commands are built with IsLogging and their LoggingInfo is appended
        /// to the LoggingInfo list.
        /// </summary>
        public bool IsLogging = false;

        private System.Windows.Forms.Timer timerProgres;
        private System.Windows.Forms.Timer timerSync;
        private System.Windows.Forms.Timer timerStatus;

        private Scope _Scope;
        /// <summary>
        /// Run start used as SyncStartUtc and saved as the new last sync date; SyncKartoteki
        /// derives it from SyncOperationStart minus 4 minutes.
        /// </summary>
        private DateTime zaczetoSynchronizacje;
        /// <summary>
        /// Server-side start time taken from each online creator result, so it holds the start time
        /// of the most recent online load.
        /// </summary>
        private DateTime SyncOperationStart;

        /// <summary>
        /// Stop request flag: Stop sets it, Synch clears it, and each LoadXML and InsertFromXML
        /// step checks it before doing any work.
        /// </summary>
        bool _Breaking = false;

        /// <summary>
        /// Accumulates across runs; nothing in this class clears it.
        /// </summary>
        public List<LoggingInfo> LoggingInfo = new List<LoggingInfo>();

        /// <summary>
        /// Only raises LogsChanged with the given list; persisting the logs is done by the callers.
        /// </summary>
        private void AddLogs(List<SyncLog> logs)
        {
            if (LogsChanged != null)
            {
                LogsChanged(this, new EventArgs<List<SyncLog>>(logs));
            }
        }

        
        /// <summary>
        /// Iterator the executor steps through: each yield returns control after a step has
        /// started, and the next step reads the previous result from ape.LastResultArgs. The order
        /// is Towary, then Rozrachunki, Kontrahenci and TowaryKontrahenci each online then offline,
        /// then KontrahentRabat offline only, and finally ExecPostSync.
        /// </summary>
        private IEnumerable<int> SyncKartoteki(AsyncProcessingExecutor ape)
        {
            //W sytuacji kiedy nie ma synchronizacji offline pech chce iż musi zostać 
            //bezpośrednio skomunikowana kartoteka towary z odpowiednią procedurą
            SyncDataXmlCreatorCommand ret = null;

            LoadXML(ape, Kartoteka.NazwaEnum.KartotekaTowary, false);
            yield return 0;
            // Set after the first load has completed and stored SyncOperationStart. A server start
            // of 12:00 gives 11:56, so the next run re-reads changes from the 4 minutes before
            // this run began.
            zaczetoSynchronizacje = SyncOperationStart.AddMinutes(-4);
            InsertFromXML(ape, SELTENIX.Synchro.Interfaces.Kartoteka.NazwaEnum.KartotekaTowary, false);
            yield return 0;

            #region rozrachunki w normalnym trybie
            LoadXML(ape, SELTENIX.Synchro.Interfaces.Kartoteka.NazwaEnum.KartotekaRozrachunki, false);
            yield return 0;
            InsertFromXML(ape, SELTENIX.Synchro.Interfaces.Kartoteka.NazwaEnum.KartotekaRozrachunki, false);
            yield return 0;
            #endregion

            #region rozrachunki z offline
            LoadXML(ape, Kartoteka.NazwaEnum.KartotekaRozrachunki, true);
            yield return 0;
            InsertFromXML(ape, Kartoteka.NazwaEnum.KartotekaRozrachunki, true);
            yield return 0;
            #endregion

            #region kartoteka Kontrahenci
            ret = null;
              // Paged read: the first call passes null so a new creator command is built, and
              // later calls pass the previous command back so the server continues from its page.
              // The loop ends once a load returns an empty TabelaStronicowana, after that empty
              // page's write step has run.
              while(true) 
            { 
                LoadXML(ape, Kartoteka.NazwaEnum.KartotekaKontrahenci, false, ret); 
                yield return 0; 
                // Takes the creator command from the load step that just finished; it is both the
                // package the insert step writes and the paging state for the next load.
                ret =  (SyncDataXmlCreatorCommand) ((AsyncArgs) ape.LastResultArgs).Argument; 
                InsertFromXML(ape, Kartoteka.NazwaEnum.KartotekaKontrahenci, false); 

                yield return 0; ;
                if(ret.TabelaStronicowana.Count==0) break;
                // Resets write progress so the UI shows the next page's write from 0.
                Sync.Synchronize(() => ZerujPostepZapisuKontrahentow()); //dodatkowa inicjalizacja

                //zwolnienie miejsca pod pamieci
                if (ret.Strona != 0) { if (ret.Strona < ret.IloscStron) { ret.Strona = ret.Strona + 1; } }
                // The page number advances only when it is non-zero and below IloscStron. The XML
                // document is then released so a page's XML is not kept while the next page loads.
                ret.ResetDokumentXML();
                // Pauses about 10 seconds with two forced collections on every tenth page. For
                // example, after page 9 Strona becomes 10, and 10 % 10 is 0.
                if (ret.Strona > 0 && ret.Strona % 10 == 0)
                {
                    Thread.Sleep(2000);
                    System.GC.Collect();
                    Thread.Sleep(6000);
                    System.GC.Collect();
                    Thread.Sleep(2000);
                }
            }
            
            #region kartoteka kontrahenci offline
            // The offline pass takes one unpaged load and write, with a new creator command built
            // in LoadXML.
            LoadXML(ape, Kartoteka.NazwaEnum.KartotekaKontrahenci, true);
            yield return 0;
            InsertFromXML(ape, Kartoteka.NazwaEnum.KartotekaKontrahenci, true);
            yield return 0;
            #endregion
            #endregion

            #region kartoteka TowaryKontrahenci
            // Same paging scheme as the Kontrahenci loop, with
            // ZerujPostepZapisuTowarowKontrahentow resetting this entry.
            ret = null;
            while (true)
            {
                LoadXML(ape, Kartoteka.NazwaEnum.KartotekaTowaryKontrahenci, false, ret);
                yield return 0;
                ret = (SyncDataXmlCreatorCommand)((AsyncArgs) ape.LastResultArgs).Argument;
                InsertFromXML(ape, Kartoteka.NazwaEnum.KartotekaTowaryKontrahenci, false);

                yield return 0; ;
                if (ret.TabelaStronicowana.Count == 0) break;
                Sync.Synchronize(() => ZerujPostepZapisuTowarowKontrahentow()); //dodatkowa inicjalizacja

                //zwolnienie miejsca pod pamieci
                if (ret.Strona != 0) { if (ret.Strona < ret.IloscStron) { ret.Strona = ret.Strona + 1; } }
                ret.ResetDokumentXML();
                if (ret.Strona > 0 && ret.Strona % 10 == 0)
                {
                    Thread.Sleep(2000);
                    System.GC.Collect();
                    Thread.Sleep(6000);
                    System.GC.Collect();
                    Thread.Sleep(2000);
                }
            }
            #region kartoteka towary kontrahenci offline
            LoadXML(ape, Kartoteka.NazwaEnum.KartotekaTowaryKontrahenci, true);
            yield return 0;
            InsertFromXML(ape, Kartoteka.NazwaEnum.KartotekaTowaryKontrahenci, true);
            yield return 0;
            #endregion
            #endregion

            #region KartotekaKontrahentRabat
            #region kartoteka offline
            // KontrahentRabat runs only in the offline direction; there is no online load for it
            // in this sequence.
            LoadXML(ape, Kartoteka.NazwaEnum.KartotekaKontrahentRabat, true);
            yield return 0;
            InsertFromXML(ape, Kartoteka.NazwaEnum.KartotekaKontrahentRabat, true);
            yield return 0;
            #endregion
            #endregion

            // Final step; its loader result is stored in the executor so OnFinished persists its
            // logs with the others.
            ExecPostSync(ape);
            yield return 0;
        }

        /// <summary>
        /// Sends an empty Root document through a loader command at the AfterSync stage. The window
        /// is the previous last sync date up to this run's start, so the server can do its
        /// post-sync work for that range.
        /// </summary>
        private void ExecPostSync(AsyncProcessingExecutor ape)
        {
            var doc = XmlHelper.MakeXml("Root");

            var cmd = new SyncDataXmlLoaderCommand(doc.OwnerDocument, Guid.NewGuid(), false);
            cmd.LastSyncUtc = _Synchronizacja.DataOstatniejSynchronizacji;
            cmd.SyncStartUtc = zaczetoSynchronizacje;

            cmd.Stage = SELTENIX.ERP.Mag.BO.SyncStage.AfterSync;

            var proxy = new AppDomainProxy.Proxy();
            // Synchronous call; an Exception returned as the ReturnObject stops the executor, and
            // any other result becomes this step's result.
            object ret = proxy.Update(cmd, new DataPortalContext(Thread.CurrentPrincipal, true)).ReturnObject;

            if (ret is Exception)
            {
                ape.AssignResultBreakOnError(new AsyncArgs() { Error = (Exception) ret });
                Sync.Synchronize(() =>
                {
                });

                
            }
            else
            {
                cmd = ret as SyncDataXmlLoaderCommand;
                // Storing the command as the step result lets OnFinished find it among the
                // executor's arguments and save its logs.
                ape.AssignResult(new AsyncArgs() {Argument = cmd});
                Sync.Synchronize(() =>
                {
                    if (ProgressChanged != null) ProgressChanged(this, null);

                    AddLogs(cmd.Logs);
                    
                });
            }

        }

        /// <summary>
        /// Shorthand for a load without a previous page command.
        /// </summary>
        private void LoadXML(AsyncProcessingExecutor ape,Kartoteka.NazwaEnum kartoteka, bool fromOffline)
        {
            LoadXML(ape, kartoteka, fromOffline, null);
            
        }

        /// <summary>
        /// Builds an XML package for one entry. The online direction calls the data portal
        /// asynchronously and reports through Loaded; the offline direction runs a blocking proxy
        /// call inside Sync.ExecUnsafe. Each branch ends by giving the executor either a result or
        /// a break-on-error.
        /// </summary>
        private void LoadXML(AsyncProcessingExecutor ape, Kartoteka.NazwaEnum kartoteka, bool fromOffline, SyncDataXmlCreatorCommand cmd)
        {
            // Clearing reader leaves loader as the only task that progress polling and Stop can
            // target during a load.
            reader = null;
            // A pending Stop turns this step into an error, so the executor ends the run and
            // OnFinished skips saving the date.
            if (_Breaking)
            {
                ape.AssignResultBreakOnError(new AsyncArgs() { Error = new BussinesException(lkOperacjaZostalaPrzerwanaPrzezUzytkownika.Localize()) });
                return;
            }
            
            if (!fromOffline)
            {
                // Looks up the entry; an entry missing from the settings throws here, before any
                // command is built.
                loader = dict[(int) kartoteka];

                // A passed-in command is kept so paging continues from its state, and it keeps the
                // date window it was created with.
                if (cmd == null)
                {
                    cmd = new SyncDataXmlCreatorCommand(
                             "Dane OFFLINE",
                             "",
                             dict[(int)kartoteka],
                             _Synchronizacja.DataOstatniejSynchronizacji)
                             { IsLogging = IsLogging };
                       cmd.FromOffline = fromOffline;
                }

                // Online commands carry the offline definition Guid read during Polacz; nothing is
                // set when no configuration has been read.
                if (!cmd.FromOffline && odczytaneKonfiguracjeOffline != null)
                    cmd.OfflineDefinitionUid = odczytaneKonfiguracjeOffline.GuidDefinicji;

                DataPortal.BeginExecute(cmd,
                 (Object o, DataPortalResult<SyncDataXmlCreatorCommand> e) =>
                        {
                            if (e.Error != null)
                            {
                                ape.AssignResultBreakOnError(new AsyncArgs() { Error = e.Error });
                            }
                            else
                            {
                                if (IsLogging)
                                {
                                    LoggingInfo.AddRange(e.Object.LoggingInfo);
                                }


                                SyncDataXmlCreatorCommand r = e.Object;
                               
                                // Each online load overwrites SyncOperationStart, but only the
                                // first one, for Towary, feeds zaczetoSynchronizacje.
                                SyncOperationStart = r.SyncStart;

                                System.Threading.Thread.Sleep(10);

                                Loaded(ape, kartoteka, r);
                            }

                        });
            }
            else
            {
                // The offline load does its blocking proxy call inside Sync.ExecUnsafe and reports
                // through the executor. Any exception, including a missing dict entry, becomes a
                // break-on-error.
                Sync.ExecUnsafe= () =>
                {
                    try
                    {

                        loader = dict[(int) kartoteka];

                        if (cmd == null)
                        {
                            cmd = new SyncDataXmlCreatorCommand(
                             "Dane OFFLINE",
                             "",
                             dict[(int)kartoteka],
                             _Synchronizacja.DataOstatniejSynchronizacji) { IsLogging = IsLogging };
                             cmd.FromOffline = fromOffline;
                        }
                        if (!cmd.FromOffline && odczytaneKonfiguracjeOffline != null)
                            cmd.OfflineDefinitionUid = odczytaneKonfiguracjeOffline.GuidDefinicji;

                        

                        var proxy = new AppDomainProxy.Proxy();
                        object ret = proxy.Update(cmd, new DataPortalContext(Thread.CurrentPrincipal, true)).ReturnObject;

                        // The proxy returns failures as an Exception ReturnObject instead of
                        // throwing, so the result is type-checked before use.
                        if (ret is Exception)
                        {
                            ape.AssignResultBreakOnError(new AsyncArgs() {Error = (Exception) ret});
                            Sync.Synchronize(() =>
                                {
                                    dict[(int) kartoteka].Status = "Błąd";
                                                            if (ProgressChanged != null) ProgressChanged(this, null);
                                });
                        }
                        else
                        {
                            cmd = ret as SyncDataXmlCreatorCommand;
                            if (IsLogging)
                            {
                                LoggingInfo.AddRange(cmd.LoggingInfo);
                            }
                            ape.AssignResult(new AsyncArgs() { Argument = cmd });
                            Sync.Synchronize(() =>
                                {
                                    dict[(int)kartoteka].Progres = 100;
                                    dict[(int)kartoteka].Status = "OK";
                                    if (ProgressChanged != null) ProgressChanged(this, null);
                                });
                        }

                    }
                    catch (Exception ex)
                    {
                        ape.AssignResultBreakOnError(new AsyncArgs() { Error = ex });
                    }
                };
            }
        }

        /// <summary>
        /// Hands the creator result to the executor, then updates read progress. An unpaged result
        /// (Strona 0) or the last page counts as done; any other page shows ProgressCounter of
        /// CountObjects, so 3000 of 12000 shows 25.
        /// </summary>
        private void Loaded(AsyncProcessingExecutor ape, Kartoteka.NazwaEnum kartoteka, SyncDataXmlCreatorCommand e)
        {
            ape.AssignResult(new AsyncArgs() { Argument = e });

            if (e.Strona == 0 || e.Strona == e.IloscStron)
            {
                Sync.Synchronize(() =>
                    {
                        dict[(int) kartoteka].Progres = 100;
                        dict[(int)kartoteka].Status = "OK";
                        if (ProgressChanged != null) ProgressChanged(this, null);
                    });
            }
            else
            {
                Sync.Synchronize(() =>
                    {
                        int c = (int)(((double)e.ProgressCounter / e.CountObjects)*100);

                        dict[(int)kartoteka].Progres = c;
                        if (ProgressChanged != null) ProgressChanged(this, null);
                    });
            }
        }

        /// <summary>
        /// Writes the package produced by the previous LoadXML step. The online direction makes a
        /// blocking proxy call inside Sync.ExecUnsafe with the date window set; the offline
        /// direction calls the data portal asynchronously without setting a window.
        /// </summary>
        private void InsertFromXML(AsyncProcessingExecutor ape, SELTENIX.Synchro.Interfaces.Kartoteka.NazwaEnum kartoteka, bool fromOffline)
        {
            // Clearing loader leaves reader as the only target for polling and cancellation during
            // a write.
            loader = null;

            if (_Breaking)
            {
                ape.AssignResultBreakOnError(new AsyncArgs() { Error = new BussinesException(lkOperacjaZostalaPrzerwanaPrzezUzytkownika.Localize()) });
                return;
            }

            if (!fromOffline)
            {
                Sync.ExecUnsafe=() =>
                    {
                        try
                        {
                            // Reads the package from the previous step. If that step ended without
                            // a creator command, this cast or the next access throws, and the
                            // catch turns it into a break-on-error.
                            var result = (SyncDataXmlCreatorCommand) ((AsyncArgs) ape.LastResultArgs).Argument;

                            reader = dict[(int)kartoteka];
                            var cmd = new SyncDataXmlLoaderCommand(result.DocumentXML, dict[(int)kartoteka].Guid, fromOffline);

                            // The window starts at the creator's own OdDaty rather than the
                            // current last sync date; for paged loads that is the date the paging
                            // command was created with.
                            cmd.LastSyncUtc = result.OdDaty;
                            cmd.SyncStartUtc = zaczetoSynchronizacje;

                            var proxy = new AppDomainProxy.Proxy();
                            object ret = proxy.Update(cmd, new DataPortalContext(Thread.CurrentPrincipal, true)).ReturnObject;

                            if (ret is Exception)
                            {
                                ape.AssignResultBreakOnError(new AsyncArgs() { Error = (Exception)ret });
                                Sync.Synchronize(() =>
                                {
                                    dict[(int)kartoteka].Status = "Błąd";
                                });
                            }
                            else
                            {
                                cmd = ret as SyncDataXmlLoaderCommand;
                                ape.AssignResult(new AsyncArgs() { Argument = cmd });
                                Sync.Synchronize(() =>
                                {
                                    dict[(int)kartoteka].ProgresZapisu = 100;
                                    dict[(int)kartoteka].Status = "OK";
                                    if (ProgressChanged != null) ProgressChanged(this, null);

                                    AddLogs(cmd.Logs);
                                });
                            }

                            // Frees the XML held by both commands once the result has been
                            // reported; the logs were already sent to AddLogs inside the
                            // synchronized block.
                            result.ClearMemory();
                            cmd.ClearMemory();
                        }
                        catch (Exception ex)
                        {
                            ape.AssignResultBreakOnError(new AsyncArgs() { Error = ex });
                        }
                    };
            }
            else
            {
                // The offline write is asynchronous, and its completion callback gives the
                // executor a result or a break-on-error.
                var result = (SyncDataXmlCreatorCommand) ((AsyncArgs) ape.LastResultArgs).Argument;
                
                reader = dict[(int)kartoteka];
                var cmd = new SyncDataXmlLoaderCommand(result.DocumentXML, dict[(int)kartoteka].Guid, fromOffline);

                DataPortal.BeginExecute(cmd, (Object o, DataPortalResult<SyncDataXmlLoaderCommand> e) =>
                    {
                        if (e.Error != null)
                        {
                            ape.AssignResultBreakOnError(new AsyncArgs() { Error = e.Error });
                        }
                        else
                        {
                            e.Object.ClearMemory();
                            result.ClearMemory();

                            ape.AssignResult(new AsyncArgs() { Argument = e.Object });
                            Sync.Synchronize(() =>
                                     {
                                         dict[(int)kartoteka].ProgresZapisu = 100;
                                         dict[(int)kartoteka].Status = "OK";
                                         if (ProgressChanged != null) ProgressChanged(this, null);

                                         // Raises logs from the locally built cmd, not from
                                         // e.Object, the command returned by the call.
                                         AddLogs(cmd.Logs); 
                                     });

                        }
                    });

            }

        }

        /// <summary>
        /// Stops the sync and then calls handler. While a run is active it sets _Breaking, leaves
        /// the cleanup and the handler call to OnFinished through _finished, and cancels any active
        /// server task; otherwise it cleans up and calls handler at once with null arguments.
        /// </summary>
        public void Stop(EventHandler handler)
        {

            if (IsRuning)
            {
                _Breaking = true;
                // The wrapper clears _finished before cleaning up, so a later run's OnFinished
                // does not call this handler again.
                _finished = (o, e) =>
                {
                    _finished = null;
                    StopZadania();
                    handler(o, EventArgs.Empty);
                };


                // Cancels the read task without waiting; a cancellation error is shown to the user
                // but does not stop the shutdown.
                if (loader != null && loader.Progres != 100)
                {
                    var cmd = new SELTENIX.ERP.Sys.BO.sysZadanie.AnulujCommand(new[] { loader.Guid });
                    DataPortal.BeginExecute(cmd, (Object ooo, DataPortalResult<SELTENIX.ERP.Sys.BO.sysZadanie.AnulujCommand> eeecc) =>
                    {
                        if (eeecc.Error != null)
                        {
                            eeecc.Error.ShowIt();
                        }

                    });
                }

                // The write task is cancelled with a blocking proxy call, so this method returns
                // only after the server has answered.
                if (reader != null && reader.ProgresZapisu != 100)
                {
                    var cmd = new SELTENIX.ERP.Sys.BO.sysZadanie.AnulujCommand(new[] { reader.Guid });
                    var proxyy = new AppDomainProxy.Proxy();

                    cmd = proxyy.Update(cmd, new DataPortalContext(Thread.CurrentPrincipal, true)).ReturnObject as SELTENIX.ERP.Sys.BO.sysZadanie.AnulujCommand;
                }
            }
            else
            {
                StopZadania();
                handler(this, null);
            }
        }

        /// <summary>
        /// Resets write progress and status of the Kontrahenci entry between pages; nothing happens
        /// when that entry is not in dict.
        /// </summary>
        private void ZerujPostepZapisuKontrahentow()
        {
            if (dict.ContainsKey((int)Kartoteka.NazwaEnum.KartotekaKontrahenci))
            {
                dict[(int)Kartoteka.NazwaEnum.KartotekaKontrahenci].ProgresZapisu = 0;
                dict[(int)Kartoteka.NazwaEnum.KartotekaKontrahenci].Status = "";
                if (ProgressChanged != null) ProgressChanged(this, null);
            }
         }
        private void ZerujPostepZapisuTowarowKontrahentow()
        {
            if (dict.ContainsKey((int)Kartoteka.NazwaEnum.KartotekaTowaryKontrahenci))
            {
                dict[(int)Kartoteka.NazwaEnum.KartotekaTowaryKontrahenci].ProgresZapisu = 0;
                dict[(int)Kartoteka.NazwaEnum.KartotekaTowaryKontrahenci].Status = "";
                if (ProgressChanged != null) ProgressChanged(this, null);
            }
        }

        /// <summary>
        /// Connection state for the offline database: a status text with its change event, and a
        /// flag that is true while Polacz is working.
        /// </summary>
        public string StatusPolaczania;
        public bool CzyWTrakciePolaczania = false;

        public EventHandler StatusPolaczeniaChanged;
        /// <summary>
        /// Local UTC minus database UTC, measured once per successful check and reused by later
        /// Polacz calls. It is set back to null when the check fails, so the next call measures
        /// again.
        /// </summary>
        private TimeSpan? _OffsetUtc;
        private string _IdBazy;
        /// <summary>
        /// Definition Guid chosen by the user; it is written into the configuration only when
        /// PolaczZBazaOffline has to set up a new offline database.
        /// </summary>
        private string _uidWybranejDefinicji;
        /// <summary>
        /// Configuration read or created during connection; LoadXML copies its GuidDefinicji into
        /// online creator commands.
        /// </summary>
        private KonfiguracjeBazyOffline odczytaneKonfiguracjeOffline;

        /// <summary>
        /// Stores the chosen definition before connecting, so a new offline database is created
        /// with that definition.
        /// </summary>
        public void Polacz(string uidWybranejDefinicji, AsyncHandler<KonfiguracjeBazyOffline> finished)
        {
            _uidWybranejDefinicji = uidWybranejDefinicji;
            Polacz(finished);
        }
        
        /// <summary>
        /// Calls toExec and retries on error until CanRetry refuses or the attempt with counter max
        /// - 1 fails, then calls onFailure with the last error. A null CanRetry retries every
        /// error. With counter 0, max 8 and sleepTime 1000 there are at most 8 attempts with a 1
        /// second pause between them.
        /// </summary>
        public void ExecWithRetry(Action<AsyncHandler> toExec, Action<Exception> onFailure, Action<object> OnSuccess, Func<AsyncArgs, bool> CanRetry, int counter, int max, int sleepTime)
        {
            toExec(
                   (ObjectOfFinished, result) =>
                   {
                       if (result.Error != null)
                       {
                           bool toRetry = true;
                           if (CanRetry != null) toRetry = CanRetry(result);


                           // The counter check stops after the last permitted attempt: with max 8,
                           // the error on counter 7 goes to onFailure.
                           if (!toRetry || counter == max - 1)
                           {
                               onFailure(result.Error);
                           }
                           else
                           {
                               if (sleepTime == 0)
                               {
                                   ExecWithRetry(toExec, onFailure, OnSuccess, CanRetry, counter + 1, max, sleepTime);
                               }
                               else
                               {
                                   // The pause runs through Sync.ExecUnsafe, and the next attempt
                                   // is scheduled back through Sync.SyncDelayed.
                                   Sync.ExecUnsafe= () =>
                                       {
                                           Thread.Sleep(sleepTime);
                                           Sync.SyncDelayed=()=>ExecWithRetry(toExec, onFailure, OnSuccess, CanRetry, counter + 1, max, sleepTime);
                                       };
                               }
                           }
                       }
                       else
                       {
                           OnSuccess(result.Argument);
                       }

                   });
        }

        /// <summary>
        /// Measures the database clock offset on the first call and rejects the connection when it
        /// exceeds 60 seconds. It then runs PolaczZBazaOffline with up to 8 attempts 1 second
        /// apart. Both outcomes clear CzyWTrakciePolaczania, publish the finished connection status
        /// and call finished with either the error or the configuration.
        /// </summary>
        public void Polacz(AsyncHandler<KonfiguracjeBazyOffline> finished)
        {
            CzyWTrakciePolaczania = true;

            if (_OffsetUtc==null)
            {
                DataPortal.BeginExecute(new PobierzCzasUtcBazy(),
                                        (Object o, DataPortalResult<PobierzCzasUtcBazy> e) =>
                                            {
                                                if (e.Error != null)
                                                {
                                                    CzyWTrakciePolaczania = false;
                                                    finished(o, new AsyncArgs<KonfiguracjeBazyOffline>() { Error = e.Error });
                                                }
                                                else
                                                {
                                                    // Positive when the local clock is ahead: a local
                                                    // 12:00:30 against a database 12:00:00 gives +30
                                                    // seconds, which passes the check, while 61 seconds
                                                    // in either direction fails it.
                                                    _OffsetUtc = DateTime.UtcNow.Subtract(e.Object.CzasUTC);
                                                    _IdBazy = e.Object.IdBazy;

                                                    const int numsec = 60;

                                                    if (Math.Abs(_OffsetUtc.Value.TotalSeconds) > numsec)
                                                    {
                                                        CzyWTrakciePolaczania = false;
                                                        
                                                        _Synchronizacja.CzyPolaczony = false;
                                                        // Forgets the measured offset so the next attempt
                                                        // queries the database time again instead of failing
                                                        // on the cached value.
                                                        _OffsetUtc = null;

                                                        finished(o, new AsyncArgs<KonfiguracjeBazyOffline>() { Error = new BussinesException(lkNieMoznaSynchronizowaczDanaBazaPoniewazRoznicaCzasowaBazyOnline.Localize()) });
                                                    }
                                                    else
                                                        ExecWithRetry(ah =>
                                                            PolaczZBazaOffline((o3, e3) => ah(o3, e3)), ex =>
                                                                                        {
                                                                                            CzyWTrakciePolaczania = false;

                                                                                            Sync.SyncDelayed=() =>
                                                                                                     {
                                                                                                         StatusPolaczania = lkPolaczeniaZBazaOfflineZakonczona.Localize();
                                                                                                         if (StatusPolaczeniaChanged != null)
                                                                                                         {
                                                                                                             StatusPolaczeniaChanged(this,
                                                                                                                                     new EventArgs<string>
                                                                                                                                         ()
                                                                                                                                         {
                                                                                                                                             Key =
                                                                                                                                                 StatusPolaczania
                                                                                                                                         });
                                                                                                         }
                                                                                                     };
                                                                                            

                                                                                            // The failure and success paths both publish the
                                                                                            // same finished-connection status text; the error or
                                                                                            // configuration goes to finished.
                                                                                            finished(null, new AsyncArgs<KonfiguracjeBazyOffline>() { Error = ex });

                                                                                        }, obj =>
                                                                                               {
                                                                                                   CzyWTrakciePolaczania = false;

                                                                                                   Sync.SyncDelayed=() =>
                                                                                                            {
                                                                                                                StatusPolaczania = lkPolaczeniaZBazaOfflineZakonczona.Localize();
                                                                                                                if (StatusPolaczeniaChanged != null)
                                                                                                                {
                                                                                                                    StatusPolaczeniaChanged(this,
                                                                                                                                            new EventArgs<
                                                                                                                                                    string
                                                                                                                                                >()
                                                                                                                                                {
                                                                                                                                                    Key =
                                                                                                                                                        StatusPolaczania
                                                                                                                                                });
                                                                                                                }
                                                                                                            };

                                                                                                   finished(null, new AsyncArgs<KonfiguracjeBazyOffline>() { Key = (KonfiguracjeBazyOffline)obj});
                                                                                               }, 
                                                                                               ev=>ev.UserState==null || (string)ev.UserState !="AktualizacjaBazy",0, 8, 1000);
                                                }

                                            });
            }
            else
            {
                // Same limit as numsec above, applied to the cached offset without querying the
                // database again.
                if (Math.Abs(_OffsetUtc.Value.TotalSeconds) > 60)
                {
                    CzyWTrakciePolaczania = false;
                    _Synchronizacja.CzyPolaczony = false;

                    finished(this, new AsyncArgs<KonfiguracjeBazyOffline>() { Error = new BussinesException(lkNieMoznaSynchronizowaczDanaBazaPoniewazRoznicaCzasowaBazyOnline.Localize()) });
                    return;
                }

                // The retry predicate allows retries unless UserState is AktualizacjaBazy, so a
                // failed module installation is reported at once while other errors get up to 8
                // attempts.
                ExecWithRetry(ah => PolaczZBazaOffline((o, e) => ah(o, e)), ex =>
                    {
                        CzyWTrakciePolaczania = false;

                        Sync.SyncDelayed = () =>
                            {
                                StatusPolaczania = lkPolaczeniaZBazaOfflineZakonczona.Localize();
                                if (StatusPolaczeniaChanged != null)
                                {
                                    StatusPolaczeniaChanged(this, new EventArgs<string>() { Key = StatusPolaczania });
                                }
                            };

                        finished(null, new AsyncArgs<KonfiguracjeBazyOffline>() { Error = ex });
                    }, obj =>
                    {
                        CzyWTrakciePolaczania = false;

                        Sync.SyncDelayed = () =>
                            {
                                StatusPolaczania = lkPolaczeniaZBazaOfflineZakonczona.Localize();
                                if (StatusPolaczeniaChanged != null)
                                {
                                    StatusPolaczeniaChanged(this, new EventArgs<string>() { Key = StatusPolaczania });
                                }
                            };

                        finished(null, new AsyncArgs<KonfiguracjeBazyOffline>() { Key = (KonfiguracjeBazyOffline)obj });
                    },
                    ev => ev.UserState == null || (string)ev.UserState != "AktualizacjaBazy", 0, 8, 1000);
            }


        }        

        /// <summary>
        /// Reads the offline configuration for this database and takes one of three paths: an
        /// existing database that needs an update is verified, gets its modules installed and is
        /// connected again; an existing database that may sync is marked connected; a new database
        /// gets a symbol and is configured. Results go to finished through handler, and error
        /// results carry a UserState naming the failed step.
        /// </summary>
        public void PolaczZBazaOffline(AsyncHandler<KonfiguracjeBazyOffline> finished)
        {
            // Every result passes through this wrapper, which removes the LaczenieZOffline message
            // 2 seconds later unless the application is closing.
            AsyncHandler<KonfiguracjeBazyOffline> handler = (o, e) =>
                {
                    Sync.SynchronizeDelayed(2000, () =>
                        {
                            if (Cops.Core == null || Cops.Core.MainScope == null || Cops.Core.IsClosing) return;
                            Cops.Core.MainScope.Messages.Remove("LaczenieZOffline");
                        });
                    finished(o, e);
                };

            // The connecting status and message are shown through Sync.SyncDelayed before the
            // blocking work starts in Sync.ExecUnsafe.
            Sync.SyncDelayed=() =>
                    {
                        StatusPolaczania = lkTrwaPolaczeniaZBazaOffline.Localize();
                        if (StatusPolaczeniaChanged != null)
                        {
                            StatusPolaczeniaChanged(this,
                                                    new EventArgs<string>
                                                        ()
                                                        {
                                                            Key =
                                                                StatusPolaczania
                                                        });
                        }

                        Cops.Core.MainScope.Messages.Add(new GinaMessage()
                            {
                                Name = "LaczenieZOffline",
                                Message = lkTrwaPolaczeniaZBazaOffline.Localize()
                            });
                    };

            Sync.ExecUnsafe= () =>
                    {
                        try
                        {
                            // Asks for the synchronization parameters of the database identified
                            // by _IdBazy, which Polacz stored from the clock query.
                            var cmd = new PobierzParametrySynchronizacji(_IdBazy,
                                    ConnectionTargetInfo.Instance.ConnectionTargetString);

                            var proxy = new AppDomainProxy.Proxy();

                            object ret = proxy.Update(cmd, new DataPortalContext(Thread.CurrentPrincipal, true)).ReturnObject;

                            if (ret is Exception)
                            {
                                Sync.SyncDelayed = () =>
                                    {
                                        handler(this, new AsyncArgs<KonfiguracjeBazyOffline>() { Error = (Exception) ret, UserState = "PobierzParametrySynchronizacji" });
                                    };
                            }
                            else
                            {
                                cmd = ret as PobierzParametrySynchronizacji;
                                if (cmd != null) odczytaneKonfiguracjeOffline = cmd.Konfiguracje;

                                // CzyJestNowaBaza selects the path: existing databases branch on
                                // CzyWymagaAktualizacji and CzyMoznaSynchronizowac, and new ones
                                // go to symbol generation.
                                if (!cmd.Konfiguracje.CzyJestNowaBaza)
                                {
                                    if (cmd.Konfiguracje.CzyWymagaAktualizacji)
                                    {
                                        Action f = () =>
                                                {
                                                    if (Cops.Core == null || Cops.Core.MainScope == null || Cops.Core.IsClosing) return;
                                                    StatusPolaczania =
                                                        lkTrwaAktualizacjaBazyOffline.Localize();
                                                    if (StatusPolaczeniaChanged != null)
                                                    {
                                                        StatusPolaczeniaChanged(this,
                                                                                new EventArgs<string>()
                                                                                    {Key = StatusPolaczania});
                                                    }

                                                    Cops.Core.MainScope.Messages.Add(new GinaMessage()
                                                        {
                                                            Name = "LaczenieZOffline",
                                                            Message = lkTrwaAktualizacjaBazyOffline.Localize()
                                                        });
                                                };

                                        Sync.SyncDelayed=f;

                                        // Verifies module versions of the configured offline
                                        // database; on failure the error is reported with
                                        // UserState WeryfikujWersjeBazyModulow and no installation
                                        // is attempted.
                                        var cdbv = new DatabaseVerifier();

                                        string db = null;

                                        db = SynchronizacjaWTle.Instance.Synchronizacja.SqlConnectionSetting.DatabaseName;
                                    

                                        try
                                        {
                                            cdbv.WeryfikujWersjeBazyModulow(db, proxy);
                                        }
                                        catch (Exception ex)
                                        {
                                            if (Cops.Core == null || Cops.Core.MainScope == null || Cops.Core.IsClosing) return;
                                            Sync.SyncDelayed = () =>
                                                {
                                                    handler(this, new AsyncArgs<KonfiguracjeBazyOffline>() { Error = ex, UserState = "WeryfikujWersjeBazyModulow" });
                                                };

                                            return;
                                        }

                                        Guid instId = Guid.NewGuid();

                                        // Installs the modules the verifier collected, under a new
                                        // installation Guid.
                                        var ic = new SELTENIX.ERP.Sys.BO.DatabaseManager.InstalujCommand(instId, cdbv.Moduly.Values.ToList());

                                        object instResult = proxy.Update(ic, new DataPortalContext(Thread.CurrentPrincipal, true)).ReturnObject;

                                        if (instResult is Exception)
                                        {
                                            // While the application is closing the handler is not
                                            // called, so the caller gets no result.
                                            if (Cops.Core == null || Cops.Core.MainScope == null || Cops.Core.IsClosing) return;
                                            Action f2 = () =>
                                            {
                                                handler(this, new AsyncArgs<KonfiguracjeBazyOffline>() { Error = instResult as Exception, UserState = "AktualizacjaBazy" });
                                            };

                                            Sync.SyncDelayed=f2;

                                            return; //break tered nie bedzie uajktualiania nie ma sensu dalej operować tylko wychodzimy
                                        }
                                        else
                                        {
                                            Action f2 = () =>
                                                {
                                                    if (Cops.Core == null || Cops.Core.MainScope == null || Cops.Core.IsClosing) return;
                                                    StatusPolaczania =
                                                        lkAktualizacjaBazyOfflineZakonczona.Localize();
                                                    if (StatusPolaczeniaChanged != null)
                                                    {
                                                        StatusPolaczeniaChanged(this,
                                                                                new EventArgs
                                                                                    <
                                                                                        string>()
                                                                                    {
                                                                                        Key =
                                                                                            StatusPolaczania
                                                                                    });
                                                    }

                                                    Cops.Core.MainScope.Messages.Add(new GinaMessage()
                                                        {
                                                            Name = "LaczenieZOffline",
                                                            Message =
                                                                lkAktualizacjaBazyOfflineZakonczona.
                                                                Localize()
                                                        });
                                                };

                                            Sync.SyncDelayed=f2;

                                            // After a successful update, Polacz runs a full
                                            // connection again with handler as its finished
                                            // callback, so the caller receives the result of that
                                            // second connection.
                                            Polacz(handler);
                                            return;
                                        }



                                    }
                                    else if (cmd.Konfiguracje.CzyMoznaSynchronizowac) 
                                    {
                                        // A missing last sync date falls back to 2000-01-01, so
                                        // the first run reads everything changed since then.
                                        if (cmd.Konfiguracje.DataOstatnejSynchronizacji.HasValue)
                                            _Synchronizacja.DataOstatniejSynchronizacji =
                                                cmd.Konfiguracje.DataOstatnejSynchronizacji.Value;
                                        else _Synchronizacja.DataOstatniejSynchronizacji = new DateTime(2000, 1, 1);

                                        _Synchronizacja.CzyPolaczony = true;
                                    }else
                                    {
                                        // A database that needs no update and may not sync stays
                                        // disconnected, but the handler still receives its
                                        // configuration as a success.
                                        _Synchronizacja.CzyPolaczony = false;
                                    }

                                    // The handler receives a clone, so changes made by the caller
                                    // do not touch odczytaneKonfiguracjeOffline.
                                    Action f3 = () =>
                                                    {
                                                        handler(this, new AsyncArgs<KonfiguracjeBazyOffline>()
                                                                          { Key = cmd.Konfiguracje.Clone() });
                                                    };

                                    Sync.SyncDelayed=f3;

                                }
                                else
                                {
                                    // A new database gets a symbol from the server before it is
                                    // configured.
                                    var gsu = new GenerujSymbolBazyOffline();

                                    DataPortal.BeginExecute(gsu,
                                                            (Object o, DataPortalResult<GenerujSymbolBazyOffline> e) =>
                                                                {
                                                                    if (e.Error != null)
                                                                    {
                                                                        if (Cops.Core == null || Cops.Core.MainScope == null || Cops.Core.IsClosing) return;
                                                                        Sync.SyncDelayed = () =>
                                                                        {
                                                                            handler(this,
                                                                                     new AsyncArgs
                                                                                         <
                                                                                                 KonfiguracjeBazyOffline
                                                                                             >()
                                                                                         {
                                                                                             Error =
                                                                                                 e
                                                                                                     .
                                                                                                     Error,
                                                                                             UserState
                                                                                                 =
                                                                                                 "GenerujSymbolBazyOffline"
                                                                                         });
                                                                        };
                                                                    }
                                                                    else
                                                                    {
                                                                        // The new configuration takes the definition chosen
                                                                        // in Polacz and the generated symbol, and is stored
                                                                        // before the configure call, so LoadXML uses its
                                                                        // GuidDefinicji even if configuring fails.
                                                                        cmd.Konfiguracje.GuidDefinicji =
                                                                            _uidWybranejDefinicji;
                                                                        cmd.Konfiguracje.Symbol =
                                                                            e.Object.Symbol;
                                                                        
                                                                        odczytaneKonfiguracjeOffline = cmd.Konfiguracje;

                                                                        // The configure call runs in the data portal
                                                                        // callback through the proxy created earlier in this
                                                                        // method.
                                                                        var cmdSet =
                                                                            new SkonfigurujBazeOffline(cmd.Konfiguracje.Clone(),
                                                                                                       _IdBazy);

                                                                        try
                                                                        {
                                                                            object ret2 =
                                                                                proxy.Update(cmdSet,
                                                                                             new DataPortalContext(Thread.CurrentPrincipal, true))
                                                                                     .ReturnObject;

                                                                            if (ret2 is Exception)
                                                                            {
                                                                                Action f4 = () =>
                                                                                                {
                                                                                                    handler(this, new AsyncArgs<KonfiguracjeBazyOffline>()
                                                                                                                       { Error = (Exception) ret2, UserState= "SkonfigurujBazeOffline" });
                                                                                                };

                                                                                Sync.SyncDelayed=f4;
                                                                            }
                                                                            else
                                                                            {
                                                                                cmdSet = ret2 as
                                                                                         SkonfigurujBazeOffline;


                                                                                // A newly configured database starts from
                                                                                // 2000-01-01, so its first sync is a full one.
                                                                                _Synchronizacja
                                                                                    .DataOstatniejSynchronizacji =
                                                                                    new DateTime(2000, 1, 1);

                                                                                _Synchronizacja.CzyPolaczony = true;
                                                                                
                                                                                Action f5 = () =>
                                                                                                {
                                                                                                    handler(this, new AsyncArgs<KonfiguracjeBazyOffline>()
                                                                                                                       {Key = cmd.Konfiguracje.Clone()});
                                                                                                };

                                                                                Sync.SyncDelayed=f5;
                                                                            }

                                                                        }
                                                                        catch (Exception ex)
                                                                        {
                                                                            Sync.SyncDelayed = () =>
                                                                                                     {
                                                                                                         handler(this,
                                                                                                                  new AsyncArgs
                                                                                                                      <
                                                                                                                              KonfiguracjeBazyOffline
                                                                                                                          >
                                                                                                                      ()
                                                                                                                      {
                                                                                                                          Error
                                                                                                                              =
                                                                                                                              ex
                                                                                                                      });
                                                                                                     };
                                                                        }

                                                                    }
                                                                });

                                }
                            }


                        }
                        catch (Exception ex)
                        {
                            // Exceptions thrown in the blocking part call handler directly,
                            // without going through Sync.SyncDelayed.
                            handler(this, new AsyncArgs<KonfiguracjeBazyOffline>() { Error = ex });
                        }
                    };
        }

        /// <summary>
        /// Saves the workstation configuration, marks it clean so it does not count as unsaved,
        /// applies it to the settings, and then resets the proxy connection string from the current
        /// SqlConnectionSetting.
        /// </summary>
        internal void PrzypiszNowaKonfiguracje(ElementKonfiguracjiSynchronizacjiOffline elementKonfiguracjiSynchronizacjiOffline)
        {
            Instance.Synchronizacja.KonfiguracjaStanowiskaDoZapisu =
                elementKonfiguracjiSynchronizacjiOffline;
            Instance.Synchronizacja.Save();
            Instance.Synchronizacja.KonfiguracjaStanowiskaDoZapisu.MarkClean();
            Instance.Synchronizacja.ZastosujKonfiguracje(
                Instance.Synchronizacja.KonfiguracjaStanowiskaDoZapisu);

            AppDomainProxy.Proxy.SetConnectionString(Instance.Synchronizacja.SqlConnectionSetting.GetConnectionString());
            
        }
    }
}
