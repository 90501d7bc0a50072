using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using SELTENIX.Core.Client.Business.DataSets;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO;

namespace MagClient.Tests
{
    /// <summary>
    /// 051's warehouse-document family: the packaging-settlement and production-order editors opened from
    /// their browsers' add commands, their lines; no database.
    /// </summary>
    [TestClass]
    public class MagWarehouseDocumentEditorTests
    {
        static GinaCoreService Start()
        {
            return (GinaCoreService)typeof(MagModuleTests).GetMethod("Start", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);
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
            bool done = false;
            scope.Commands[command].MakeContext((o, e) => { error = e.Error; done = true; }).Execute();
            Assert.IsTrue(Until(() => done, 30000), command + " never finished");
            return error;
        }

        /// <summary>
        /// The settlement browser's add command (as the module registers it) makes a new settlement and hands
        /// it to Add, which opens the editor on it.
        /// </summary>
        static InsertScope OtworzNoweRozliczenie(bool trybKliencki)
        {
            Start();
            var browser = new BrowserScope(new Scope(null) { IsMainScope = true }) { ScopedType = typeof(magRozliczenieOpakowan) };
            browser.DataSet = new BindingSourceDataSet(browser, new BindingSource { DataSource = new object[0] });
            CommandRegistrar.RegisterProviders(browser, new[] { typeof(SELTENIX.ERP.Mag.Client.ModuleInit).Assembly.GetType("SELTENIX.ERP.Mag.Client.Commands.BrowserRozliczenieOpakowanCommands", true) });
            InsertScope editor = null;
            CommandRegistrar.Register(browser, "Add", null, cec =>
            {
                editor = new InsertScope(browser) { ScopedType = typeof(magRozliczenieOpakowan), ObjectToEdit = cec.Parameter };
                if (trybKliencki)
                    editor.Elements["TrybKliencki"] = true;
                editor.BeginRun((o, e) => { });
                cec.Finished();
            }, null);
            Assert.IsNull(Run(browser, "DodajRozliczenieOpakowan"));
            Assert.IsTrue(Until(() => editor != null && editor.ViewForm != null && editor.ViewForm.GetForm() != null, 10000), "the editor's window never came");
            return editor;
        }

        static void Zamknij(ViewScope editor)
        {
            if (editor != null && editor.ViewForm != null && editor.ViewForm.GetForm() != null)
                editor.ViewForm.GetForm().Close();
        }

        [TestMethod]
        public void Packaging_settlement_editor_opens_on_a_new_settlement_adds_a_line_and_counts_its_deposit()
        {
            var editor = OtworzNoweRozliczenie(false);
            try
            {
                var rozliczenie = (magRozliczenieOpakowan)editor.DataSet.Current;
                Assert.AreEqual((int)TypDokumentuEnum.RozliczenieOpakowan, rozliczenie.IdTypuDokumentu);
                Assert.IsTrue(rozliczenie.magPozycjaRozliczeniaOpakowans.TrybEdycji);

                Assert.IsNull(Run(editor, "Dodaj"));
                var pozycja = rozliczenie.magPozycjaRozliczeniaOpakowans.Single();
                // The new line shows at once that it has no packaging yet.
                Assert.IsFalse(pozycja.IsValid);
                Assert.AreEqual(magPozycjaRozliczeniaOpakowan.NazwaOpakowaniaProperty.Name, pozycja.BrokenRulesCollection.Single().Property);

                pozycja.NazwaOpakowania = "Skrzynka";
                pozycja.Kaucja = 2.5m;
                pozycja.Wydano = 10;
                pozycja.Przyjeto = 4;
                Assert.IsTrue(pozycja.IsValid);
                Assert.AreEqual(15m, pozycja.WartoscKaucji);

                Assert.IsNull(Run(editor, "Usun"));
                Assert.AreEqual(0, rozliczenie.magPozycjaRozliczeniaOpakowans.Count);
            }
            finally
            {
                Zamknij(editor);
            }
        }

