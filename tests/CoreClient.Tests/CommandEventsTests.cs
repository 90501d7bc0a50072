using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Modules;
using SELTENIX.Core.Controls.Controls;
using SELTENIX.Core.Interfaces;

namespace CoreClient.Tests
{
    [TestClass]
    public class CommandEventsTests : WindowsFormsContextTests
    {
        [TestMethod]
        public void A_before_handler_cancels_the_command_and_an_async_after_handler_gets_its_error_before_the_command_ends()
        {
            var scope = new Scope(null);
            int runs = 0;
            var zapisz = CommandRegistrar.Register(scope, "SaveAndClose", null, cec => { runs++; cec.Finished(new InvalidOperationException("Błąd zapisu")); }, null);
            // As 063's handler: the command's context is the sender, CancelIt skips it; and as 051's: finished with the sender true.
            object cancel = null;
            scope.AddAsyncEventHandler("Before.AllCommands", (o, e, f) => { ((CommandExecutionContext)o).CancelIt = cancel == null; f(this, AsyncArgs.Empty); });
            scope.AddAsyncEventHandler("Before.SaveAndClose", (o, e, f) => f(cancel, AsyncArgs.Empty));
            AsyncArgs result = null;
            foreach (var c in new object[] { null, true })
            {
                cancel = c;
                zapisz.Execute((o, e) => result = e);
                Assert.AreEqual(0, runs, "cancelled by " + (c ?? "CancelIt"));
                Assert.IsNull(result.Error);
            }

            cancel = false;
            Exception seen = null;
            AsyncHandler fiscal = null;
            scope.AddAsyncEventHandler("After.SaveAndClose", (o, e, f) => { seen = e.Error; fiscal = f; });
            result = null;
            zapisz.Execute((o, e) => result = e);
            Assert.AreEqual(1, runs);
            Assert.AreEqual("Błąd zapisu", seen.Message);
            Assert.IsNull(result, "the command waits for the after handler's finished");
            fiscal(this, AsyncArgs.Empty);
            Assert.AreEqual("Błąd zapisu", result.Error.Message);
        }

        [TestMethod]
        public void A_command_run_from_the_menu_is_listed_in_the_welcome_screens_bars_and_their_link_runs_it()
        {
            var core = SELTENIX.Client.Program.CreateCore(false);
            new CoreInitiator(core, new InitialUi()).BeginLoadModules(new[] { "CoreClient.Tests" }, (o, e) => { });
            Assert.IsNull(SELTENIX.Client.Program.OpenMainScope(core));
            var main = core.MainScope;
            core.OnAppShown();
            Func<string, GinaLinkLabel> link = bar => main.ViewForm.GetForm().Controls.Find(bar, true).SelectMany(b => b.Controls.OfType<GinaLinkLabel>()).FirstOrDefault();
            Pump(() => main.ViewForm.GetForm().Controls.Find("linkBarLast", true).Any());
            main.Commands["Probe"].ExecuteFromUi(null);
            Pump(() => link("linkBarLast") != null && link("linkBarMostFrequent") != null);
            Assert.AreEqual(main.Commands["Probe"].Text, link("linkBarLast").Text);
            Assert.AreEqual(main.Commands["Probe"].Text, link("linkBarMostFrequent").Text);

            int runs = ProbeCommands.Runs;
            var label = link("linkBarLast");
            var args = new MouseEventArgs(MouseButtons.Left, 1, 2, 2, 0);
            foreach (var name in new[] { "OnMouseDown", "OnMouseUp" })
                typeof(Control).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(label, new object[] { args });
            Pump(() => ProbeCommands.Runs > runs);
            Assert.AreEqual(runs + 1, ProbeCommands.Runs);
            main.ViewForm.GetForm().Close();
        }

        static void Pump(Func<bool> done)
        {
            for (int i = 0; i < 250 && !done(); i++) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
        }
    }
}
