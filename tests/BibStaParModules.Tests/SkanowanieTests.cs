using System.Threading;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;

namespace BibStaParModules.Tests
{
    [TestClass]
    public class SkanowanieTests
    {
        [TestMethod]
        public void Scanning_a_photo_with_no_scanner_says_so_and_ends_without_an_error()
        {
            ModuleStartTests.Start("SELTENIX.ERP.Biblioteka");
            var main = new Scope(null) { IsMainScope = true };
            main.RegisterCommands();
            int shown = ModuleStartTests.RecordingBox.Shown.Count;
            var done = new ManualResetEvent(false);
            AsyncArgs result = null;

            main.Commands["BibliotekaSkanujZdjecie"].Execute((o, e) => { result = e; done.Set(); });

            Assert.IsTrue(done.WaitOne(10000), "the scan command did not finish");
            Assert.IsNull(result.Error);
            lock (ModuleStartTests.RecordingBox.Shown)
                StringAssert.Contains(string.Join("|", ModuleStartTests.RecordingBox.Shown.GetRange(shown, ModuleStartTests.RecordingBox.Shown.Count - shown)),
                    "Nie wykryto urządzenia skanującego");
        }
    }
}