        [TestMethod]
        public void Packaging_settlement_in_customer_mode_wants_a_counterparty_and_keeps_the_lines_of_the_document()
        {
            var editor = OtworzNoweRozliczenie(true);
            try
            {
                var rozliczenie = (magRozliczenieOpakowan)editor.DataSet.Current;
                var pozycje = rozliczenie.magPozycjaRozliczeniaOpakowans;
                Assert.IsTrue(pozycje.TrybKliencki);
                Assert.IsTrue(rozliczenie.BrokenRulesCollection.Any(r => r.Property == magRozliczenieOpakowan.NazwaKontrahentaLookupProperty.Name));

                var zDokumentu = pozycje.AddNew();
                zDokumentu.GUID = Guid.NewGuid();
                var reczna = pozycje.AddNew();
                Assert.ThrowsException<InvalidOperationException>(() => pozycje.Remove(zDokumentu));
                pozycje.Remove(reczna);
                Assert.AreEqual(1, pozycje.Count);
                // The document itself takes its lines away outside customer mode.
                pozycje.TrybKliencki = false;
                pozycje.Remove(zDokumentu);
                Assert.AreEqual(0, pozycje.Count);
            }
            finally
            {
                Zamknij(editor);
            }
        }
        [TestMethod]
        public void Production_order_editor_opens_on_a_new_assembly_order_and_offers_the_line_commands_once_a_line_is_chosen()
        {
            Start();
            var browser = new BrowserScope(new Scope(null) { IsMainScope = true }) { ScopedType = typeof(prdZlecenie) };
            browser.DataSet = new BindingSourceDataSet(browser, new BindingSource { DataSource = new object[0] });
            CommandRegistrar.RegisterProviders(browser, new[] { typeof(SELTENIX.ERP.Mag.Client.ModuleInit).Assembly.GetType("SELTENIX.ERP.Mag.Client.Commands.ZlecenieProdukcyjneKompletacjiCommand", true) });
            InsertScope editor = null;
            CommandRegistrar.Register(browser, "Add", null, cec =>
            {
                editor = new InsertScope(browser) { ScopedType = typeof(prdZlecenie), ObjectToEdit = cec.Parameter };
                editor.BeginRun((o, e) => { });
                cec.Finished();
            }, null);
            Assert.IsNull(Run(browser, "DodajZlecenieKompletacji"));
            try
            {
                Assert.IsTrue(Until(() => editor != null && editor.ViewForm != null && editor.ViewForm.GetForm() != null, 10000), "the editor's window never came");
                var zlecenie = (prdZlecenie)editor.DataSet.Current;
                Assert.AreEqual((int)TypDokumentuEnum.ZlecenieMagazynowe_Kompletacja, zlecenie.IdTypuDokumentu);
                // No line yet: the line commands wait for one.
                Assert.IsFalse(editor.Commands["KalkulujKosztyDodatkowe"].CanExecute);
                Assert.IsFalse(editor.Commands["UsunPozycjeZlecenia"].CanExecute);

                var pozycja = zlecenie.prdZleceniePozycjas.AddNew();
                pozycja.Ilosc = 3;
                var form = editor.ViewForm.GetForm();
                var siatka = (DevExpress.XtraGrid.GridControl)form.Controls.Find("PozycjeGridControl", true).Concat(form.Controls.Find("prdZlecenieEditorControl..PozycjeGridControl", true)).First();
                Assert.IsTrue(Until(() => ((DevExpress.XtraGrid.Views.Grid.GridView)siatka.MainView).RowCount == 1, 5000), "the new line never showed");
                ((DevExpress.XtraGrid.Views.Grid.GridView)siatka.MainView).FocusedRowHandle = 0;
                Assert.IsTrue(Until(() => editor.Commands["UsunPozycjeZlecenia"].CanExecute, 5000), "a chosen line never enabled its commands");
                Assert.IsTrue(editor.Commands["ObliczIloscDlaReceptury"].CanExecute);
                // Without a recipe on the line there is nothing to compute.
                Assert.IsNull(Run(editor, "ObliczIloscDlaReceptury"));

                Assert.IsNull(Run(editor, "UsunPozycjeZlecenia"));
                Assert.AreEqual(0, zlecenie.prdZleceniePozycjas.Count);
            }
            finally
            {
                Zamknij(editor);
            }
        }
        [TestMethod]
        public void Showing_the_recipe_of_a_production_order_line_without_one_ends_the_command()
        {
            Start();
            var browser = new BrowserScope(new Scope(null) { IsMainScope = true }) { ScopedType = typeof(prdZlecenie) };
            browser.DataSet = new BindingSourceDataSet(browser, new BindingSource { DataSource = new object[0] });
            CommandRegistrar.RegisterProviders(browser, new[] { typeof(SELTENIX.ERP.Mag.Client.ModuleInit).Assembly.GetType("SELTENIX.ERP.Mag.Client.Commands.ZlecenieProdukcyjneKompletacjiCommand", true) });
            InsertScope editor = null;
            CommandRegistrar.Register(browser, "Add", null, cec =>
            {
                editor = new InsertScope(browser) { ScopedType = typeof(prdZlecenie), ObjectToEdit = cec.Parameter };
                editor.BeginRun((o, e) => { });
                cec.Finished();
            }, null);
            Assert.IsNull(Run(browser, "DodajZlecenieKompletacji"));
            try
            {
                Assert.IsTrue(Until(() => editor != null && editor.ViewForm != null && editor.ViewForm.GetForm() != null, 10000), "the editor's window never came");
                ((prdZlecenie)editor.DataSet.Current).prdZleceniePozycjas.AddNew();
                var form = editor.ViewForm.GetForm();
                var widok = (DevExpress.XtraGrid.Views.Grid.GridView)((DevExpress.XtraGrid.GridControl)form.Controls.Find("PozycjeGridControl", true).Concat(form.Controls.Find("prdZlecenieEditorControl..PozycjeGridControl", true)).First()).MainView;
                Assert.IsTrue(Until(() => widok.RowCount == 1, 5000), "the new line never showed");
                widok.FocusedRowHandle = 0;
                Assert.IsTrue(Until(() => editor.Commands["UsunPozycjeZlecenia"].CanExecute, 5000), "a chosen line never enabled its commands");
                Assert.IsNull(Run(editor, "PokazReceptureZAktualnejPozycjiZlecenia"));
            }
            finally
            {
                Zamknij(editor);
            }
        }

