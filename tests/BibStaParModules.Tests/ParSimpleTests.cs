using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using SELTENIX.ERP.Par.BO.Simple;
using SELTENIX.ERP.Par.Interfaces;

namespace BibStaParModules.Tests
{
    /// <summary>
    /// Plain copies of the parameters data (SELTENIX.ERP.Par.BO.Simple): built from a linked category tree, written
    /// to XML and read back.
    /// </summary>
    [TestClass]
    public class ParSimpleTests
    {
        // A tree whose children point back at their parent, as loaded business objects do. A copy that keeps walking
        // it fails here instead of overflowing the stack, which would end the test run.
        private static int kroki;
        private static T Krok<T>(T value)
        {
            if (++kroki > 1000) throw new System.InvalidOperationException("The copy walks the tree without end.");
            return value;
        }

        [TestInitialize]
        public void Init() { kroki = 0; }

        class Kategoria : parKategoriaSimple, IparKategoria
        {
            public IparKategoria N; public IList<IparKategoria> D;
            IparKategoria IparKategoria.NadKategoria { get { return Krok(N); } set { N = value; } }
            IList<IparKategoria> IparKategoria.parKategorias { get { return Krok(D); } set { D = value; } }
            IparTabela IparKategoria.parTabela { get; set; }
            IList<IparInterParametrKategoriaWykluczenie> IparKategoria.parInterParametrKategoriaWykluczenies { get; set; }
            IList<IparInterSlownikKategoriaWykluczenie> IparKategoria.parInterSlownikKategoriaWykluczenies { get; set; }
            IList<IparParametr> IparKategoria.parParametrs { get; set; }
        }

        class SlownikWykluczenie : parInterSlownikKategoriaWykluczenieSimple, IparInterSlownikKategoriaWykluczenie
        {
            public IparKategoria K;
            IparKategoria IparInterSlownikKategoriaWykluczenie.parKategoria { get { return Krok(K); } set { K = value; } }
            IparSlownik IparInterSlownikKategoriaWykluczenie.parSlownik { get; set; }
        }

        static XmlNode AsNode(XElement element)
        {
            var doc = new XmlDocument();
            doc.LoadXml(element.ToString());
            return doc.DocumentElement;
        }

        [TestMethod]
        public void CopyingACategoryWhoseLoadedParentListsIt_Ends()
        {
            var odziez = new Kategoria { IdKategorii = 1, Nazwa = "Odzież" };
            var kurtki = new Kategoria { IdKategorii = 4, Nazwa = "Kurtki", IdNadKategorii = 1, N = odziez };
            odziez.D = new List<IparKategoria> { kurtki };

            var kopia = new parKategoriaSimple(kurtki);
            Assert.AreEqual("Odzież", kopia.NadKategoria.Nazwa);

            var kopiaNad = new parKategoriaSimple(odziez);
            Assert.AreSame(kopiaNad, kopiaNad.parKategoriaList.Single().NadKategoria);
            Assert.AreEqual("Kurtki", kopiaNad.parKategoriaList.Single().Nazwa);
        }

        [TestMethod]
        public void CopyingACategoryWithADictionaryExclusionPointingBackAtIt_EndsWithTheLinkOnTheCopy()
        {
            var kurtki = new Kategoria { IdKategorii = 4, Nazwa = "Kurtki" };
            var wykluczenie = new SlownikWykluczenie { IdSlownika = 7, IdKategorii = 4, K = kurtki };
            ((IparKategoria)kurtki).parInterSlownikKategoriaWykluczenies = new List<IparInterSlownikKategoriaWykluczenie> { wykluczenie };

            var kopia = new parKategoriaSimple(kurtki);

            Assert.AreSame(kopia, kopia.parInterSlownikKategoriaWykluczenieList.Single().parKategoria);
            Assert.AreEqual(7L, kopia.parInterSlownikKategoriaWykluczenieList.Single().IdSlownika);
        }

        [TestMethod]
        public void ParameterWithNoCategoryAndARequiredList_ReadsBackFromItsOwnXml()
        {
            var parametr = new parParametrSimple { IdParametru = 5, IdTabeli = 2, Nazwa = "Kolor", CzyMaSlownik = true, CzyWymagany = true, IdTypu = 1 };

            var wczytany = new parParametrSimple(AsNode(parametr.CreateXElementForColumns()));

            Assert.AreEqual(5L, wczytany.IdParametru);
            Assert.IsNull(wczytany.IdKategorii);
            Assert.IsNull(wczytany.Kolejnosc);
            Assert.IsTrue(wczytany.CzyMaSlownik);
            Assert.IsTrue(wczytany.CzyWymagany);
            Assert.IsFalse(wczytany.CzyMultiwybor);
        }
    }
}
