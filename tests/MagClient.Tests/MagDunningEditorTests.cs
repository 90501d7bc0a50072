using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using SELTENIX.Core.Client.Business.DataSets;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.ERP.Mag.BO;

namespace MagClient.Tests
{
    /// <summary>051's dunning document editor opened from its browser's add command; no database.</summary>
    [TestClass]
    public class MagDunningEditorTests
    {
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

        static Exception Run(Scope scope, string command)
        {
            Exception error = null;
            bool done = false;
            scope.Commands[command].MakeContext((o, e) => { error = e.Error; done = true; }).Execute();
            Assert.IsTrue(Until(() => done, 30000), command + " never finished");
            return error;
        }

        [TestMethod]
        public void Payment_demand_editor_opens_from_its_add_command_wants_an_interest_table_and_totals_each_settlement_once()
        {
            MagModuleTests.Start();
            var browser = new BrowserScope(new Scope(null) { IsMainScope = true }) { ScopedType = typeof(finDokumentWindykacyjny), DistinctName = "WezwaniaDoZaplaty" };
            browser.DataSet = new BindingSourceDataSet(browser, new BindingSource { DataSource = new object[0] });
            CommandRegistrar.RegisterProviders(browser, new[] { typeof(SELTENIX.ERP.Mag.Client.ModuleInit).Assembly.GetType("SELTENIX.ERP.Mag.Client.Commands.BrowserDokumentuWindykacyjnegoCommands", true) });
            InsertScope editor = null;
            CommandRegistrar.Register(browser, "Add", null, cec =>
            {
                editor = new InsertScope(browser) { ScopedType = typeof(finDokumentWindykacyjny), ObjectToEdit = cec.Parameter };
                editor.BeginRun((o, e) => { });
                cec.Finished();
            }, null);
            Assert.IsNull(Run(browser, "DodajWezwanieDoZaplaty"));
            Assert.IsTrue(Until(() => editor != null && editor.ViewForm != null && editor.ViewForm.GetForm() != null, 10000), "the editor's window never came");
            try
            {
                Assert.IsInstanceOfType(editor.View, typeof(SELTENIX.ERP.Mag.WinForms.finDokumentWindykacyjnyEditorControl));
                var dok = (finDokumentWindykacyjny)editor.DataSet.Current;
                Assert.AreEqual((int)TypDokumentuEnum.WezwanieDoZaplaty, dok.IdTypuDokumentu);

                // The table method is the default: without a table nothing is computed and the user is told.
                MagModuleTests.RecordingBox.Shown.Clear();
                Assert.IsNull(Run(editor, "WyliczPozycjeWezwaniaDoZaplaty"));
                Assert.AreEqual(0, dok.finPozycjaDokumentuWindykacyjnegos.Count);
                Assert.AreEqual(1, MagModuleTests.RecordingBox.Shown.Count);

                // One settlement over two periods (a payment between them), another over one.
                Dodaj(dok, 1, 1000m, 1000m, 400m, 12.5m);
                Dodaj(dok, 1, 1000m, 400m, 400m, 3.2m);
                var druga = Dodaj(dok, 2, 300m, 300m, 300m, 1.3m);
                dok.PrzeliczPodsumowania();
                Assert.AreEqual(1300m, dok.RazemKwota);
                Assert.AreEqual(700m, dok.RazemSaldo);
                Assert.AreEqual(17m, dok.RazemOdsetki);
                Assert.AreEqual(717m, dok.RazemDoZaplaty);

                // Deleting the ticked lines waits for a Yes: any other answer keeps them.
                druga.Wybierz = true;
                Assert.IsNull(Run(editor, "UsunZaznaczonePozycje"));
                Assert.AreEqual(3, dok.finPozycjaDokumentuWindykacyjnegos.Count);
            }
            finally
            {
                editor.ViewForm.GetForm().Close();
            }
        }

        static finPozycjaDokumentuWindykacyjnego Dodaj(finDokumentWindykacyjny dok, long idRozrachunku, decimal kwota, decimal saldoDoObliczen, decimal saldo, decimal odsetki)
        {
            var p = dok.finPozycjaDokumentuWindykacyjnegos.AddNew();
            p.IdRozrachunku = idRozrachunku;
            p.NumerRozrachunku = "FV/" + idRozrachunku;
            p.KwotaRozrachunku = kwota;
            p.SaldoDoObliczen = saldoDoObliczen;
            p.Saldo = saldo;
            p.Odsetki = odsetki;
            return p;
        }
    }
}
