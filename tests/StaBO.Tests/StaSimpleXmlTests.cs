using System.Xml;
using System.Xml.Linq;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using SELTENIX.ERP.Sta.BO.Simple;

namespace StaBO.Tests
{
    /// <summary>
    /// The status module's simple objects (065) read back the XML that they write themselves.
    /// </summary>
    [TestClass]
    public class StaSimpleXmlTests
    {
        static XmlNode AsNode(XElement element)
        {
            var doc = new XmlDocument();
            doc.LoadXml(element.ToString());
            return doc.DocumentElement;
        }

        [TestMethod]
        public void StatusSimple_ReadsBackItsOwnXml_KeepingTheSystemAndProposalFlagsAndNullColumns()
        {
            var status = new staStatusSimple(AsNode(new staStatusSimple { IdStatusu = 4, Nazwa = "Nowy", CzySystemowy = true, CzyPropozycja = true }.CreateXElementForColumns()));

            Assert.AreEqual(4L, status.IdStatusu);
            Assert.IsTrue(status.CzySystemowy);
            Assert.IsTrue(status.CzyPropozycja);
            Assert.IsNull(status.IdTabeli);
            Assert.IsNull(status.Kolor);
            Assert.IsNull(status.KolorTla);
        }

        [TestMethod]
        public void SimpleObjects_ReadBackTheirOwnXml_WithNullIdsAndDates()
        {
            var rekord = new staStatusRekorduSimple(AsNode(new staStatusRekorduSimple { IdTabeli = 1, IdRekordu = 2, Opis = "x" }.CreateXElementForColumns()));
            Assert.AreEqual(2L, rekord.IdRekordu);
            Assert.IsNull(rekord.IdStatusu);
            Assert.IsNull(rekord.Data);
            Assert.IsNull(rekord.IdUzytkownika);

            var komentarz = new staKomentarzSimple(AsNode(new staKomentarzSimple { IdKomentarza = 5, Komentarz = "uwaga" }.CreateXElementForColumns()));
            Assert.AreEqual(5L, komentarz.IdKomentarza);
            Assert.IsNull(komentarz.Id);
            Assert.IsNull(komentarz.IdHistorii);
            Assert.IsNull(komentarz.Data);
            Assert.IsNull(komentarz.IdUzytkownika);

            var zalacznik = new staZalacznikDanegoStatusuSimple(AsNode(new staZalacznikDanegoStatusuSimple { IdZalaczniku = 6, IdPliku = 7 }.CreateXElementForColumns()));
            Assert.AreEqual(7L, zalacznik.IdPliku);
            Assert.IsNull(zalacznik.IdHistorii);

            var historia = new staStatusHistoriaSimple(AsNode(new staStatusHistoriaSimple { IdHistorii = 8, Opis = "y" }.CreateXElementForColumns()));
            Assert.AreEqual(8L, historia.IdHistorii);
            Assert.IsNull(historia.Data);
            Assert.IsNull(historia.IdStatusu);
            Assert.IsNull(historia.IdUzytkownika);
        }
    }
}
