/*
 * Two tests check the cash register values and settlements (hanRozrachunek) that follow from
 * saving, changing and deleting sales invoices. Each test creates its own goods, warehouse
 * location, contractor, a receipt of the goods and three registers through Utils, and deletes them
 * at the end, confirming each deletion with Exists. Class setup and cleanup bracket both tests
 * with Init.InitConfigurationTest and Init.EndTest. SaldaPoDodaniu pays in cash, first in full and
 * then by half. RozrachunekAgentaKartDodawanieModyfikowanie pays by card on a register tied to a
 * second contractor and reads that contractor's settlement balance.
 */
using System;
using System.Linq;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using Csla;
using SELTENIX.Core.Interfaces;
using static SELTENIX.Core.Interfaces.Ops;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Mag.BO.Procedures;

namespace SELTENIX.ERP.Mag.BO.Test.TestProsty
{
    /// <summary>
    ///Testy rozrachunkow i stanow kas
    ///</summary>
    [TestClass()]
    public class Rozrachunki
    {

        private TestContext testContextInstance;

        /// <summary>
        ///Gets or sets the test context which provides
        ///information about and functionality for the current test run.
        ///</summary>
        public TestContext TestContext
        {
            get
            {
                return testContextInstance;
            }
            set
            {
                testContextInstance = value;
            }
        }

        #region Additional test attributes
        //You can use the following additional attributes as you write your tests:
        //Use ClassInitialize to run code before running the first test in the class
        [ClassInitialize()]
        public static void MyClassInitialize(TestContext testContext)
        {
            // Runs once before the first test, so both tests run with the 'Towary.StanUjemny'
            // value set to True.
            Init.InitConfigurationTest();
        }
        //Use ClassCleanup to run code after all tests in a class have run
        [ClassCleanup()]
        public static void MyClassCleanup()
        {
            // Runs after all tests. It resets the value to False only if this process set it.
            Init.EndTest();
        }

        #endregion

