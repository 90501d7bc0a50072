using System;
using System.Diagnostics;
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

        /// <summary>
        /// The configurators run InstallUtil through ProcessTools with its output redirected; a
        /// program that prints nothing, its errors not redirected, still reports back.
        /// </summary>
        [TestMethod]
        public void ProgramPrintingNothingWithErrorsNotRedirectedReportsBack()
        {
            var env = Screens.NewEnvironment();
            var tools = typeof(ServicesController).Assembly.GetType("SELTENIX.Tools.ProcessTools");
            object result = null;
            Action<object> set = r => result = r;
            var callback = Delegate.CreateDelegate(typeof(Action<>).MakeGenericType(tools.GetNestedType("ProcessFinishedStrings")), set.Target, set.Method);
            var psi = new ProcessStartInfo("true") { UseShellExecute = false, RedirectStandardOutput = true };
            tools.GetMethod("BeginRunPSI").Invoke(null, new object[] { psi, true, callback });
            for (int i = 0; i < 100 && result == null; i++)
                Screens.Pump(50);
            Assert.IsNotNull(result, "the callback never ran");
            Assert.AreEqual("", result.GetType().GetField("Output").GetValue(result));
            env.Form.Close();
        }
    }
}
