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
        [TestMethod]
        public void EppImport_KeepsEachFilesErrorOnTheFileAndGoesOnWithTheNext()
        {
            var epp = "[INFO]\r\n\"1.05\",3,1250\r\n";
            var cmd = new WczytajDokumentyEpp { Pliki = new System.Collections.Generic.List<PlikInfo> { new PlikInfo { SciezkaDoPliku = "a.epp", Contents = epp }, new PlikInfo { SciezkaDoPliku = "b.epp", Contents = epp } } };

            // Without SQL Server looking up the file's EDI variant fails for each file.
            var result = Csla.DataPortal.Execute(cmd);

            Assert.AreEqual(2, result.Pliki.Count(p => p.Blad != null));
            StringAssert.Contains(result.Pliki[1].Blad.StackTrace, "WczytajDokumentyEpp.ProcessEppFile");
        }

        [TestMethod]
        public void PurchaseInvoicesAndOrdersFromEdiDocuments_ReadTheEdiDocumentFirst()
        {
            var faktury = new GenerujFakturyZakupu { ListaIdDokumentow = new System.Collections.Generic.List<long> { 1 } };
            var zamowienia = new GenerujZamowienia { ListaIdZamowien = new System.Collections.Generic.List<long> { 1 } };

            // Without SQL Server the EDI document's fetch fails before anything is made.
            foreach (var job in new[] { System.Tuple.Create((Csla.CommandBase)faktury, "ediDokumentHandlowy.Get"), System.Tuple.Create((Csla.CommandBase)zamowienia, "ediZamowienie.Get") })
            {
                System.Exception error = null;
                try { Csla.DataPortal.Execute(job.Item1); }
                catch (System.Exception e) { error = e; }
                StringAssert.Contains(error.ToString(), job.Item2);
            }
        }
    }
}