        /// <summary>
        ///Salda kasy i rozrachunku po dodaniu faktur
        ///</summary>
        [TestMethod()]
        public void SaldaPoDodaniu()
        {
            // 10 units at net 10 give a line net of 100. The gross and cash amounts used below
            // come from PrzeliczPodsumowania, not from these constants.
            decimal iloscArt = 10;
            decimal cena = 10;

            // Utworz nowy artykul
            towTowar art = Utils.NowyTowar(Configuration.ID_VAT_22, Configuration.ID_MIARA_SZT);
            art.Save();
            // The goods are read back after saving, and this reloaded instance goes on the invoice
            // lines. The original art is used for the receipt and for the final Delete.
            towTowar art2 = towTowar.Get(art.IdTowaru);

            magLokalizacja mag = Utils.NowaLokalizacja();
            mag.Save();

            // Utworz nowego kontrahenta
            konKontrahent kon = Utils.NowyKontrahent();
            // Deferred payment is set on the contractor before saving. The half-paid invoice below
            // expects a nonzero settlement balance.
            kon.PlatnoscOdroczona = true;
            kon.Save();

            // Zatwierdz przyjecie dla tego produktu, chociaz i tak nie powinno to miec znaczenia dla rozrachunku
            magDokumentMagazynowy pz = Utils.NowyDokumentMagazynowyZPozycja(
                TypDokumentuEnum.PrzyjecieMagazynowe, iloscArt
                , art, mag.IdLokalizacji, kon.IdKontrahenta);
            // The receipt brings iloscArt units of the new goods into the new location before any
            // invoice issues from it.
            pz.konKontrahent = kon;
            pz.PrzeliczPodsumowania();
            pz.Save();

            // Utworz kasy
            finKasa kas = Utils.NowaKasa(Configuration.ID_KASA_GOTOWKA);
            kas.Save();
            finKasa kasKarta = Utils.NowaKasa(Configuration.ID_KASA_KARTA);
            kasKarta.Save();
            // A second cash-type register, used as the invoices' IdKasyInny.
            finKasa kasinne = Utils.NowaKasa(Configuration.ID_KASA_GOTOWKA);
            kasinne.Save();

            // Utworz fakture w pelni zaplacona z gotowki
            hanDokumentHandlowy fs = hanDokumentHandlowy.New(new hanDokumentHandlowy.TypDokumentuCriteria(TypDokumentuEnum.FakturaSprzedazyPozostalaMagazynowa, ""));
            fs.SposobNumeracji = SposobNadawaniaNumeruEnum.RecznieICiagle;
            fs.Numer = "<auto>";
            fs.konKontrahent = kon;
            fs.IdLokalizacjiMagazynu = mag.IdLokalizacji;
            fs.IdKasyGotowkowej = kas.IdKasy;
            fs.IdKasyInny = kasinne.IdKasy;
            fs.IdKasyKarty = kasKarta.IdKasy;
            hanPozycjaDokumentuHandlowego fspoz = fs.hanPozycjaDokumentuHandlowegos.AddNew();
            fspoz.towTowar = art2;
            fspoz.Ilosc = iloscArt;
            fspoz.CenaNetto = cena;
            fs.PrzeliczPodsumowania();
            // Cash equal to the gross value pays the whole invoice. The cash register must then
            // hold exactly that amount, and the document's settlement balance must be 0.
            fs.Gotowka = fs.WartoscBrutto;
            fs.Save();

            // Sprawdz stan kasy i rozrachunki
            finStanKasy stanKasy = finStanKasy.Get(kas.IdKasy, fs.IdWaluty.Value);
            // The register value is read per register and currency, using the invoice's IdWaluty.
            Assert.AreEqual<decimal>(fs.Gotowka.Value, stanKasy.Wartosc, "Po zaplaceniu calosci gotowka wystapila nieprawidlowa ilosc w polu kasy: wartosc.");

            // The settlement is found with a SQL condition on IdDokumentu, so it must be the row
            // created for this invoice.
            hanRozrachunek rozliczenie = hanRozrachunek.Get(new SqlQueryCriteria(string.Format(
                "IdDokumentu={0}", fs.IdDokumentu)));
            Assert.AreEqual<decimal>(0, rozliczenie.Saldo.Value, "Po zapłaceniu całości dokumentu gotówką saldo powinoo wynosić 0.");

            // Skasuj faktura
            fs.Delete();
            Assert.IsFalse(hanDokumentHandlowy.Exists(fs.IdDokumentu), "Nie udalo sie skasowac faktury fs.");
            // After deletion the register must return to 0. This holds because the register was
            // created in this test and this invoice was its only entry.
            stanKasy = finStanKasy.Get(kas.IdKasy, fs.IdWaluty.Value);
            Assert.AreEqual<decimal>(0, stanKasy.Wartosc, "Po skasowaniu faktury zaplaconej w calosci gotowka wystapila nieprawidlowa ilosc w polu kasy: wartosc.");

            // Zapłać fakture w polowie z gotowki
            hanDokumentHandlowy fsPolowa = hanDokumentHandlowy.New(new hanDokumentHandlowy.TypDokumentuCriteria(TypDokumentuEnum.FakturaSprzedazyPozostalaMagazynowa, ""));
            fsPolowa.SposobNumeracji = SposobNadawaniaNumeruEnum.RecznieICiagle;
            fsPolowa.Numer = "<auto>";
            fsPolowa.konKontrahent = kon;
            fsPolowa.IdLokalizacjiMagazynu = mag.IdLokalizacji;
            fsPolowa.IdKasyGotowkowej = kas.IdKasy;
            fsPolowa.IdKasyInny = kasinne.IdKasy;
            fsPolowa.IdKasyKarty = kasKarta.IdKasy;
            hanPozycjaDokumentuHandlowego fsPolowaPoz = fsPolowa.hanPozycjaDokumentuHandlowegos.AddNew();
            fsPolowaPoz.towTowar = art2;
            fsPolowaPoz.Ilosc = iloscArt;
            fsPolowaPoz.CenaNetto = cena;
            fsPolowa.PrzeliczPodsumowania();
            // Cash is half of fs.WartoscBrutto. fs is deleted, but its object still holds the
            // gross computed earlier, which matches this invoice because both have the same line.
            // For example, a gross of 120 gives cash of 60.
            fsPolowa.Gotowka = fs.WartoscBrutto / 2; // Połowa wartości
            fsPolowa.Save();

            // Sprawdz stan kasy i rozrachunki
            stanKasy = finStanKasy.Get(kas.IdKasy, fs.IdWaluty.Value);
            // The register was back at 0 after the first deletion, so it must now equal only the
            // half payment.
            Assert.AreEqual<decimal>(fsPolowa.Gotowka.Value, stanKasy.Wartosc, "Po zaplaceniu polowy gotowka wystapila nieprawidlowa ilosc w polu kasy: wartosc.");
            rozliczenie = hanRozrachunek.Get(new SqlQueryCriteria(string.Format(
                "IdDokumentu={0}", fsPolowa.IdDokumentu)));
            // Settlement balance is expected to be cash minus gross. For a gross of 120 and cash
            // of 60 that is -60.
            Assert.AreEqual<decimal>((-fsPolowa.WartoscBrutto + fsPolowa.Gotowka).Value
                , rozliczenie.Saldo.Value, "Po zaplaceniu polowy gotowka wystapila nieprawidlowa ilosc w polu rozrachunku: saldo.");

            // Skasuj fakture x2
            fsPolowa.Delete();
            Assert.IsFalse(hanDokumentHandlowy.Exists(fsPolowa.IdDokumentu), "Nie udalo sie skasowac faktury fsPolowa.");

            // Skasuj kasy
            kasKarta.Delete();
            Assert.IsFalse(finKasa.Exists(kasKarta.IdKasy), "Nie udalo sie skasowac kasy kasKarta.");
            // kas is reloaded before Delete, while kasKarta and kasinne are deleted through the
            // instances saved earlier.
            kas = finKasa.Get(kas.IdKasy);
            kas.Delete();
            Assert.IsFalse(finKasa.Exists(kas.IdKasy), "Nie udalo sie skasowac kasy kas.");
            kasinne.Delete();
            Assert.IsFalse(finKasa.Exists(kasinne.IdKasy), "Nie udalo sie skasowac kasy kasinna.");
          

            // Skasuj przyjecie
            pz.Delete();
            Assert.IsFalse(magDokumentMagazynowy.Exists(pz.IdDokumentu), "Nie udalo sie skasowac dokumentu magazynowego dok.");

            // Kasuj kontrahenta
            kon.Delete();
            Assert.IsFalse(konKontrahent.Exists(kon.IdKontrahenta), "Nie udalo sie skasowac kontrahenta kont.");

            // Kasuj lokalizacje
            mag.Delete();
            Assert.IsFalse(magLokalizacja.Exists(mag.IdLokalizacji), "Nie udalo sie skasowac lokalizacji lok.");


            // Kasuj artykul
            art.Delete();
            Assert.IsFalse(towTowar.Exists(art.IdTowaru), "Nie udalo sie skasowac artykulu art.");

        }

