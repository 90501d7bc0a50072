using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Interfaces.BussinesConversion;
using SELTENIX.ERP.Konwertery;
using SELTENIX.ERP.Konwertery.DbfService;
using SELTENIX.ERP.Konwertery.SeltenixXml;
using SELTENIX.ERP.Konwertery.WFMagDos;
using SELTENIX.ERP.Mag.BO.Simple;

namespace Konwertery.Tests
{
    /// <summary>
    /// The data converters (046): the DOS program's DBF folder and the program's own XML file read
    /// into simple business objects, the DBF reader, and the engine's run of the conversion steps.
    /// </summary>
    [TestClass]
    public class KonwerteryTests
    {
        string dir;

        [TestInitialize]
        public void Init()
        {
            dir = Path.Combine(Path.GetTempPath(), "konw-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            ConversionErrorService.Instance.ErrorList.Clear();
        }

        [TestCleanup]
        public void Cleanup()
        {
            Directory.Delete(dir, true);
        }

        static AsyncArgs Load(IDataConverter conv, BusinessDataKind kind)
        {
            AsyncArgs result = null;
            var done = new ManualResetEvent(false);
            conv.DataLoaders[kind].BeginLoadData(conv, (o, e) => { result = e; done.Set(); });
            Assert.IsTrue(done.WaitOne(30000), "the loader never answered");
            return result;
        }

        static readonly string[] Artykuly =
        {
            "TOW_USL:N:1", "NAZWA_ART:C:20", "NR_KATAL:C:10", "SWW_KU:C:8", "PKWIU:C:8", "IDENT_KAT:N:4",
            "STAN_MIN:N:10:2", "STAN_MAX:N:10:2", "CENA:N:10:2", "OPIS_ART:C:10", "ST_VAT_ZAK:N:5:2",
            "STAWKA_VAT:N:5:2", "JEDN_M:C:4", "JM_PODZIEL:L:1", "WAGA_JM_KG:N:8:3",
            "CENA_A:N:10:2", "CENA_AX:N:10:2", "CENA_B:N:10:2", "CENA_BX:N:10:2", "CENA_C:N:10:2", "CENA_CX:N:10:2"
        };

        [TestMethod]
        public void WFMagDos_folder_gives_its_warehouse_groups_and_products_and_logs_a_bad_product_row()
        {
            string mag = Path.Combine(dir, "MAG1");
            Directory.CreateDirectory(mag);
            Dbf.Write(Path.Combine(mag, "KATEGORI.DBF"), new[] { "ID_KAT:N:4", "NAZWA_KAT:C:20" }, new[] { "7", "Śruby" });
            Dbf.Write(Path.Combine(mag, "ARTYKULY.DBF"), Artykuly,
                new[] { "1", "Śruba M6", "SR-6", "", "", "7", "5.00", "", "0.10", "", "23.00", "23.00", "szt", "F", "0.010", "0.20", "0.25", "0.15", "0.18", "0.12", "0.15" },
                new[] { "", "Zepsuty", "ZL-1", "", "", "7", "", "", "", "", "23.00", "23.00", "szt", "T", "1.000", "1.00", "1.23", "1.00", "1.23", "1.00", "1.23" });

            var conv = (ConverterFromWFMagDos)new ConverterFromWFMagDosFactory().Create();
            conv.FolderParameters.FolderName = dir;
            string msg;
            Assert.IsTrue(conv.VerifyDataSource(out msg), msg);
            Assert.AreEqual("MAG1", conv.ParametryKonwersji.SciezkaDoMagazynuBazowego);

            var grupy = (List<towGrupaTowaruSimple>)Load(conv, BusinessDataKind.GrupyTowarowe).Argument;
            Assert.AreEqual("Śruby", grupy.Single().Nazwa);

            var towary = (List<towTowarSimple>)Load(conv, BusinessDataKind.Towary).Argument;
            var t = towary.Single();
            Assert.AreEqual("SR-6", t.Indeks);
            Assert.AreEqual("Śruba M6", t.Nazwa);
            Assert.AreEqual(grupy[0].IdGrupy, t.IdGrupy);
            Assert.AreEqual(5m, t.StanMinimalny);
            Assert.IsNull(t.StanMaksymalny);
            Assert.AreEqual("szt", t.towJednostkaMiaryDodatkowaList.Single().NazwaJednostki);
            CollectionAssert.AreEqual(new[] { "Detaliczna", "Hurtowa", "Specjalna" }, t.towCenaTowaruList.Select(c => c.NazwaCeny).ToArray());
            Assert.AreEqual(0.15m, t.towCenaTowaruList[1].CenaNetto);

            var error = ConversionErrorService.Instance.ErrorList.Single();
            Assert.AreEqual("Towary", error.Source);
            StringAssert.Contains(error.Record, "NR_KATAL:ZL-1");
        }

        [TestMethod]
        public void WFMagDos_folder_without_warehouse_files_is_refused()
        {
            var conv = (ConverterFromWFMagDos)new ConverterFromWFMagDosFactory().Create();
            conv.FolderParameters.FolderName = dir;
            string msg;
            Assert.IsFalse(conv.VerifyDataSource(out msg));
            Assert.IsFalse(string.IsNullOrEmpty(msg));
        }

        [TestMethod]
        public void Program_xml_file_gives_its_price_types_and_a_malformed_entry_fails_the_load()
        {
            string file = Path.Combine(dir, "dane.xml");
            File.WriteAllText(file, "<Dane><Slowniki><TypyCen><towTypCeny><IdTypuCeny>2</IdTypuCeny><Nazwa>Hurtowa</Nazwa></towTypCeny></TypyCen>"
                + "<Magazyny><magLokalizacja><IdLokalizacji>x</IdLokalizacji></magLokalizacja></Magazyny></Slowniki></Dane>");
            var conv = (ConverterFromSeltenixDemoXml)new ConverterFromSeltenixDemoXmlFactory().Create();
            conv.FileParameters.FileName = file;

            var typy = (List<towTypCenySimple>)Load(conv, BusinessDataKind.TypyCen).Argument;
            Assert.AreEqual("Hurtowa", typy.Single().Nazwa);
            Assert.AreEqual(2, typy[0].IdTypuCeny);

            var magazyny = Load(conv, BusinessDataKind.Magazyny);
            Assert.IsInstanceOfType(magazyny.Error, typeof(FormatException));
            Assert.IsNull(magazyny.Argument);
        }

        [TestMethod]
        public void WFMagWin_clarion_day_number_of_a_date_reads_back_as_that_date()
        {
            // Clarion counts days from 28 December 1800, so 1 January 1801 is day 4.
            Assert.AreEqual(4L, SELTENIX.ERP.Konwertery.WFMagWin.Helpers.ConvertDate2ClarionDate(new DateTime(1801, 1, 1)));
            long dzien = SELTENIX.ERP.Konwertery.WFMagWin.Helpers.ConvertDate2ClarionDate(new DateTime(2024, 3, 3));
            Assert.AreEqual(new DateTime(2024, 3, 3), SELTENIX.ERP.Konwertery.WFMagWin.Helpers.ConvertClarionDate2DateTime((int)dzien));
        }

        [TestMethod]
        public void Dbf_reader_types_columns_numbers_records_and_skips_deleted_ones()
        {
            string file = Path.Combine(dir, "T.DBF");
            Dbf.Write(file, new[] { "ID:N:5", "KWOTA:N:8:2", "DATA:D:8", "FLAGA:L:1", "NAZWA:C:6" },
                new[] { "1", "12.50", "20240303", "T", "Ala" },
                new[] { "*", "2", "1.00", "20240101", "F", "Usun" },
                new[] { "3", "", "", "?", "" });

            DataTable t = new ParseDBF().ReadDbfAsDataTable(file);
            Assert.AreEqual(2, t.Rows.Count);
            Assert.AreEqual(typeof(int), t.Columns["ID"].DataType);
            Assert.AreEqual(typeof(decimal), t.Columns["KWOTA"].DataType);
            Assert.AreEqual(12.5m, t.Rows[0]["KWOTA"]);
            Assert.AreEqual(new DateTime(2024, 3, 3), t.Rows[0]["DATA"]);
            Assert.AreEqual(true, t.Rows[0]["FLAGA"]);
            Assert.AreEqual("Ala", t.Rows[0]["NAZWA"]);
            Assert.AreEqual(3, t.Rows[1]["RECNO"]);
            Assert.AreEqual(DBNull.Value, t.Rows[1]["KWOTA"]);
            Assert.AreEqual(DBNull.Value, t.Rows[1]["DATA"]);
            Assert.AreEqual(DBNull.Value, t.Rows[1]["FLAGA"]);
        }

        class Step : IProcessingConvertEnumerator
        {
            public BusinessDataKind DataKind { get; set; }
            public Exception Error;
            public List<BusinessDataKind> Log;
            public IEnumerator<int> GetEnumerator(IDataConverter converter, AsyncProcessingExecutor ape)
            {
                Log.Add(DataKind);
                ThreadPool.QueueUserWorkItem(_ => ape.AssignResult(new AsyncArgs { Error = Error }));
                yield return 1;
            }
            public string Name { get { return DataKind.ToString(); } }
            public Guid ProcessingId { get; set; }
            public int ProgressValue { get; set; }
            public string ProgressStatus { get; set; }
            public event PropertyChangedEventHandler PropertyChanged { add { } remove { } }
        }

        static Exception Run(ConverterEngine engine, params BusinessDataKind[] kinds)
        {
            AsyncArgs result = null;
            var done = new ManualResetEvent(false);
            engine.BeginConvert(kinds, (o, e) => { result = e; done.Set(); });
            Assert.IsTrue(done.WaitOne(30000), "the engine never finished");
            return result.Error;
        }

        [TestMethod]
        public void Engine_runs_the_kinds_in_the_order_asked_and_stops_at_the_first_error()
        {
            var log = new List<BusinessDataKind>();
            var failure = new InvalidOperationException("zapis towarów");
            var engine = new ConverterEngine();
            foreach (var k in new[] { BusinessDataKind.Magazyny, BusinessDataKind.Towary, BusinessDataKind.Kontrahenci })
                engine.Processors[k] = new Step { DataKind = k, Log = log, Error = k == BusinessDataKind.Towary ? failure : null };

            Assert.IsNull(Run(engine, BusinessDataKind.Kontrahenci, BusinessDataKind.Magazyny));
            CollectionAssert.AreEqual(new[] { BusinessDataKind.Kontrahenci, BusinessDataKind.Magazyny }, log);

            log.Clear();
            Assert.AreSame(failure, Run(engine, BusinessDataKind.Magazyny, BusinessDataKind.Towary, BusinessDataKind.Kontrahenci));
            CollectionAssert.AreEqual(new[] { BusinessDataKind.Magazyny, BusinessDataKind.Towary }, log);
        }

        [TestMethod]
        public void Engine_step_reports_the_failure_of_the_task_progress_record()
        {
            var conv = new ConverterFromWFMagDosFactory().Create();
            Assert.IsNotNull(Run(ConverterEngineFactory.Create(conv), BusinessDataKind.Magazyny));
        }
    }
}
