using Csla.Validation;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using Tests;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Mag.BO.Helpers;

namespace MagBO.Tests
{
    /// <summary>
    /// The warehouse business layer's rules that run with no database: price calculations, a new
    /// order's totals, a new product's units and the save's validation.
    /// </summary>
    [TestClass]
    public class MagBOTests
    {
        [TestMethod]
        public void KalkulacjeCen_NetAndGrossAtARate_RoundedToTwoPlacesByDefault()
        {
            Assert.AreEqual(122.00M, KalkulacjeCen.ObliczBrutto(100.00M, 22.00M, -1));
            Assert.AreEqual(100.00M, KalkulacjeCen.ObliczNetto(122.00M, 22.00M, -1));
            Assert.AreEqual(0.8M, KalkulacjeCen.ObliczBrutto(0.65M, 23M, 1));
        }

        [TestMethod]
        public void ObliczNettoBrutto_ChangedGross_OdNettoRecomputesIt_OdBruttoKeepsIt()
        {
            decimal netto = 0, brutto = 14.00M;
            KalkulacjeCen.ObliczNettoBrutto(ref netto, ref brutto, 22M, "brutto", SposobLiczeniaCenEnum.OdNetto, -1);
            Assert.AreEqual(11.48M, netto);
            Assert.AreEqual(14.01M, brutto);

            netto = 0; brutto = 14.00M;
            KalkulacjeCen.ObliczNettoBrutto(ref netto, ref brutto, 22M, "brutto", SposobLiczeniaCenEnum.OdBrutto, -1);
            Assert.AreEqual(11.48M, netto);
            Assert.AreEqual(14.00M, brutto);
        }

        [TestMethod]
        public void MarkupAgainstThePurchasePrice_MarginAgainstTheSalesPrice_AndMarkupFromMargin()
        {
            Assert.AreEqual(50M, KalkulacjeCen.ObliczProcentNarzutu(7500M, 5000M));
            decimal marza = KalkulacjeCen.ObliczProcentMarzy(7500M, 5000M);
            Assert.AreEqual(33.33M, System.Math.Round(marza, 2));
            Assert.AreEqual(50M, System.Math.Round(KalkulacjeCen.ObliczNarzutNaPodstawieMarzy(marza), 6));
        }

        [TestMethod]
        public void NewOrder_PrzeliczPodsumowania_SumsItsLinesFromNetPricesAfterDiscount()
        {
            hanZamowienie zamowienie = hanZamowienie.New();
            zamowienie.SposobWyliczaniaDokumentu = (byte)TypWyliczaniaDokumentu.Netto;
            hanPozycjaZamowienia a = zamowienie.hanPozycjaZamowienias.AddNew();
            a.CenaNetto = 10M; a.Ilosc = 3M; a.WartoscStawkiVat = 23M; a.Rabat = 10M;
            hanPozycjaZamowienia b = zamowienie.hanPozycjaZamowienias.AddNew();
            b.CenaNetto = 2.5M; b.Ilosc = 2M; b.WartoscStawkiVat = 8M; b.Przelicznik = 6M;

            zamowienie.PrzeliczPodsumowania();

            Assert.AreEqual(9.00M, a.CenaNettoPoRabacie);
            Assert.AreEqual(27.00M, a.WartoscNetto);
            Assert.AreEqual(33.21M, a.WartoscBrutto);
            Assert.AreEqual(12M, b.IloscWJednostcePodstawowej);
            Assert.AreEqual(32.00M, zamowienie.WartoscNetto);
            Assert.AreEqual(38.61M, zamowienie.WartoscBrutto);
            Assert.AreEqual(38.61M, zamowienie.WartoscBruttoBazowa);
        }

        [TestMethod]
        public void Order_PrzeliczPodsumowania_FromGrossPricesInAForeignCurrency()
        {
            hanZamowienie zamowienie = hanZamowienie.New();
            zamowienie.SposobWyliczaniaDokumentu = (byte)TypWyliczaniaDokumentu.Brutto;
            zamowienie.KursWaluty = 4.5M;
            hanPozycjaZamowienia a = zamowienie.hanPozycjaZamowienias.AddNew();
            a.CenaBrutto = 12.30M; a.Ilosc = 2M; a.WartoscStawkiVat = 23M;

            a.ObliczWartosciPozycji();
            Assert.AreEqual(10.00M, a.CenaNetto);
            Assert.AreEqual(110.70M, a.WartoscBruttoBazowa);

            zamowienie.PrzeliczPodsumowania();

            Assert.AreEqual(24.60M, zamowienie.WartoscBrutto);
            Assert.AreEqual(20.00M, zamowienie.WartoscNetto);
            Assert.AreEqual(110.70M, zamowienie.WartoscBruttoBazowa);
        }

