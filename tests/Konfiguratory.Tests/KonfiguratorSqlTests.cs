using KonfiguratorSql.TechLogic;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using Microsoft.Win32;

namespace Konfiguratory.Tests
{
    [TestClass]
    public class KonfiguratorSqlTests
    {
        private const string InstanceKey = @"SOFTWARE\Microsoft\Microsoft SQL Server\MSSQL10_50.KONFTEST";

        /// <summary>
        /// The instance's settings are read from its key, and the login mode and remote TCP changes
        /// are written to it and marked for a restart. (The item is made as SqlPropsController makes
        /// it: Mono's registry lower-cases key names, so its prefix match finds nothing there.)
        /// </summary>
        [TestMethod]
        public void LoginModeAndRemoteTcpAreWrittenToTheInstanceKeys()
        {
            using (var key = Registry.LocalMachine.CreateSubKey(InstanceKey))
                key.SetValue("", "KONFTEST");
            using (var key = Registry.LocalMachine.CreateSubKey(InstanceKey + @"\Setup"))
                key.SetValue("Edition", "Express Edition");
            using (var key = Registry.LocalMachine.CreateSubKey(InstanceKey + @"\MSSQLServer"))
                key.SetValue("LoginMode", 1, RegistryValueKind.DWord);
            using (var key = Registry.LocalMachine.CreateSubKey(InstanceKey + @"\MSSQLServer\SuperSocketNetLib\Tcp"))
                key.SetValue("Enabled", 0, RegistryValueKind.DWord);
            using (var key = Registry.LocalMachine.CreateSubKey(InstanceKey + @"\MSSQLServer\SuperSocketNetLib\Tcp\IPAll"))
                key.SetValue("TcpPort", "1433");
            try
            {
                var item = new SqlPropsItem { Name = "KONFTEST", RegistryKey = InstanceKey };
                item.ReadProps();
                Assert.AreEqual("Windows", item.LoginMode);
                Assert.AreEqual(1433, item.StaticTcpPort);
                Assert.IsFalse(item.EnabledForRemoteTcp);

                item.SetLoginMode(2);
                item.SetEnabledRemoteTcp(true);
                item.ReadProps();
                Assert.AreEqual("Windows i SQL", item.LoginMode);
                Assert.IsTrue(item.EnabledForRemoteTcp);
                Assert.IsTrue(item.NeedsRestartToApplyChanges);
            }
            finally
            {
                Registry.LocalMachine.DeleteSubKeyTree(InstanceKey);
            }
        }

        [TestMethod]
        public void SqlLoginPasswordWithASemicolonStaysThePassword()
        {
            var cs = SELTENIX.Tools.SqlTools.MakeConnectionString(new SELTENIX.Tools.SqlTools.ConnectionStringData { serverName = "srv", userName = "sa", pwdName = "ab;Integrated Security=true" });

            var parts = new System.Data.SqlClient.SqlConnectionStringBuilder(cs);
            Assert.AreEqual("ab;Integrated Security=true", parts.Password);
            Assert.IsFalse(parts.IntegratedSecurity);
        }
    }
}
