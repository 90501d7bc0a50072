using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Modules;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Sys.Client;

namespace Synchro.Tests
{
    [TestClass]
    public class BusinessEnterTests
    {
        static void PumpUntil(Func<bool> condition)
        {
            var until = DateTime.Now.AddSeconds(20);
            while (!condition() && DateTime.Now < until) { Application.DoEvents(); Thread.Sleep(10); }
            Assert.IsTrue(condition());
        }

        // Job: the enter module registers the enter-system step; entering runs the system
        // initialisation (connecting to the in-process server) on the start window, then opens the
        // login window (076's permissions service logs in). With no SQL Server the login ends in the
        // database error, shown in the window, which stays open; closing it refuses entry.
        [TestMethod]
        public void EnterSystem_ConnectsThenLoginWindowKeepsAFailedLoginAndClosingRefusesEntry()
        {
            var core = SELTENIX.Client.Program.CreateCore(false);
            var form = new Form();
            AsyncArgs loaded = null;
            new CoreInitiator(core, new InitialUi { Form = form }).BeginLoadModules(new[] { "SELTENIX.ERP.Uprawnienia.Client", "SELTENIX.ERP.BusinessEnter" }, (o, e) => loaded = e);
            Assert.IsNull(loaded.Error);

            EventArgs<bool> result = null;
            core.GetService<IEnterSystemService>().BeginEnterSystem((o, e) => result = e);
            // The data portal answers on the window's thread: pump its messages until the login window opens.
            PumpUntil(() => Application.OpenForms.OfType<LoginForm>().Any());
            var login = Application.OpenForms.OfType<LoginForm>().Single();
            Assert.IsNull(result);
            Assert.AreEqual(0, form.Controls.Count);

            login.UserName.Text = "Administrator";
            login.Password.Text = "haslo";
            login.LoginButton.PerformClick();
            PumpUntil(() => login.Message.Text != "" && login.LoginButton.Enabled);
            StringAssert.Contains(login.Message.Text, "DataPortal");
            Assert.IsTrue(login.Visible);
            Assert.IsNull(result);

            login.Close();
            PumpUntil(() => result != null);
            Assert.IsNull(result.Error);
            Assert.IsFalse(result.Key);
        }
    }
}