        [TestMethod]
        public void TradeDocument_PrzeliczPodsumowania_TaxesTheSumOfEachRateNotEachLine()
        {
            hanDokumentHandlowy dokument = hanDokumentHandlowy.New();
            dokument.SposobWyliczaniaDokumentu = (byte)TypWyliczaniaDokumentu.Netto;
            for (int i = 0; i < 3; i++)
            {
                hanPozycjaDokumentuHandlowego p = dokument.hanPozycjaDokumentuHandlowegos.AddNew();
                p.IdStawkiVat = 2; p.WartoscStawkiVat = 23M; p.CenaNetto = 0.10M; p.Ilosc = 1M;
            }
            hanPozycjaDokumentuHandlowego z = dokument.hanPozycjaDokumentuHandlowegos.AddNew();
            z.IdStawkiVat = 1; z.WartoscStawkiVat = 8M; z.CenaNetto = 50M; z.Ilosc = 2M; z.Rabat = 10M; z.RabatDokumentu = 10M;

            dokument.PrzeliczPodsumowania();

            Assert.AreEqual(2, dokument.hanPodsumowaniaVatDokumentuHandlowegos.Count);
            hanPodsumowaniaVatDokumentuHandlowego vat23 = System.Linq.Enumerable.Single(dokument.hanPodsumowaniaVatDokumentuHandlowegos, p => p.IdStawkiVat == 2);
            Assert.AreEqual(0.30M, vat23.WartoscNetto);
            Assert.AreEqual(0.07M, vat23.WartoscVat);
            Assert.AreEqual(40.50M, z.CenaNettoPoRabacie);
            Assert.AreEqual(81.30M, dokument.WartoscNetto);
            Assert.AreEqual(87.85M, dokument.WartoscBrutto);
        }

        [TestMethod]
        public void WarehouseDocument_PrzeliczPodsumowania_FromAgreedGrossPricesAfterBothDiscounts()
        {
            magDokumentMagazynowy dokument = magDokumentMagazynowy.New();
            dokument.SposobWyliczaniaDokumentu = (byte)TypWyliczaniaDokumentu.Brutto;
            magPozycjaDokumentuMagazynowego p = dokument.magPozycjaDokumentuMagazynowegos.AddNew();
            p.CenaBruttoUzgodniona = 100M; p.Ilosc = 3M; p.WartoscStawkiVat = 8M;
            p.RabatUzgodniony = 10M; p.RabatUzgodnionyDokumentu = 5M;

            dokument.PrzeliczPodsumowania();

            Assert.AreEqual(85.50M, p.CenaBruttoUzgodnionaPoRabacie);
            Assert.AreEqual(256.50M, dokument.WartoscBrutto);
            Assert.AreEqual(237.50M, dokument.WartoscNetto);
        }

        [TestMethod]
        public void NewProduct_ComesWithOneUnitOfConverterOne_WhichBecomesItsBaseUnit()
        {
            towTowar towar = towTowar.New();

            Assert.AreEqual(1, towar.towJednostkaMiaryDodatkowas.Count);
            Assert.AreEqual(1M, towar.towJednostkaMiaryDodatkowas[0].Przelicznik);
            towar.towJednostkaMiary = towar.towJednostkaMiaryDodatkowas[0];
            Assert.AreSame(towar.towJednostkaMiaryDodatkowas[0], towar.towJednostkaMiary);
            Assert.IsNull(towar.IdJednostkiPodstawowej);
            Assert.AreEqual(0, towar.towKodKreskowys.Count);
        }

        [TestMethod]
        public void Save_RefusesAGroupWithATooLongName_BeforeAnyDatabaseCall()
        {
            towGrupaTowaru grupa = towGrupaTowaru.New();
            grupa.Nazwa = new string('x', 501);

            Assert.IsFalse(grupa.IsValid);
            Assert.ThrowsException<ValidationException>(() => grupa.Save());
            grupa.Nazwa = new string('x', 500);
            Assert.IsTrue(grupa.IsValid);
        }

        [TestMethod]
        public void NewDocumentOfAType_CarriesTheTypeIdTheDatabaseRowsUse()
        {
            hanDokumentHandlowy fz = hanDokumentHandlowy.New(new hanDokumentHandlowy.TypDokumentuCriteria(TypDokumentuEnum.FZ, "internet"));
            Assert.AreEqual(9, fz.IdTypuDokumentu);
            Assert.AreEqual((int)TypDokumentuEnum.FakturaZakupu, fz.IdTypuDokumentu);
            Assert.AreEqual("internet", fz.Wystawil);
            Assert.IsTrue(fz.IsNew);
            Assert.AreEqual(24, hanZamowienie.New(new hanZamowienie.TypDokumentuCriteria(TypDokumentuEnum.ZamowienieOdbiorcy)).IdTypuDokumentu);
            Assert.AreEqual(28, magDokumentMagazynowy.New(new magDokumentMagazynowy.TypDokumentuCriteria(TypDokumentuEnum.MM)).IdTypuDokumentu);
        }

