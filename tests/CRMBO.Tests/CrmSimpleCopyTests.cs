using System.Collections.Generic;
using System.Linq;
using System.Xml;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using SELTENIX.ERP.CRM.BO.Simple;
using SELTENIX.ERP.CRM.Interfaces;

namespace CRMBO.Tests
{
    /// <summary>
    /// Plain copies of calendar data (the Simple classes): built from a linked object graph, written to XML and read back.
    /// </summary>
    [TestClass]
    public class CrmSimpleCopyTests
    {
        // A graph whose objects point back at their owners, as loaded business objects do. A copy that keeps
        // walking it fails here instead of overflowing the stack, which would end the test run.
        private static int kroki;
        private static T Krok<T>(T value)
        {
            if (++kroki > 1000) throw new System.InvalidOperationException("The copy walks the graph without end.");
            return value;
        }

        [TestInitialize]
        public void Init() { kroki = 0; }

        class Konto : crmKontoGoogleSimple, IcrmKontoGoogle { public IEnumerable<IcrmKalendarz> L; IEnumerable<IcrmKalendarz> IcrmKontoGoogle.crmKalendarzs { get { return Krok(L); } set { L = value; } } }
        class Kalendarz : crmKalendarzSimple, IcrmKalendarz
        {
            public IcrmKontoGoogle K; public IEnumerable<IcrmKalendarzUzytkownika> U; public IEnumerable<IcrmWydarzenie> W;
            IcrmKontoGoogle IcrmKalendarz.crmKontoGoogle { get { return Krok(K); } set { K = value; } }
            IEnumerable<IcrmKalendarzUzytkownika> IcrmKalendarz.crmKalendarzUzytkownikas { get { return Krok(U); } set { U = value; } }
            IEnumerable<IcrmWydarzenie> IcrmKalendarz.crmWydarzenies { get { return Krok(W); } set { W = value; } }
        }
        class KalendarzUzytkownika : crmKalendarzUzytkownikaSimple, IcrmKalendarzUzytkownika
        {
            public IcrmKalendarz K;
            IcrmKalendarz IcrmKalendarzUzytkownika.crmKalendarz { get { return Krok(K); } set { K = value; } }
        }
        class Wydarzenie : crmWydarzenieSimple, IcrmWydarzenie
        {
            public IcrmKalendarz K; public IEnumerable<IcrmObiektPowiazany> O; public IEnumerable<IcrmPrzypomnienie> P; public IEnumerable<IcrmUczestnikWydarzenia> U;
            IcrmKalendarz IcrmWydarzenie.crmKalendarz { get { return Krok(K); } set { K = value; } }
            IEnumerable<IcrmObiektPowiazany> IcrmWydarzenie.crmObiektPowiazanys { get { return Krok(O); } set { O = value; } }
            IEnumerable<IcrmPrzypomnienie> IcrmWydarzenie.crmPrzypomnienies { get { return Krok(P); } set { P = value; } }
            IEnumerable<IcrmUczestnikWydarzenia> IcrmWydarzenie.crmUczestnikWydarzenias { get { return Krok(U); } set { U = value; } }
        }
        class Uczestnik : crmUczestnikWydarzeniaSimple, IcrmUczestnikWydarzenia
        {
            public IcrmWydarzenie W;
            IcrmWydarzenie IcrmUczestnikWydarzenia.crmWydarzenie { get { return Krok(W); } set { W = value; } }
        }
        class Przypomnienie : crmPrzypomnienieSimple, IcrmPrzypomnienie
        {
            public IcrmWydarzenie W;
            IcrmWydarzenie IcrmPrzypomnienie.crmWydarzenie { get { return Krok(W); } set { W = value; } }
        }
        class Obiekt : crmObiektPowiazanySimple, IcrmObiektPowiazany
        {
            public IcrmWydarzenie W;
            IcrmWydarzenie IcrmObiektPowiazany.crmWydarzenie { get { return Krok(W); } set { W = value; } }
        }

        private static Wydarzenie ZdarzenieZUczestnikiem()
        {
            var wydarzenie = new Wydarzenie { Temat = "Spotkanie" };
            wydarzenie.U = new[] { new Uczestnik { IdKontaktu = 7, W = wydarzenie } };
            wydarzenie.P = new[] { new Przypomnienie { Typ = "Pop-up", W = wydarzenie } };
            wydarzenie.O = new[] { new Obiekt { Id = 3, W = wydarzenie } };
            return wydarzenie;
        }

