using System.Globalization;
using System.Threading;
using Csla;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using SELTENIX.ERP.Biblioteka.BO;
using SELTENIX.ERP.Biblioteka.BO.Simple;

namespace BibliotekaBO.Tests
{
    /// <summary>
    /// Library files and notes as the library module creates, attaches and shows them, with no database.
    /// </summary>
    [TestClass]
    public class BibliotekaTests
    {
        [TestMethod]
        public void BeginNewFile_ComesFromTheDataPortal_UnsavedWithNoLinksAndNeedsAName()
        {
            DataPortalResult<bibPlik> result = null;
            var done = new ManualResetEvent(false);

            bibPlik.BeginNew((o, e) => { result = e; done.Set(); });

            Assert.IsTrue(done.WaitOne(10000));
            Assert.IsNull(result.Error);
            bibPlik plik = result.Object;
            Assert.IsTrue(plik.IsNew);
            Assert.AreEqual(-1L, plik.IdPliku);
            Assert.AreEqual(0, plik.ElementyPowiazane.Count);
            Assert.IsFalse(plik.IsValid);

            plik.TypElementu = TypElementuEnum.Zdjecie;
            plik.Nazwa = "Skan";
            Assert.IsTrue(plik.IsValid);
        }

        [TestMethod]
        public void NewNote_NeedsANameAndText()
        {
            bibNotatka notatka = bibNotatka.New();
            Assert.AreEqual(-1L, notatka.IdNotatki);
            Assert.AreEqual(2, notatka.BrokenRulesCollection.ErrorCount);

            notatka.Nazwa = "Link";
            notatka.Notatka = "http://127.0.0.1/";
            Assert.IsTrue(notatka.IsValid);
        }

        [TestMethod]
        public void AttachingAnObject_AddsANewLinkToTheFile()
        {
            bibPlik plik = bibPlik.New();

            var link = plik.ElementyPowiazane.AddNew();
            link.Id = 15;
            link.NazwaTabeli = "towTowar";

            Assert.AreEqual(1, plik.ElementyPowiazane.Count);
            Assert.IsTrue(link.IsNew);
            Assert.IsTrue(plik.ElementyPowiazane.IsDirty);
        }

        [TestMethod]
        public void FileSize_IsShownInTheLargestWholeUnit()
        {
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            bibPlik plik = bibPlik.New();

            plik.RozmiarPliku = 512;
            Assert.AreEqual("512 B", plik.RozmiarPlikuFormatted);
            plik.RozmiarPliku = 1536;
            Assert.AreEqual("1.5 KB", plik.RozmiarPlikuFormatted);
            plik.RozmiarPliku = 3L * 1024 * 1024 * 1024;
            Assert.AreEqual("3 GB", plik.RozmiarPlikuFormatted);
        }

        [TestMethod]
        public void SimpleCopyOfAFile_CarriesItsColumns()
        {
            bibPlik plik = bibPlik.New();
            plik.NazwaPliku = "skan.jpg";
            plik.Plik = new byte[] { 1, 2, 3 };

            var simple = (bibPlikSimple)plik.MakeSimpleObject();

            Assert.AreEqual("skan.jpg", simple.NazwaPliku);
            CollectionAssert.AreEqual(new byte[] { 1, 2, 3 }, simple.Plik);
            Assert.AreEqual(-1L, simple.IdPliku);
        }
    }
}
