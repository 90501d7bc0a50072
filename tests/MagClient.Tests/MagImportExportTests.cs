using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Xml;
using System.Xml.Linq;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Mag.BO.Simple;

namespace MagClient.Tests
{
    /// <summary>
    /// 051's file export and import (documents' XML, products' CSV) and the stock-repair commands'
    /// closing of tabs, through the jobs' own code; no database.
    /// </summary>
    [TestClass]
    public class MagImportExportTests
    {
        static Type MagType(string name)
        {
            return typeof(SELTENIX.ERP.Mag.Client.ModuleInit).Assembly.GetType(name, true);
        }

        [TestMethod]
        public void Warehouse_documents_exported_to_XML_come_back_from_the_import_as_new_documents_with_their_lines()
        {
            MagModuleTests.Start();
            var dok = new magDokumentMagazynowySimple { IdDokumentu = 7, Numer = "WZ 3/2021", IdKontrahenta = 12, DataWystawienia = new DateTime(2021, 3, 5), WartoscNetto = 1234.5m };
            dok.magPozycjaDokumentuMagazynowegoList = new List<magPozycjaDokumentuMagazynowegoSimple>
            {
                new magPozycjaDokumentuMagazynowegoSimple { IdTowaru = 40, Ilosc = 2.5m, CenaNettoUzgodniona = 10m },
                new magPozycjaDokumentuMagazynowegoSimple { IdTowaru = 41, Ilosc = 1m },
            };
            XmlDocument plik = ExportDokumentMagazynyDoXmlCommand.UtworzXml("Eksport", "", new[] { dok });
            // Empty (null) columns are left out, so the file reads back.
            Assert.IsNull(plik.SelectSingleNode("/DokumentyMagazynowe/magDokumentMagazynowy/Uwagi"));

            var import = Csla.DataPortal.Execute(new ImportDokumentMagazynowyZXmlCommand(plik, Guid.NewGuid()));

            Assert.AreEqual(1, import.DokumentyMagazynowe.Count);
            var wczytany = import.DokumentyMagazynowe[0];
            Assert.IsTrue(wczytany.IsNew);
            Assert.AreEqual("WZ 3/2021", wczytany.Numer);
            Assert.AreEqual(12L, wczytany.IdKontrahenta);
            Assert.AreEqual(new DateTime(2021, 3, 5), wczytany.DataWystawienia);
            Assert.AreEqual(1234.5m, wczytany.WartoscNetto);
            Assert.AreNotEqual(7L, wczytany.IdDokumentu);
            Assert.AreEqual(2, wczytany.magPozycjaDokumentuMagazynowegos.Count);
            Assert.AreEqual(40L, wczytany.magPozycjaDokumentuMagazynowegos[0].IdTowaru);
            Assert.AreEqual(2.5m, wczytany.magPozycjaDokumentuMagazynowegos[0].Ilosc);
            Assert.AreEqual(10m, wczytany.magPozycjaDokumentuMagazynowegos[0].CenaNettoUzgodniona);
            Assert.IsNull(wczytany.magPozycjaDokumentuMagazynowegos[1].CenaNettoUzgodniona);
        }

