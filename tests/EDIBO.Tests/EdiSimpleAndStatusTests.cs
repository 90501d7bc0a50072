using System;
using System.Xml;
using System.Xml.Linq;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using SELTENIX.ERP.EDI.BO;
using SELTENIX.ERP.EDI.BO.Simple;

namespace EDIBO.Tests
{
    /// <summary>
    /// The EDI simple objects' own XML, the variant's enabled statuses and the trade document and
    /// order rows' change notices, with no database.
    /// </summary>
    [TestClass]
    public class EdiSimpleAndStatusTests
    {
        static XmlNode AsNode(XElement element)
        {
            var doc = new XmlDocument();
            doc.LoadXml(element.ToString());
            return doc.DocumentElement;
        }

        [TestMethod]
        public void SimpleObjects_ReadBackTheirOwnXml_WithNullDatesAndNumbersAndADefaultVariant()
        {
            var zam = new ediZamowienieSimple(AsNode(new ediZamowienieSimple { Numer = "Z/1" }.CreateXElementForColumns()));
            Assert.AreEqual("Z/1", zam.Numer);
            Assert.IsNull(zam.ZadanaDataDostawy);
            Assert.IsNull(new ediZamowieniePozycjaSimple(AsNode(new ediZamowieniePozycjaSimple { NazwaProduktu = "Olej" }.CreateXElementForColumns())).CenaNetto);

            var dok = new ediDokumentHandlowySimple(AsNode(new ediDokumentHandlowySimple { Numer = "FS/1", DataDokumentu = new DateTime(2026, 12, 1) }.CreateXElementForColumns()));
            Assert.AreEqual(new DateTime(2026, 12, 1), dok.DataDokumentu);
            Assert.IsNull(dok.DataPlatnosci);
            Assert.IsNull(new ediDokumentHandlowyPozycjaSimple(AsNode(new ediDokumentHandlowyPozycjaSimple { Ilosc = 2m }.CreateXElementForColumns())).CenaBrutto);

            Assert.AreEqual(true, new ediWariantSimple(AsNode(new ediWariantSimple { Nazwa = "W", CzyDomyslny = true }.CreateXElementForColumns())).CzyDomyslny);
        }

        [TestMethod]
        public void Variant_APropertyNeverDisabledStaysEnabled_AfterAnotherIsDisabled()
        {
            ediWariant wariant = ediWariant.New();
            wariant.SetEnabledStatus("Nazwa", false);

            Assert.IsFalse(wariant.GetEnabledStatus("Nazwa"));
            Assert.IsTrue(wariant.GetEnabledStatus("Opis"));
        }

        [TestMethod]
        public void TradeDocumentAndOrderRows_NameTheChangedPropertyInTheirChangeNotice()
        {
            var dok = new SELTENIX.ERP.EDI.BO.DAL.ediDokumentHandlowy();
            var zam = new SELTENIX.ERP.EDI.BO.DAL.ediZamowienie();
            var names = new System.Collections.Generic.List<string>();
            dok.PropertyChanged += (o, e) => names.Add(e.PropertyName);
            zam.PropertyChanged += (o, e) => names.Add(e.PropertyName);

            dok.IdDokumentu = 5;
            dok.Numer = "FS/1";
            zam.IdDokumentu = 6;

            CollectionAssert.AreEqual(new[] { "IdDokumentu", "Numer", "IdDokumentu" }, names);
        }
    }
}
