/*
 * Two MSTest tests check how a sales invoice splits its totals by VAT rate. Each test saves a 7%
 * article, a 22% article, a location and a contractor, then builds an invoice from them. testNetto
 * prices positions net and checks the gross summary per rate. testBrutto prices positions gross
 * and checks the net summary per rate. Each test then deletes the invoice before the records it
 * refers to, asserting every delete.
 */
using System;
using System.Collections.Generic;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using Csla;

namespace SELTENIX.ERP.Mag.BO.Test
{
    /// <summary>
    ///This is a test class for LiczenieVat and is intended
    ///to contain all LiczenieVat Unit Tests
    ///</summary>
    [TestClass]
    public class LiczenieVat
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
            // Runs once, before the first test in the class, so both tests run under the same
            // setup.
            Init.InitConfigurationTest();
        }
        //Use ClassCleanup to run code after all tests in a class have run
        [ClassCleanup()]
        public static void MyClassCleanup()
        {
            // Runs once, after both tests, whether they passed or not.
            Init.EndTest();
        }
        #endregion


        /// <summary>
        /// Tests wyliczania netto dla basica
        ///</summary>
        [TestMethod()]
        public void testNetto()
        {

            // Net unit price, quantity per position and number of position pairs together give 10
            // × 10 × 10 = 1000 net per VAT rate.
            decimal _Cena = 10;
            decimal _Ilosc = 10;
            const int _W = 10;

            towTowar _Articlevat7 = Utils.NowyTowar(Configuration.ID_VAT_7, Configuration.ID_MIARA_SZT);
            _Articlevat7.Save();
            // Each article is saved and then fetched again, so the invoice positions get the
            // stored copy.
            towTowar _TrutowatestVat7 = towTowar.Get(_Articlevat7.IdTowaru);
            towTowar _Articlevat22 = Utils.NowyTowar(Configuration.ID_VAT_22, Configuration.ID_MIARA_SZT);
            _Articlevat22.Save();
            towTowar _TrutowatestVat22 = towTowar.Get(_Articlevat22.IdTowaru);
            magLokalizacja _TrutolokalizTest = Utils.NowaLokalizacja();
            _TrutolokalizTest.Save();
            konKontrahent _TrutoKontrahentTest = Utils.NowyKontrahent();
            _TrutoKontrahentTest.Save();

            List<towTowar> _ListaTow = new List<towTowar>();
            // Ten passes add the two articles alternately, giving a list of 20 entries, ten per
            // rate.
            for (int i = 0; i < _W; i++)
            {
                _ListaTow.Add(_TrutowatestVat7);
                _ListaTow.Add(_TrutowatestVat22);
            }

            // Every listed article becomes a position with the same quantity and net price, at the
            // new location and for the new contractor.
            hanDokumentHandlowy _Faktura = Utils.NowaFakturaZPozycjami(TypDokumentuEnum.FAKTURA_SPRZEDAZY, _Ilosc, _Cena, _TrutolokalizTest.IdLokalizacji, _TrutoKontrahentTest, _ListaTow);
            // The "ffff" part adds ten-thousandths of a second, so runs a moment apart get
            // different invoice numbers.
            _Faktura.Numer = DateTime.Now.ToString("yyMMdd hhmmssffff");
            _Faktura.Save();

            long _Id = _Faktura.IdDokumentu;

            hanDokumentHandlowy _doKontroli = hanDokumentHandlowy.Get(_Id);

            //liczenie
            decimal _RazemNetto = _Ilosc * _W * _Cena;
            // The expected gross is net times one plus the rate: 1000 × 1.07 = 1070 and 1000 ×
            // 1.22 = 1220.
            decimal _RazemVat7 = _RazemNetto * 1.07M;
            decimal _RazemVat22 = _RazemNetto * 1.22M;

            // Summaries are read from the saved object. A rate other than 7% or 22% is not
            // checked, and an empty summary list passes with no assertion.
            foreach (hanPodsumowaniaVatDokumentuHandlowego _PodDok in _Faktura.hanPodsumowaniaVatDokumentuHandlowegos)
            {
                if (_PodDok.IdStawkiVat == Configuration.ID_VAT_7)
                    Assert.AreEqual(_RazemVat7, _PodDok.WartoscBrutto.Value, "Blednie wyliczony vat 7.");
                else if (_PodDok.IdStawkiVat == Configuration.ID_VAT_22)
                    Assert.AreEqual(_RazemVat22, _PodDok.WartoscBrutto.Value, "Blednie wyliczony vat 22.");
            }

            //usunięcie dokumentu
            _Faktura.Delete();
            // The invoice is deleted first so no saved document still refers to the contractor,
            // location or articles when they are deleted.
            Assert.IsFalse(hanDokumentHandlowy.Exists(_Faktura.IdDokumentu), "Nie udalo sie skasowac lokalizacji lok.");

            //usuniecie kontrahenta
            _TrutoKontrahentTest.Delete();
            Assert.IsFalse(konKontrahent.Exists(_TrutoKontrahentTest.IdKontrahenta), "Nie udalo sie skasowackontrahenta kont.");
            //usunięcie lokalizacji
            _TrutolokalizTest.Delete();
            Assert.IsFalse(magLokalizacja.Exists(_TrutolokalizTest.IdLokalizacji), "Nie udalo sie skasowac lokalizacji lok.");

            //usunięcie arytukoli
            _Articlevat22.Delete();
            Assert.IsFalse(towTowar.Exists(_Articlevat22.IdTowaru), "Nie udalo sie skasowac artykulu art22.");
            _Articlevat7.Delete();
            Assert.IsFalse(towTowar.Exists(_Articlevat7.IdTowaru), "Nie udalo sie skasowac artykulu art7.");
        }

        /// <summary>
        /// Tests wyliczania brutto dla basica
        ///</summary>
        [TestMethod()]
        public void testBrutto()
        {

            // These are gross unit prices: 10.7 for the 7% article and 12.2 for the 22% one, so
            // each is 10.00 net.
            decimal _Cena = 10.7M;
            decimal _CenaBrutto22 = 12.2M;
            const int _W = 10;

            towTowar _Articlevat7 = Utils.NowyTowar(Configuration.ID_VAT_7, Configuration.ID_MIARA_SZT);
            _Articlevat7.Save();
            towTowar _TrutowatestVat7 = towTowar.Get(_Articlevat7.IdTowaru);
            towTowar _Articlevat22 = Utils.NowyTowar(Configuration.ID_VAT_22, Configuration.ID_MIARA_SZT);
            _Articlevat22.Save();
            towTowar _TrutowatestVat22 = towTowar.Get(_Articlevat22.IdTowaru);
            magLokalizacja _TrutolokalizTest = Utils.NowaLokalizacja();
            _TrutolokalizTest.Save();
            konKontrahent _TrutoKontrahentTest = Utils.NowyKontrahent();
            _TrutoKontrahentTest.Save();

            // Here the invoice is built by hand instead of through Utils, so each position can be
            // given a gross price.
            hanDokumentHandlowy _Faktura = hanDokumentHandlowy.New(new hanDokumentHandlowy.TypDokumentuCriteria(TypDokumentuEnum.FAKTURA_SPRZEDAZY, ""));
            _Faktura.Numer = DateTime.Now.ToString("yyMMdd hhmmssffff");
            _Faktura.DataWystawienia = DateTime.Now;
            _Faktura.NumerObcy = Guid.NewGuid().ToString();
            _Faktura.konKontrahent = _TrutoKontrahentTest;
            // The enum is stored in a byte property. This setting is paired with gross position
            // prices, and net values are then derived from them.
            _Faktura.SposobWyliczaniaDokumentu = (byte)SposobWyliczaniaDokumentu.ZJegoWartosci;

            for (int i = 0; i < _W; i++)
            {
                // Each pass adds one 7% and one 22% position, each with quantity 1, so each rate
                // gets ten positions.
                hanPozycjaDokumentuHandlowego _Poz = _Faktura.hanPozycjaDokumentuHandlowegos.AddNew();
                _Poz.towTowar = _TrutowatestVat7;
                _Poz.Ilosc = 1M;
                _Poz.CenaBrutto = _Cena;
                _Poz = _Faktura.hanPozycjaDokumentuHandlowegos.AddNew();
                _Poz.towTowar = _TrutowatestVat22;
                _Poz.Ilosc = 1M;
                _Poz.CenaBrutto = _CenaBrutto22;
            }

            // Summaries are recomputed from the positions before saving. The assertions below read
            // them from this same object.
            _Faktura.PrzeliczPodsumowania();

            _Faktura.Save();

            long _Id = _Faktura.IdDokumentu;

            hanDokumentHandlowy _doKontroli = hanDokumentHandlowy.Get(_Id);

            //liczenie
            decimal _RazemBrutto = _W * _CenaBrutto22;
            // Despite the name, this is the gross total of the 7% positions: 10 × 10.7 = 107.
            decimal _RazemNetto = _W * _Cena;
            // Net is gross times the inverse of the rate, rounded to two decimals with midpoints
            // away from zero: 122 × (1/1.22) is just under 100, so it rounds to 100.00. The same
            // is done for 7%: 107 × (1/1.07) gives 100.00.
            decimal _RazemNetto22 = Math.Round(_RazemBrutto * (1M / 1.22M), 2, MidpointRounding.AwayFromZero);
            decimal _RazemNetto7 = Math.Round(_RazemNetto * (1M / 1.07M), 2, MidpointRounding.AwayFromZero);

            // Only the 7% and 22% summaries are compared, and only their net value.
            foreach (hanPodsumowaniaVatDokumentuHandlowego _PodDok in _Faktura.hanPodsumowaniaVatDokumentuHandlowegos)
            {
                if (_PodDok.IdStawkiVat == Configuration.ID_VAT_7)
                    Assert.AreEqual(_RazemNetto7, _PodDok.WartoscNetto.Value, "Blednie wyliczony vat 7.");
                else if (_PodDok.IdStawkiVat == Configuration.ID_VAT_22)
                    Assert.AreEqual(_RazemNetto22, _PodDok.WartoscNetto.Value, "Blednie wyliczony vat 22.");
            }

            //usunięcie dokumentu
            _Faktura.Delete();
            // Cleanup runs only if every assertion above passed. A failed assertion leaves the
            // saved records in the database.
            Assert.IsFalse(hanDokumentHandlowy.Exists(_Faktura.IdDokumentu), "Nie udalo sie skasowac lokalizacji lok.");

            //usuniecie kontrahenta
            _TrutoKontrahentTest.Delete();
            Assert.IsFalse(konKontrahent.Exists(_TrutoKontrahentTest.IdKontrahenta), "Nie udalo sie skasowackontrahenta kont.");
            //usunięcie lokalizacji
            _TrutolokalizTest.Delete();
            Assert.IsFalse(magLokalizacja.Exists(_TrutolokalizTest.IdLokalizacji), "Nie udalo sie skasowac lokalizacji lok.");

            //usunięcie arytukoli
            _Articlevat22.Delete();
            Assert.IsFalse(towTowar.Exists(_Articlevat22.IdTowaru), "Nie udalo sie skasowac artykulu art22.");
            _Articlevat7.Delete();
            Assert.IsFalse(towTowar.Exists(_Articlevat7.IdTowaru), "Nie udalo sie skasowac artykulu art7.");
        }
    }
}