        [TestMethod]
        public void Products_exported_to_CSV_by_the_export_controller_read_back_into_a_product_with_the_same_columns()
        {
            MagModuleTests.Start();
            var wiersz = new SELTENIX.ERP.Mag.BO.DAL.towTowar { IdTowaru = 5, Indeks = "T;1", Nazwa = "Śruba \"M6\"", StanMinimalny = 2.75m };
            var xml = new XmlDocument();
            xml.LoadXml(new XElement("Dane", new XElement("Towary", RekordyXml.Zapisz(RekordyXml.Towar, wiersz))).ToString());
            string plik = Path.Combine(Path.GetTempPath(), "towary_" + Guid.NewGuid().ToString("N") + ".csv");
            try
            {
                var eksport = Activator.CreateInstance(MagType("SELTENIX.ERP.Mag.Client.Commands.EksportDanychController"), typeof(towTowar));
                eksport.GetType().GetMethod("ZapiszDaneDoPliku", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(eksport, new object[] { "csv", new System.Windows.Forms.SaveFileDialog { FileName = plik }, xml });

                // What ImportDanychController reads the file with, and what ImportujDataTable makes of a row.
                var konwerter = (SELTENIX.ERP.Mag.BO.Custom.IDataConverterFromCsvFileToDataTable)
                    ((Dictionary<Type, SELTENIX.ERP.Mag.BO.Custom.IConverterProviderFactory>)MagType("SELTENIX.ERP.Mag.Client.Cops").GetProperty("ConverterProviderFactories").GetValue(null, null))[typeof(towTowar)].Create();
                var tabela = konwerter.Convert(plik);
                Assert.AreEqual(1, tabela.Rows.Count);
                Assert.AreSame(RekordyXml.Towar, RekordyXml.RodzajRekordu(tabela.TableName));
                var pola = new Dictionary<string, string>();
                foreach (System.Data.DataColumn kolumna in tabela.Columns)
                    pola[kolumna.ColumnName] = (string)tabela.Rows[0][kolumna];

                Assert.AreEqual(5L, RekordyXml.Klucz(RekordyXml.Towar, pola));
                var towar = towTowar.New();
                var ostrzezenia = RekordyXml.Wypelnij(RekordyXml.Towar, towar, pola);
                Assert.AreEqual(0, ostrzezenia.Count);
                Assert.AreEqual("T;1", towar.Indeks);
                Assert.AreEqual("Śruba \"M6\"", towar.Nazwa);
                Assert.AreEqual(2.75m, towar.StanMinimalny);
                Assert.IsNull(towar.StanMaksymalny);

                pola["Kolor"] = "czerwony";
                Assert.AreEqual("Nieznane pole Kolor pominięto", RekordyXml.Wypelnij(RekordyXml.Towar, towTowar.New(), pola)[0]);
            }
            finally
            {
                File.Delete(plik);
            }
        }

        [TestMethod]
        public void An_import_of_an_unknown_kind_of_data_logs_one_error_and_the_log_file_lies_beside_the_imported_file()
        {
            MagModuleTests.Start();
            var import = Csla.DataPortal.Execute(new ImportujDataTable { InputDataTable = new System.Data.DataTable("Faktura") });
            Assert.AreEqual(1, import.Log.GetQtyOfSpecificLevel(LogLevelEnum.Err));
            Assert.AreEqual(0, import.Log.GetQtyOfSpecificLevel(LogLevelEnum.Warn));
            import.Log.ImportFileName = Path.Combine("dane", "Towary.csv");
            import.Log.ImportFileExt = "csv";
            Assert.AreEqual(Path.Combine("dane", "Towary_csv_log.txt"), import.Log.GenerateLogFlatFileName());
            StringAssert.Contains(import.Log.GenerateLogFlatFileContens(), "Nieznany rodzaj danych pliku: Faktura");
        }

        [TestMethod]
        public void The_main_scope_gets_the_modules_lists_with_the_developer_ones_hidden_and_the_date_check_shows_both_sides_times()
        {
            var core = MagModuleTests.Start();
            var main = new Scope(null) { IsMainScope = true };
            CommandRegistrar.RegisterProviders(main, core.CommandsProviderTypes);
            Assert.AreEqual(GinaCommandStatus.Enabled, main.Commands["BrowsetowTowars"].Status);
            Assert.AreEqual(GinaCommandStatus.Enabled, main.Commands["BrowseZamowieniaDoDostawcy"].Status);
            Assert.AreEqual(GinaCommandStatus.Hidden, main.Commands["BrowsehanTransakcjas"].Status);
            // The stock control list's repair is offered only on that list.
            Assert.IsNull(main.Commands["NaprawStanTowaru"]);

            // The developer's date check: a round trip through the data portal, shown as text.
            var provider = Activator.CreateInstance(MagType("SELTENIX.ERP.Mag.Client.Commands.ModuleCommands"), true);
            provider.GetType().GetProperty("Scope").SetValue(provider, main, null);
            int shown = MagModuleTests.RecordingBox.Shown.Count;
            var done = new ManualResetEvent(false);
            var cec = new CommandExecutionContext(new CommandObject("TestDat", null), (o, e) => done.Set());
            provider.GetType().GetMethod("cmdTestDat").Invoke(provider, new object[] { cec });
            Assert.IsTrue(MagModuleTests.Wait(done, 30000), "the date check never finished");
            string text;
            lock (MagModuleTests.RecordingBox.Shown) text = MagModuleTests.RecordingBox.Shown[shown];
            StringAssert.Contains(text, "===== REQUEST ==========\r\nCzas klienta: ");
            StringAssert.Contains(text, "===== RESPONSE ==========\r\nCzas klienta odczytany na serwerze: ");
            StringAssert.Contains(text, "Różnica zegarów (serwer - klient, UTC): ");
        }

        [TestMethod]
        public void The_XML_API_refuses_a_task_run_the_other_way_and_an_add_goes_on_to_the_database()
        {
            MagModuleTests.Start();
            var naglowek = new XmlDocument();
            naglowek.LoadXml("<Request><RequestId>1</RequestId><TaskName>AddProducts</TaskName><Version>1_0</Version></Request>");
            var blad = Assert.ThrowsException<Csla.DataPortalException>(() => Csla.DataPortal.Execute(new ApiXmlCommand(naglowek, "get")));
            StringAssert.Contains(blad.ToString(), "Nieznane zadanie AddProducts (get)");

            // No SQL Server here: the records' add ends at the data context.
            var cmd = new ApiXmlCommand(naglowek, "add") { InputData = "<Towary><Towar><Indeks>A</Indeks></Towar></Towary>" };
            blad = Assert.ThrowsException<Csla.DataPortalException>(() => Csla.DataPortal.Execute(cmd));
            StringAssert.Contains(blad.ToString(), "DaLinqDataContext");
        }

        static List<string> closed;

        static Scope ActiveScope(GinaCoreService core, string name, bool cancelClose)
        {
            Scope scope = null;
            scope = new Scope(null) { DistinctName = name };
            CommandRegistrar.Register(scope, "Close", null, cec =>
            {
                closed.Add(name);
                if (cancelClose) cec.CancelIt = true;
                cec.Finished();
                if (!cancelClose) scope.Dispose();
            }, null);
            core.AddActiveScope(scope);
            return scope;
        }

        static bool CloseAllButMaAndMains(Scope caller)
        {
            bool? result = null;
            var done = new ManualResetEvent(false);
            MagType("SELTENIX.ERP.Mag.Client.Commands.NaprawStatusMagazynuCommands").GetMethod("BeginCloseAllButMaAndMains")
                .Invoke(null, new object[] { caller, (AsyncHandler<bool>)((o, e) => { Assert.IsNull(e.Error); result = e.Key; done.Set(); }) });
            Assert.IsTrue(MagModuleTests.Wait(done, 30000), "closing the tabs never finished");
            return result.Value;
        }

        [TestMethod]
        public void The_repair_closes_the_other_tabs_newest_first_keeps_its_own_and_the_main_one_and_stops_at_a_cancelled_close()
        {
            var core = MagModuleTests.Start();
            closed = new List<string>();
            var main = ActiveScope(core, "main", false);
            main.IsMainScope = true;
            var caller = ActiveScope(core, "caller", false);
            var a = ActiveScope(core, "a", false);
            var b = ActiveScope(core, "b", false);
            try
            {
                Assert.IsTrue(CloseAllButMaAndMains(caller));
                CollectionAssert.AreEqual(new[] { "b", "a" }, closed);

                closed.Clear();
                var c = ActiveScope(core, "c", true);
                var d = ActiveScope(core, "d", true);
                Assert.IsFalse(CloseAllButMaAndMains(caller));
                // The newest (d) refused to close, so c was not asked.
                CollectionAssert.AreEqual(new[] { "d" }, closed);
                c.Dispose(); d.Dispose();
            }
            finally
            {
                main.Dispose(); caller.Dispose(); a.Dispose(); b.Dispose();
            }
        }
    }
}
