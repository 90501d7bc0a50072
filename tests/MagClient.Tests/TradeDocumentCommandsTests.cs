using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using SELTENIX.Core.Client.Business.DataSets;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Fiskal.Interfaces;
using SELTENIX.ERP.Fiskalny;
using SELTENIX.ERP.Mag.BO;

namespace MagClient.Tests
{
    /// <summary>
    /// 051's trade-document commands (issuing, correcting) through their own code; where a job needs the
    /// database it ends in the database error.
    /// </summary>
    [TestClass]
    public class TradeDocumentCommandsTests
    {
        public class Dokument : IUid
        {
            public long IdDokumentu { get; set; }
            public int IdTypuDokumentu { get; set; }
            public bool CzyBezDokumentuMagazynowego { get; set; }
            public object Uid { get { return IdDokumentu; } }
        }

        static Type MagType(string name)
        {
            return typeof(SELTENIX.ERP.Mag.Client.ModuleInit).Assembly.GetType("SELTENIX.ERP.Mag.Client.Commands." + name, true);
        }

        /// <summary>A browser of trade documents named <paramref name="distinctName"/> showing <paramref name="row"/>, with the provider's commands registered.</summary>
        static BrowserScope Browser(string provider, string distinctName, Dokument row)
        {
            var scope = new BrowserScope(new Scope(null)) { ScopedType = typeof(hanDokumentHandlowy), DistinctName = distinctName };
            scope.DataSet = new BindingSourceDataSet(scope, new BindingSource { DataSource = new[] { row } });
            CommandRegistrar.RegisterProviders(scope, new[] { MagType("DokumentHandlowy." + provider) });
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
        public void Correction_of_the_selected_invoice_is_checked_against_the_correction_type_and_ends_at_the_corrections_count_read()
        {
            var scope = Browser("KorektaFakturySprzedazyDoZaznaczonegoDokumentu", "FakturySprzedazy",
                new Dokument { IdDokumentu = 15, IdTypuDokumentu = (int)TypDokumentuEnum.FakturaMarzaSprzedazy });
            var command = scope.Commands["DodajKorekteDoZaznaczonegoDokumentuSprzedazy"];

            // The permission read asks for the right to create the correction type of the selected row's type.
            var permission = command.Permissions.Single();
            Assert.AreEqual("SELTENIX.ERP.Mag.BO.hanDokumentHandlowy", permission.Context);
            Assert.AreEqual("Create", permission.Action);
            Assert.AreEqual((long)TypDokumentuEnum.KorektaFakturyVATmarza, permission.PropertyValue);

            // Counting the document's corrections needs the database.
            Assert.IsInstanceOfType(Run(command), typeof(Csla.DataPortalException));
        }

        [TestMethod]
        public void Issuing_an_invoice_in_a_browser_creates_it_of_the_commands_type_and_hands_it_to_the_browsers_Add()
        {
            var scope = Browser("FakturaSprzedazy", "FakturySprzedazy", new Dokument());
            hanDokumentHandlowy added = null;
            CommandRegistrar.Register(scope, "Add", null, cec => { added = (hanDokumentHandlowy)cec.Parameter; cec.Finished(); }, null);

            Assert.IsNull(Run(scope.Commands["DodajFaktureSprzedazy"]));
            Assert.AreEqual((int)TypDokumentuEnum.FakturaSprzedazy, added.IdTypuDokumentu);
            Assert.IsTrue(added.IsNew);
        }

        [TestMethod]
        public void Correction_type_follows_the_side_and_kind_of_the_document()
        {
            Assert.AreEqual(TypDokumentuEnum.KorektaFakturySprzedazy, wspTypDokumentu.GetTypKorektyDokumentu(TypDokumentuEnum.FakturaWDT));
            Assert.AreEqual(TypDokumentuEnum.KorektaDokumentuZakupu, wspTypDokumentu.GetTypKorektyDokumentu(TypDokumentuEnum.FakturaRR));
            Assert.AreEqual(TypDokumentuEnum.KorektaFakturySprzedazyDetalicznej, wspTypDokumentu.GetTypKorektyDokumentu((int)TypDokumentuEnum.FakturaSprzedazyDetalicznej));
            Assert.AreEqual(TypDokumentuEnum.KorektaFakturySprzedazy, wspTypDokumentu.GetTypKorektyDokumentu(TypDokumentuEnum.KorektaFakturySprzedazy));
            Assert.AreEqual(TypDokumentuEnum.KorektaZaliczkiZakupu, wspTypDokumentu.GetTypKorektyDokumentu(TypDokumentuEnum.FakturaZakupuProforma));
            Assert.AreEqual(TypDokumentuEnum.ZwrotZkasyDlaKupujacego, wspTypDokumentu.GetTypKorektyDokumentu(TypDokumentuEnum.Paragon));
            Assert.AreEqual(TypDokumentuEnum.None, wspTypDokumentu.GetTypKorektyDokumentu(TypDokumentuEnum.WZ));
            Assert.AreEqual(TypDokumentuEnum.None, wspTypDokumentu.GetTypKorektyDokumentu(null));
        }

        [TestMethod]
        public void Correction_takes_the_parties_and_the_lines_of_the_corrected_document_and_totals_its_changed_lines()
        {
            var faktura = hanDokumentHandlowy.New(new hanDokumentHandlowy.TypDokumentuCriteria(TypDokumentuEnum.FakturaSprzedazy, ""));
            faktura.IdKontrahenta = 3;
            faktura.NazwaKontrahenta = "Odbiorca";
            var pozycja = faktura.hanPozycjaDokumentuHandlowegos.AddNew();
            pozycja.Nazwa = "Śruba";
            pozycja.Ilosc = 10;
            pozycja.CenaNetto = 2.5m;
            pozycja.IdStawkiVat = 1;
            pozycja.WartoscStawkiVat = 23;

            var korekta = hanDokumentHandlowy.New(new hanDokumentHandlowy.TypDokumentuCriteria(TypDokumentuEnum.None, ""));
            korekta.UtworzKorekte(faktura, wspTypDokumentu.GetTypKorektyDokumentu(faktura.IdTypuDokumentu));

            Assert.AreEqual((int)TypDokumentuEnum.KorektaFakturySprzedazy, korekta.IdTypuDokumentu);
            Assert.AreEqual(faktura.IdDokumentu, korekta.IdDokKorygowanego);
            Assert.AreEqual(faktura.IdDokumentu, korekta.IdDokOryginalnego);
            Assert.AreEqual("Odbiorca", korekta.NazwaKontrahenta);
            var linia = korekta.hanPozycjaDokumentuHandlowegos.Single();
            Assert.AreEqual("Śruba", linia.Nazwa);
            Assert.AreEqual(10m, linia.Ilosc);
            Assert.AreEqual(pozycja.IdPozycji, linia.IdPozKorygowanej);

            linia.Ilosc = 4;
            korekta.PrzeliczPodsumowania();
            Assert.AreEqual(10m, korekta.WartoscNetto);
            Assert.AreEqual(12.3m, korekta.WartoscBrutto);
        }
    
        [TestMethod]
        public void Invoice_to_receipts_is_created_of_its_type_with_its_criteria_and_handed_to_the_browsers_Add()
        {
            var scope = Browser("FakturaDoParagonow", "FakturySprzedazy", new Dokument());
            hanDokumentHandlowy added = null;
            CommandRegistrar.Register(scope, "Add", null, cec => { added = (hanDokumentHandlowy)cec.Parameter; cec.Finished(); }, null);

            Assert.IsNull(Run(scope.Commands["DodajFaktureDoParagonow"]));
            Assert.AreEqual((int)TypDokumentuEnum.FakturaDoParagonu, added.IdTypuDokumentu);
            Assert.AreEqual(0, ((hanDokumentHandlowy.FsDetalCriteria)added.criteria).IdDokumentu.Length);
        }

        [TestMethod]
        public void Test_receipt_goes_to_the_selected_printers_driver_and_ends_in_its_port_error()
        {
            var fiskal = FiscalService.Instance;
            fiskal.ProtocolsInfo["Novitus"] = new FiscalProtocolInfo { Name = "Novitus", AssemblyName = typeof(SELTENIX.ERP.Fiskal.Novitus.NovitusService).Assembly.Location, Service = "SELTENIX.ERP.Fiskal.Novitus.NovitusService" };
            fiskal.Devices["Novitus"] = new FiscalPrinter("Novitus", "Novitus");
            var scope = new SingleBusinessViewScope(new Scope(null)) { ScopedType = typeof(FiscalPrinterConfiguration) };
            scope.DataSet = new BindingSourceDataSet(scope, new BindingSource { DataSource = new[] { new FiscalPrinterConfiguration { FiscalPrinterName = "Novitus", PortName = "COM3", BaudRate = 9600 } } });
            CommandRegistrar.RegisterProviders(scope, new[] { MagType("DrukarkaFiskalnaCommand") });

            // No printer answers on COM3 (stubs/OICFiscalPrinter).
            Assert.IsInstanceOfType(Run(scope.Commands["FiskalWydrukTestowyParagonu"]), typeof(FiscalPortInUseException));
        }
    
        [TestMethod]
        public void Purchase_correction_is_offered_for_cost_documents_only_with_a_warehouse_document_and_for_notes_always()
        {
            var row = new Dokument { IdDokumentu = 5 };
            var scope = Browser("KorektaFakturyZakupuDoZaznaczonegoDokumentu", "FakturyZakupu", row);
            var command = scope.Commands["DodajKorekteDoZaznaczonegoDokumentuZakupu"];
            Func<TypDokumentuEnum, bool, bool> offered = (typ, bezMagazynowego) =>
            {
                row.IdTypuDokumentu = (int)typ;
                row.CzyBezDokumentuMagazynowego = bezMagazynowego;
                scope.TriggerEvent(ScopeEvent.BoSelected.ToString());
                return command.CanExecute;
            };

            Assert.IsTrue(offered(TypDokumentuEnum.DokumentKosztowyZakupu, false));
            Assert.IsFalse(offered(TypDokumentuEnum.DokumentKosztowyZakupu, true));
            Assert.IsTrue(offered(TypDokumentuEnum.NotaKsiegowaZakupu, true));
            Assert.IsFalse(offered(TypDokumentuEnum.FakturaSprzedazy, false));
        }
    
        [TestMethod]
        public void Advance_invoice_from_an_order_is_checked_against_the_advance_type_of_the_orders_side_and_ends_at_the_order_read()
        {
            var scope = new BrowserScope(new Scope(null)) { ScopedType = typeof(hanZamowienie) };
            scope.DataSet = new BindingSourceDataSet(scope, new BindingSource { DataSource = new[] { new Dokument { IdDokumentu = 9, IdTypuDokumentu = (int)TypDokumentuEnum.ZamowienieOdbiorcy } } });
            CommandRegistrar.RegisterProviders(scope, new[] { MagType("BrowserhanZamowienieFakturaZaliczkowaCommands") });
            var command = scope.Commands["DodajFaktureZaliczkowaCzastkowa"];

            Assert.AreEqual((long)TypDokumentuEnum.FakturaZaliczkowaCz754, command.Permissions.Single().PropertyValue);
            Assert.IsInstanceOfType(Run(command), typeof(Csla.DataPortalException));
        }
    
        [TestMethod]
        public void Duplicating_an_invoice_is_checked_against_its_type_and_ends_at_the_server_copy_reading_it()
        {
            var scope = new BrowserScope(new Scope(null)) { ScopedType = typeof(hanDokumentHandlowy), DistinctName = "FakturySprzedazy" };
            scope.DataSet = new BindingSourceDataSet(scope, new BindingSource { DataSource = new[] { new Dokument { IdDokumentu = 12, IdTypuDokumentu = (int)TypDokumentuEnum.FakturaSprzedazy } } });
            CommandRegistrar.RegisterProviders(scope, new[] { MagType("Powielenie") });
            var command = scope.Commands["Powiel"];

            Assert.AreEqual((long)TypDokumentuEnum.FakturaSprzedazy, command.Permissions.Single().PropertyValue);
            Assert.IsInstanceOfType(Run(command), typeof(Csla.DataPortalException));
        }
    }
}
