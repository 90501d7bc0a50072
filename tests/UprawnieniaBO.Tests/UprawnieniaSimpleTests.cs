using System.Xml;
using System.Xml.Linq;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using SELTENIX.ERP.Uprawnienia.BO.Simple;

namespace UprawnieniaBO.Tests
{
    /// <summary>
    /// The permissions module's simple objects (074) read back the XML that they write themselves.
    /// </summary>
    [TestClass]
    public class UprawnieniaSimpleTests
    {
        static XmlNode AsNode(XElement element)
        {
            var doc = new XmlDocument();
            doc.LoadXml(element.ToString());
            return doc.DocumentElement;
        }

        [TestMethod]
        public void Context_ReadsBackItsOwnXml_WithItsBusinessTypeFlagSet()
        {
            var kontekst = new uprKontekstSimple(AsNode(new uprKontekstSimple { IdKontekstu = 4, Nazwa = "Towary", CzyTypBo = true }.CreateXElementForColumns()));

            Assert.AreEqual(true, kontekst.CzyTypBo);
        }

        [TestMethod]
        public void TopLevelStructure_ReadsBackItsOwnXml_WithNoParentContext()
        {
            var struktura = new uprStrukturaKontekstuSimple(AsNode(new uprStrukturaKontekstuSimple { IdStrukturyKOntekstu = 2, IdKontekstu = 4 }.CreateXElementForColumns()));

            Assert.AreEqual(4, struktura.IdKontekstu);
            Assert.IsNull(struktura.IdNadKontekstu);
        }
    }
}
