using System.Xml;
using System.Xml.Linq;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using SELTENIX.ERP.Mag.BO.Simple;

namespace MagBO.Tests
{
    /// <summary>
    /// The warehouse Simple classes read back the XML their own column writer gives: a null value
    /// written as an empty element and a true flag written as "true".
    /// </summary>
    [TestClass]
    public class MagSimpleXmlTests
    {
        static XmlNode AsNode(XElement element)
        {
            var doc = new XmlDocument();
            doc.LoadXml(element.ToString());
            return doc.DocumentElement;
        }

        [TestMethod]
        public void OrderLineWithNoDiscountOrBatch_ReadsBackFromItsOwnXml()
        {
            var pozycja = new hanPozycjaZamowieniaSimple { IdPozycji = 7, Nazwa = "Olej", CenaNetto = 12.5M, Ilosc = 2M };

            var wczytana = new hanPozycjaZamowieniaSimple(AsNode(pozycja.CreateXElementForColumns()));

            Assert.AreEqual(7L, wczytana.IdPozycji);
            Assert.AreEqual(12.5M, wczytana.CenaNetto);
            Assert.AreEqual(2M, wczytana.Ilosc);
            Assert.IsNull(wczytana.Rabat);
            Assert.IsNull(wczytana.IdPartii);
        }

        [TestMethod]
        public void CustomersMainAccount_StaysMainThroughItsOwnXml()
        {
            var rachunek = new konKontrahentRachunekBankowySimple { IdKontrahenta = 5, IdRachunku = 9, CzyPodstawowy = true };

            var wczytany = new konKontrahentRachunekBankowySimple(AsNode(rachunek.CreateXElementForColumns()));

            Assert.AreEqual(9L, wczytany.IdRachunku);
            Assert.IsTrue(wczytany.CzyPodstawowy);
        }

        [TestMethod]
        public void TradeDocumentCostLineWithNoPriceOrDate_ReadsBackFromItsOwnXml()
        {
            var pozycja = new hanPozycjaDokumentuHandlowegoSimple { IdPozycji = 3, IdDokumentu = 11, Nazwa = "Transport", Ilosc = 1M, CzyPozycjaKosztowa = true };

            var wczytana = new hanPozycjaDokumentuHandlowegoSimple(AsNode(pozycja.CreateXElementForColumns()));

            Assert.AreEqual(3L, wczytana.IdPozycji);
            Assert.AreEqual(1M, wczytana.Ilosc);
            Assert.IsTrue(wczytana.CzyPozycjaKosztowa);
            Assert.IsNull(wczytana.CenaNetto);
            Assert.IsNull(wczytana.IdTowaru);
            Assert.IsNull(wczytana.Data);
        }
    }
}
