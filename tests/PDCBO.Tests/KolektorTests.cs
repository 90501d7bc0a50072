using System;
using System.IO;
using System.Linq;
using System.Threading;
using Csla;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using SELTENIX.ERP.PDC.BO;
using SELTENIX.ERP.PDC.Interfaces.Custom;

namespace PDCBO.Tests
{
    /// <summary>
    /// A stored collector's driver (DataCollectorCreator, as the buffer and send-goods commands
    /// build it) reading its file into buffer documents and writing goods for the collector.
    /// </summary>
    [TestClass]
    public class KolektorTests
    {
        static string dir;

        [ClassInitialize]
        public static void Init(TestContext context)
        {
            dir = Path.Combine(Path.GetTempPath(), "pdc-kolektor-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
        }

        static pdcDefinicjaKolektora Definicja(string kod)
        {
            var def = pdcDefinicjaKolektora.New();
            def.Kod = kod;
            def.Folder = dir;
            def.DPole2Nazwa = "Quantity";
            def.DPole2Roz = 0;
            def.DPole2Wyr = "None";
            return def;
        }

        static pdcKolektor Kolektor()
        {
            var kol = pdcKolektor.New();
            kol.Nazwa = "Magazyn";
            return kol;
        }

        [TestMethod]
        public void Collector_file_is_read_into_one_document_whose_insertion_into_the_buffer_ends_in_the_database_error()
        {
            File.WriteAllText(Path.Combine(dir, "dane.txt"), "5901234123457,3\r\n\r\n5900000000017,1.5\r\n");
            IDataCollector kolektor = DataCollectorCreator.Create(Kolektor(), Definicja("TXT"));

            var docs = kolektor.DownloadData().ToList();
            Assert.AreEqual(1, docs.Count);
            CollectionAssert.AreEqual(new[] { "5901234123457", "5900000000017" }, docs[0].Rows.Select(r => r.Barcode).ToArray());
            CollectionAssert.AreEqual(new[] { 3m, 1.5m }, docs[0].Rows.Select(r => r.Quantity).ToArray());

            DataPortalResult<WstawDaneDoBufora> result = null;
            var done = new ManualResetEvent(false);
            new WstawDaneDoBufora(docs) { IdKolektora = 1, CurrentUserId = 5 }.BeginExecute((o, e) => { result = e; done.Set(); });
            Assert.IsTrue(done.WaitOne(30000));
            Assert.IsNotNull(result.Error, "no database here");
        }

        [TestMethod]
        public void Goods_are_written_for_a_text_file_collector_in_its_upload_layout()
        {
            IDataCollector kolektor = DataCollectorCreator.Create(Kolektor(), Definicja("TXT"));

            kolektor.UploadData(new[] { new SourceRow { Barcode = "5901234123457", ProductName = "Mleko" }, new SourceRow { Barcode = "5900000000017" } });

            var lines = File.ReadAllLines(Path.Combine(dir, "baza.txt")).Where(l => l.Length > 0).ToArray();
            Assert.AreEqual(2, lines.Length);
            StringAssert.StartsWith(lines[0], "5901234123457");
            StringAssert.StartsWith(lines[1], "5900000000017");
        }

        [TestMethod]
        public void Goods_with_no_name_are_written_with_a_blank_name_column()
        {
            var def = Definicja("TXT");
            def.UPole2 = "ProductName|6|Left";
            IDataCollector kolektor = DataCollectorCreator.Create(Kolektor(), def);

            kolektor.UploadData(new[] { new SourceRow { Barcode = "5901234123457" } });

            var lines = File.ReadAllLines(Path.Combine(dir, "baza.txt")).Where(l => l.Length > 0).ToArray();
            Assert.AreEqual(1, lines.Length);
            StringAssert.StartsWith(lines[0], "5901234123457");
            StringAssert.EndsWith(lines[0], "      ");
        }

        [TestMethod]
        public void A_right_aligned_price_is_written_with_two_decimals_padded_to_its_width()
        {
            var def = Definicja("TXT");
            def.UPole2 = "PriceNet|8|Right";
            IDataCollector kolektor = DataCollectorCreator.Create(Kolektor(), def);

            kolektor.UploadData(new[] { new SourceRow { Barcode = "5901234123457", PriceNet = 3.5m } });

            var lines = File.ReadAllLines(Path.Combine(dir, "baza.txt")).Where(l => l.Length > 0).ToArray();
            StringAssert.EndsWith(lines[0], "    3.50");
        }

        [TestMethod]
        public void Terminal_server_collector_is_chosen_by_its_definition_code()
        {
            IDataCollector kolektor = DataCollectorCreator.Create(Kolektor(), Definicja("TelnelixKolektorCE"));

            Assert.IsInstanceOfType(kolektor, typeof(DataCollectorTelnelixKolektorCE));
            Assert.AreEqual("Magazyn", kolektor.Name);
            Assert.AreEqual("TelnelixKolektorCE", kolektor.Key);
        }
    }
}
