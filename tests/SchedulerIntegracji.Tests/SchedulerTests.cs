using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using Quartz;
using Quartz.Impl;
using SELTENIX.Biznes.SchedulerIntegracji;
using SELTENIX.Core.Interfaces;
using SELTENIX.Konfiguracje.Serwisy;

namespace SchedulerIntegracji.Tests
{
    /// <summary>
    /// The integration scheduler (008) with its configuration written as the configurator (078) writes it,
    /// a database address on this machine where nothing listens, and no SQL Server.
    /// </summary>
    [TestClass]
    public class SchedulerTests
    {
        static string root;

        [ClassInitialize]
        public static void Configure(TestContext context)
        {
            root = Path.Combine(Path.GetTempPath(), "SchedulerTests." + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(root, "SELTENIX", "Log"));
            Environment.SetEnvironmentVariable("SELTENIX_COMMONAPPDATA", root);
            var config = new SchedulerConfig { Log = true };
            config.Connections.Add(new SchedulerConnection
            {
                SqlServerName = "127.0.0.1,1", SqlServerDatabaseName = "Sklep",
                SqlServerLoginName = "sa", SqlServerLoginPassword = "x", IsActive = true
            });
            SchedulerConfigurationController.Instance.SaveConfig(config);
        }

        static string WaitForLog(string file, string text, int seconds)
        {
            string content = "";
            for (int i = 0; i < seconds * 4; i++, Thread.Sleep(250))
            {
                if (!File.Exists(file)) continue;
                using (var fs = new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                    content = new StreamReader(fs).ReadToEnd();
                if (content.Contains(text)) break;
            }
            return content;
        }

        [TestMethod]
        public void Service_StartedByMonoService_ReadsItsConnection_AndRetriesWhenTheDatabaseIsUnreachable()
        {
            var exe = typeof(ApiConnectionsProvider).Assembly.Location;
            var start = new ProcessStartInfo("mono-service", "--no-daemon -l:\"" + Path.Combine(root, "service.lock") + "\" \"" + exe + "\"")
            {
                UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true
            };
            start.EnvironmentVariables["SELTENIX_COMMONAPPDATA"] = root;
            var service = Process.Start(start);
            try
            {
                var log = WaitForLog(Path.Combine(root, "SELTENIX", "Log", "SELTENIX.Biznes.Int.Service.Log"), "Waiting 15 seconds for retry 1 of 50", 60);
                StringAssert.Contains(log, "Error establishing connection with Server: 127.0.0.1,1, Db:Sklep");
                StringAssert.Contains(log, "Waiting 15 seconds for retry 1 of 50");
            }
            finally
            {
                if (!service.HasExited) service.Kill();
            }
        }

        [TestMethod]
        public void ImportOrdersJob_RunByTheScheduler_ReachesItsCommandAndLogsTheError()
        {
            Ops.VersionInfo.ApplicationCode = VersionInfo.Instance.ApplicationCode;
            var provider = new ApiConnectionsProvider();
            provider.ConnectionDataDict[0] = new ConnectionData { Key = 0, Active = true, ConnectionString = "Data Source=127.0.0.1,1;Initial Catalog=Sklep;User ID=sa;Password=x" };
            Ops.SetService<IConnectionsProvider>(provider);
            File.Create(Logger.Instance.FileName).Close();

            var scheduler = new StdSchedulerFactory().GetScheduler();
            scheduler.Start();
            scheduler.ScheduleJob(
                JobBuilder.Create<ImportOrdersJob>().WithIdentity("Import").UsingJobData("IdDefinicji", 1)
                    .UsingJobData("NazwaDefinicji", "Sklep").UsingJobData("ConnectionId", 0).Build(),
                TriggerBuilder.Create().WithIdentity("triggerImport").StartAt(DateTimeOffset.Now)
                    .WithSimpleSchedule(x => x.WithIntervalInMinutes(5).RepeatForever()).Build());
            var log = WaitForLog(Logger.Instance.FileName, "error quitting", 30);
            scheduler.Shutdown(true);

            StringAssert.Contains(log, "Execute job 'Sklep:Import orders'");
            StringAssert.Contains(log, "Job 'Sklep:Import orders' error quitting.");
            // The command went through the data portal to the job's database (127.0.0.1,1), which refused it.
            var errors = WaitForLog(Logger.Instance.FileName + "Errors", "ImportOrdersJob.Execute", 5);
            StringAssert.Contains(errors, "DataPortal");
            StringAssert.Contains(errors, "ImportOrdersJob.Execute");
        }
    }
}
