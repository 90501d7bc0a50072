using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using Csla;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.API.Server;
using SELTENIX.ERP.API.ServiceContracts.Interfaces3;
using SELTENIX.ERP.Sys.BO;
using SELTENIX.Konfiguracje.Serwisy;

namespace ApiServer.Tests
{
    /// <summary>
    /// The API server's login: the account name and token a client sends are checked against the
    /// API accounts of the server's configuration (077), the token travelling encrypted with the
    /// server's key. The server itself listens on 127.0.0.1 at the port of its hosts configuration.
    /// </summary>
    [TestClass]
    public class ApiServerTests
    {
        private static ApiWindowsService server;
        private static IApiService client;

        /// <summary>The login service the program registers (the permissions module), here recording the login.</summary>
        private class Uprawnienia : IPermissions
        {
            public string Zalogowany;
            public void Login(string userName, string password) { Zalogowany = userName; }
            public void BeginLogin(IUserCredentials credentials, EventHandler<LoginEventArgs> handler) { }
        }

        /// <summary>The login service the server's start registered.</summary>
        private static IPermissions registered;

        [ClassInitialize]
        public static void Accounts(TestContext context)
        {
            string root = Path.Combine(Path.GetTempPath(), "ApiServerTests." + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(root, "SELTENIX"));
            Environment.SetEnvironmentVariable("SELTENIX_COMMONAPPDATA", root);
            var accounts = new ApiAccountsConfig();
            accounts.Accounts.Add(new ApiAccount { AccountName = "sklep", AccountToken = "tajny-token", IsEnabled = true });
            ApiConfigurationController.Instance.SaveAccounts(accounts);

            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            string port = ((IPEndPoint)listener.LocalEndpoint).Port.ToString();
            listener.Stop();
            var hosts = new HostsConfig();
            hosts.Hosts.Add(new VersionHost { Version = VersionInfo.Instance.ApplicationVersion, HostName = "127.0.0.1", Port = port });
            ApiConfigurationController.Instance.SaveHosts(hosts);

            server = new ApiWindowsService();
            server.Start();
            registered = Ops.Permissions;
            client = new ChannelFactory<IApiService>(new BasicHttpBinding(),
                new EndpointAddress("http://127.0.0.1:" + port + "/ApiService")).CreateChannel();
        }

        [ClassCleanup]
        public static void Stop()
        {
            foreach (var host in server.Hosts) host.Dispose();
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

        [TestMethod]
        public void Server_AnswersOverItsEndpoint_AndRefusesAWrongTokenOrALoginWithoutThePermissionsService()
        {
            Assert.AreEqual("ping", client.Echo("ping"));
            Assert.ThrowsException<FaultException>(() => client.Login("sklep", "inny"));
            Ops.Permissions = null;
            Assert.ThrowsException<FaultException>(() => client.Login("sklep", "tajny-token"));
        }

        [TestMethod]
        public void Login_WithTheRightToken_LogsInThroughThePermissionsServiceAndOpensASession()
        {
            var uprawnienia = new Uprawnienia();
            Ops.Permissions = uprawnienia;
            try
            {
                string sesja = client.Login("sklep", "tajny-token");
                Assert.AreEqual("Administrator", uprawnienia.Zalogowany);
                Assert.IsTrue(SessionController.Instance.ExistsSession(sesja));
                Assert.IsFalse(SessionController.Instance.ExistsSession(sesja + "x"));
            }
            finally
            {
                Ops.Permissions = null;
            }
        }

        [TestMethod]
        public void Login_WithTheRightToken_ReachesTheLoginCommandOfTheRegisteredService_HereTheDatabaseError()
        {
            Assert.IsInstanceOfType(registered, typeof(LoginService));
            Ops.Permissions = registered;
            try
            {
                Assert.ThrowsException<FaultException>(() => client.Login("sklep", "tajny-token"));
                // What the server met behind the fault: the login command's database error.
                var error = Assert.ThrowsException<DataPortalException>(() => registered.Login("Administrator", string.Empty));
                StringAssert.Contains(error.Message, "DataPortal.Fetch failed");
            }
            finally
            {
                Ops.Permissions = null;
            }
        }
    }
}
