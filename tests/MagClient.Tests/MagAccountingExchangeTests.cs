using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using SELTENIX.Core.Client.Business.DataSets;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Mag.BO.Custom;
using SELTENIX.ERP.Mag.WinForms.Views;

namespace MagClient.Tests
{
    /// <summary>
    /// 051's Kamsoft invoice export, Strass product import and RaksSQL export and account numbering,
    /// through the jobs' own code; no database.
    /// </summary>
    [TestClass]
    public class MagAccountingExchangeTests
    {
        /// <summary>A licence of the named extra modules only.</summary>
        class Licencja : IExtrasService
        {
            readonly string[] moduly;
            public Licencja(params string[] moduly) { this.moduly = moduly; }
            public bool IsModuleAvailableForCurrentUser(string moduleName) { return Array.IndexOf(moduly, moduleName) >= 0; }
        }

        /// <summary>A trade document row of the browser.</summary>
        public class Dokument : IUid
        {
            public long IdDokumentu { get; set; }
            public int IdTypuDokumentu { get; set; }
            public object Uid { get { return IdDokumentu; } }
        }

        static Type MagType(string name)
        {
            return typeof(SELTENIX.ERP.Mag.Client.ModuleInit).Assembly.GetType(name, true);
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

        static Exception Run(Scope scope, string command)
        {
            Exception error = null;
            var done = new ManualResetEvent(false);
            scope.Commands[command].Execute((o, e) => { error = e.Error; done.Set(); });
            Assert.IsTrue(MagModuleTests.Wait(done, 60000), command + " never finished");
            return error;
        }

        [TestMethod]
        public void Kamsoft_export_is_offered_with_its_module_only_for_sales_invoices_and_ends_at_the_invoices_read()
        {
            var core = MagModuleTests.Start();
            var wiersze = new BindingSource { DataSource = new List<Dokument> { new Dokument { IdDokumentu = 12, IdTypuDokumentu = 10 }, new Dokument { IdDokumentu = 14, IdTypuDokumentu = 11 } } };
            var browser = new BrowserScope(new Scope(null) { IsMainScope = true }) { ScopedType = typeof(hanDokumentHandlowy) };
            browser.DataSet = new BindingSourceDataSet(browser, wiersze);
            var typ = MagType("SELTENIX.ERP.Mag.Client.Commands.ExportDoKamsoftuCommands");
            CommandRegistrar.RegisterProviders(browser, new[] { typ });
            Assert.IsNull(browser.Commands["ExportujFakturyDoPlikuKamsoft"], "offered with no licence of the module");

            core.RegService<IExtrasService>(new Licencja("EksportKamsoft"));
            try
            {
                CommandRegistrar.RegisterProviders(browser, new[] { typ });
            }
            finally
            {
                core.RegService<IExtrasService>(new ExtrasService());
            }
            var eksport = browser.Commands["ExportujFakturyDoPlikuKamsoft"];
            wiersze.Position = 1;
            Assert.AreNotEqual(GinaCommandStatus.Enabled, eksport.Status, "a document other than a sales invoice");
            wiersze.Position = 0;
            Assert.AreEqual(GinaCommandStatus.Enabled, eksport.Status);

            Assert.IsInstanceOfType(Run(browser, "ExportujFakturyDoPlikuKamsoft"), typeof(Csla.DataPortalException));
        }

        [TestMethod]
        public void Strass_CSV_columns_are_read_typed_become_a_new_products_fields_and_the_import_ends_at_the_products_read()
        {
            MagModuleTests.Start();
            string plik = Path.Combine(Path.GetTempPath(), "strass_" + Guid.NewGuid().ToString("N") + ".csv");
            File.WriteAllText(plik,
                "Market;Activity;Reference;Color;Color text;Cup;Size;Size EUR;Size INT;Size FRA;Text;EAN13;Product Line;Line text;Start date;Price;PublicPrice\r\n" +
                "PL;1;S1234;001;Czarny;B;75B;75B;M;90B;Biustonosz;5901234123457;L1;Linia klasyczna;2021-01-01;12,50;39.90\r\n",
                Encoding.GetEncoding(1250));
            try
            {
                var komendy = Activator.CreateInstance(MagType("SELTENIX.ERP.Mag.Client.Commands.ImportTowarowStrassCSVCommands"), true);
                var kolumny = (FieldOperatorsDictionary)komendy.GetType().GetProperty("FieldOperators").GetValue(komendy, null);
                var tabela = new DataTableCreatorFromCsv { FieldOperators = kolumny, TableName = "Towary" }.Create(plik);

                Assert.AreEqual(1, tabela.Rows.Count);
                Assert.AreEqual(1, tabela.Rows[0]["Activity"]);
                Assert.AreEqual(12.50m, tabela.Rows[0]["Price"]);
                Assert.AreEqual(39.90m, tabela.Rows[0]["PublicPrice"]);
                Assert.AreEqual("2021-01-01", tabela.Rows[0]["Start date"]);

                var towar = towTowar.New();
                Assert.AreEqual(0, RekordyXml.Wypelnij(RekordyXml.Towar, towar, ImportujDataTableStrass.PolaTowaru(tabela.Rows[0])).Count);
                Assert.AreEqual("S1234-001-75B", towar.Indeks);
                Assert.AreEqual("Biustonosz Czarny 75B", towar.Nazwa);
                Assert.AreEqual("S1234", towar.IndeksProducenta);
                Assert.AreEqual(12.50m, towar.CenaBazowa);

                Assert.ThrowsException<Csla.DataPortalException>(() => Csla.DataPortal.Execute(new ImportujDataTableStrass { InputDataTable = tabela }));
            }
            finally
            {
                File.Delete(plik);
            }
        }

        [TestMethod]
        public void RaksSQL_export_view_opens_on_the_chosen_finance_documents_with_its_file_version_and_ends_with_the_database_error()
        {
            MagModuleTests.Start();
            var browser = new BrowserScope(null) { ScopedType = typeof(hanDokumentFinansowy) };
            var provider = Activator.CreateInstance(MagType("SELTENIX.ERP.Mag.Client.Commands.RaksSqlPovider"));
            var cec = new CommandExecutionContext(new CommandObject("EksportDoSystemuFkZaznaczonych", null), (o, e) => { });
            provider.GetType().GetMethod("EksportZaznaczonych").Invoke(provider, new object[] { cec, browser, new Dictionary<long, int> { { 21L, 4 } } });

            var okno = GinaCoreService.Instance.ActiveScopes.OfType<ViewScope>().LastOrDefault(s => s.View is EksportDoRaksSqlControlViewControl && !s.IsDisposing);
            Assert.IsNotNull(okno, "the view never opened");
            try
            {
                var wybor = (EksportDoRaksSqlWybor)((EksportDoRaksSqlControlViewControl)okno.View).WyborCurrent;
                Assert.AreEqual("Wybrano dokumentów: 1", wybor.WyborDokumentyFinansoweOpis);
                Assert.AreEqual("1.0", wybor.WersjaPliku);
                var plik = Path.Combine(Path.GetTempPath(), "raks-" + Guid.NewGuid() + ".xml");
                wybor.SciezkaDoPliku = plik;

                Assert.IsInstanceOfType(Run(okno, "EksportujDokumenty"), typeof(Csla.DataPortalException));
                Assert.IsFalse(File.Exists(plik));
            }
            finally
            {
                if (!okno.IsDisposing) okno.Commands["Close"].Execute();
            }
        }

        [TestMethod]
        public void RaksSQL_account_numbering_editor_reads_the_last_account_given_and_shows_the_next_one_padded_to_its_length()
        {
            // Its check boxes bind CheckState to the settings' flags, which Mono's Binding does not convert (bool to
            // CheckState): the window shuts as its controls are made, so only what the presenter does is checked.
            MagModuleTests.Start();
            Ops.Configurations[KonfiguracjaRaksSql.KluczOstatniegoNumeru] = 41L;
            var numeracja = new KonfiguracjaRaksSql { CzyAutoNumercjaKont = true, IloscZnakowKontaFk = 5 };
            var editor = new UpdateScope(new Scope(null) { IsMainScope = true }) { ScopedType = typeof(KonfiguracjaRaksSql), ObjectToEdit = numeracja };
            editor.BeginRun((o, e) => { });
            try
            {
                Assert.IsTrue(Until(() => editor.ViewForm != null && editor.ViewForm.GetForm() != null, 10000), "the editor's window never came");
                Assert.IsTrue(Until(() => numeracja.NastepnyNumerFk == 42, 10000), "the last number was never read");
                Assert.AreEqual("00042", numeracja.PrzykladNumerFk);
            }
            finally
            {
                if (editor.ViewForm != null && editor.ViewForm.GetForm() != null)
                    editor.ViewForm.GetForm().Close();
            }
        }
    }
}
