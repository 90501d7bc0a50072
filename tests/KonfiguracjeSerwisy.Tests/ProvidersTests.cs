using System;
using System.Configuration;
using System.IO;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using SELTENIX.API.Services;
using SELTENIX.Konfiguracje.Serwisy;
using SELTENIX.Wcf.Services;

namespace KonfiguracjeSerwisy.Tests
{
    [TestClass]
    public class ProvidersTests
    {
        [TestMethod]
        public void ApiAccounts_FoundByName_SessionResolvesBack()
        {
            var cfg = new ApiAccountsConfig();
            cfg.Accounts.Add(new ApiAccount { AccountName = "api1", AccountToken = "x" });
            ApiConfigurationController.Instance.SaveAccounts(cfg);

            var provider = new ApiAccountsProvider();
            var account = provider.GetAccount("api1");
            Assert.IsNotNull(account);
            Assert.IsNull(provider.GetAccount("API1"));

            var session = provider.CreateSessionForAccount(account, "app", "1");
            Assert.AreEqual("api1", provider.GetAccountForSession(session, "app", "1").AccountName);
            Assert.ThrowsException<Exception>(() => provider.GetAccountForSession("nie-ma", "app", "1"));
        }

        [TestMethod]
        public void HostingAccountsProvider_ReadsControllerFile()
        {
            var cfg = new AccountsConfig();
            cfg.Accounts.Add(new HostingAccount { AccountName = "klient" });
            ConfigurationController.Instance.SaveAccounts(cfg);

            var provider = new HostingAccountsProvider();
            var session = provider.CreateSessionForAccount(provider.GetAccount("klient"), "app", "1");
            Assert.AreEqual("klient", provider.GetAccountForSession(session, "app", "1").AccountName);
            Assert.IsNull(provider.GetAccount("obcy"));
        }

        [TestMethod]
        public void FileSystemHostingAccountsProvider_ReadsAppSettingFile()
        {
            var file = ConfigurationManager.AppSettings["HostingAccountsFilePath"];
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            File.WriteAllText(file, "<Accounts><Account AccountName=\"k1\" AccountToken=\"t\" IsAdmin=\"True\" SqlServerName=\"srv\" />"
                + "<Account AccountName=\"k2\" AccountToken=\"t\" IsAdmin=\"true\" /></Accounts>");

            var provider = new FileSystemHostingAccountsProvider();
            var k1 = (HostingAccount)provider.GetAccount("k1");
            Assert.IsTrue(k1.IsAdmin && k1.IsEnabled && k1.IsActive);
            Assert.AreEqual("srv", k1.SqlServerName);
            Assert.IsFalse(((HostingAccount)provider.GetAccount("k2")).IsAdmin);
        }

        [TestMethod]
        public void SqlHelper_ConnectionStringBuiltAndParsed()
        {
            var cs = SqlHelper.MakeConnectionString("srv\\inst", "baza", "SELTENIX", "sa", "tajne", false, false, false);
            var parts = SqlHelper.ExtractConnectionStringParts(cs);
            Assert.AreEqual("srv\\inst", parts.ServerName);
            Assert.AreEqual("baza", parts.DatabaseName);
            Assert.AreEqual("sa", parts.UserName);
            Assert.AreEqual("tajne", parts.UserPwd);
            Assert.IsFalse(parts.IsIntegrated);

            parts = SqlHelper.ExtractConnectionStringParts(SqlHelper.MakeConnectionString("srv", "baza", null, "sa", "tajne", true, true, false));
            Assert.IsTrue(parts.IsIntegrated);
            Assert.IsNull(parts.UserName);
        }
    }
}
