using System.Xml;
using System.Xml.Linq;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using SELTENIX.ERP.Int.BO.Simple;

namespace IntBO.Tests
{
    /// <summary>
    /// The integration's simple objects (038) read back the XML that they write themselves.
    /// </summary>
    [TestClass]
    public class IntSimpleXmlTests
    {
        static XmlNode AsNode(XElement element)
        {
            var doc = new XmlDocument();
            doc.LoadXml(element.ToString());
            return doc.DocumentElement;
        }

        [TestMethod]
        public void SimpleObjects_ReadBackTheirOwnXml_WithNullIdsAndDatesAndAnActiveDefinition()
        {
            var def = new intDefinicjaSimple(AsNode(new intDefinicjaSimple { IdDefinicji = 3, Nazwa = "Sklep", CzyAktywna = true }.CreateXElementForColumns()));
            Assert.AreEqual(true, def.CzyAktywna);
            Assert.IsNull(new intDefinicjaSimple(AsNode(new intDefinicjaSimple { Nazwa = "Sklep" }.CreateXElementForColumns())).CzyAktywna);

            var wariant = new intInterDefinicjaWariantTowaruSimple(AsNode(new intInterDefinicjaWariantTowaruSimple { IdIntersekcji = 7, IdWariantuWSklepie = "W1" }.CreateXElementForColumns()));
            Assert.AreEqual(7L, wariant.IdIntersekcji);
            Assert.IsNull(wariant.IdKoduKreskowego);
            Assert.IsNull(wariant.DataPowiazania);
            Assert.IsNull(wariant.IdTowaru);

            Assert.IsNull(new intMapowaniePlatnosciSimple(AsNode(new intMapowaniePlatnosciSimple { NazwaPlatnosci = "Karta" }.CreateXElementForColumns())).IdKasy);
            Assert.IsNull(new intMapowanieStatusowSimple(AsNode(new intMapowanieStatusowSimple { IdStatusu = 2 }.CreateXElementForColumns())).IdTypuIntegracji);
            Assert.IsNull(new intPozycjaDefinicjiSimple(AsNode(new intPozycjaDefinicjiSimple { Nazwa = "Login" }.CreateXElementForColumns())).IdDefinicji);
        }
    }
}
