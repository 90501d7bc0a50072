using System;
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

        // A copy that copies an owner again for each of its entries reads the lists endlessly; it
        // fails here, not in a stack overflow that ends the test host.
        static int odczytyList;
        static IList<T> Czytaj<T>(IList<T> lista)
        {
            if (++odczytyList > 1000) throw new AssertFailedException("the owners are copied again and again");
            return lista;
        }

        class Akcja : IuprAkcja
        {
            IList<IuprDostepRoli> d; IList<IuprInterKontekstAkcja> k;
            public IList<IuprDostepRoli> DostepRolis { get { return Czytaj(d); } set { d = value; } }
            public IList<IuprInterKontekstAkcja> InterKontekstAkcjas { get { return Czytaj(k); } set { k = value; } }
            public int IdAkcji { get; set; }
            public string Nazwa { get; set; }
        }

        class DostepRoli : IuprDostepRoli
        {
            public IuprAkcja Akcja { get; set; }
            public IuprKontekst Kontekst { get; set; }
            public IuprRola Rola { get; set; }
            public IuprUprawnienie Uprawnienie { get; set; }
            public IuprWlasciwoscKontekstu uprWlasciwoscKontekstu { get; set; }
            public int Id { get; set; }
            public int? IdRoli { get; set; }
            public int? IdKontekstu { get; set; }
            public int? IdAkcji { get; set; }
            public int? IdUprawnienia { get; set; }
            public long? IdWartosci { get; set; }
            public int? IdWlasciwosci { get; set; }
            public int? IdZestawuDanych { get; set; }
        }

        class Kontekst : IuprKontekst
        {
            IList<IuprDostepRoli> d; IList<IuprInterKontekstAkcja> k; IList<IuprStrukturaKontekstu> s, s1;
            public IList<IuprDostepRoli> DostepRolis { get { return Czytaj(d); } set { d = value; } }
            public IList<IuprInterKontekstAkcja> InterKontekstAkcjas { get { return Czytaj(k); } set { k = value; } }
            public IList<IuprStrukturaKontekstu> StrukturaKontekstus { get { return Czytaj(s); } set { s = value; } }
            public IList<IuprStrukturaKontekstu> StrukturaKontekstu1s { get { return Czytaj(s1); } set { s1 = value; } }
            public int IdKontekstu { get; set; }
            public string Nazwa { get; set; }
            public bool? CzyTypBo { get; set; }
            public string AppVars { get; set; }
            public string Grupa { get; set; }
        }

        class Rola : IuprRola
        {
            IList<IuprDostepRoli> d; IList<IuprInterRolaUzytkownik> u; IList<IuprFunkcjonalnoscRoli> f;
            public IList<IuprDostepRoli> DostepRolis { get { return Czytaj(d); } set { d = value; } }
            public IList<IuprInterRolaUzytkownik> InterRolaUzytkowniks { get { return Czytaj(u); } set { u = value; } }
            public IList<IuprFunkcjonalnoscRoli> uprFunkcjonalnoscRolis { get { return Czytaj(f); } set { f = value; } }
            public int IdRoli { get; set; }
            public string Nazwa { get; set; }
            public string Opis { get; set; }
        }

        class Uprawnienie : IuprUprawnienie
        {
            IList<IuprDostepRoli> d;
            public IList<IuprDostepRoli> DostepRolis { get { return Czytaj(d); } set { d = value; } }
            public int IdUprawnienia { get; set; }
            public string Nazwa { get; set; }
        }

        class WlasciwoscKontekstu : IuprWlasciwoscKontekstu
        {
            IList<IuprDostepRoli> d;
            public IList<IuprDostepRoli> uprDostepRolis { get { return Czytaj(d); } set { d = value; } }
            public int IdWlasciwosci { get; set; }
            public int? IdKontekstu { get; set; }
            public string Nazwa { get; set; }
            public bool? FromSql { get; set; }
            public bool? InUi { get; set; }
        }

        class KontekstAkcja : IuprInterKontekstAkcja
        {
            public IuprAkcja Akcja { get; set; }
            public IuprKontekst Kontekst { get; set; }
            public int IdKontekstuAkcji { get; set; }
            public int? IdKontekstu { get; set; }
            public int? IdAkcji { get; set; }
        }

        class StrukturaKontekstu : IuprStrukturaKontekstu
        {
            public IuprKontekst Kontekst { get; set; }
            public IuprKontekst NadKontekst { get; set; }
            public int IdStrukturyKOntekstu { get; set; }
            public int? IdKontekstu { get; set; }
            public int? IdNadKontekstu { get; set; }
            public string NazwaNadrzednejWlasciwosci { get; set; }
        }

        class RolaUzytkownika : IuprInterRolaUzytkownik
        {
            public IuprRola Rola { get; set; }
            public IuprUzytkownik Uzytkownik { get; set; }
            public int IdRoliUzytkownika { get; set; }
            public int? IdRoli { get; set; }
            public int? IdUzytkownika { get; set; }
        }

        class Uzytkownik : IuprUzytkownik
        {
            IList<IuprInterRolaUzytkownik> r;
            public IList<IuprInterRolaUzytkownik> InterRolaUzytkowniks { get { return Czytaj(r); } set { r = value; } }
            public int IdUzytkownika { get; set; }
            public string Nazwa { get; set; }
            public string Haslo { get; set; }
            public string Login { get; set; }
            public string Opis { get; set; }
            public byte[] HasloHash { get; set; }
            public DateTime? DataUtworzenia { get; set; }
            public DateTime? DataModyfikacji { get; set; }
        }

        class FunkcjonalnoscRoli : IuprFunkcjonalnoscRoli
        {
            public IdepFunkcjonalnosc depFunkcjonalnosc { get; set; }
            public IuprRola uprRola { get; set; }
            public long Id { get; set; }
            public int? IdRoli { get; set; }
            public int? IdFunkcjonalnosci { get; set; }
            public int? IdTypuZabronienia { get; set; }
        }

        class Funkcjonalnosc : IdepFunkcjonalnosc
        {
            IList<IuprFunkcjonalnoscRoli> f;
            public IList<IuprFunkcjonalnoscRoli> uprFunkcjonalnoscRolis { get { return Czytaj(f); } set { f = value; } }
            public int IdFunkcjonalnosci { get; set; }
            public string Nazwa { get; set; }
            public bool? CzyAktywna { get; set; }
            public bool? StopniowanieDostepu { get; set; }
            public string AppVars { get; set; }
        }

        [TestMethod]
        public void ActionCopy_OfAccessEntriesPointingBackAtTheAction_EndsWithEachEntryOnTheCopy()
        {
            odczytyList = 0;
            var akcja = new Akcja { IdAkcji = 2, DostepRolis = new List<IuprDostepRoli>() };
            akcja.DostepRolis.Add(new DostepRoli { Id = 9, IdAkcji = 2, Akcja = akcja });

            var kopia = new uprAkcjaSimple(akcja);

            Assert.AreEqual(1, kopia.DostepRoliList.Count);
            Assert.AreSame(kopia, kopia.DostepRoliList[0].Akcja);
        }

        [TestMethod]
        public void AccessEntryCopy_InAPermissionGraphLinkedBothWays_Ends()
        {
            odczytyList = 0;
            var akcja = new Akcja { IdAkcji = 2 };
            var kontekst = new Kontekst { IdKontekstu = 4 };
            var rola = new Rola { IdRoli = 1 };
            var uzytkownik = new Uzytkownik { IdUzytkownika = 7 };
            var funkcjonalnosc = new Funkcjonalnosc { IdFunkcjonalnosci = 6 };
            var uprawnienie = new Uprawnienie { IdUprawnienia = 11 };
            var wlasciwosc = new WlasciwoscKontekstu { IdWlasciwosci = 12 };
            var dostep = new DostepRoli { Id = 9, Akcja = akcja, Kontekst = kontekst, Rola = rola, Uprawnienie = uprawnienie, uprWlasciwoscKontekstu = wlasciwosc };
            var kontekstAkcja = new KontekstAkcja { IdKontekstuAkcji = 3, Akcja = akcja, Kontekst = kontekst };
            var struktura = new StrukturaKontekstu { IdStrukturyKOntekstu = 5, Kontekst = kontekst, NadKontekst = kontekst };
            var rolaUzytkownika = new RolaUzytkownika { IdRoliUzytkownika = 8, Rola = rola, Uzytkownik = uzytkownik };
            var funkcjonalnoscRoli = new FunkcjonalnoscRoli { Id = 10, uprRola = rola, depFunkcjonalnosc = funkcjonalnosc };
            akcja.DostepRolis = kontekst.DostepRolis = rola.DostepRolis = uprawnienie.DostepRolis = wlasciwosc.uprDostepRolis = new List<IuprDostepRoli> { dostep };
            akcja.InterKontekstAkcjas = kontekst.InterKontekstAkcjas = new List<IuprInterKontekstAkcja> { kontekstAkcja };
            kontekst.StrukturaKontekstus = kontekst.StrukturaKontekstu1s = new List<IuprStrukturaKontekstu> { struktura };
            rola.InterRolaUzytkowniks = uzytkownik.InterRolaUzytkowniks = new List<IuprInterRolaUzytkownik> { rolaUzytkownika };
            rola.uprFunkcjonalnoscRolis = funkcjonalnosc.uprFunkcjonalnoscRolis = new List<IuprFunkcjonalnoscRoli> { funkcjonalnoscRoli };

            var kopia = new uprDostepRoliSimple(dostep);
            new uprInterKontekstAkcjaSimple(kontekstAkcja);
            new uprStrukturaKontekstuSimple(struktura);
            var kopiaRoliUzytkownika = new uprInterRolaUzytkownikSimple(rolaUzytkownika);
            new uprFunkcjonalnoscRoliSimple(funkcjonalnoscRoli);

            Assert.AreEqual(2, kopia.Akcja.IdAkcji);
            Assert.AreSame(kopia.Rola, kopia.Rola.DostepRoliList[0].Rola);
            Assert.AreEqual(7, kopiaRoliUzytkownika.Uzytkownik.IdUzytkownika);
        }
    }
}