        /// <summary>
        /// Checks the settlement of the contractor tied to a card register when an invoice is paid
        /// by card and the card amount is then changed. It reads hanRozrachunek directly by
        /// IdPodmiotu.
        /// </summary>
        [TestMethod()]        
        public void RozrachunekAgentaKartDodawanieModyfikowanie()
        {
            decimal iloscArt = 10;
            decimal cena = 10;

            // Utworz nowy artykul
            towTowar art = Utils.NowyTowar(Configuration.ID_VAT_22, Configuration.ID_MIARA_SZT);
            art.Save();
            towTowar art2 = towTowar.Get(art.IdTowaru);

            magLokalizacja mag = Utils.NowaLokalizacja();
            mag.Save();

            // Utworz nowego kontrahenta
            konKontrahent kon = Utils.NowyKontrahent();
            kon.Save();
            kon.Validate();

            // Zatwierdz przyjecie dla tego produktu, chociaz i tak nie powinno to miec znaczenia dla rozrachunku
            magDokumentMagazynowy pz = Utils.NowyDokumentMagazynowyZPozycja(
                TypDokumentuEnum.PrzyjecieMagazynowe, iloscArt
                , art, mag.IdLokalizacji, kon.IdKontrahenta);
            pz.konKontrahent = kon;
            pz.PrzeliczPodsumowania();
            pz.Save();

            // Utworz nowego kontrahenta
            konKontrahent kon2 = Utils.NowyKontrahent();
            kon2.Save();

            // Utworz kasy
            finKasa kas = Utils.NowaKasa(Configuration.ID_KASA_GOTOWKA);
            kas.Save();

            // kasa karta agenta
            finKasa kasKarta = Utils.NowaKasa(Configuration.ID_KASA_KARTA);
            // The card register is assigned to kon2, with CzyUtworzycRozrachunekDlaKontrahenta set
            // and bank account fields filled. Card payments on invoices are then expected to show
            // up in kon2's settlement.
            kasKarta.IdKontrahenta = kon2.IdKontrahenta;
            kasKarta.CzyUtworzycRozrachunekDlaKontrahenta = true;
            kasKarta.finRachunekBankowy.NumerKonta = "111";
            kasKarta.finRachunekBankowy.NazwaOddzialuBanku = "NazwaBanku";
            kasKarta.Save();

            // Kasa
            finKasa kasinne = Utils.NowaKasa(Configuration.ID_KASA_GOTOWKA);
            kasinne.Save();

            #region Faktura z kartą dodawanie i modyfikowanie

            // Utworz fakture zaplacona czesciowo karta
            hanDokumentHandlowy fs = hanDokumentHandlowy.New(new hanDokumentHandlowy.TypDokumentuCriteria(TypDokumentuEnum.FakturaSprzedazyPozostalaMagazynowa, ""));
            fs.SposobNumeracji = SposobNadawaniaNumeruEnum.RecznieICiagle;
            fs.DataWystawienia = DateTime.Now;
            fs.Numer = "<auto>";
            fs.konKontrahent = kon;
            fs.IdLokalizacjiMagazynu = mag.IdLokalizacji;
            fs.IdKasyGotowkowej = kas.IdKasy;
            fs.IdKasyInny = kasinne.IdKasy;
            fs.IdKasyKarty = kasKarta.IdKasy;
            hanPozycjaDokumentuHandlowego fspoz = fs.hanPozycjaDokumentuHandlowegos.AddNew();
            fspoz.towTowar = art2;
            fspoz.Ilosc = iloscArt;
            fspoz.CenaNetto = cena;
            fs.PrzeliczPodsumowania();
            // 50 is paid by card and no cash amount is set on this invoice.
            fs.Karta = 50;
            fs.Save();

            // Sprawdz saldo agenta
            string sql = string.Format(@"
                select Saldo from dbo.hanRozrachunek
                where IdPodmiotu={0}", kon2.IdKontrahenta);
            // Reads Saldo from the first settlement row for kon2 and expects -50, the card amount
            // with a negative sign. Rows[0] throws if kon2 has no settlement row.
            ExecuteDataSetQuery a = new ExecuteDataSetQuery(sql);
            a = DataPortal.Execute<ExecuteDataSetQuery>(a);
            decimal saldo = (decimal)a.DataSet.Tables[0].Rows[0]["Saldo"];
            Assert.AreEqual<decimal>(-50, saldo, "Nie zgadza sie saldo agenta wystawieniu faktury.");

            // Modyfikuj kwote na karcie
            fs.Karta = 80;
            // The same document is saved with card 80, and the balance must become -80, not -130.
            // Saving again replaces the earlier card amount instead of adding to it.
            fs.Save();

            // Sprawdz saldo agenta po modyfikacji
            sql = string.Format(@"
                select Saldo from dbo.hanRozrachunek
                where IdPodmiotu={0}", kon2.IdKontrahenta);
            a = new ExecuteDataSetQuery(sql);
            a = DataPortal.Execute<ExecuteDataSetQuery>(a);
            saldo = (decimal)a.DataSet.Tables[0].Rows[0]["Saldo"];
            Assert.AreEqual<decimal>(-80, saldo, "Nie zgadza sie saldo agenta po modyfikowaniu faktury.");
            #endregion

            #region Skasuj
            // Skasuj faktura
            fs.Delete();
            Assert.IsFalse(hanDokumentHandlowy.Exists(fs.IdDokumentu), "Nie udalo sie skasowac faktury fs.");
            // The cash register is reloaded and must hold 0, since no cash was paid on this
            // invoice.
            kas = finKasa.Get(kas.IdKasy);
            Assert.AreEqual<decimal>(0, kas.Wartosc, "Po skasowaniu faktury zaplaconej w calosci gotowka wystapila nieprawidlowa ilosc w polu kasy: wartosc.");
            #endregion

            #region Kasy
            // Skasuj kasy
            kasKarta = finKasa.Get(kasKarta.IdKasy);
            // kasKarta is reloaded before Delete, as is kas below; kasinne is deleted through the
            // instance saved earlier.
            kasKarta.Delete();
            Assert.IsFalse(finKasa.Exists(kasKarta.IdKasy), "Nie udalo sie skasowac kasy kasKarta.");
            kas = finKasa.Get(kas.IdKasy);
            kas.Delete();
            Assert.IsFalse(finKasa.Exists(kas.IdKasy), "Nie udalo sie skasowac kasy kas.");
            kasinne.Delete();
            Assert.IsFalse(finKasa.Exists(kasinne.IdKasy), "Nie udalo sie skasowac kasy kasinna.");
            #endregion
          

            // Skasuj przyjecie
            pz.Delete();
            Assert.IsFalse(magDokumentMagazynowy.Exists(pz.IdDokumentu), "Nie udalo sie skasowac dokumentu magazynowego dok.");

            // Kasuj kontrahenta
            kon.Delete();
            Assert.IsFalse(konKontrahent.Exists(kon.IdKontrahenta), "Nie udalo sie skasowac kontrahenta kont.");

            // Kasuj lokalizacje
            mag.Delete();
            Assert.IsFalse(magLokalizacja.Exists(mag.IdLokalizacji), "Nie udalo sie skasowac lokalizacji lok.");


            // Kasuj artykul
            art.Delete();
            Assert.IsFalse(towTowar.Exists(art.IdTowaru), "Nie udalo sie skasowac artykulu art.");

        }
    }
}