        /// <summary>A warehouse row of the warehouse list, as its query gives it.</summary>
        public class Magazyn
        {
            public long IdLokalizacji { get; set; }
            public int? IdStatusu { get; set; }
        }

        static BrowserScope ListaMagazynow(BrowserScope browser, BindingSource wiersze)
        {
            browser.ScopedType = typeof(magLokalizacja);
            browser.DataSet = new BindingSourceDataSet(browser, wiersze);
            CommandRegistrar.RegisterProviders(browser, new[] { typeof(SELTENIX.ERP.Mag.Client.ModuleInit).Assembly.GetType("SELTENIX.ERP.Mag.Client.Commands.BrowserMakLokalizacjaCommands", true) });
            return browser;
        }

        [TestMethod]
        public void Warehouse_list_offers_new_documents_and_stocktaking_only_for_a_chosen_warehouse_with_no_status_and_never_in_a_choice_window()
        {
            Start();
            var wiersze = new BindingSource { DataSource = new[] { new Magazyn { IdLokalizacji = 1 }, new Magazyn { IdLokalizacji = 2, IdStatusu = 3 } } };
            var lista = ListaMagazynow(new BrowserScope(new Scope(null) { IsMainScope = true }), wiersze);
            var pz = lista.Commands["DodajDokumentMagazynowyPZ"];
            var remanent = lista.Commands["WprowadzRemanent"];

            lista.TriggerEvent(ScopeEvent.BoSelected.ToString());
            Assert.IsTrue(pz.CanExecute && remanent.CanExecute);

            // A warehouse with a status (e.g. a stocktaking under way) takes no new documents.
            wiersze.Position = 1;
            lista.TriggerEvent(ScopeEvent.BoSelected.ToString());
            Assert.IsFalse(pz.CanExecute || remanent.CanExecute);

            wiersze.Position = 0;
            lista.TriggerEvent(ScopeEvent.BoSelected.ToString());
            Assert.IsTrue(pz.CanExecute);

            var wybor = ListaMagazynow(new SelectScope(new Scope(null) { IsMainScope = true }), new BindingSource { DataSource = new[] { new Magazyn { IdLokalizacji = 1 } } });
            wybor.TriggerEvent(ScopeEvent.BoSelected.ToString());
            Assert.IsFalse(wybor.Commands["DodajDokumentMagazynowyPZ"].CanExecute);
        }
    }
}
