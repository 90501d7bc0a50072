using System.Linq;
using System.Threading;
using Csla;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using SELTENIX.ERP.PDC.BO;
using SELTENIX.ERP.PDC.Interfaces.Custom;

namespace PDCBO.Tests
{
    /// <summary>
    /// Collector definitions, collectors and buffers as the production data collection module
    /// creates and edits them, with no database.
    /// </summary>
    [TestClass]
    public class PDCTests
    {
        [TestMethod]
        public void BeginNewDefinition_ComesFromTheDataPortalWithTheDefaultFiles()
        {
            DataPortalResult<pdcDefinicjaKolektora> result = null;
            var done = new ManualResetEvent(false);

            pdcDefinicjaKolektora.BeginNew((o, e) => { result = e; done.Set(); });

            Assert.IsTrue(done.WaitOne(10000));
            Assert.IsNull(result.Error);
            pdcDefinicjaKolektora def = result.Object;
            Assert.IsTrue(def.IsNew);
            Assert.AreEqual("dane.txt", def.DPlik);
            Assert.AreEqual("baza.txt", def.UPlik);
            Assert.AreEqual(44, def.DSeparator);
            Assert.AreEqual("Barcode|20|None", def.DPole1);
            Assert.AreEqual("None|0|None", def.UPole10);
            Assert.IsFalse(def.IsValid);

            def.Nazwa = "Kolektor";
            Assert.IsTrue(def.IsValid);
        }

        [TestMethod]
        public void EditingAFieldsParts_RebuildsTheField()
        {
            pdcDefinicjaKolektora def = pdcDefinicjaKolektora.New();

            def.DPole2Nazwa = "Indeks";
            def.DPole2Roz = 10;
            def.DPole2Wyr = "Left";

            Assert.AreEqual("Indeks|10|Left", def.DPole2);
        }

        [TestMethod]
        public void TextFileCollector_TakesTheUsedFieldsOfTheDefinition()
        {
            pdcDefinicjaKolektora def = pdcDefinicjaKolektora.New();
            def.Kod = "K1";
            def.DPole2Nazwa = "Indeks";
            def.DPole2Roz = 10;
            def.DPole2Wyr = "Right";
            pdcKolektor kol = pdcKolektor.New();
            kol.Nazwa = "Magazyn";

            DataCollectorTextFile res = TextFileCollectorCreator.Create(kol, def);

            Assert.AreEqual("Magazyn", res.Name);
            Assert.AreEqual("dane.txt", res.FileNameToDownload);
            var pola = res.DataStructureToDownload.FieldsConfiguration.ToList();
            CollectionAssert.AreEqual(new[] { "Barcode", "Indeks" }, pola.Select(p => p.FieldName).ToArray());
            Assert.AreEqual(FieldAlignmentEnum.Right, pola[1].Alignment);
            Assert.AreEqual(10, pola[1].Size);
            Assert.AreEqual(1, res.DataStructureToUpload.FieldsConfiguration.Count());
            Assert.AreEqual(44, res.DataStructureToDownload.FieldSeparatorCode);
        }

        [TestMethod]
        public void CollectorSimpleXml_WithNoPortSpeedOrUser_ReadsBackAsNull()
        {
            pdcKolektor kol = pdcKolektor.New();
            kol.Nazwa = "Magazyn";
            var simple = (SELTENIX.ERP.PDC.BO.Simple.pdcKolektorSimple)kol.MakeSimpleObject();
            var doc = new System.Xml.XmlDocument();
            doc.LoadXml(simple.CreateXElementForColumns().ToString());

            var read = new SELTENIX.ERP.PDC.BO.Simple.pdcKolektorSimple(doc.DocumentElement);

            Assert.AreEqual("Magazyn", read.Nazwa);
            Assert.IsNull(read.NrPortu);
            Assert.IsNull(read.SzybkoscTransmisji);
            Assert.IsNull(read.IdUzytkownika);
        }

        [TestMethod]
        public void NewBuffer_ItemsAddedToItsListAreNewChildren()
        {
            pdcBuforNaglowek naglowek = pdcBuforNaglowek.New();

            pdcBuforPozycja pozycja = naglowek.pdcBuforPozycjas.AddNew();
            pozycja.KodKreskowy = "5901234123457";
            pozycja.Ilosc = 2;

            Assert.AreEqual(1, naglowek.pdcBuforPozycjas.Count);
            Assert.IsTrue(pozycja.IsNew);
            Assert.IsTrue(naglowek.IsDirty);
        }
    }
}
