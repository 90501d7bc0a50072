using System;
using System.IO;
using Csla;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using SELTENIX.ERP.Sys.BO;
using SELTENIX.Konfiguracje.Serwisy;

namespace ApiServer.Tests
{
    /// <summary>
    /// The API server's login: the account name and token a client sends are checked against the
    /// API accounts of the server's configuration (077), the token travelling encrypted with the
    /// server's key.
    /// </summary>
    [TestClass]
    public class ApiServerTests
    {
        [ClassInitialize]
        public static void Accounts(TestContext context)
        {
            string root = Path.Combine(Path.GetTempPath(), "ApiServerTests." + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(root, "SELTENIX"));
            Environment.SetEnvironmentVariable("SELTENIX_COMMONAPPDATA", root);
            var accounts = new ApiAccountsConfig();
            accounts.Accounts.Add(new ApiAccount { AccountName = "sklep", AccountToken = "tajny-token", IsEnabled = true });
            ApiConfigurationController.Instance.SaveAccounts(accounts);
        }

        private static ApiCheckAccountAccessCommand Sprawdz(string konto, string token)
        {
            var connect = DataPortal.Execute(new ConnectCommand());
            var check = new ApiCheckAccountAccessCommand();
            check.AssignAccountData(konto, token, connect.GetClientSideCryptoProvider());
            return DataPortal.Execute(check);
        }

        [TestMethod]
        public void Login_TheRightTokenOpensASession_AWrongTokenOrAnUnknownAccountIsRefused()
        {
            var ok = Sprawdz("sklep", "tajny-token");
            Assert.IsTrue(ok.CanAccess);
            Assert.IsFalse(string.IsNullOrEmpty(ok.SessionToken));
            Assert.AreNotEqual(ok.SessionToken, Sprawdz("sklep", "tajny-token").SessionToken);

            var zly = Sprawdz("sklep", "inny");
            Assert.IsFalse(zly.CanAccess);
            Assert.IsNull(zly.SessionToken);
            Assert.IsFalse(Sprawdz("nieznane", "tajny-token").CanAccess);
        }
    }
}