        [TestMethod]
        public void APenaltyRateRowWithNoStartDate_IsReadAsStartingFromTheEarliestDate()
        {
            var tabela = new System.Data.DataTable();
            tabela.Columns.Add("Id", typeof(int));
            tabela.Columns.Add("DataOd", typeof(System.DateTime));
            tabela.Columns.Add("IdTabeli", typeof(int));
            tabela.Columns.Add("Stopa", typeof(decimal));
            tabela.Rows.Add(1, System.DBNull.Value, 2, 11.5M);

            using (var ctx = new SELTENIX.ERP.Mag.BO.DAL.DaLinqDataContext(new OtwartePolaczenie()))
            {
                var wiersz = System.Linq.Enumerable.Single(ctx.Translate<SELTENIX.ERP.Mag.BO.DAL.finOdsetkiKarne>(tabela.CreateDataReader()));
                Assert.IsNull(wiersz.DataOd);
                Assert.AreEqual(System.DateTime.MinValue, ((SELTENIX.ERP.Mag.Interfaces.IfinOdsetkiKarneDal)wiersz).DataOd);
                Assert.AreEqual(11.5M, wiersz.Stopa);
            }
        }

        [TestMethod]
        public void AWarehouseTransactionRowWithNoDate_IsRead()
        {
            var tabela = new System.Data.DataTable();
            tabela.Columns.Add("IdTransakcji", typeof(long));
            tabela.Columns.Add("Ilosc", typeof(decimal));
            tabela.Columns.Add("Data", typeof(System.DateTime));
            tabela.Rows.Add(7L, 3M, System.DBNull.Value);

            using (var ctx = new SELTENIX.ERP.Mag.BO.DAL.DaLinqDataContext(new OtwartePolaczenie()))
            {
                var wynik = System.Linq.Enumerable.Single(ctx.Translate<SELTENIX.ERP.Mag.BO.DAL.getmagTransakcjaResult>(tabela.CreateDataReader()));
                Assert.IsNull(wynik.Data);
                Assert.AreEqual(3M, wynik.Ilosc);
                var wiersz = System.Linq.Enumerable.Single(ctx.Translate<SELTENIX.ERP.Mag.BO.DAL.magTransakcja>(tabela.CreateDataReader()));
                Assert.IsNull(wiersz.Data);
                Assert.AreEqual(7L, wiersz.IdTransakcji);
            }
        }

        [TestMethod]
        public void BatchSpecificationRow_TakesItsDocumentIdAfterItsTradeLineIsSet()
        {
            var wiersz = new SELTENIX.ERP.Mag.BO.DAL.magSpecyfikacjaPartiiDokumentu();
            wiersz.hanPozycjaDokumentuHandlowego = new SELTENIX.ERP.Mag.BO.DAL.hanPozycjaDokumentuHandlowego { IdPozycji = 4 };

            wiersz.IdDokumentu = 9;

            Assert.AreEqual(9L, wiersz.IdDokumentu);
            Assert.AreEqual(4L, wiersz.IdPozycji);
        }

        [TestMethod]
        public void OrderLineRow_TakesItsIdAfterItsBatchIsSet()
        {
            var wiersz = new SELTENIX.ERP.Mag.BO.DAL.hanPozycjaZamowienia();
            wiersz.magPartia = new SELTENIX.ERP.Mag.BO.DAL.magPartia { IdPartii = 6 };

            wiersz.IdPozycji = 8;

            Assert.AreEqual(8L, wiersz.IdPozycji);
            Assert.AreEqual(6L, wiersz.IdPartii);
        }

        [TestMethod]
        public void OrderLine_ObliczIlosc_TakesTheSumOfItsBatchSpecifications()
        {
            hanZamowienie zamowienie = hanZamowienie.New(new hanZamowienie.TypDokumentuCriteria(TypDokumentuEnum.ZO));
            hanPozycjaZamowienia pozycja = zamowienie.hanPozycjaZamowienias.AddNew();
            pozycja.magSpecyfikacjaPartiiDokumentus.AddNew().Ilosc = 2;
            pozycja.magSpecyfikacjaPartiiDokumentus.AddNew().Ilosc = 3.5M;

            pozycja.magSpecyfikacjaPartiiDokumentus.ObliczIlosc();

            Assert.AreEqual(5.5M, pozycja.Ilosc);
        }
    }
}
