using System.Threading;
using System.Windows.Forms;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using SELTENIX.Core.Client.Services;
using SELTENIX.Core.Interfaces;

namespace CoreClient.Tests
{
    [TestClass]
    public class FreezeTests
    {
        [TestMethod]
        public void Freeze_returns_when_the_background_work_started_before_it_has_ended_and_stays_until_UnFreeze()
        {
            var previous = Sync.Context;
            Sync.Context = new WindowsFormsSynchronizationContext();
            try
            {
                var ui = new UiService();
                string result = null;
                // Work started before the UI thread last idled (a list's endless service check) does not hold it.
                Sync.ExecUnsafe = () => Thread.Sleep(5000);
                Application.RaiseIdle(System.EventArgs.Empty);
                // As the callers do: the query goes to the background, its end unfreezes on the UI thread.
                Sync.ExecUnsafe = () =>
                {
                    Thread.Sleep(300);
                    result = "query ended";
                    Sync.SyncDelayed = () => ui.UnFreeze();
                };
                var watch = System.Diagnostics.Stopwatch.StartNew();
                ui.FreezeRaw("query");
                Assert.IsTrue(watch.ElapsedMilliseconds < 3000, "the earlier work held the freeze");
                Assert.AreEqual("query ended", result);
                for (int i = 0; i < 50 && ui.FreezeText != null; i++) { Application.DoEvents(); Thread.Sleep(10); }
                Assert.IsNull(ui.FreezeText);
            }
            finally
            {
                Sync.Context = previous;
            }
        }
    }
}
