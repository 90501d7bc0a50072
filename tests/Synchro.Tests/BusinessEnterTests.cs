using System;
using System.Threading;
using System.Windows.Forms;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Modules;
using SELTENIX.Core.Interfaces;

namespace Synchro.Tests
{
    [TestClass]
    public class BusinessEnterTests
    {
        // Job: the enter module registers the enter-system step; entering runs the system
        // initialisation (connecting to the in-process server) on the start window and lets the
        // user in.
        [TestMethod]
        public void EnterSystem_InitialisesSystemAndLetsIn()
        {
            var core = SELTENIX.Client.Program.CreateCore(false);
            var form = new Form();
            AsyncArgs loaded = null;
            new CoreInitiator(core, new InitialUi { Form = form }).BeginLoadModules(new[] { "SELTENIX.ERP.BusinessEnter" }, (o, e) => loaded = e);
            Assert.IsNull(loaded.Error);

            EventArgs<bool> result = null;
            core.GetService<IEnterSystemService>().BeginEnterSystem((o, e) => result = e);
            // The data portal answers on the window's thread: pump its messages until then.
            var until = DateTime.Now.AddSeconds(10);
            while (result == null && DateTime.Now < until) { Application.DoEvents(); Thread.Sleep(10); }
            Assert.IsNotNull(result);
            Assert.IsNull(result.Error);
            Assert.IsTrue(result.Key);
            Assert.AreEqual(0, form.Controls.Count);
        }
    }
}
