using System.Collections.Generic;
using System.Xml;
using System.Xml.Linq;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using SELTENIX.ERP.Uprawnienia.BO.Simple;
using SELTENIX.ERP.Uprawnienia.Interfaces;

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

        class ZestawDanych : IuprZestawDanych
        {
            public int IdZestawuDanych { get; set; }
            public int IdKontekstu { get; set; }
            public string Nazwa { get; set; }
            public string FormatZapytania { get; set; }
            public string Filtr { get; set; }
            IList<IuprWartoscZestawuDanych> wartosci;
            int odczyty;
            // A copy that copies the set again for each value reads the values endlessly; it fails here, not in a stack overflow that ends the test host.
            public IList<IuprWartoscZestawuDanych> uprWartoscZestawuDanychs
            {
                get { if (++odczyty > 10) throw new AssertFailedException("the set's values are copied again and again"); return wartosci; }
                set { wartosci = value; }
            }
        }

        class WartoscZestawuDanych : IuprWartoscZestawuDanych, IuprWartoscZestawuDanychDal
        {
            public IuprZestawDanych uprZestawDanych { get; set; }
            public int IdWartosci { get; set; }
            public string Nazwa { get; set; }
            public string Wartosc { get; set; }
            public int IdZestawuDanych { get; set; }
            public string PermissionPropertyName { get; set; }
            public string WartoscSql { get; set; }
            public string Guids { get; set; }
        }

        [TestMethod]
        public void DataSetCopy_OfValuesPointingBackAtTheirSet_EndsWithEachValueOnTheCopy()
        {
            var zestaw = new ZestawDanych { IdZestawuDanych = 3, uprWartoscZestawuDanychs = new List<IuprWartoscZestawuDanych>() };
            zestaw.uprWartoscZestawuDanychs.Add(new WartoscZestawuDanych { IdWartosci = 8, IdZestawuDanych = 3, uprZestawDanych = zestaw });

            var kopia = new uprZestawDanychSimple(zestaw);

            Assert.AreEqual(1, kopia.uprWartoscZestawuDanychList.Count);
            Assert.AreSame(kopia, kopia.uprWartoscZestawuDanychList[0].uprZestawDanych);
        }
    }
}