        [TestMethod]
        public void CopyingAnEventWhoseParticipantsPointBackToIt_EndsWithTheParticipantsOnTheCopy()
        {
            var kopia = new crmWydarzenieSimple(ZdarzenieZUczestnikiem());

            Assert.AreEqual("Spotkanie", kopia.Temat);
            Assert.AreSame(kopia, kopia.crmUczestnikWydarzeniaList.Single().crmWydarzenie);
            Assert.AreSame(kopia, kopia.crmPrzypomnienieList.Single().crmWydarzenie);
            Assert.AreSame(kopia, kopia.crmObiektPowiazanyList.Single().crmWydarzenie);
        }

        [TestMethod]
        public void CopyingACalendarWhoseGoogleAccountListsIt_EndsWithTheAccountOnTheCopy()
        {
            var kalendarz = new Kalendarz { Nazwa = "Biuro" };
            var wydarzenie = ZdarzenieZUczestnikiem();
            wydarzenie.K = kalendarz;
            kalendarz.W = new[] { wydarzenie };
            kalendarz.U = new[] { new KalendarzUzytkownika { Nazwa = "Biuro", K = kalendarz } };
            kalendarz.K = new Konto { NazwaKonta = "biuro", L = new[] { kalendarz } };

            var kopia = new crmKalendarzSimple(kalendarz);

            Assert.AreEqual("biuro", kopia.crmKontoGoogle.NazwaKonta);
            Assert.AreSame(kopia.crmKontoGoogle, kopia.crmKontoGoogle.crmKalendarzList.Single().crmKontoGoogle);
            Assert.AreSame(kopia, kopia.crmWydarzenieList.Single().crmKalendarz);
            Assert.AreSame(kopia, kopia.crmKalendarzUzytkownikaList.Single().crmKalendarz);
        }
        private static XmlNode Wczytaj(System.Xml.Linq.XElement element)
        {
            var doc = new XmlDocument();
            doc.LoadXml(element.ToString());
            return doc.DocumentElement;
        }

        [TestMethod]
        public void ACalendarAndItsLinkWithNoColourWrittenAndReadBack_KeepNoColourAndTheirTrueFlags()
        {
            var kalendarz = new crmKalendarzSimple(Wczytaj(new crmKalendarzSimple { Nazwa = "Biuro", SynchroGoogle = true, SynchroOutlook = true }.CreateXElementForColumns()));
            Assert.AreEqual("Biuro", kalendarz.Nazwa);
            Assert.IsNull(kalendarz.Kolor);
            Assert.IsNull(kalendarz.IdUzytkownika);
            Assert.IsNull(kalendarz.IdKontaGoogle);
            Assert.IsTrue(kalendarz.SynchroGoogle);
            Assert.IsTrue(kalendarz.SynchroOutlook);

            var link = new crmKalendarzUzytkownikaSimple(Wczytaj(new crmKalendarzUzytkownikaSimple { IdKalendarza = 4, Nazwa = "Biuro", CzyZaznaczony = true }.CreateXElementForColumns()));
            Assert.AreEqual(4, link.IdKalendarza);
            Assert.IsNull(link.Kolor);
            Assert.IsTrue(link.CzyZaznaczony);
        }

        [TestMethod]
        public void AnAllDayEventWithNoDatesAndAReminderWithNoAlarmWrittenAndReadBack_KeepTheirValues()
        {
            var wydarzenie = new crmWydarzenieSimple(Wczytaj(new crmWydarzenieSimple { Temat = "Urlop", CzyCalodniowe = true, CzyUsuniete = true }.CreateXElementForColumns()));
            Assert.AreEqual("Urlop", wydarzenie.Temat);
            Assert.IsNull(wydarzenie.DataRozpoczecia);
            Assert.IsNull(wydarzenie.DataZakonczenia);
            Assert.IsNull(wydarzenie.Kolor);
            Assert.IsTrue(wydarzenie.CzyCalodniowe);
            Assert.IsTrue(wydarzenie.CzyUsuniete);

            var przypomnienie = new crmPrzypomnienieSimple(Wczytaj(new crmPrzypomnienieSimple { Typ = "Pop-up", CzasPrzed = 30, JednostkaCzasu = "min." }.CreateXElementForColumns()));
            Assert.AreEqual((short)30, przypomnienie.CzasPrzed);
            Assert.IsNull(przypomnienie.CzasAlarmu);
        }
    }
}
