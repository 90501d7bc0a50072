using System;
using System.IO;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using SELTENIX.Biznes.SchedulerIntegracji;
using SELTENIX.Core.Interfaces;
using SELTENIX.Konfiguracje.Serwisy;

namespace SchedulerIntegracji.Tests
{
    /// <summary>
    /// The scheduler's reading of its connections file (008), as the configurator writes it and an administrator may edit it.
    /// </summary>
    [TestClass]
    public class ApiConnectionsProviderTests
    {
        [TestMethod]
        public void ReadConnectionsInfo_SkipsACommentInConnections_AndKeysTheConnectionsInOrder()
        {
            string dir = Path.Combine(Path.GetTempPath(), "ApiConnectionsProviderTests." + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            Ops.VersionInfo.ApplicationCode = VersionInfo.Instance.ApplicationCode;
            ApiConnectionsProvider._ConfigDir = dir;
            try
            {
                File.WriteAllText(ApiConnectionsProvider.ConfigFileName,
                    "<?xml version=\"1.0\"?>\r\n<SchedulerConfig>\r\n  <Connections>\r\n    <!-- sklep główny -->\r\n" +
                    "    <SchedulerConnection>\r\n      <IsActive>true</IsActive>\r\n      <SqlServerName>srv</SqlServerName>\r\n" +
                    "      <SqlServerDatabaseName>Sklep</SqlServerDatabaseName>\r\n      <SqlServerLoginName>sa</SqlServerLoginName>\r\n" +
                    "      <SqlServerLoginPassword>x</SqlServerLoginPassword>\r\n    </SchedulerConnection>\r\n" +
                    "    <SchedulerConnection ConnectionString=\"Data Source=srv;Initial Catalog=Hurt\">\r\n      <IsActive>false</IsActive>\r\n" +
                    "    </SchedulerConnection>\r\n  </Connections>\r\n</SchedulerConfig>\r\n");

                var provider = new ApiConnectionsProvider();
                provider.ReadConnectionsInfo();

                Assert.AreEqual(2, provider.ConnectionDataDict.Count);
                Assert.AreEqual("Server: srv, Db:Sklep", provider.ConnectionDataDict[0].ConnectionName);
                Assert.IsTrue(provider.ConnectionDataDict[0].Active);
                Assert.AreEqual("Data Source=srv;Initial Catalog=Hurt", provider.ConnectionDataDict[1].ConnectionString);
                Assert.IsFalse(provider.ConnectionDataDict[1].Active);
            }
            finally
            {
                ApiConnectionsProvider._ConfigDir = null;
                Directory.Delete(dir, true);
            }
        }
    }
}
