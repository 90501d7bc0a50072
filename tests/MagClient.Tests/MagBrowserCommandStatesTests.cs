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

namespace MagClient.Tests
{
    /// <summary>
    /// 051's browser commands that follow the selected rows (settling, invoicing, customer change, cost balance), the
    /// price choice of a document editor, the settlement browsers' document links and the demo data loading; where a
    /// job needs the database it ends in the database error.
    /// </summary>
    [TestClass]
    public class MagBrowserCommandStatesTests
    {
        public class Wiersz : IUid
        {
            public long IdDokumentu { get; set; }
            public long IdRozrachunku { get; set; }
            public int? IdTypuDokumentu { get; set; }
            public decimal? Saldo { get; set; }
            public long? IdPodmiotu { get; set; }
            public long? IdKontrahenta { get; set; }
            public int IdWaluty { get; set; }
            public bool MoznaFakturowac { get; set; }
            public string NumerDokumentuHandlowego { get; set; }
            public object Uid { get { return IdDokumentu; } }
        }

        static BrowserScope Browser(Type scopedType, string provider, Wiersz row, string distinctName = null)
        {
            var scope = new BrowserScope(new Scope(null)) { ScopedType = scopedType, DistinctName = distinctName };
            scope.DataSet = new BindingSourceDataSet(scope, new BindingSource { DataSource = new[] { row } });
            CommandRegistrar.RegisterProviders(scope, new[] { typeof(SELTENIX.ERP.Mag.Client.ModuleInit).Assembly.GetType("SELTENIX.ERP.Mag.Client.Commands." + provider, true) });
            return scope;
        }

        static Exception Run(CommandObject command)
        {
            Exception error = null;
            var done = new ManualResetEvent(false);
            var cec = command.MakeContext((o, e) => { error = e.Error; done.Set(); });
            cec.Execute();
            var end = DateTime.Now.AddSeconds(60);
            while (!done.WaitOne(20) && DateTime.Now < end)
                Application.DoEvents();
            Assert.IsTrue(cec.IsFinished, "the command never finished");
            return error;
        }

        [TestMethod]
        public void Document_links_of_a_settlement_without_a_document_type_end_without_opening_anything()
        {
            MagModuleTests.Start();
            var scope = Browser(typeof(hanRozrachunek), "BrowserhanRozrachunekPokazDokumentCommands", new Wiersz { IdRozrachunku = 3, IdDokumentu = 4 });
            Assert.IsNull(Run(scope.Commands["PokazDokument"]));
            Assert.IsNull(Run(scope.Commands["EdytujDokument"]));
        }

        [TestMethod]
        public void Settling_is_offered_for_a_receivable_without_a_counterparty()
        {
            var scope = Browser(typeof(hanRozrachunek), "BrowserhanRozrachunekCommands", new Wiersz { IdRozrachunku = 3, Saldo = 10m, IdWaluty = 1 });
            scope.DataSet.ObjectsInFocus.RaiseChanged();
            Assert.AreNotEqual(GinaCommandStatus.Hidden, scope.Commands["RozliczZaznaczoneJakoKasaWyda"].Status);
            Assert.AreEqual(GinaCommandStatus.Hidden, scope.Commands["RozliczZaznaczoneJakoKasaPrzyjmie"].Status);
        }

        [TestMethod]
        public void Receipt_from_warehouse_documents_is_disabled_with_the_invoices_for_an_internal_document()
        {
            var scope = Browser(typeof(magDokumentMagazynowy), "BrowserDokumentMagazynowyCommands", new Wiersz { IdDokumentu = 4, IdTypuDokumentu = 2, IdWaluty = 1, MoznaFakturowac = true });
            scope.DataSet.ObjectsInFocus.RaiseChanged();
            Assert.IsFalse(scope.Commands["WystawFaktureSprzedazy"].CanExecute);
            Assert.IsFalse(scope.Commands["WystawParagon"].CanExecute);
        }

        [TestMethod]
        public void Changing_the_customer_is_enabled_on_a_document_with_a_customer()
        {
            var scope = Browser(typeof(hanDokumentHandlowy), "DokumentHandlowy.UpdateKontrahent", new Wiersz { IdDokumentu = 4, IdKontrahenta = 7 }, "FakturySprzedazy");
            scope.TriggerEvent(ScopeEvent.AfterCurrentChanged.ToString());
            Assert.IsTrue(scope.Commands["UpdateKontrahent"].CanExecute);
        }

