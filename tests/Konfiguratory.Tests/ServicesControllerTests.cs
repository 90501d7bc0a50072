using Microsoft.VisualStudio.TestTools.UnitTesting;
using Microsoft.Win32;
using SELTENIX.Tools;

namespace Konfiguratory.Tests
{
    [TestClass]
    public class ServicesControllerTests
    {
        private const string ServiceName = "KONFTEST.Int.Scheduler";
        private const string ServiceKey = @"SYSTEM\CurrentControlSet\Services\" + ServiceName;

        /// <summary>
        /// A service entry with no ImagePath value (some services and drivers have none) is read
        /// with its start type, as the configurators read their service's entry.
        /// </summary>
        [TestMethod]
        public void ServiceEntryWithoutImagePathIsReadWithItsStartType()
        {
            using (var key = Registry.LocalMachine.CreateSubKey(ServiceKey))
                key.SetValue("Start", 3, RegistryValueKind.DWord);
            try
            {
                ServiceRegistryData data = ServicesController.GetServiceRegistryData(ServiceName);
                Assert.AreEqual(3, data.StartupType);
                Assert.IsNull(data.ImagePath);
            }
            finally
            {
                Registry.LocalMachine.DeleteSubKeyTree(ServiceKey);
            }
        }
    }
}
