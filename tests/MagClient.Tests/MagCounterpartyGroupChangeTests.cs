using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using SELTENIX.Core.Client.Business.DataSets;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Mag.BO.Custom;

namespace MagClient.Tests
{
    /// <summary>
    /// 051's counterparties' group change, opened from the counterparty browser's command and confirmed as far as
    /// the server job goes without a database.
    /// </summary>
    [TestClass]
    public class MagCounterpartyGroupChangeTests
    {
        /// <summary>A counterparty row of the browser, as its query gives it.</summary>
        public class Kontrahent
        {
            public long IdKontrahenta { get; set; }
            public string Nazwa { get; set; }
        }

        static bool Until(Func<bool> condition, int ms)
        {
            var end = DateTime.Now.AddMilliseconds(ms);
            while (!condition())
            {
                Application.DoEvents();
                Thread.Sleep(10);
                if (DateTime.Now > end) return false;
            }
            return true;
        }

        [TestMethod]
        public void Group_change_opens_for_the_chosen_counterparty_confirms_only_with_a_field_ticked_and_ends_at_the_server_jobs_database_error()
        {
            var core = MagModuleTests.Start();
            var browser = new BrowserScope(new Scope(null) { IsMainScope = true }) { ScopedType = typeof(konKontrahent) };
            browser.DataSet = new BindingSourceDataSet(browser, new BindingSource { DataSource = new[] { new Kontrahent { IdKontrahenta = 7, Nazwa = "Hurtownia Pod Lipą" } } });
            CommandRegistrar.RegisterProviders(browser, new[] { typeof(SELTENIX.ERP.Mag.Client.ModuleInit).Assembly.GetType("SELTENIX.ERP.Mag.Client.Commands.GrupowaZmianaKontrahentCommands", true) });
            AsyncArgs otwarcie = null;
            browser.Commands["GrupowaZmianaDanychDlaZaznaczonychKontrahentow"].MakeContext((o, e) => otwarcie = e).Execute();
            FormScope okno = null;
            Assert.IsTrue(Until(() => (okno = core.ActiveScopes.OfType<FormScope>().FirstOrDefault(s => s.View is SELTENIX.ERP.Mag.WinForms.Views.GrupowaZmianaDanychKontrahentaControlViewControl)) != null
                && okno.ViewForm != null && okno.ViewForm.GetForm() != null, 10000), "the window never came: " + (otwarcie == null ? "" : Convert.ToString(otwarcie.Error)));
            try
            {
                Assert.AreEqual("Zmiana danych kontrahenta Hurtownia Pod Lipą", okno.ViewForm.GetForm().Text);
                var zatwierdz = okno.Commands["Zatwierdz"];
                Assert.IsFalse(zatwierdz.CanExecute, "nothing ticked");
                var wybor = (GrupowaZmianaDanychKontrahentaWybor)((SELTENIX.ERP.Mag.WinForms.Views.GrupowaZmianaDanychKontrahentaControlViewControl)okno.View).WyborCurrent;
                wybor.KredytKupiecki = 1500m;
                wybor.CzyZmianaKredytKupiecki = true;
                Assert.IsTrue(zatwierdz.CanExecute);

                // The server job runs under the progress window; without a database it ends in the data portal's error
                // and the window is closed.
                bool zamkniete = false;
                okno.AddCommandHandler(ExecutionStage.PostExecution, "Close", delegate { zamkniete = true; });
                Exception blad = null;
                bool koniec = false;
                zatwierdz.MakeContext((o, e) => { blad = e.Error; koniec = true; }).Execute();
                Assert.IsTrue(Until(() => koniec, 30000), "the change never finished");
                Assert.IsInstanceOfType(blad, typeof(Csla.DataPortalException));
                Assert.IsTrue(zamkniete, "the window was not closed");
            }
            finally
            {
                // Mono validates every field of a closing window, and its binding refuses the empty lookups' null ids.
                foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f.Controls.OfType<SELTENIX.Core.Client.DxGui.UiImplementations.DxLayoutScopeForm>().Any(l => l.Scope is FormScope)).ToList())
                {
                    f.FormClosing += (o, e) => e.Cancel = false;
                    f.Close();
                }
            }
        }
    }
}
