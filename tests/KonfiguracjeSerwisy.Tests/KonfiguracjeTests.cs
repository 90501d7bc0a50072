using System.Collections.Generic;
using System.IO;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using SELTENIX.Konfiguracje.Serwisy;

namespace KonfiguracjeSerwisy.Tests
{
    [TestClass]
    public class KonfiguracjeTests
    {
        static string Wersja { get { return VersionInfo.Instance.ApplicationVersion; } }

        [TestMethod]
        public void HostingFullConfig_SavedLoaded_AndCurrentPortFound()
        {
            var cc = ConfigurationController.Instance;
            StringAssert.StartsWith(ConfigurationController.GetPortsConfigFilePath(), ConfigFolder.Root);
            var fc = cc.LoadFullConfig();
            fc.accountsConfig.Accounts.Add(new HostingAccount { AccountName = "firma", SqlServerName = "srv", IsEnabled = true });
            fc.backupsConfig.BackupsRootPath = "/kopie";
            fc.portsConfig.Ports.Add(new VersionPort { Version = Wersja, Port = "1" });
            fc.portsConfig.Ports.Add(new VersionPort { Version = "0.9", Port = "9" });
            fc.currentPort.Port = "8090";
            cc.SaveFullConfig(fc);

            var read = cc.LoadFullConfig();
            Assert.AreEqual("srv", read.accountsConfig.Accounts[0].SqlServerName);
            Assert.IsTrue(read.accountsConfig.Accounts[0].IsEnabled);
            Assert.AreEqual("/kopie", read.backupsConfig.BackupsRootPath);
            // The running version's old entry is replaced by the current one, which goes last.
            Assert.AreEqual(2, read.portsConfig.Ports.Count);
            Assert.AreEqual("8090", read.portsConfig.Ports[1].Port);
            Assert.AreEqual("8090", cc.GetCurrentInstancePort().Port);
        }

        [TestMethod]
        public void HostingAccounts_SavedWhenTheFolderIsMissing()
        {
            // The folder is moved aside, as on a machine where nothing was saved yet, and put back after.
            string dir = Path.Combine(ConfigFolder.Root, "SELTENIX");
            Directory.Move(dir, dir + "-aside");
            try
            {
                var cfg = new AccountsConfig();
                cfg.Accounts.Add(new HostingAccount { AccountName = "pierwsza" });
                ConfigurationController.Instance.SaveAccounts(cfg);
                Assert.AreEqual("pierwsza", ConfigurationController.Instance.GetAccounts().Accounts[0].AccountName);
            }
            finally
            {
                if (Directory.Exists(dir))
                    Directory.Delete(dir, true);
                Directory.Move(dir + "-aside", dir);
            }
        }

        [TestMethod]
        public void ApiFullConfig_SavedLoaded_AndCurrentHostFound()
        {
            var ac = ApiConfigurationController.Instance;
            var fc = ac.LoadFullConfig();
            fc.AccountsConfig.Accounts.Add(new ApiAccount { AccountName = "sklep", AccountToken = "t" });
            fc.CurrentHost.HostName = "127.0.0.1";
            fc.CurrentHost.Port = "8091";
            ac.SaveFullConfig(fc);

            var read = ac.LoadFullConfig();
            Assert.AreEqual("t", read.AccountsConfig.Accounts.Find(a => a.AccountName == "sklep").AccountToken);
            Assert.AreEqual("8091", read.CurrentHost.Port);
            Assert.AreEqual("127.0.0.1", ac.GetCurrentInstanceHost().HostName);
        }

        [TestMethod]
        public void ApiFullConfig_NewVersionTakesLastHostWithPort()
        {
            var ac = ApiConfigurationController.Instance;
            var hosts = new HostsConfig();
            hosts.Hosts.Add(new VersionHost { Version = "0.1", HostName = "a", Port = "1" });
            hosts.Hosts.Add(new VersionHost { Version = "0.2", HostName = "b", Port = "2" });
            hosts.Hosts.Add(new VersionHost { Version = "0.3", HostName = "c", Port = "" });
            ac.SaveHosts(hosts);

            Assert.IsNull(ac.GetCurrentInstanceHost());
            var fc = ac.LoadFullConfig();
            Assert.AreEqual(Wersja, fc.CurrentHost.Version);
            Assert.AreEqual("b", fc.CurrentHost.HostName);
            Assert.AreEqual("2", fc.CurrentHost.Port);
        }

        [TestMethod]
        public void SchedulerConfig_SavedAndLoaded()
        {
            var sc = SchedulerConfigurationController.Instance;
            var cfg = new SchedulerConfig { Log = true };
            cfg.Connections.Add(new SchedulerConnection { SqlServerName = "srv", ConnectionString = "Data Source=srv;", IsActive = true });
            sc.SaveConfig(cfg);

            var read = sc.LoadConfig();
            Assert.IsTrue(read.Log);
            Assert.AreEqual("Data Source=srv;", read.Connections[0].ConnectionString);
            Assert.IsTrue(read.Connections[0].IsActive);
        }
    }
}
