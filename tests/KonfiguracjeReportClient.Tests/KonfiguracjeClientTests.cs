using System;
using System.Threading;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;

namespace KonfiguracjeReportClient.Tests
{
    /// <summary>The configuration module's client services (045), with no database.</summary>
    [TestClass]
    public class KonfiguracjeClientTests
    {
        [TestMethod]
        public void CountersService_ReadsTheCounterThroughTheDataPortal_AndReportsTheDatabaseError()
        {
            var service = (IClientCountersService)Activator.CreateInstance(
                Type.GetType("SELTENIX.ERP.Konfiguracje.Client.Services.ClientCountersService, SELTENIX.ERP.Konfiguracje", true), true);
            EventArgs<int> result = null;
            var done = new ManualResetEvent(false);
            service.BeginGetValue("Licznik", (o, e) => { result = e; done.Set(); });
            Assert.IsTrue(done.WaitOne(60000));
            Assert.IsNotNull(result.Error);
            Assert.AreEqual(0, result.Key);
        }
    }
}