        [TestMethod]
        public void Document_costs_are_read_only_unless_all_selected_documents_are_sales_documents()
        {
            var row = new Wiersz { IdDokumentu = 4, IdTypuDokumentu = (int)TypDokumentuEnum.FakturaSprzedazy };
            var scope = Browser(typeof(hanDokumentHandlowy), "DokumentHandlowy.ObliczKosztyDokumentow", row);
            var command = scope.Commands["ObliczKosztyDokumentow"];
            scope.DataSet.ObjectsInFocus.RaiseChanged();
            Assert.AreNotEqual(GinaCommandStatus.ReadOnly, command.Status);
            row.IdTypuDokumentu = (int)TypDokumentuEnum.FakturaZakupu;
            scope.DataSet.ObjectsInFocus.RaiseChanged();
            Assert.AreEqual(GinaCommandStatus.ReadOnly, command.Status);
        }

        [TestMethod]
        public void Price_choice_of_a_warehouse_document_editor_lets_it_move_to_a_record()
        {
            var scope = new SingleBusinessViewScope(new Scope(null)) { ScopedType = typeof(magDokumentMagazynowy) };
            var zrodlo = new BindingSource();
            scope.DataSet = new EditorDataSet { Scope = scope, BindingSource = zrodlo };
            CommandRegistrar.RegisterProviders(scope, new[] { typeof(SELTENIX.ERP.Mag.Client.ModuleInit).Assembly.GetType("SELTENIX.ERP.Mag.Client.Commands.DokumentHandlowy.WybierzCeneSprzedazy", true) });
            zrodlo.DataSource = new[] { new Wiersz { IdDokumentu = 4 } };
            Assert.AreEqual(4L, ((Wiersz)scope.DataSet.Current).IdDokumentu);
        }

        public class Zamowienie : IUid
        {
            public long IdDokumentu { get; set; }
            public bool? CzyDoRealizacji { get; set; }
            public int IdTypuDokumentu { get; set; }
            public int? IdTypuFaktury { get; set; }
            public decimal WartoscBrutto { get; set; }
            public decimal Zaliczka { get; set; }
            public object Uid { get { return IdDokumentu; } }
        }

        [TestMethod]
        public void Partial_advance_invoice_follows_the_order_that_becomes_current()
        {
            var scope = new BrowserScope(new Scope(null)) { ScopedType = typeof(hanZamowienie) };
            var zrodlo = new BindingSource { DataSource = new[]
            {
                new Zamowienie { IdDokumentu = 1, CzyDoRealizacji = true, IdTypuDokumentu = (int)TypDokumentuEnum.ZamowienieOdbiorcy, WartoscBrutto = 1000m, Zaliczka = 200m },
                new Zamowienie { IdDokumentu = 2, CzyDoRealizacji = true, IdTypuDokumentu = (int)TypDokumentuEnum.ZamowienieOdbiorcy, WartoscBrutto = 1000m, Zaliczka = 1000m },
            } };
            scope.DataSet = new BindingSourceDataSet(scope, zrodlo);
            CommandRegistrar.RegisterProviders(scope, new[] { typeof(SELTENIX.ERP.Mag.Client.ModuleInit).Assembly.GetType("SELTENIX.ERP.Mag.Client.Commands.BrowserhanZamowienieFakturaZaliczkowaCommands", true) });
            var command = scope.Commands["DodajFaktureZaliczkowaCzastkowa"];
            scope.TriggerEvent(ScopeEvent.ProcessFinished);
            Assert.AreEqual(GinaCommandStatus.Enabled, command.GetStatusByCause("DostepnaDlaZaliczkowe"), "an order with an amount left to invoice");
            zrodlo.Position = 1;
            Assert.AreEqual(GinaCommandStatus.Disabled, command.GetStatusByCause("DostepnaDlaZaliczkowe"), "the fully invoiced order became current but the command stays on");
        }

        [TestMethod]
        public void Loading_demo_data_ends_in_the_database_error_of_the_check_for_existing_data()
        {
            MagModuleTests.Start();
            var scope = new Scope(null) { IsMainScope = true };
            CommandRegistrar.RegisterProviders(scope, new[] { typeof(SELTENIX.ERP.Mag.Client.ModuleInit).Assembly.GetType("SELTENIX.ERP.Mag.Client.Commands.DaneDemoCommands", true) });
            var edycja = Ops.VersionInfo.ApplicationEdition;
            Ops.VersionInfo.ApplicationEdition = AppEditionEnum.Demo;
            try { Assert.IsInstanceOfType(Run(scope.Commands["WpiszDanePrzykladoweDemo"]), typeof(Csla.DataPortalException)); }
            finally { Ops.VersionInfo.ApplicationEdition = edycja; }
        }
    }
}
