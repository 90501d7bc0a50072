/*
 * Runs the integration scheduler as a Windows service: on start it archives the old log files,
 * starts a Quartz scheduler and reads the stored API connections. For each active connection whose
 * database version matches the running application, it schedules recurring import, export and
 * update jobs for every active integration definition. Connections are tried one by one inside a
 * delegate passed to Sync.SynchronizeDelayed. A failure starts a new pass with a higher attempt
 * number, and the isWorking flag on each entry keeps a connection from being scheduled twice.
 * OnStop sets the shared exit flag that ends these passes and shuts the scheduler down.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.ServiceProcess;
using Quartz;
using Quartz.Impl;
using System.IO;

using SELTENIX.ERP.Int.BO;
using System.Threading;
using System.Diagnostics;
using SELTENIX.Konfiguracje.Serwisy;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Int.BO.DAL;
using System.Linq;

namespace SELTENIX.Biznes.SchedulerIntegracji
{
    class SchedulerWindowsService : ServiceBase
    {
        
        /// <summary>
        /// Pairs a connection with its progress across retry passes; the same list objects are
        /// passed to every nested TryStart, so isWorking set in one pass is seen by the next.
        /// </summary>
        public class ConnectionStartData
        {
            public ConnectionData data;
            public bool isWorking;
        }
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Delay handed to Sync.SynchronizeDelayed for each pass; the retry log message divides it
        /// by 1000, so 15000 is reported as 15 seconds.
        /// </summary>
        private int retryMS = 15000;
        /// <summary>
        /// Static so OnStop shuts down the instance Start created; it is assigned only in Start.
        /// </summary>
        static IScheduler scheduler;
        ApiConnectionsProvider _connectionsProvider;
        
        public SchedulerWindowsService()
        {
            InitializeComponent();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.ServiceName = "SchedulerWindowsService";
        }

        #endregion

        protected override void OnStart(string[] args)
        {
            Start();
        }

        /// <summary>
        /// Archives a log file by renaming it in place with its last write time, then optionally
        /// prepares a fresh one. For log.txt the new name is log_ plus the time as yyyyMMdd_HHmmss
        /// plus .txt; a name without an extension just gets the suffix appended. Both steps swallow
        /// every exception, so a failed rename leaves the old file where it was.
        /// </summary>
        private void ProcessFile(string fileName, bool doLogs, bool createIfNotExists)
        {
            if (File.Exists(fileName))
            {
                try
                {
                    File.Move(fileName, Path.Combine(Path.GetDirectoryName(fileName), Path.GetFileNameWithoutExtension(fileName) + "_" + File.GetLastWriteTime(fileName).ToString("yyyyMMdd_HHmmss") + Path.GetExtension(fileName)));
                }
                catch (Exception e) { }
            }

            // When logging is off the old file is still archived, but no folder or new file is
            // made.
            if (doLogs)
            {
                try
                {
                    if (!Directory.Exists(Path.GetDirectoryName(fileName)))
                        Directory.CreateDirectory(Path.GetDirectoryName(fileName));
                    // Close releases the handle at once, leaving an empty file behind.
                    if (createIfNotExists)
                    {
                        FileStream s = File.Create(fileName);
                        s.Close();
                    }
                }
                catch (Exception e) { }
            }

        }

        /// <summary>
        /// Order matters: the logs are archived before anything is logged, and the scheduler is
        /// started before TryStart, so jobs added later fire at their own start times.
        /// </summary>
        public  void Start()
        {
            var config = SchedulerConfigurationController.Instance.LoadConfig();

            // The main log is recreated only when config.Log is set; the error log, named with an
            // Errors suffix, always has its folder ensured but is never created here.
            ProcessFile(Logger.Instance.FileName, config.Log, true);
            ProcessFile(Logger.Instance.FileName + "Errors", true, false);


            // construct a scheduler factory
            ISchedulerFactory schedFact = new StdSchedulerFactory();

            // get a scheduler
            scheduler = schedFact.GetScheduler();

            scheduler.Start();

            _connectionsProvider = Ops.GetService<IConnectionsProvider>() as ApiConnectionsProvider;
            // Without the connection config file no connection is started and the scheduler runs
            // with no jobs.
            if (File.Exists(ApiConnectionsProvider.ConfigFileName))
            {
                try
                {
                    // A read failure is only logged; the loop below then works with whatever
                    // ConnectionDataDict holds.
                    _connectionsProvider.ReadConnectionsInfo();
                }
                catch (Exception e)
                {
                    Logger.Instance.Log(e);
                }
                

                var csd = new List<ConnectionStartData>();
                foreach (var conn in _connectionsProvider.ConnectionDataDict.Values)
                {
                    if (conn.Active)
                        csd.Add(new ConnectionStartData { data = conn });
                }

                // Level 1 is the first attempt; each failure passes level + 1.
                TryStart(csd, 1);
            }

        }

        /// <summary>
        /// Each pass walks csd in order and stops at the first connection that throws, handing the
        /// rest to a new pass at level + 1; after 50 levels it gives up. For example, a connection
        /// failing twice and then succeeding is handled at levels 1, 2 and 3, with two retry
        /// messages logged.
        /// </summary>
        private void TryStart(List<ConnectionStartData> csd, int level)
        {
            var retryCount = 50;
            Sync.SynchronizeDelayed(retryMS, delegate
            {
                foreach (var conn in csd)
                {
                    if (conn.isWorking) //już wykonano
                        continue;

                    // Active is read again, so a connection deactivated between passes is skipped.
                    if (!conn.data.Active)
                        continue;

                   
                    
                    try
                    {

                        // Maps the current thread to this connection's key in the provider before
                        // any database work is done for it.
                        _connectionsProvider.ConnectionThreadKeyDict[Thread.CurrentThread] = conn.data.Key;

                        // A version mismatch is not an error: the connection stays not working, no
                        // retry starts for it, and it is checked again only if another
                        // connection's failure starts a new pass.
                        if (IsForCurrentVersion(conn))
                        {
                            AddJobsForConnection(conn.data);

                            // Set only after every job was scheduled; AddJobsForConnection removes
                            // its jobs when it throws, so a retry starts from a clean state.
                            conn.isWorking = true;
                            
                            if (IntegracjaCommandBase.IsIntegrationExit)
                                break;
                        }

                        
                    }
                    catch (Exception e)
                    {
                        Logger.Instance.Log("Error establishing connection with " + conn.data.ConnectionName + "\r\n    Error text: " + e.Message);
                        // Levels 1 to 49 log a retry message; at level 50 the pass stops and no
                        // further pass is started.
                        if (level < retryCount)
                            Logger.Instance.Log(string.Format("Waiting {2} seconds for retry {0} of {1}", level, retryCount, retryMS/1000));
                        else
                        {
                            Logger.Instance.Log("Quitting attempts to connect to " + conn.data.ConnectionName);
                            break;
                        }

                        if (IntegracjaCommandBase.IsIntegrationExit)
                            break;
                        
                        // The nested pass reuses csd, so connections already working are skipped
                        // and the failed one is tried first; the break leaves the remaining
                        // entries to the new pass only.
                        TryStart(csd, level + 1);
                        break;

                    }

                    // Runs after every connection that did not throw, including those skipped for
                    // a version mismatch, so three such connections add 30 seconds to the pass.
                    Thread.Sleep(10000); //opóźnij, żeby się pracownicy dobrze pozalogowali
                }
            });
        }

        /// <summary>
        /// Reads the installed product version from sysprodukt and compares it with the running
        /// application's version by exact string equality; with no matching row curVer is null and
        /// matches no non-null version.
        /// </summary>
        private bool IsForCurrentVersion(ConnectionStartData conn)
        {
            using (var linqDb = ConstantsBusinessEntities.NewLinqDataContext())
            {
                var curVer = linqDb.ExecuteQuery<string>("select wersja from sysprodukt where kodproduktu = 'seltenix.biznes'").FirstOrDefault();
                return curVer == Ops.VersionInfo.ApplicationVersion;
            }

        }

        /// <summary>
        /// Writes msg to the Windows Application event log under its own source, registering the
        /// source first when it is missing; registering a source needs administrative rights.
        /// </summary>
        private void SaveTolog(EventLogEntryType type, string msg)
        {
            // Create the source, if it does not already exist.
            String sSource = "SELTENIX.Biznes.Int.Scheduler";
            if (!EventLog.SourceExists(sSource))
                EventLog.CreateEventSource(sSource, "Application");

            EventLog.WriteEntry(sSource, msg, type);
        }

        protected override void OnStop()
        {
            // Setting the flag first makes a running TryStart pass stop at its next check;
            // Shutdown(true) then waits for executing jobs to finish.
            IntegracjaCommandBase.IsIntegrationExit = true;
            scheduler.Shutdown(true);
        }

        /// <summary>
        /// Schedules up to four recurring Quartz jobs per active definition, each taking its
        /// interval in minutes from a definition position and carrying the definition id, name and
        /// connection key as job data. Start times are staggered: index grows by 5 per definition,
        /// so the first definition starts import at 20 s, status update at 32 s, stock update at 45
        /// s and product export at 56 s, and the second at 25, 37, 50 and 61 s.
        /// </summary>
        private void AddJobsForConnection(ConnectionData conn)
        {

            using (var linqDb = ConstantsBusinessEntities.NewLinqDataContext())
            {

                var defs = from x in linqDb.intDefinicjas
                           where x.CzyAktywna == true
                           select x;

                int index = 0;
                var scheduledKeys = new List<JobKey>();

                try
                {
                foreach (var def in defs)
                {
                    index += 5;


                    // pozycje is a query, so each lookup below runs on its own; FirstOrDefault
                    // gives null for a missing entry, which skips that job.
                    var pozycje = linqDb.intPozycjaDefinicjis.Where(x => x.IdDefinicji == def.IdDefinicji);
                    var value = pozycje.Where(c => c.Nazwa == "CoIleMinutImportowacZamowienia").Select(s => s.Wartosc).FirstOrDefault();
                    if (!String.IsNullOrEmpty(value))
                    {
                        // A non-numeric value throws here. TryStart treats that as a failed
                        // connection, and jobs already scheduled by this call are removed.
                        var intervalInMin = int.Parse(value);

                        IJobDetail job = JobBuilder.Create<ImportOrdersJob>()
                            .WithIdentity("Import zamówień ze sklepu internetowego: " + def.Nazwa)
                            .UsingJobData("IdDefinicji", def.IdDefinicji)
                            .UsingJobData("NazwaDefinicji", def.Nazwa)
                            .UsingJobData("ConnectionId", conn.Key)
                            .Build();

                        ITrigger trigger = TriggerBuilder.Create()
                            .WithIdentity("triggerImportOrders" + def.Nazwa)
                            .StartAt(new DateTimeOffset(DateTime.Now.AddSeconds(15 + index)))
                            .WithSimpleSchedule(x => x
                                .WithIntervalInMinutes(intervalInMin)
                                .RepeatForever())
                            .Build();

                        scheduler.ScheduleJob(job, trigger);
                        scheduledKeys.Add(job.Key);

                    }

                    value = pozycje.Where(c => c.Nazwa == "CoIleMinutAktualizowacStatusyZamowien").Select(s => s.Wartosc).FirstOrDefault();
                    if (!String.IsNullOrEmpty(value))
                    {
                        var intervalInMin = int.Parse(value);
                        // Only this job checks for a positive interval; 0 or a negative value
                        // skips it.
                        if (intervalInMin > 0)
                        {
                            IJobDetail job = JobBuilder.Create<UpdateOrdersStatusJob>()
                                .WithIdentity("Aktualizacja statusów zamówień w sklepie: " + def.Nazwa)
                                .UsingJobData("IdDefinicji", def.IdDefinicji)
                                .UsingJobData("NazwaDefinicji", def.Nazwa)
                               .UsingJobData("ConnectionId", conn.Key)
                                .Build();

                            ITrigger trigger = TriggerBuilder.Create()
                                .WithIdentity("triggerUpdateOrderStatus" + def.Nazwa)
                                .StartAt(new DateTimeOffset(DateTime.Now.AddSeconds(27 + index)))
                                .WithSimpleSchedule(x => x
                                    .WithIntervalInMinutes(intervalInMin)
                                    .RepeatForever())
                                .Build();

                            scheduler.ScheduleJob(job, trigger);
                            scheduledKeys.Add(job.Key);

                        }

                    }

                    value = pozycje.Where(c => c.Nazwa == "CoIleMinutEksportowacTowary").Select(s => s.Wartosc).FirstOrDefault();
                    if (!String.IsNullOrEmpty(value))
                    {
                        var intervalInMin = int.Parse(value);

                        IJobDetail job = JobBuilder.Create<ExportProductsJob>()
                             .WithIdentity("Eksport towarów do sklepu: " + def.Nazwa)
                            .UsingJobData("IdDefinicji", def.IdDefinicji)
                            .UsingJobData("NazwaDefinicji", def.Nazwa)
                            .UsingJobData("ConnectionId", conn.Key)
                            .Build();

                        ITrigger trigger = TriggerBuilder.Create()
                            .WithIdentity("triggerExportProducts" + def.Nazwa)
                            .StartAt(new DateTimeOffset(DateTime.Now.AddSeconds(51 + index)))
                            .WithSimpleSchedule(x => x
                                .WithIntervalInMinutes(intervalInMin)
                                .RepeatForever())
                            .Build();

                        scheduler.ScheduleJob(job, trigger);
                        scheduledKeys.Add(job.Key);

                    }


                    var updateStocks = pozycje.Where(c => c.Nazwa == "CoIleMinutAktualizowacStany").Select(s => s.Wartosc).FirstOrDefault();
                    var exportStocks = pozycje.Where(c => c.Nazwa == "EksportujStanyMagazynowe").Select(s => s.Wartosc).FirstOrDefault();

                    if (!String.IsNullOrEmpty(updateStocks))
                    {
                        // A missing EksportujStanyMagazynowe entry or exactly "True" schedules the
                        // stock job; any other text, including "true", does not.
                        if (exportStocks == null || exportStocks == "True")
                        {


                            var intervalInMin = int.Parse(updateStocks);

                            IJobDetail job = JobBuilder.Create<UpdateProductStocksJob>()
                                 .WithIdentity("Akualizacja stanów magazynowych w sklepie: " + def.Nazwa)
                                .UsingJobData("IdDefinicji", def.IdDefinicji)
                                .UsingJobData("NazwaDefinicji", def.Nazwa)
                                .UsingJobData("ConnectionId", conn.Key)
                                .Build();

                            ITrigger trigger = TriggerBuilder.Create()
                                .WithIdentity("triggerUpdateProductStocks" + def.Nazwa)
                                .StartAt(new DateTimeOffset(DateTime.Now.AddSeconds(40 + index)))
                                .WithSimpleSchedule(x => x
                                    .WithIntervalInMinutes(intervalInMin)
                                    .RepeatForever())
                                .Build();

                            scheduler.ScheduleJob(job, trigger);
                            scheduledKeys.Add(job.Key);
                        }
                    }

                }
                }
                catch
                {
                    // Jobs added by this call before the error are removed so that a later
                    // pass can add them again.
                    foreach (var key in scheduledKeys)
                        scheduler.DeleteJob(key);
                    throw;
                }

            }
        }
    }
}
