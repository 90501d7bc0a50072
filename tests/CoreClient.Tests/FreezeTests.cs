using System.Threading;
using System.Windows.Forms;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Services;
using SELTENIX.Core.Interfaces;

namespace CoreClient.Tests
{
    [TestClass]
    public class FreezeTests
    {
        [TestMethod]
        public void Freeze_returns_when_the_work_started_before_it_has_unfrozen_and_BeginFreeze_starts_its_work_within_the_freeze()
        {
            var previous = Sync.Context;
            Sync.Context = new WindowsFormsSynchronizationContext();
            try
            {
                var ui = new UiService();
                string result = null;
                // As the callers do: the query goes to the background, its end unfreezes on the UI thread.
                Sync.ExecUnsafe = () =>
                {
                    Thread.Sleep(300);
                    result = "query ended";
                    Sync.SyncDelayed = () => ui.UnFreeze();
                };
                ui.FreezeRaw("query");
                Assert.AreEqual("query ended", result);
                Assert.IsNull(ui.FreezeText);

                // Work that ends at once still ends the freeze it began.
                ui.BeginFreezeRaw("report", (o, freeze) => freeze.Finished());
                Assert.IsNull(ui.FreezeText);
            }
            finally
            {
                Sync.Context = previous;
            }
        }
    }
}
