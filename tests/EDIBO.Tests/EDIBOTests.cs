using System.Linq;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using SELTENIX.ERP.EDI.BO;
using SELTENIX.ERP.EDI.BO.Edi.EPP;

namespace EDIBO.Tests
{
    /// <summary>
    /// EDI variants, EPP files and export file names as the EDI module handles them, with no database.
    /// </summary>
    [TestClass]
    public class EDIBOTests
    {
        [TestMethod]
        public void NewVariant_IsInvalidWithoutANameAndItsNewEntriesWaitForItsId()
        {
            ediWariant wariant = ediWariant.New();

            Assert.IsTrue(wariant.IsNew);
            Assert.IsFalse(wariant.IsValid);
            Assert.IsNotNull(wariant.BrokenRulesCollection.GetFirstMessage("Nazwa"));

            var pozycja = (ediWariantPozycja)((System.ComponentModel.IBindingList)wariant.ediWariantPozycjas).AddNew();

            Assert.AreEqual(-1, pozycja.IdWariantu);
            Assert.IsTrue(pozycja.IsNew);
            Assert.AreEqual(1, wariant.ediWariantPozycjas.Count);
        }

        [TestMethod]
        public void EppDocument_ReadsSectionsAndSplitsQuotedFields()
        {
            var doc = new EppDocument();
            doc.Read("[INFO]\r\n\"1.05\",3,1250\r\n\r\n[NAGLOWEK]\r\n\"FZ\",1,\"Firma \"\"ABC\"\", Sp. z o.o.\",,12.50\r\n");

            Assert.AreEqual(2, doc.Sections.Count);
            Assert.AreEqual("INFO", doc.Info.Name);
            Assert.AreEqual("NAGLOWEK", doc.Sections[1].Name);

            var fields = EppDocument.SplitEppLine(doc.Sections[1].Lines.Single().Contents);
            CollectionAssert.AreEqual(new[] { "First", "FZ", "1", "Firma \"ABC\", Sp. z o.o.", "", "12.50" }, fields);
        }

        [TestMethod]
        public void PrepareFileName_NamesByNumberWithoutPathSeparators()
        {
            Assert.AreEqual("Zamowienie_K500_2013_000123.xml", PrepareEdiFileName.PrepareFileNameForOrder(1, "2013/000123", "K500"));
            Assert.AreEqual(36 + 4, PrepareEdiFileName.PrepareFileNameForInvoice(0, "1", "K").Length);
        }
    }
}
