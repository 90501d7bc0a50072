/*
 * Integration tests for correction documents (korekty) of trade invoices. They check the VAT
 * summaries of a correction, the stock after warehouse transactions, batch stock and FIFO
 * allocation, all against the database through the CSLA data portal. MyClassInitialize creates two
 * goods items with different VAT rates, two locations and a contractor in static fields that every
 * test shares, and MyClassCleanup deletes the goods, the contractor and lok after the last test.
 * Each test saves purchase (FZ) and sale (FS) invoices and MW transfers built through Utils, then
 * creates corrections from a saved document's id through KorektaCriteria. Results are read back
 * through business objects or through raw SQL in StanPartii, PobierzIdPartii and inline queries.
 * Each test ends by deleting its documents in reverse order of creation: corrections and later
 * movements first, the deliveries they draw on last.
 */
using System;
using System.Collections.Generic;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using System.Data;

using Csla;
using Csla.Validation;
using SELTENIX.ERP.Mag.BO;

using SELTENIX.ERP.Konfiguracje.BO;
using SELTENIX.ERP.Konfiguracje.BO.Procedures;

namespace SELTENIX.ERP.Mag.BO.Test.TestProsty
{
    /// <summary>
    ///Testy korekty dokumentu.
    ///</summary>
    [TestClass]
    public class Korekta
    {
        /// <summary>
        /// Goods item created with VAT rate Configuration.ID_VAT_7. The VAT tests match summary
        /// rows to it by IdStawkiVat, and two FIFO tests use it as the only item on their
        /// documents.
        /// </summary>
        private static towTowar art7;
        /// <summary>
        /// Goods item with VAT rate Configuration.ID_VAT_22. The transfer and rebuild tests put
        /// only this item on their documents, so each batch id returned by PobierzIdPartii belongs
        /// to it.
        /// </summary>
        private static towTowar art22;
        /// <summary>
        /// Main location. Every invoice except FS3 is issued here, MW1 starts here and MW2 ends
        /// here, and StanPartii reads batch stock only for this location.
        /// </summary>
        private static magLokalizacja lok;
        /// <summary>
        /// Second location: the target of MW1, the location of FS3 and the source of MW2. The SQL
        /// checks look for batch transactions here to see what was sold or moved back from it.
        /// </summary>
        private static magLokalizacja lok2;
        /// <summary>
        /// Contractor on every document. It is reloaded after saving, so the field holds the object
        /// as read back from the database.
        /// </summary>
        private static konKontrahent kont;

        /// <summary>
        /// Backing field of TestContext, which MSTest assigns before each test method runs.
        /// </summary>
        private TestContext testContextInstance;

        /// <summary>
        /// Net unit price on every invoice position. Expected VAT values are computed from it, and
        /// so is the literal 109.8 in the last test (9 × 10 × 1.22), so changing it means changing
        /// those too.
        /// </summary>
        static decimal cenaNetto = 10;
        /// <summary>
        /// Quantity of each position in the VAT and stock-movement tests. For example, 10 units at
        /// 10 net give 100 net per position.
        /// </summary>
        static decimal ilosc = 10;
        /// <summary>
        /// With 10, the item lists hold 20 positions alternating art7 and art22, so each VAT rate
        /// gets 10 positions.
        /// </summary>
        static int posNumber = 10; // po tylu pozycji dodawać każdego towaru w dokumencie
        /// <summary>
        /// Quantity change applied to every position of each correction, so -1 turns 10 into 9.
        /// KilkaKorekt applies it once per correction, and five corrections are expected to take 10
        /// down to 5.
        /// </summary>
        static int zmiana = -1;

        public Korekta()
        {
        }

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
        //Use ClassInitialize to run code before running the first test in the class
        [ClassInitialize()]
        public static void MyClassInitialize(TestContext testContext)
        {
            // Prepares the test configuration before any business object is created. It is paired
            // with Init.EndTest at the end of MyClassCleanup, so both run once per class, not once
            // per test.
            Init.InitConfigurationTest();

            // Utils.NowyTowar returns an unsaved goods item with the given VAT rate and unit;
            // IdTowaru is used only after Save.
            towTowar newArt = Utils.NowyTowar(Configuration.ID_VAT_7, Configuration.ID_MIARA_SZT);
            newArt.Save();
            // Re-read by the id assigned on save, so every test works with the item as stored and
            // not with the instance used for saving.
            art7 = towTowar.Get(newArt.IdTowaru);

            newArt = Utils.NowyTowar(Configuration.ID_VAT_22, Configuration.ID_MIARA_SZT);
            newArt.Save();
            art22 = towTowar.Get(newArt.IdTowaru);

            // The name format has one-second resolution, so lok2 uses a time two seconds later to
            // get a name and symbol different from lok.
            DateTime teraz = DateTime.Now;
            DateTime teraz2 = teraz.AddSeconds(2);

            // Location saved before any document refers to its IdLokalizacji.
            lok = magLokalizacja.New();
            lok.Nazwa = teraz.ToString("MMddhhmmss");
            lok.Symbol = teraz.ToString("MMddhhmmss");
            lok.Save();

            lok2 = magLokalizacja.New();
            lok2.Nazwa = teraz2.ToString("MMddhhmmss");
            lok2.Symbol = teraz2.ToString("MMddhhmmss");
            lok2.Save();

            // Contractor built by Utils, saved, then fetched again by the id assigned on save, as
            // with the goods items.
            kont = Utils.NowyKontrahent();
            kont.Save();
            kont = konKontrahent.Get(kont.IdKontrahenta);
        }
        
        //Use ClassCleanup to run code after all tests in a class have run
        [ClassCleanup()]
        public static void MyClassCleanup()
        {
            //WAŻNE: Skasowanie wszystkich kont i towarów użytych w testach

            kont.Delete();
            // These objects are shared by all tests, so they are removed here, once, after the
            // last test. Each Delete is followed by an Exists check, so a failed delete shows up
            // as a failed cleanup.
            Assert.IsFalse(konKontrahent.Exists(kont.IdKontrahenta), "Nie udalo sie skasowackontrahenta kont.");

            lok.Delete();
            Assert.IsFalse(magLokalizacja.Exists(lok.IdLokalizacji), "Nie udalo sie skasowac lokalizacji lok.");

            // Both goods items are removed after the contractor and the location, and each removal
            // is checked by its own id.
            art22.Delete();
            Assert.IsFalse(towTowar.Exists(art22.IdTowaru), "Nie udalo sie skasowac artykulu art22.");

            art7.Delete();
            Assert.IsFalse(towTowar.Exists(art7.IdTowaru), "Nie udalo sie skasowac artykulu art7.");

            // Runs last, after the shared objects are gone, closing what
            // Init.InitConfigurationTest set up.
            Init.EndTest();
        }
        #endregion

        /// <summary>
        ///Sprawdza zachowanie korekty przy zmianie ilosci towaru na dokumencie musi dostosowac odpowiednio vaty
        ///</summary>
        [TestMethod]
        public void PodsumowanieVatPoKorekcie()
        {
            // Builds 20 positions, posNumber pairs of art7 and art22. Each VAT rate ends up with
            // 10 positions of 10 units at 10 net.
            List<towTowar> towary = new List<towTowar>();
            for (int i = 0; i < posNumber; i++)
            {
                towary.Add(art7);
                towary.Add(art22);
            }
            
            // Purchase invoice (FZ) into lok. Every position gets ilosc units at cenaNetto, for
            // the shared contractor.
            hanDokumentHandlowy hdh = Utils.NowaFakturaZPozycjami(TypDokumentuEnum.FZ, ilosc, cenaNetto, lok.IdLokalizacji, kont, towary);
            // Number and foreign number come from the clock down to fractions of a second, giving
            // each run a distinct document number.
            hdh.Numer = DateTime.Now.ToString("yyMMdd hhmmssffff");
            hdh.NumerObcy = hdh.Numer;
            hdh.Save();

            long idDokumentuOriginal = hdh.IdDokumentu;

            // Correction created from the saved invoice's id. The expected values below assume its
            // positions start at the original quantity of 10.
            hanDokumentHandlowy hdhKorekta = hanDokumentHandlowy.New(new hanDokumentHandlowy.KorektaCriteria(idDokumentuOriginal));
            hdhKorekta.DataWystawienia = DateTime.Now;
            hdhKorekta.NumerObcy = DateTime.Now.ToString("yyMMdd hhmmssffff");
            // OnObjectCreated is called after the date and foreign number are set and before any
            // position is edited; every correction in this class keeps that order.
            hdhKorekta.OnObjectCreated();

            // Every position drops by one, from 10 to 9, for both VAT rates.
            foreach (hanPozycjaDokumentuHandlowego hph in hdhKorekta.hanPozycjaDokumentuHandlowegos)
            {
                hph.Ilosc = hph.Ilosc + (decimal)zmiana;
            }
            // Summaries are recomputed once, after all quantities change and before Save. The VAT
            // rows checked below are read from the saved correction.
            hdhKorekta.PrzeliczPodsumowania();
            hdhKorekta.Save();

            decimal brutto7;
            decimal netto7;
            decimal brutto22;
            decimal netto22;
            decimal brutto7kor;
            decimal netto7kor;
            decimal brutto22kor;
            decimal netto22kor;

            // netto7 is 10 × 10 × 10 = 1000 for the original, and netto7kor is 9 × 10 × 10 = 900
            // after the correction. The 22% item has the same quantities and price, so its nets
            // are equal.
            netto7 = ilosc * posNumber * cenaNetto;
            netto7kor = (ilosc + zmiana) * posNumber * cenaNetto;
            netto22 = ilosc * posNumber * cenaNetto;
            netto22kor = (ilosc + zmiana) * posNumber * cenaNetto;

            // Gross uses fixed factors: 1220 and 1098 at 1.22, 1070 and 963 at 1.07.
            brutto22 = netto22 * (decimal)1.22;
            brutto7 = netto7 * (decimal)1.07;
            brutto22kor = netto22kor * (decimal)1.22;
            brutto7kor = netto7kor * (decimal)1.07;

            // The correction's VAT rows must carry only the difference: 963 - 1070 = -107 at 7%
            // and 1098 - 1220 = -122 at 22%. Rows for any other rate are skipped by the if/else
            // and not checked.
            foreach (hanPodsumowaniaVatDokumentuHandlowego pod in hdhKorekta.hanPodsumowaniaVatDokumentuHandlowegos)
            {
                if (pod.IdStawkiVat == Configuration.ID_VAT_7)
                {
                    Assert.AreEqual(brutto7kor - brutto7, pod.WartoscBrutto.Value, "Blednie skorygowany vat 7.");
                }
                else if (pod.IdStawkiVat == Configuration.ID_VAT_22)
                {
                    Assert.AreEqual(brutto22kor - brutto22, pod.WartoscBrutto.Value, "Blednie skorygowany vat 22.");
                }
            }
            // The correction is deleted before the invoice it refers to, each removal confirmed
            // with Exists.
            hdhKorekta.Delete();
            Assert.IsFalse(hanDokumentHandlowy.Exists(hdhKorekta.IdDokumentu), "Nie udalo sie skasowac dokumentu korekta.");
            hdh.Delete();
            Assert.IsFalse(hanDokumentHandlowy.Exists(hdh.IdDokumentu), "Nie udalo sie skasowac dokumentu fz.");
        }

        /// <summary>
        ///Sprawdza dzialanie rozniosku fifo wraz z nakladaniem korekty
        ///</summary>
        [TestMethod]
        public void KilkaKorekt()
        {
            // Number of successive corrections, each created from the same original invoice id.
            int numerKorekty = 5;

            List<towTowar> towary = new List<towTowar>();
            for (int i = 0; i < posNumber; i++)
            {
                towary.Add(art7);
                towary.Add(art22);
            }

            // Same 20-position purchase invoice as in the VAT test, but dated ten days back before
            // saving.
            hanDokumentHandlowy hdh = Utils.NowaFakturaZPozycjami(TypDokumentuEnum.FZ, ilosc, cenaNetto, lok.IdLokalizacji, kont, towary);

            // Ten days back leaves room for five corrections dated 9 to 5 days back, so each
            // follows the original and the previous correction in time.
            hdh.DataWystawienia = hdh.DataWystawienia.Value.AddDays(-10);
            // Shorter number format with a millisecond fraction; this test sets no NumerObcy on
            // the original.
            hdh.Numer = DateTime.Now.ToString("MMdd hhmmssfff");

            hdh.Save();

            long idDokumentuOriginal = hdh.IdDokumentu;

            List<hanDokumentHandlowy> dokumentyKorekt = new List<hanDokumentHandlowy>();

            hanDokumentHandlowy hdhKorekta;
            for (int i = 0; i < numerKorekty; i++)
            {
                // Each correction refers to the original invoice, not to the previous correction.
                // The expected totals assume each new correction starts from the quantity left by
                // the ones already saved.
                hdhKorekta = hanDokumentHandlowy.New(new hanDokumentHandlowy.KorektaCriteria(idDokumentuOriginal));
                hdhKorekta.NumerObcy = DateTime.Now.ToString("yyMMdd hhmmssffff");
                // For i = 0 to 4, the dates are 9, 8, 7, 6 and 5 days back, each later than the
                // one before.
                hdhKorekta.DataWystawienia = DateTime.Now.AddDays(-(9 - i));
                hdhKorekta.OnObjectCreated();

                foreach (hanPozycjaDokumentuHandlowego hph in hdhKorekta.hanPozycjaDokumentuHandlowegos)
                {
                    // One more unit off each position per correction; the expected end state is 10
                    // - 5 = 5.
                    hph.Ilosc = hph.Ilosc + (decimal)zmiana;
                }
                hdhKorekta.PrzeliczPodsumowania();
                hdhKorekta.Save();

                // Kept both for summing their VAT rows and for deleting them newest first.
                dokumentyKorekt.Add(hdhKorekta);
            }
            
            decimal brutto7;
            decimal netto7;
            decimal brutto22;
            decimal netto22;
            decimal brutto7kor;
            decimal netto7kor;
            decimal brutto22kor;
            decimal netto22kor;

            netto7 = ilosc * posNumber * cenaNetto;
            // Five -1 steps take 10 to 5, so netto7kor is 5 × 10 × 10 = 500 against netto7 = 1000;
            // the 22% values are computed the same way.
            netto7kor = (ilosc + zmiana * numerKorekty) * posNumber * cenaNetto;
            netto22 = ilosc * posNumber * cenaNetto;
            netto22kor = (ilosc + zmiana * numerKorekty) * posNumber * cenaNetto;

            // The expected cumulative gross change is 535 - 1070 = -535 at 7% and 610 - 1220 =
            // -610 at 22%.
            brutto22 = netto22 * (decimal)1.22;
            brutto7 = netto7 * (decimal)1.07;
            brutto22kor = netto22kor * (decimal)1.22;
            brutto7kor = netto7kor * (decimal)1.07;

            // Sums the gross VAT rows of all five corrections per rate. If each carries one unit
            // off every position, the sums are 5 × -107 and 5 × -122.
            decimal vatSumaOryginal7 = 0;
            decimal vatSumaOryginal22 = 0;
            foreach (hanDokumentHandlowy hdhT in dokumentyKorekt)
            {
                hdhKorekta = hdhT;
                foreach (hanPodsumowaniaVatDokumentuHandlowego pod in hdhKorekta.hanPodsumowaniaVatDokumentuHandlowegos)
                {
                    if (pod.IdStawkiVat == Configuration.ID_VAT_7)
                    {
                        vatSumaOryginal7 = vatSumaOryginal7 + pod.WartoscBrutto.Value;
                    }
                    else if (pod.IdStawkiVat == Configuration.ID_VAT_22)
                    {
                        vatSumaOryginal22 = vatSumaOryginal22 + pod.WartoscBrutto.Value;
                    }
                }
            }
            // Only the sum over all corrections is compared, not each correction on its own.
            Assert.AreEqual(brutto7kor - brutto7, vatSumaOryginal7, "Blednie skorygowany vat 7.");
            Assert.AreEqual(brutto22kor - brutto22, vatSumaOryginal22, "Blednie skorygowany vat 22.");

            // Corrections are deleted from the last to the first, and the original invoice only
            // after all of them.
            for (int i = numerKorekty - 1; i >= 0; i--)
            {
                hdhKorekta = dokumentyKorekt[i];
                hdhKorekta.Delete();
                Assert.IsFalse(hanDokumentHandlowy.Exists(hdhKorekta.IdDokumentu), "Nie udalo sie skasowac dokumentu korekta.");
            }
            hdh.Delete();
            Assert.IsFalse(hanDokumentHandlowy.Exists(hdh.IdDokumentu), "Nie udalo sie skasowac dokumentu fz.");
        }

        /// <summary>
        ///Sprawdzenie zachowania stanow w magazynie - czy stany z dokumentow maja takie same wartosci z oryginalem np przy zmienie ilosci z 100 na 98, stan w magazynie nie moze zmienic sie ani o 2 ani 4 ani zadna inna ilosc
        ///</summary>
        [TestMethod]
        public void RuchWMagazyniePoKorekcie()
        {
            List<towTowar> towary = new List<towTowar>();
            for (int i = 0; i < posNumber; i++)
            {
                towary.Add(art7);
                towary.Add(art22);
            }

            // The same 20-position purchase invoice of 10 units each, dated today.
            hanDokumentHandlowy hdh = Utils.NowaFakturaZPozycjami(TypDokumentuEnum.FZ, ilosc, cenaNetto, lok.IdLokalizacji, kont, towary);
            hdh.Numer = DateTime.Now.ToString("yyMMdd hhmmssffff");
            hdh.Save();

            long idDokumentuOriginal = hdh.IdDokumentu;

            // Correction of that invoice. Each of its positions is lowered by zmiana before the
            // stock check below.
            hanDokumentHandlowy hdhKorekta = hanDokumentHandlowy.New(new hanDokumentHandlowy.KorektaCriteria(idDokumentuOriginal));
            hdhKorekta.DataWystawienia = DateTime.Now;
            hdhKorekta.NumerObcy = DateTime.Now.ToString("yyMMdd hhmmssffff");
            hdhKorekta.OnObjectCreated();

            foreach (hanPozycjaDokumentuHandlowego hph in hdhKorekta.hanPozycjaDokumentuHandlowegos)
            {
                hph.Ilosc = hph.Ilosc + (decimal)zmiana;
            }
            hdhKorekta.PrzeliczPodsumowania();
            hdhKorekta.Save();

            // For each corrected position, finds the linked warehouse position and checks the
            // stock reached by its latest transaction.
            foreach (hanPozycjaDokumentuHandlowego hph in hdhKorekta.hanPozycjaDokumentuHandlowegos)
            {
                // Warehouse position found through its IdPozycjiDokumentuHandlowego, the id of the
                // correction's trade position.
                magPozycjaDokumentuMagazynowego magP = magPozycjaDokumentuMagazynowego.Get(new SqlQueryCriteria("IdPozycjiDokumentuHandlowego = " + hph.IdPozycji));

                // top 1 ordered by IdTransakcji desc takes the most recent transaction of that
                // warehouse position, so earlier transactions of the same position do not affect
                // the check.
                string query = "\r\n                select top 1 IloscPoTransakcji from dbo.magTransakcja\r\n                where IdPozycjiDokumentu=" + magP.IdPozycji + " order by IdTransakcji desc";
                ExecuteDataSetQuery dataset = new ExecuteDataSetQuery(query);
                dataset = DataPortal.Execute(dataset);

                // Rows[0] throws IndexOutOfRangeException on an empty result, so a warehouse
                // position with no transaction fails the test here. The cast needs a non-null
                // decimal value.
                decimal iloscPoTransakcji = (decimal)dataset.DataSet.Tables[0].Rows[0][0];

                // Stock after the transaction must equal the corrected quantity times the unit
                // factor, 9 × Przelicznik (9 when the factor is 1). The correction must therefore
                // move stock by exactly one unit per position.
                Assert.AreEqual((ilosc + zmiana) * (decimal)hph.Przelicznik, iloscPoTransakcji, "Błąd ilości ruchu w magazynie po korekcie.");
            }

            hdhKorekta.Delete();
            Assert.IsFalse(hanDokumentHandlowy.Exists(hdhKorekta.IdDokumentu), "Nie udalo sie skasowac dokumentu korekta.");
            hdh.Delete();
            Assert.IsFalse(hanDokumentHandlowy.Exists(hdh.IdDokumentu), "Nie udalo sie skasowac dokumentu fz.");
        }

        /// <summary>
        ///Sprawdza poprawne rozliczenie FIFO po korekcie dostawy + przebudowa stanow
        ///</summary>
        [TestMethod]
        public void ZakSprzZakOdbierzIDajSkomplikowanaKorekta()
        {
            //Faktura Zakupu
            int znak = 10;

            //Faktura Zakupu2
            int znak1 = 5;

            //Faktura Sprzedazy
            int razem = 4;

            //Faktura Sprzedazy2
            int rozliczyPartie = 6;

            // Quantity change for the first delivery's correction: 10 becomes 8.
            int korekta = -2;

            // Expected stock of the first delivery's batch: 10 - 4 (sale 1) - 6 (sale 2) = 0 after
            // both sales. After the correction it is 8 - 4 - 4 = 0 again.
            int stanP1 = 0; // 0-zakup - sprzedaz + 1234 korekta
            // In the loop below, a batch with stock 0 is taken to be the first delivery.
            int stanP2 = 0; // 0-zakup - sprzedaz + 1234 korekta
            
            // Expected stock of the second delivery's batch after the correction. Sale 2 then
            // takes 4 from the first batch and 2 from the second, leaving 5 - 2 = 3.
            int stanP3 = 3; // 0-zakup - sprzedaz + 1234 korekta

            //Tworzenie artykulow
            List<towTowar> towary = new List<towTowar>();
            // Only art7, so each document in this test has a single position and index 0 is always
            // that position.
            towary.Add(art7);

            //Dostawa1
            hanDokumentHandlowy hdhDostawa1 = Utils.NowaFakturaZPozycjami(TypDokumentuEnum.FZ, znak, cenaNetto, lok.IdLokalizacji, kont, towary);
            // Deliveries are dated 10 and 9 days back and sales 8 and 7 days back, which fixes the
            // FIFO order. For deliveries, DataSprzedazy copies DataWystawienia.
            hdhDostawa1.DataWystawienia = hdhDostawa1.DataWystawienia.Value.AddDays(-10);
            hdhDostawa1.DataSprzedazy = hdhDostawa1.DataWystawienia;
            hdhDostawa1.Numer = DateTime.Now.ToString("yyMMdd hhmmssffff");
            hdhDostawa1.Save();
            //Dostawa2
            hanDokumentHandlowy hdhDostawa2 = Utils.NowaFakturaZPozycjami(TypDokumentuEnum.FZ, znak1, cenaNetto,  lok.IdLokalizacji, kont, towary);
            hdhDostawa2.DataWystawienia = hdhDostawa2.DataWystawienia.Value.AddDays(-9);
            hdhDostawa2.DataSprzedazy = hdhDostawa2.DataWystawienia;
            hdhDostawa2.Numer = DateTime.Now.ToString("yyMMdd hhmmssffff");
            hdhDostawa2.Save();

            //Sprzedaz1
            hanDokumentHandlowy hdhSprzedaz1 = Utils.NowaFakturaZPozycjami(TypDokumentuEnum.FS, razem, cenaNetto, lok.IdLokalizacji, kont, towary);
            // Sales shift DataWystawienia and DataSprzedazy by the same offset separately instead
            // of copying one into the other.
            hdhSprzedaz1.DataWystawienia = hdhSprzedaz1.DataWystawienia.Value.AddDays(-8);
            hdhSprzedaz1.DataSprzedazy = hdhSprzedaz1.DataSprzedazy.Value.AddDays(-8);
            hdhSprzedaz1.Save();
            //Sprzedaz2
            hanDokumentHandlowy hdhSprzedaz2 = Utils.NowaFakturaZPozycjami(TypDokumentuEnum.FS, rozliczyPartie, cenaNetto, lok.IdLokalizacji, kont, towary);
            hdhSprzedaz2.DataWystawienia = hdhSprzedaz2.DataWystawienia.Value.AddDays(-7);
            hdhSprzedaz2.DataSprzedazy = hdhSprzedaz2.DataSprzedazy.Value.AddDays(-7);
            hdhSprzedaz2.Save();

            //Wynik sprzedazy z partii
            hanPozycjaDokumentuHandlowego hphSprzedaz1 = hdhSprzedaz1.hanPozycjaDokumentuHandlowegos[0];
            // Follows sale 1 from its trade position to its warehouse position, then to its
            // transaction, then to the stock row of the batch that transaction used.
            magPozycjaDokumentuMagazynowego magSprzedaz1 = magPozycjaDokumentuMagazynowego.Get(new SqlQueryCriteria("IdPozycjiDokumentuHandlowego = " + hphSprzedaz1.IdPozycji));
            magTransakcja mtSprzedaz1 = magTransakcja.Get(new SqlQueryCriteria("IdPozycjiDokumentu = " + magSprzedaz1.IdPozycji));
            magStanMagazynu mgSprzedaz1 = magStanMagazynu.Get(new SqlQueryCriteria("IdPartii = " + mtSprzedaz1.IdPartii));

            // Under FIFO, sale 1 took the first batch, which holds 0 once sale 1 and sale 2 have
            // taken 4 and 6 of its 10.
            Assert.AreEqual<decimal>(stanP1, mgSprzedaz1.Ilosc, "Nieprawidlowa ilosc towaru z partii przyjetej jako pierwsza.");

            //Korekta dostawy1 - zmniejszenie ilosci
            hanDokumentHandlowy hdhKorekta = hanDokumentHandlowy.New(new hanDokumentHandlowy.KorektaCriteria(hdhDostawa1.IdDokumentu));
            // The correction of the first delivery is dated 6 days back, after both sales, so
            // stock already allocated to sale 2 has to be reallocated.
            hdhKorekta.DataWystawienia = DateTime.Now.AddDays(-6);
            hdhKorekta.DataSprzedazy = hdhKorekta.DataWystawienia;
            hdhKorekta.NumerObcy = DateTime.Now.ToString("yyMMdd hhmmssffff");
            hdhKorekta.OnObjectCreated();

            hanPozycjaDokumentuHandlowego hphKorekta1 = hdhKorekta.hanPozycjaDokumentuHandlowegos[0];
            // The only position loses 2 units, from 10 to 8.
            hphKorekta1.Ilosc = hphKorekta1.Ilosc + korekta;

            hdhKorekta.PrzeliczPodsumowania();
            hdhKorekta.Save();

            //Wynik sprzedazy2 z partii po korekcie
            hanPozycjaDokumentuHandlowego hphSprzedaz2 = hdhSprzedaz2.hanPozycjaDokumentuHandlowegos[0];
            magPozycjaDokumentuMagazynowego magSprzedaz2 = magPozycjaDokumentuMagazynowego.Get(new SqlQueryCriteria("IdPozycjiDokumentuHandlowego = " + hphSprzedaz2.IdPozycji));
            // All transactions of sale 2's warehouse position. After the correction, sale 2 is
            // expected to draw on the first and second batches.
            magTransakcjas listaMtSprzedaz2 = magTransakcjas.Get(new magTransakcjas.magPozycjaDokumentuMagazynowegoCriteria(magSprzedaz2.IdPozycji));

            foreach (magTransakcja mtSprzedaz in listaMtSprzedaz2)
            {
                magStanMagazynu mgSprzedaz2 = magStanMagazynu.Get(new SqlQueryCriteria("IdPartii = " + mtSprzedaz.IdPartii));

                // Each transaction's batch is identified by its stock: 0 means the first delivery
                // and 3 the second.
                if (mgSprzedaz2.Ilosc == stanP2) // Pelna Ilosc towaru z magazynu
                {
                    // Reuses the hphSprzedaz1, magSprzedaz1 and mtSprzedaz1 variables to find the
                    // first delivery's batch the same way, then requires sale 2's transaction to
                    // use it.
                    hphSprzedaz1 = hdhDostawa1.hanPozycjaDokumentuHandlowegos[0];
                    magSprzedaz1 = magPozycjaDokumentuMagazynowego.Get(new SqlQueryCriteria("IdPozycjiDokumentuHandlowego = " + hphSprzedaz1.IdPozycji));
                    mtSprzedaz1 = magTransakcja.Get(new SqlQueryCriteria("IdPozycjiDokumentu = " + magSprzedaz1.IdPozycji));

                    Assert.AreEqual(mtSprzedaz.IdPartii, mtSprzedaz1.IdPartii, "Niezgodnosci z partia, ktora powinna byc zwiazana z pierwszym zakupem.");
                }
                else if (mgSprzedaz2.Ilosc == stanP3) // Pozostala po korekcie Ilosc towaru z magazynu
                {
                    // Same lookup for the second delivery's batch, which must be the one holding
                    // the 3 units left after reallocation.
                    hphSprzedaz1 = hdhDostawa2.hanPozycjaDokumentuHandlowegos[0];
                    magSprzedaz1 = magPozycjaDokumentuMagazynowego.Get(new SqlQueryCriteria("IdPozycjiDokumentuHandlowego = " + hphSprzedaz1.IdPozycji));
                    mtSprzedaz1 = magTransakcja.Get(new SqlQueryCriteria("IdPozycjiDokumentu = " + magSprzedaz1.IdPozycji));

                    Assert.AreEqual(mtSprzedaz.IdPartii, mtSprzedaz1.IdPartii, "Niezgodnosci z partia, ktora powinna byc zwiazana z drugim zakupem.");
                }
                else
                {
                    // Any stock other than 0 or 3 means sale 2 was spread over batches differently
                    // from the FIFO trace above.
                    Assert.Fail("Wystapila ilosc w jakiejs partii, ktora nie powinna wystapic.");
                }
            }
            /*Kasowanie*/
            hdhKorekta.Delete();
            // The correction goes first, then the sales, then the deliveries, newest first within
            // each group.
            Assert.IsFalse(hanDokumentHandlowy.Exists(hdhKorekta.IdDokumentu), "Nie udalo sie skasowac dokumentu korekta.");

            hdhSprzedaz2.Delete();
            Assert.IsFalse(hanDokumentHandlowy.Exists(hdhSprzedaz2.IdDokumentu), "Nie udalo sie skasowac dokumentu fs2.");

            hdhSprzedaz1.Delete();
            Assert.IsFalse(hanDokumentHandlowy.Exists(hdhSprzedaz1.IdDokumentu), "Nie udalo sie skasowac dokumentu fs1.");

            hdhDostawa2.Delete();
            Assert.IsFalse(hanDokumentHandlowy.Exists(hdhDostawa2.IdDokumentu), "Nie udalo sie skasowac dokumentu fz2.");

            hdhDostawa1.Delete();
            Assert.IsFalse(hanDokumentHandlowy.Exists(hdhDostawa1.IdDokumentu), "Nie udalo sie skasowac dokumentu fz1.");
        }

        /// <summary>
        ///Test sprawdza ze przy przecenie zmieniona jest wartosc netto dokumentu zakupu oraz czy jest utworzony odpowiedni dokument przeceny
        ///</summary>
        [TestMethod]
        public void PrzecenaCenZakup()
        {
            //Faktura Zakupu
            int znak = 10;

            //Faktura Zakupu2
            int znak1 = 15;

            //Faktura Sprzedazy
            int razem = 3;

            //Faktura Sprzedazy2
            int rozliczyPartie = 12;

            // Net price change for the first delivery's correction: 10 becomes 8, quantity
            // unchanged.
            int korekta = -2;

            //Tworzenie artykulow
            List<towTowar> towary = new List<towTowar>();
            towary.Add(art7);

            //Dostawa1
            hanDokumentHandlowy hdhDostawa1 = Utils.NowaFakturaZPozycjami(TypDokumentuEnum.FZ, znak, cenaNetto, lok.IdLokalizacji, kont, towary);
            // Same timeline as the previous test: deliveries of 10 and 15 at 10 and 9 days back,
            // sales of 3 and 12 at 8 and 7 days back.
            hdhDostawa1.DataWystawienia = hdhDostawa1.DataWystawienia.Value.AddDays(-10);
            hdhDostawa1.DataSprzedazy = hdhDostawa1.DataWystawienia;
            hdhDostawa1.Numer = DateTime.Now.ToString("yyMMdd hhmmssffff");
            hdhDostawa1.Save();
            //Dostawa2
            hanDokumentHandlowy hdhDostawa2 = Utils.NowaFakturaZPozycjami(TypDokumentuEnum.FZ, znak1, cenaNetto, lok.IdLokalizacji, kont, towary);
            hdhDostawa2.DataWystawienia = hdhDostawa2.DataWystawienia.Value.AddDays(-9);
            hdhDostawa2.DataSprzedazy = hdhDostawa2.DataWystawienia;
            hdhDostawa2.Numer = DateTime.Now.ToString("yyMMdd hhmmssffff");
            hdhDostawa2.Save();

            //Sprzedaz1
            hanDokumentHandlowy hdhSprzedaz1 = Utils.NowaFakturaZPozycjami(TypDokumentuEnum.FS, razem, cenaNetto, lok.IdLokalizacji, kont, towary);
            hdhSprzedaz1.DataWystawienia = hdhSprzedaz1.DataWystawienia.Value.AddDays(-8);
            hdhSprzedaz1.DataSprzedazy = hdhSprzedaz1.DataSprzedazy.Value.AddDays(-8);
            hdhSprzedaz1.Save();
            //Sprzedaz2
            hanDokumentHandlowy hdhSprzedaz2 = Utils.NowaFakturaZPozycjami(TypDokumentuEnum.FS, rozliczyPartie, cenaNetto, lok.IdLokalizacji, kont, towary);
            hdhSprzedaz2.DataWystawienia = hdhSprzedaz2.DataWystawienia.Value.AddDays(-7);
            hdhSprzedaz2.DataSprzedazy = hdhSprzedaz2.DataSprzedazy.Value.AddDays(-7);
            hdhSprzedaz2.Save();

            // Correction of the first delivery, dated after both sales, changing the price instead
            // of the quantity.
            hanDokumentHandlowy hdhKorekta = hanDokumentHandlowy.New(new hanDokumentHandlowy.KorektaCriteria(hdhDostawa1.IdDokumentu));
            hdhKorekta.DataWystawienia = DateTime.Now.AddDays(-6);
            hdhKorekta.DataSprzedazy = hdhKorekta.DataWystawienia;
            hdhKorekta.NumerObcy = DateTime.Now.ToString("yyMMdd hhmmssffff");
            hdhKorekta.OnObjectCreated();

            hanPozycjaDokumentuHandlowego hphKorekta1 = hdhKorekta.hanPozycjaDokumentuHandlowegos[0];
            // Only the net price changes; the position keeps its 10 units.
            hphKorekta1.CenaNetto = hphKorekta1.CenaNetto + korekta;

            hdhKorekta.PrzeliczPodsumowania();
            hdhKorekta.Save();

            decimal wartoscNetto = 0;
            // Reads the net value of the warehouse document created for the correction in lok. If
            // several match, Rows[0] below takes the first.
            string query = @"
                select wartoscnetto from magDokumentMagazynowy where IdDokumentuHandlowego=" + hdhKorekta.IdDokumentu + @" and IdLokalizacji="+lok.IdLokalizacji;

            ExecuteDataSetQuery dataset = new ExecuteDataSetQuery(query);
            dataset = DataPortal.Execute(dataset);

            wartoscNetto = (decimal)dataset.DataSet.Tables[0].Rows[0]["wartoscnetto"];

            // -20 is -2 × 10, matching the first delivery's units taken by sales under FIFO: 3 by
            // FS1 and 7 by FS2.
            Assert.AreEqual(-20, wartoscNetto, "Nie zgadza sie wartosc dokumentu przeceny");
 
            /*Kasowanie*/
            hdhSprzedaz2.Delete();
            // FS2 is deleted while the correction still exists, so its effect on the correction's
            // warehouse value can be checked.
            Assert.IsFalse(hanDokumentHandlowy.Exists(hdhSprzedaz2.IdDokumentu), "Nie udalo sie skasowac dokumentu fs2.");

            // The same query object is executed again through the data portal, so the value is
            // read fresh after FS2 is gone.
            dataset = DataPortal.Execute(dataset);

            wartoscNetto = (decimal)dataset.DataSet.Tables[0].Rows[0]["wartoscnetto"];

            // -6 is -2 × 3, matching only the 3 units FS1 still takes from the first delivery.
            Assert.AreEqual(-6, wartoscNetto, "Nie zgadza sie wartosc dokumentu przeceny");

            hdhKorekta.Delete();
            // The rest is removed with the correction first, then FS1 and the deliveries.
            Assert.IsFalse(hanDokumentHandlowy.Exists(hdhKorekta.IdDokumentu), "Nie udalo sie skasowac dokumentu korekta.");

            hdhSprzedaz1.Delete();
            Assert.IsFalse(hanDokumentHandlowy.Exists(hdhSprzedaz1.IdDokumentu), "Nie udalo sie skasowac dokumentu fs1.");

            hdhDostawa2.Delete();
            Assert.IsFalse(hanDokumentHandlowy.Exists(hdhDostawa2.IdDokumentu), "Nie udalo sie skasowac dokumentu fz2.");

            hdhDostawa1.Delete();
            Assert.IsFalse(hanDokumentHandlowy.Exists(hdhDostawa1.IdDokumentu), "Nie udalo sie skasowac dokumentu fz1.");
        }

        /// <summary>
        ///Przesuniecie i przebudowa.
        ///FZ - 9
        ///FZ - 15
        ///FZ - 20
        ///
        ///FS - 5 (z FZ2)
        ///FS - 15
        ///
        ///MW - 5
        ///FS - 1 (lok. 2)
        ///
        ///MW - 4
        ///FZ1 - 1 + Przebuduj
        ///</summary>
        [TestMethod]
        public void PrzedazFIFOzWybranaDostawaPrzesuniecia2RazyPlusPrzebudowyNaKoniec()
        {
            // Delivery quantities. Unlike the later tests, no document here gets a date offset.
            int numerDostawy1 = 9;
            int numerDostawy2 = 15;
            int numerDostawy3 = 20;

            // FS1 takes 5 from a named batch, and FS2 takes 15 by FIFO.
            int numerFS1 = 5;
            int sprzedazFS2 = 15;

            // 5 units move lok → lok2 in MW1, FS3 sells 1 in lok2, and MW2 moves 4 back.
            int przeniesieniePart1 = 5;
            int sprzedazFS3 = 1;

            int przeniesieniePart2 = 4;

            // Applied directly to the saved first delivery at the end: 9 becomes 8.
            int korekta = -1;

            // Batch ids are read right after each delivery is saved; only the second one is
            // checked in this test.
            long idPartiiDostawa1;
            long idPartiiDostawa2;
            long idPartiiDostawa3;

            List<towTowar> towary = new List<towTowar>();
            towary.Add(art22);

            hanDokumentHandlowy hdhDostawa1 = Utils.NowaFakturaZPozycjami(TypDokumentuEnum.FZ, numerDostawy1, cenaNetto, lok.IdLokalizacji, kont, towary);
            hdhDostawa1.Numer = DateTime.Now.ToString("yyMMdd hhmmssffff");
            hdhDostawa1.Save();
            // Must follow Save, since the batch row is looked up through the saved document's id.
            idPartiiDostawa1 = PobierzIdPartii(art22.IdTowaru, hdhDostawa1.IdDokumentu);

            hanDokumentHandlowy hdhDostawa2 = Utils.NowaFakturaZPozycjami(TypDokumentuEnum.FZ, numerDostawy2, cenaNetto, lok.IdLokalizacji, kont, towary);
            hdhDostawa2.Numer = DateTime.Now.ToString("yyMMdd hhmmssffff");
            hdhDostawa2.Save();
            idPartiiDostawa2 = PobierzIdPartii(art22.IdTowaru, hdhDostawa2.IdDokumentu);

            hanDokumentHandlowy hdhDostawa3 = Utils.NowaFakturaZPozycjami(TypDokumentuEnum.FZ, numerDostawy3, cenaNetto, lok.IdLokalizacji, kont, towary);
            hdhDostawa3.Numer = DateTime.Now.ToString("yyMMdd hhmmssffff");
            hdhDostawa3.Save();
            idPartiiDostawa3 = PobierzIdPartii(art22.IdTowaru, hdhDostawa3.IdDokumentu);

            //Sprzedaz nr 1 z 2 dostawy - FS1
            hanDokumentHandlowy hdhSprzedaz1 = Utils.NowaFakturaZPozycjami(TypDokumentuEnum.FS, numerFS1, cenaNetto, lok.IdLokalizacji, kont, towary);
            // Reservation on edit is switched off before a batch is named by hand for the
            // position.
            hdhSprzedaz1.CzyRezerwacjaPrzyEdycji = false;
            // A batch specification ties all 5 units of FS1 to the second delivery's batch instead
            // of leaving the choice to FIFO.
            magSpecyfikacjaPartiiDokumentu sp1 = hdhSprzedaz1.hanPozycjaDokumentuHandlowegos[0].magSpecyfikacjaPartiiDokumentus.AddNew();
            sp1.IdPartii = idPartiiDostawa2;
            sp1.Ilosc = hdhSprzedaz1.hanPozycjaDokumentuHandlowegos[0].Ilosc;
            hdhSprzedaz1.Save();

            //Sprzedaz nr 2 - FS2
            hanDokumentHandlowy hdhSprzedaz2 = Utils.NowaFakturaZPozycjami(TypDokumentuEnum.FS, sprzedazFS2, cenaNetto, lok.IdLokalizacji, kont, towary);
            // FS2 under FIFO takes the first delivery's 9, then 6 of the second.
            hdhSprzedaz2.Save();

            //Stan partii p2 po sprzedazach
            decimal stanPartii2 = StanPartii(idPartiiDostawa2);
            // Second batch in lok: 15 - 5 (FS1) - 6 (FS2) = 4.
            Assert.AreEqual<decimal>(4, stanPartii2, "Nie zgadza sie ilosc partii p2");

            //Przeniesieni towaru do drugiej lokalizacji - MW1
            magDokumentMagazynowy mwPrzeniesienie1 = magDokumentMagazynowy.New(new magDokumentMagazynowy.TypDokumentuCriteria(TypDokumentuEnum.MW));
            // MW transfer from lok to lok2. Both reservation flags are cleared before the position
            // is added.
            mwPrzeniesienie1.CzyRezerwacjaPrzyEdycji = false;
            mwPrzeniesienie1.CzyRezerwowano = false;
            mwPrzeniesienie1.magLokalizacja = lok;
            mwPrzeniesienie1.DoIdLokalizacji = lok2.IdLokalizacji;
            mwPrzeniesienie1.DoNazwaLokalizacji = lok2.Nazwa;
            // One position of 5 units of art22; by FIFO it takes the last 4 of the second batch
            // and 1 of the third.
            magPozycjaDokumentuMagazynowego pos1 = mwPrzeniesienie1.magPozycjaDokumentuMagazynowegos.AddNew();
            pos1.towTowar = art22;
            pos1.Ilosc = (decimal)przeniesieniePart1;
            // Summaries are recomputed after the position is filled and before saving, as with the
            // invoices.
            mwPrzeniesienie1.PrzeliczPodsumowania();
            mwPrzeniesienie1.Save();

            //Sprzedaz towaru z drugiej lokalizacji - FS3
            hanDokumentHandlowy hdhSprzedaz3 = Utils.NowaFakturaZPozycjami(TypDokumentuEnum.FS, sprzedazFS3, cenaNetto, lok2.IdLokalizacji, kont, towary);
            // FS3 sells 1 unit in lok2, from the second batch under FIFO, leaving 3 of it and 1 of
            // the third there.
            hdhSprzedaz3.Save();

            //Przeniesieni towaru z powrotem - MW2
            magDokumentMagazynowy mwPrzesuniecie2 = magDokumentMagazynowy.New(new magDokumentMagazynowy.TypDokumentuCriteria(TypDokumentuEnum.MW));
            // Reverse transfer lok2 → lok of 4 units: the 3 left of the second batch and 1 of the
            // third.
            mwPrzesuniecie2.CzyRezerwacjaPrzyEdycji = false;
            mwPrzesuniecie2.CzyRezerwowano = false;
            mwPrzesuniecie2.magLokalizacja = lok2;
            mwPrzesuniecie2.DoIdLokalizacji = lok.IdLokalizacji;
            mwPrzesuniecie2.DoNazwaLokalizacji = lok.Nazwa;
            magPozycjaDokumentuMagazynowego pos3 = mwPrzesuniecie2.magPozycjaDokumentuMagazynowegos.AddNew();
            pos3.towTowar = art22;
            pos3.Ilosc = (decimal)przeniesieniePart2;
            mwPrzesuniecie2.PrzeliczPodsumowania();
            mwPrzesuniecie2.Save();

            //Stan partii p2 po przesunieciach
            stanPartii2 = StanPartii(idPartiiDostawa2);
            // After MW2 the second batch holds 3 in lok.
            Assert.AreEqual<decimal>(3, stanPartii2, "Nie zgadza sie ilosc partii p2");

            //Przebudowa dostawy do wartosci z przelozenia korekty
            hanPozycjaDokumentuHandlowego przebudowa1Poz = hdhDostawa1.hanPozycjaDokumentuHandlowegos[0];
            // The first delivery is edited in place from 9 to 8, so FS2 must take 8 from it and 7
            // from the second batch, shifting every later movement.
            przebudowa1Poz.Ilosc = przebudowa1Poz.Ilosc + (decimal)korekta;
            hdhDostawa1.hanPozycjaDokumentuHandlowegos[0].ObliczWartosciPozycji();// w przypadku dokumentu edytowanego przelicza sie z GUI
            // Document summaries follow the position values recomputed on the line above, then
            // Save. The checks below expect the later movements to be reallocated.
            hdhDostawa1.PrzeliczPodsumowania();
            hdhDostawa1.Save();

            //Stan partii p2 po przebudowie
            stanPartii2 = StanPartii(idPartiiDostawa2);
            // Rebuilt chain for the second batch: 15 - 5 - 7 = 3. MW1 takes those 3 and 2 of the
            // third batch, FS3 takes 1 in lok2, and MW2 brings back the other 2, so lok holds 2.
            Assert.AreEqual<decimal>(2, stanPartii2, "Nie zgadza sie ilosc partii p2");

            //Sprawdzenie przebudowy, czy nie wystapila dodatkowa transakcja w lok 2
            string query = @"
select count(*)
from magTransakcja t
inner join magPozycjaDokumentuMagazynowego p on t.IdPozycjiDokumentu=p.IdPozycji
where t.IdPartii=" + idPartiiDostawa2 + " and t.IdLokalizacji=" + lok2.IdLokalizacji + " and t.Ilosc=-2 and t.IloscPoTransakcji=0 and p.IdDokumentuMagazynowego=" + mwPrzesuniecie2.IdDokumentu;

            // The query counts MW2 transactions taking the second batch out of lok2 with quantity
            // -2 and stock 0 afterwards. Exactly one means the 2 remaining units went back in a
            // single transaction and none stayed in lok2.
            ExecuteDataSetQuery dataset = new ExecuteDataSetQuery(query);
            dataset = DataPortal.Execute(dataset);

            // count(*) comes back as int, so it is cast to int before being compared as decimal.
            int ileTransakcji = (int)dataset.DataSet.Tables[0].Rows[0][0];

            Assert.AreEqual<decimal>(1, (decimal)ileTransakcji, "Nie zgadza sie stan partii p2 w magTransakcji");

            //Kasowanie dokumentów
            mwPrzesuniecie2.Delete();
            // MW2 is removed first, then FS3, MW1, the sales and finally the deliveries.
            Assert.IsFalse(magDokumentMagazynowy.Exists(mwPrzesuniecie2.IdDokumentu), "Nie udalo sie skasowac dokumentu mw2.");

            hdhSprzedaz3.Delete();
            Assert.IsFalse(hanDokumentHandlowy.Exists(hdhSprzedaz3.IdDokumentu), "Nie udalo sie skasowac dokumentu fs3.");

            mwPrzeniesienie1.Delete();
            Assert.IsFalse(magDokumentMagazynowy.Exists(mwPrzeniesienie1.IdDokumentu), "Nie udalo sie skasowac dokumentu mw1.");

            hdhSprzedaz2.Delete();
            Assert.IsFalse(hanDokumentHandlowy.Exists(hdhSprzedaz2.IdDokumentu), "Nie udalo sie skasowac dokumentu fs2.");

            hdhSprzedaz1.Delete();
            Assert.IsFalse(hanDokumentHandlowy.Exists(hdhSprzedaz1.IdDokumentu), "Nie udalo sie skasowac dokumentu fs1.");

            hdhDostawa3.Delete();
            Assert.IsFalse(hanDokumentHandlowy.Exists(hdhDostawa3.IdDokumentu), "Nie udalo sie skasowac dokumentu fz3.");

            hdhDostawa2.Delete();
            Assert.IsFalse(hanDokumentHandlowy.Exists(hdhDostawa2.IdDokumentu), "Nie udalo sie skasowac dokumentu fz2.");

            hdhDostawa1.Delete();
            Assert.IsFalse(hanDokumentHandlowy.Exists(hdhDostawa1.IdDokumentu), "Nie udalo sie skasowac dokumentu fz1.");
        }

        /// <summary>
        ///Przesuniecie i korekta na +, przesuniecie na drugą lok i przebudowa przy korekcie.
        ///FZ - 9
        ///FZ - 15
        ///FZ - 20
        ///
        ///FS - 5 (z FZ2)
        ///KZ - FZ1 + 2
        ///FS - 15
        ///
        ///MW - 5
        ///FS - 1 (lok. 2)
        ///
        ///MW - 4
        ///KS - FS1 - 3 + Przebuduj
        ///FZ2 - 1</summary>
        [TestMethod]
        public void PrzedazFIFOzWybranaDostawaPrzesunieciaKorektaNaPlusNaMinusPrzebudowy()
        {
            // Same three deliveries, but each document is dated one day after the previous, from
            // 10 days back to 1 day back.
            int numerDostawy1 = 9;
            int numerDostawy2 = 15;
            int numerDostawy3 = 20;

            int numerFS1 = 5;
            int sprzedazFS2 = 15;

            int przeniesieniePart1 = 5;
            int sprzedazFS3 = 1;

            int przeniesieniePart2 = 4;

            // Added to every position of the FZ1 correction: 9 becomes 11.
            int korektaFS3 = 2;

            // Change to FS1's batch specification in the sale correction: 5 becomes 2, so 3 units
            // go back to the second batch.
            int przebudowa = -3;

            // Taken off the second delivery after all corrections: 15 becomes 14.
            int korektaPrzebudowa = -1;

            long idPartiiDostawa1;
            long idPartiiDostawa2;
            long idPartiiDostawa3;

            List<towTowar> towary = new List<towTowar>();
            towary.Add(art22);

            hanDokumentHandlowy hdhDostawa1 = Utils.NowaFakturaZPozycjami(TypDokumentuEnum.FZ, numerDostawy1, cenaNetto, lok.IdLokalizacji, kont, towary);
            // The first delivery is 10 days back; each later document is one day later, up to the
            // sale correction 1 day back.
            hdhDostawa1.DataWystawienia = hdhDostawa1.DataWystawienia.Value.AddDays(-10);
            hdhDostawa1.DataSprzedazy = hdhDostawa1.DataWystawienia;
            hdhDostawa1.Numer = DateTime.Now.ToString("yyMMdd hhmmssffff");
            hdhDostawa1.Save();
            idPartiiDostawa1 = PobierzIdPartii(art22.IdTowaru, hdhDostawa1.IdDokumentu);

            hanDokumentHandlowy hdhDostawa2 = Utils.NowaFakturaZPozycjami(TypDokumentuEnum.FZ, numerDostawy2, cenaNetto, lok.IdLokalizacji, kont, towary);
            hdhDostawa2.DataWystawienia = hdhDostawa2.DataWystawienia.Value.AddDays(-9);
            hdhDostawa2.DataSprzedazy = hdhDostawa2.DataWystawienia;
            hdhDostawa2.Numer = DateTime.Now.ToString("yyMMdd hhmmssffff");
            hdhDostawa2.Save();
            idPartiiDostawa2 = PobierzIdPartii(art22.IdTowaru, hdhDostawa2.IdDokumentu);

            hanDokumentHandlowy hdhDostawa3 = Utils.NowaFakturaZPozycjami(TypDokumentuEnum.FZ, numerDostawy3, cenaNetto, lok.IdLokalizacji, kont, towary);
            hdhDostawa3.DataWystawienia = hdhDostawa3.DataWystawienia.Value.AddDays(-8);
            hdhDostawa3.DataSprzedazy = hdhDostawa3.DataWystawienia;
            hdhDostawa3.Numer = DateTime.Now.ToString("yyMMdd hhmmssffff");
            hdhDostawa3.Save();
            idPartiiDostawa3 = PobierzIdPartii(art22.IdTowaru, hdhDostawa3.IdDokumentu);

            //Sprzedaz nr 1 z 2 dostawy - FS1
            hanDokumentHandlowy hdhSprzedaz1 = Utils.NowaFakturaZPozycjami(TypDokumentuEnum.FS, numerFS1, cenaNetto, lok.IdLokalizacji, kont, towary);
            // FS1 is dated 7 days back and takes all 5 units from the second batch through a
            // hand-made specification.
            hdhSprzedaz1.DataWystawienia = hdhSprzedaz1.DataWystawienia.Value.AddDays(-7);
            hdhSprzedaz1.DataSprzedazy = hdhSprzedaz1.DataSprzedazy.Value.AddDays(-7);
            hdhSprzedaz1.CzyRezerwacjaPrzyEdycji = false;
            magSpecyfikacjaPartiiDokumentu sp1 = hdhSprzedaz1.hanPozycjaDokumentuHandlowegos[0].magSpecyfikacjaPartiiDokumentus.AddNew();
            sp1.IdPartii = idPartiiDostawa2;
            sp1.Ilosc = hdhSprzedaz1.hanPozycjaDokumentuHandlowegos[0].Ilosc;
            hdhSprzedaz1.Save();

            //Korekta FZ1
            hanDokumentHandlowy hdhKorekta = hanDokumentHandlowy.New(new hanDokumentHandlowy.KorektaCriteria(hdhDostawa1.IdDokumentu));
            // The FZ1 correction is dated 6 days back, between FS1 and FS2, so FS2 already sees 11
            // units in the first delivery.
            hdhKorekta.NumerObcy = DateTime.Now.ToString("yyMMdd hhmmssffff");
            hdhKorekta.DataWystawienia = DateTime.Now.AddDays(-6);
            hdhKorekta.DataSprzedazy = hdhKorekta.DataWystawienia;
            hdhKorekta.OnObjectCreated();


            foreach (hanPozycjaDokumentuHandlowego hph in hdhKorekta.hanPozycjaDokumentuHandlowegos)
            {
                // 9 + 2 = 11 units in the first delivery.
                hph.Ilosc = hph.Ilosc + (decimal)korektaFS3;
            }
            hdhKorekta.PrzeliczPodsumowania();
            hdhKorekta.Save();

            //Sprzedaz nr 2 - FS2
            hanDokumentHandlowy hdhSprzedaz2 = Utils.NowaFakturaZPozycjami(TypDokumentuEnum.FS, sprzedazFS2, cenaNetto, lok.IdLokalizacji, kont, towary);
            // FS2 of 15 under FIFO takes all 11 of the first delivery, then 4 of the second.
            hdhSprzedaz2.DataWystawienia = hdhSprzedaz2.DataWystawienia.Value.AddDays(-5);
            hdhSprzedaz2.DataSprzedazy = hdhSprzedaz2.DataSprzedazy.Value.AddDays(-5);
            hdhSprzedaz2.Save();

            decimal stanPartii1 = StanPartii(idPartiiDostawa2);
            // Second batch: 15 - 5 - 4 = 6.
            Assert.AreEqual<decimal>(6, stanPartii1, "Nie zgadza sie ilosc partii p2");

            //Przeniesieni towaru do drugiej lokalizacji - MW1
            magDokumentMagazynowy mwPrzeniesienie1 = magDokumentMagazynowy.New(new magDokumentMagazynowy.TypDokumentuCriteria(TypDokumentuEnum.MW));
            // MW1 takes 5 of the second batch to lok2, leaving 1 in lok.
            mwPrzeniesienie1.DataWystawienia = mwPrzeniesienie1.DataWystawienia.Value.AddDays(-4);
            mwPrzeniesienie1.CzyRezerwacjaPrzyEdycji = false;
            mwPrzeniesienie1.CzyRezerwowano = false;
            mwPrzeniesienie1.magLokalizacja = lok;
            mwPrzeniesienie1.DoIdLokalizacji = lok2.IdLokalizacji;
            mwPrzeniesienie1.DoNazwaLokalizacji = lok2.Nazwa;
            magPozycjaDokumentuMagazynowego pos1 = mwPrzeniesienie1.magPozycjaDokumentuMagazynowegos.AddNew();
            pos1.towTowar = art22;
            pos1.Ilosc = (decimal)przeniesieniePart1;
            mwPrzeniesienie1.PrzeliczPodsumowania();
            mwPrzeniesienie1.Save();

            //Sprzedaz towaru z drugiej lokalizacji - FS3
            hanDokumentHandlowy hdhSprzedaz3 = Utils.NowaFakturaZPozycjami(TypDokumentuEnum.FS, sprzedazFS3, cenaNetto, lok2.IdLokalizacji, kont, towary);
            // FS3 sells 1 of the second batch in lok2, leaving 4 there.
            hdhSprzedaz3.DataWystawienia = hdhSprzedaz3.DataWystawienia.Value.AddDays(-3);
            hdhSprzedaz3.DataSprzedazy = hdhSprzedaz3.DataSprzedazy.Value.AddDays(-3);
            hdhSprzedaz3.Save();

            //Przeniesieni towaru z powrotem - MW2
            magDokumentMagazynowy mwPrzesuniecie2 = magDokumentMagazynowy.New(new magDokumentMagazynowy.TypDokumentuCriteria(TypDokumentuEnum.MW));
            // MW2 returns those 4, so lok holds 1 + 4 = 5 and lok2 holds none.
            mwPrzesuniecie2.DataWystawienia = mwPrzesuniecie2.DataWystawienia.Value.AddDays(-2);
            mwPrzesuniecie2.CzyRezerwacjaPrzyEdycji = false;
            mwPrzesuniecie2.CzyRezerwowano = false;
            mwPrzesuniecie2.magLokalizacja = lok2;
            mwPrzesuniecie2.DoIdLokalizacji = lok.IdLokalizacji;
            mwPrzesuniecie2.DoNazwaLokalizacji = lok.Nazwa;
            magPozycjaDokumentuMagazynowego pos3 = mwPrzesuniecie2.magPozycjaDokumentuMagazynowegos.AddNew();
            pos3.towTowar = art22;
            pos3.Ilosc = (decimal)przeniesieniePart2;
            mwPrzesuniecie2.PrzeliczPodsumowania();
            mwPrzesuniecie2.Save();

            //Korekta FS1
            hanDokumentHandlowy hdhKorekta2 = hanDokumentHandlowy.New(new hanDokumentHandlowy.KorektaCriteria(hdhSprzedaz1.IdDokumentu));
            // Correction of FS1, whose quantity came from a batch specification. The correction
            // edits the specification row, not the position quantity.
            hdhKorekta2.CzyRezerwacjaPrzyEdycji = false;
            hdhKorekta2.NumerObcy = DateTime.Now.ToString("yyMMdd hhmmssffff");
            hdhKorekta2.DataWystawienia = DateTime.Now.AddDays(-1);
            hdhKorekta2.DataSprzedazy = hdhKorekta2.DataWystawienia;
            hdhKorekta2.OnObjectCreated();

            foreach (hanPozycjaDokumentuHandlowego hph in hdhKorekta2.hanPozycjaDokumentuHandlowegos)
            {
                // First specification row of each position. Its quantity drops from 5 to 2, and
                // ObliczIlosc is called on the list before the summaries are recomputed.
                magSpecyfikacjaPartiiDokumentu sp = hph.magSpecyfikacjaPartiiDokumentus[0];
                sp.Ilosc = sp.Ilosc + (decimal)przebudowa;
                hph.magSpecyfikacjaPartiiDokumentus.ObliczIlosc();
            }
            hdhKorekta2.PrzeliczPodsumowania();
            hdhKorekta2.Save();

            //Stan partii p2 po korekcie sprzedazy
            stanPartii1 = StanPartii(idPartiiDostawa2);
            // The 3 units returned by the sale correction raise the second batch in lok from 5 to
            // 8.
            Assert.AreEqual<decimal>(8, stanPartii1, "Nie zgadza sie ilosc partii p2");

            //Edycja dostawy 2
            hanDokumentHandlowy hdhDostawa2Edycja = hanDokumentHandlowy.Get(hdhDostawa2.IdDokumentu);
            // The second delivery is fetched again by id, and that fresh instance is edited
            // instead of the one saved at the start.
            hanPozycjaDokumentuHandlowego przebudowa1Poz = hdhDostawa2Edycja.hanPozycjaDokumentuHandlowegos[0];
            // If the position carries batch specifications, the first row is changed and the list
            // recalculated; otherwise the position quantity is changed. Either way the second
            // delivery loses one unit.
            if (przebudowa1Poz.magSpecyfikacjaPartiiDokumentus != null && przebudowa1Poz.magSpecyfikacjaPartiiDokumentus.Count > 0)
            {
                magSpecyfikacjaPartiiDokumentu spDostawa2 = przebudowa1Poz.magSpecyfikacjaPartiiDokumentus[0];
                spDostawa2.Ilosc = spDostawa2.Ilosc + (decimal)korektaPrzebudowa;
                przebudowa1Poz.magSpecyfikacjaPartiiDokumentus.ObliczIlosc();
            }
            else
            {
                przebudowa1Poz.Ilosc = przebudowa1Poz.Ilosc + (decimal)korektaPrzebudowa;
            }
            hdhDostawa2Edycja.Save();

            stanPartii1 = StanPartii(idPartiiDostawa2);
            // 8 - 1 = 7 in lok after the delivery edit.
            Assert.AreEqual<decimal>(7, stanPartii1, "Nie zgadza sie ilosc partii p2");

            //Sprawdzenie transakcji przesuniecia z lok 2
            string query = @"
select count(*)
from magTransakcja t
inner join magPozycjaDokumentuMagazynowego p on t.IdPozycjiDokumentu=p.IdPozycji
where t.IdPartii=" + idPartiiDostawa2 + " and t.IdLokalizacji=" + lok2.IdLokalizacji + " and t.Ilosc=" + (-przeniesieniePart2).ToString() + " and t.IloscPoTransakcji=0 and p.IdDokumentuMagazynowego=" + mwPrzesuniecie2.IdDokumentu;

            // Counts MW2 transactions in lok2 for the second batch with quantity -4 and stock 0
            // afterwards. With 14 delivered, FS2 still takes 4 and MW1 5, so MW2 must still carry
            // all 4 returned units from that batch.
            ExecuteDataSetQuery dataset = new ExecuteDataSetQuery(query);
            dataset = DataPortal.Execute(dataset);

            // count(*) is read as int and converted to decimal for the comparison.
            int ileTransakcji = (int)dataset.DataSet.Tables[0].Rows[0][0];

            Assert.AreEqual<decimal>(1, (decimal)ileTransakcji, "Nie zgadza sie stan partii p2 w magTransakcji");

            /*Kasowanie dokumentów*/
            hdhKorekta2.Delete();
            // Removal in reverse creation order: sale correction, MW2, FS3, MW1, FS2, the FZ1
            // correction, FS1, then the three deliveries.
            Assert.IsFalse(magDokumentMagazynowy.Exists(hdhKorekta2.IdDokumentu), "Nie udalo sie skasowac dokumentu ks.");

            mwPrzesuniecie2.Delete();
            Assert.IsFalse(magDokumentMagazynowy.Exists(mwPrzesuniecie2.IdDokumentu), "Nie udalo sie skasowac dokumentu mw2.");

            hdhSprzedaz3.Delete();
            Assert.IsFalse(hanDokumentHandlowy.Exists(hdhSprzedaz3.IdDokumentu), "Nie udalo sie skasowac dokumentu fs3.");

            mwPrzeniesienie1.Delete();
            Assert.IsFalse(magDokumentMagazynowy.Exists(mwPrzeniesienie1.IdDokumentu), "Nie udalo sie skasowac dokumentu mw1.");

            hdhSprzedaz2.Delete();
            Assert.IsFalse(hanDokumentHandlowy.Exists(hdhSprzedaz2.IdDokumentu), "Nie udalo sie skasowac dokumentu fs2.");

            hdhKorekta.Delete();
            Assert.IsFalse(magDokumentMagazynowy.Exists(hdhKorekta.IdDokumentu), "Nie udalo sie skasowac dokumentu kz.");

            hdhSprzedaz1.Delete();
            Assert.IsFalse(hanDokumentHandlowy.Exists(hdhSprzedaz1.IdDokumentu), "Nie udalo sie skasowac dokumentu fs1.");

            hdhDostawa3.Delete();
            Assert.IsFalse(hanDokumentHandlowy.Exists(hdhDostawa3.IdDokumentu), "Nie udalo sie skasowac dokumentu fz3.");

            hdhDostawa2.Delete();
            Assert.IsFalse(hanDokumentHandlowy.Exists(hdhDostawa2.IdDokumentu), "Nie udalo sie skasowac dokumentu fz2.");

            hdhDostawa1.Delete();
            Assert.IsFalse(hanDokumentHandlowy.Exists(hdhDostawa1.IdDokumentu), "Nie udalo sie skasowac dokumentu fz1.");
        }

        /// <summary>
        ///Przesuniecie i korekta na -, przesuniecie na drugą lok i przebudowa przy korekcie.
        ///FZ - 9
        ///FZ - 15
        ///FZ - 20
        ///
        ///FS - 5 (z FZ2)
        ///KZ - FZ1 - 2
        ///FS - 15
        ///
        ///MW - 5
        ///FS - 1 (lok. 2)
        ///
        ///MW - 4
        ///KS - FS2 + 3
        ///FZ2 - 1</summary>
        [TestMethod]
        public void PrzedazFIFOzWybranaDostawaPrzesunieciaKorektaNaMinusNaPlusPrzebudowy()
        {
            // Same dates and movements as the previous test, with the corrections in the opposite
            // directions.
            int numerDostawy1 = 9;
            int numerDostawy2 = 15;
            int numerDostawy3 = 20;

            int numerFS1 = 5;
            int sprzedazFS2 = 15;

            int przeniesieniePart1 = 5;
            int sprzedazFS3 = 1;

            int przeniesieniePart2 = 4;

            // Added to every position of the FZ1 correction: 9 becomes 7.
            int korektaFS3 = -2;

            // Added to FS2's quantity in its correction: 15 becomes 18.
            int przebudowa = 3;

            // Taken off the second delivery's quantity at the end: 15 becomes 14.
            int korektaPrzebudowa = -1;

            long idPartiiDostawa1;
            long idPartiiDostawa2;
            long idPartiiDostawa3;

            List<towTowar> towary = new List<towTowar>();
            towary.Add(art22);

            hanDokumentHandlowy hdhDostawa1 = Utils.NowaFakturaZPozycjami(TypDokumentuEnum.FZ, numerDostawy1, cenaNetto, lok.IdLokalizacji, kont, towary);
            hdhDostawa1.DataWystawienia = hdhDostawa1.DataWystawienia.Value.AddDays(-10);
            hdhDostawa1.DataSprzedazy = hdhDostawa1.DataWystawienia;
            hdhDostawa1.Numer = DateTime.Now.ToString("yyMMdd hhmmssffff");
            hdhDostawa1.Save();
            idPartiiDostawa1 = PobierzIdPartii(art22.IdTowaru, hdhDostawa1.IdDokumentu);

            hanDokumentHandlowy hdhDostawa2 = Utils.NowaFakturaZPozycjami(TypDokumentuEnum.FZ, numerDostawy2, cenaNetto, lok.IdLokalizacji, kont, towary);
            hdhDostawa2.DataWystawienia = hdhDostawa2.DataWystawienia.Value.AddDays(-9);
            hdhDostawa2.DataSprzedazy = hdhDostawa2.DataWystawienia;
            hdhDostawa2.Numer = DateTime.Now.ToString("yyMMdd hhmmssffff");
            hdhDostawa2.Save();
            idPartiiDostawa2 = PobierzIdPartii(art22.IdTowaru, hdhDostawa2.IdDokumentu);

            hanDokumentHandlowy hdhDostawa3 = Utils.NowaFakturaZPozycjami(TypDokumentuEnum.FZ, numerDostawy3, cenaNetto, lok.IdLokalizacji, kont, towary);
            hdhDostawa3.DataWystawienia = hdhDostawa3.DataWystawienia.Value.AddDays(-8);
            hdhDostawa3.DataSprzedazy = hdhDostawa3.DataWystawienia;
            hdhDostawa3.Numer = DateTime.Now.ToString("yyMMdd hhmmssffff");
            hdhDostawa3.Save();
            idPartiiDostawa3 = PobierzIdPartii(art22.IdTowaru, hdhDostawa3.IdDokumentu);

            //Sprzedaz nr 1 z 2 dostawy - FS1
            hanDokumentHandlowy hdhSprzedaz1 = Utils.NowaFakturaZPozycjami(TypDokumentuEnum.FS, numerFS1, cenaNetto, lok.IdLokalizacji, kont, towary);
            hdhSprzedaz1.DataWystawienia = hdhSprzedaz1.DataWystawienia.Value.AddDays(-7);
            hdhSprzedaz1.DataSprzedazy = hdhSprzedaz1.DataSprzedazy.Value.AddDays(-7);
            hdhSprzedaz1.CzyRezerwacjaPrzyEdycji = false;
            magSpecyfikacjaPartiiDokumentu sp1 = hdhSprzedaz1.hanPozycjaDokumentuHandlowegos[0].magSpecyfikacjaPartiiDokumentus.AddNew();
            sp1.IdPartii = idPartiiDostawa2;
            sp1.Ilosc = hdhSprzedaz1.hanPozycjaDokumentuHandlowegos[0].Ilosc;
            hdhSprzedaz1.Save();

            //Korekta FZ1
            hanDokumentHandlowy hdhKorekta = hanDokumentHandlowy.New(new hanDokumentHandlowy.KorektaCriteria(hdhDostawa1.IdDokumentu));
            // Reservation on edit is off for this purchase correction as well.
            hdhKorekta.CzyRezerwacjaPrzyEdycji = false;
            hdhKorekta.NumerObcy = DateTime.Now.ToString("yyMMdd hhmmssffff");
            hdhKorekta.DataWystawienia = DateTime.Now.AddDays(-6);
            hdhKorekta.DataSprzedazy = hdhKorekta.DataWystawienia;
            hdhKorekta.OnObjectCreated();


            foreach (hanPozycjaDokumentuHandlowego hph in hdhKorekta.hanPozycjaDokumentuHandlowegos)
            {
                hph.Ilosc = hph.Ilosc + (decimal)korektaFS3;
            }
            hdhKorekta.PrzeliczPodsumowania();
            hdhKorekta.Save();

            //Sprzedaz nr 2 - FS2
            hanDokumentHandlowy hdhSprzedaz2 = Utils.NowaFakturaZPozycjami(TypDokumentuEnum.FS, sprzedazFS2, cenaNetto, lok.IdLokalizacji, kont, towary);
            // FS2 of 15 under FIFO takes the 7 of the first delivery, then 8 of the second.
            hdhSprzedaz2.DataWystawienia = hdhSprzedaz2.DataWystawienia.Value.AddDays(-5);
            hdhSprzedaz2.DataSprzedazy = hdhSprzedaz2.DataSprzedazy.Value.AddDays(-5);
            hdhSprzedaz2.Save();

            decimal stanPartii1 = StanPartii(idPartiiDostawa2);
            // Second batch: 15 - 5 - 8 = 2.
            Assert.AreEqual<decimal>(2, stanPartii1, "Nie zgadza sie ilosc partii p2");

            //Przeniesieni towaru do drugiej lokalizacji - MW1
            magDokumentMagazynowy mwPrzeniesienie1 = magDokumentMagazynowy.New(new magDokumentMagazynowy.TypDokumentuCriteria(TypDokumentuEnum.MW));
            // MW1 of 5 moves the last 2 of the second batch and 3 of the third to lok2.
            mwPrzeniesienie1.DataWystawienia = mwPrzeniesienie1.DataWystawienia.Value.AddDays(-4);
            mwPrzeniesienie1.CzyRezerwacjaPrzyEdycji = false;
            mwPrzeniesienie1.CzyRezerwowano = false;
            mwPrzeniesienie1.magLokalizacja = lok;
            mwPrzeniesienie1.DoIdLokalizacji = lok2.IdLokalizacji;
            mwPrzeniesienie1.DoNazwaLokalizacji = lok2.Nazwa;
            magPozycjaDokumentuMagazynowego pos1 = mwPrzeniesienie1.magPozycjaDokumentuMagazynowegos.AddNew();
            pos1.towTowar = art22;
            pos1.Ilosc = (decimal)przeniesieniePart1;
            mwPrzeniesienie1.PrzeliczPodsumowania();
            mwPrzeniesienie1.Save();

            //Sprzedaz towaru z drugiej lokalizacji - FS3
            hanDokumentHandlowy hdhSprzedaz3 = Utils.NowaFakturaZPozycjami(TypDokumentuEnum.FS, sprzedazFS3, cenaNetto, lok2.IdLokalizacji, kont, towary);
            // FS3 sells 1 of the second batch in lok2, leaving 1 there.
            hdhSprzedaz3.DataWystawienia = hdhSprzedaz3.DataWystawienia.Value.AddDays(-3);
            hdhSprzedaz3.DataSprzedazy = hdhSprzedaz3.DataSprzedazy.Value.AddDays(-3);
            hdhSprzedaz3.Save();

            //Przeniesieni towaru z powrotem - MW2
            magDokumentMagazynowy mwPrzesuniecie2 = magDokumentMagazynowy.New(new magDokumentMagazynowy.TypDokumentuCriteria(TypDokumentuEnum.MW));
            // MW2 of 4 brings that 1 unit and 3 of the third batch back to lok.
            mwPrzesuniecie2.DataWystawienia = mwPrzesuniecie2.DataWystawienia.Value.AddDays(-2);
            mwPrzesuniecie2.CzyRezerwacjaPrzyEdycji = false;
            mwPrzesuniecie2.CzyRezerwowano = false;
            mwPrzesuniecie2.magLokalizacja = lok2;
            mwPrzesuniecie2.DoIdLokalizacji = lok.IdLokalizacji;
            mwPrzesuniecie2.DoNazwaLokalizacji = lok.Nazwa;
            magPozycjaDokumentuMagazynowego pos3 = mwPrzesuniecie2.magPozycjaDokumentuMagazynowegos.AddNew();
            pos3.towTowar = art22;
            pos3.Ilosc = (decimal)przeniesieniePart2;
            mwPrzesuniecie2.PrzeliczPodsumowania();
            mwPrzesuniecie2.Save();

            //Korekta FS2
            hanDokumentHandlowy hdhKorekta2 = hanDokumentHandlowy.New(new hanDokumentHandlowy.KorektaCriteria(hdhSprzedaz2.IdDokumentu));
            // Correction of FS2, dated 1 day back, after MW2.
            hdhKorekta2.CzyRezerwacjaPrzyEdycji = false;
            hdhKorekta2.NumerObcy = DateTime.Now.ToString("yyMMdd hhmmssffff");
            hdhKorekta2.DataWystawienia = DateTime.Now.AddDays(-1);
            hdhKorekta2.DataSprzedazy = hdhKorekta2.DataWystawienia;
            hdhKorekta2.OnObjectCreated();

            foreach (hanPozycjaDokumentuHandlowego hph in hdhKorekta2.hanPozycjaDokumentuHandlowegos)
            {
                // Each position rises from 15 to 18, taking 3 more units from lok.
                hph.Ilosc = hph.Ilosc + (decimal)przebudowa;
            }
            hdhKorekta2.PrzeliczPodsumowania();
            hdhKorekta2.Save();

            //Stan partii po przebudowie powinien wynosic 0
            stanPartii1 = StanPartii(idPartiiDostawa2);
            // The 3 extra units take the single unit of the second batch in lok first, then 2 of
            // the third, leaving 0.
            Assert.AreEqual<decimal>(0, stanPartii1, "Nie zgadza sie ilosc partii p2");

            //Edycja dostawy 2
            hanPozycjaDokumentuHandlowego przebudowa1Poz = hdhDostawa2.hanPozycjaDokumentuHandlowegos[0];
            // The second delivery is edited through the instance saved earlier, from 15 to 14, and
            // saved directly.
            przebudowa1Poz.Ilosc = przebudowa1Poz.Ilosc + (decimal)korektaPrzebudowa;
            hdhDostawa2.Save();

            //Sprawdzenie transakcji sprzedazy z lok 2
            string query = @"
select count(*)
from magTransakcja t
inner join magPozycjaDokumentuMagazynowego p on t.IdPozycjiDokumentu=p.IdPozycji
where t.IdPartii=" + idPartiiDostawa2 + " and t.IdLokalizacji=" + lok2.IdLokalizacji + " and t.Ilosc=" + (-sprzedazFS3).ToString() + " and t.IloscPoTransakcji=0";

            // Counts lok2 transactions of the second batch with quantity -1 and stock 0, with no
            // document filter. With 14 delivered, FS2 leaves 1 that MW1 carries to lok2, so FS3
            // must still sell exactly that unit there.
            ExecuteDataSetQuery dataset = new ExecuteDataSetQuery(query);
            dataset = DataPortal.Execute(dataset);

            // count(*) is read as int before the decimal comparison.
            int ileTransakcji = (int)dataset.DataSet.Tables[0].Rows[0][0];

            Assert.AreEqual<decimal>(1, (decimal)ileTransakcji, "Nie zgadza sie stan partii p2 w magTransakcji");

            /*Kasowanie dokumentów*/
            hdhKorekta2.Delete();
            // Removal order matches the previous test: sale correction first, deliveries last.
            Assert.IsFalse(magDokumentMagazynowy.Exists(hdhKorekta2.IdDokumentu), "Nie udalo sie skasowac dokumentu ks.");

            mwPrzesuniecie2.Delete();
            Assert.IsFalse(magDokumentMagazynowy.Exists(mwPrzesuniecie2.IdDokumentu), "Nie udalo sie skasowac dokumentu mw2.");

            hdhSprzedaz3.Delete();
            Assert.IsFalse(hanDokumentHandlowy.Exists(hdhSprzedaz3.IdDokumentu), "Nie udalo sie skasowac dokumentu fs3.");

            mwPrzeniesienie1.Delete();
            Assert.IsFalse(magDokumentMagazynowy.Exists(mwPrzeniesienie1.IdDokumentu), "Nie udalo sie skasowac dokumentu mw1.");

            hdhSprzedaz2.Delete();
            Assert.IsFalse(hanDokumentHandlowy.Exists(hdhSprzedaz2.IdDokumentu), "Nie udalo sie skasowac dokumentu fs2.");

            hdhKorekta.Delete();
            Assert.IsFalse(magDokumentMagazynowy.Exists(hdhKorekta.IdDokumentu), "Nie udalo sie skasowac dokumentu kz.");

            hdhSprzedaz1.Delete();
            Assert.IsFalse(hanDokumentHandlowy.Exists(hdhSprzedaz1.IdDokumentu), "Nie udalo sie skasowac dokumentu fs1.");

            hdhDostawa3.Delete();
            Assert.IsFalse(hanDokumentHandlowy.Exists(hdhDostawa3.IdDokumentu), "Nie udalo sie skasowac dokumentu fz3.");

            hdhDostawa2.Delete();
            Assert.IsFalse(hanDokumentHandlowy.Exists(hdhDostawa2.IdDokumentu), "Nie udalo sie skasowac dokumentu fz2.");

            hdhDostawa1.Delete();
            Assert.IsFalse(hanDokumentHandlowy.Exists(hdhDostawa1.IdDokumentu), "Nie udalo sie skasowac dokumentu fz1.");
        }

        /// <summary>
        ///Przesuniecie i korekta na -, przesuniecie na drugą lok i przebudowa przy korekcie.
        ///FZ - 9
        ///FZ - 15
        ///FZ - 20
        ///
        ///FS - 5 (z FZ2)
        ///KZ - FZ1 - 2
        ///FS - 15
        ///
        ///MW - 5
        ///FS - 1 (lok. 2)
        ///
        ///MW - 4
        ///KS - FS2 - 12
        ///FZ2 - 1</summary>
        [TestMethod]
        public void PrzedazFIFOzWybranaDostawaPrzesunieciaKorektaNaMinusNaMinusPrzebudowy()
        {
            // Same setup as the previous test; only the direction of the FS2 correction differs.
            int numerDostawy1 = 9;
            int numerDostawy2 = 15;
            int numerDostawy3 = 20;

            int numerFS1 = 5;
            int sprzedazFS2 = 15;

            int przeniesieniePart1 = 5;
            int sprzedazFS3 = 1;

            int przeniesieniePart2 = 4;

            // Added to every position of the FZ1 correction: 9 becomes 7.
            int korektaFS3 = -2;

            // Added to FS2's quantity in its correction: 15 becomes 3, returning 12 units.
            int przebudowa = -12;

            // Taken off the second delivery's quantity at the end: 15 becomes 14.
            int korektaPrzebudowa = -1;

            long idPartiiDostawa1;
            long idPartiiDostawa2;
            long idPartiiDostawa3;

            List<towTowar> towary = new List<towTowar>();
            towary.Add(art22);

            hanDokumentHandlowy hdhDostawa1 = Utils.NowaFakturaZPozycjami(TypDokumentuEnum.FZ, numerDostawy1, cenaNetto, lok.IdLokalizacji, kont, towary);
            hdhDostawa1.DataWystawienia = hdhDostawa1.DataWystawienia.Value.AddDays(-10);
            hdhDostawa1.DataSprzedazy = hdhDostawa1.DataWystawienia;
            hdhDostawa1.Numer = DateTime.Now.ToString("yyMMdd hhmmssffff");
            hdhDostawa1.Save();
            idPartiiDostawa1 = PobierzIdPartii(art22.IdTowaru, hdhDostawa1.IdDokumentu);

            hanDokumentHandlowy hdhDostawa2 = Utils.NowaFakturaZPozycjami(TypDokumentuEnum.FZ, numerDostawy2, cenaNetto, lok.IdLokalizacji, kont, towary);
            hdhDostawa2.DataWystawienia = hdhDostawa2.DataWystawienia.Value.AddDays(-9);
            hdhDostawa2.DataSprzedazy = hdhDostawa2.DataWystawienia;
            hdhDostawa2.Numer = DateTime.Now.ToString("yyMMdd hhmmssffff");
            hdhDostawa2.Save();
            idPartiiDostawa2 = PobierzIdPartii(art22.IdTowaru, hdhDostawa2.IdDokumentu);

            hanDokumentHandlowy hdhDostawa3 = Utils.NowaFakturaZPozycjami(TypDokumentuEnum.FZ, numerDostawy3, cenaNetto, lok.IdLokalizacji, kont, towary);
            hdhDostawa3.DataWystawienia = hdhDostawa3.DataWystawienia.Value.AddDays(-8);
            hdhDostawa3.DataSprzedazy = hdhDostawa3.DataWystawienia;
            hdhDostawa3.Numer = DateTime.Now.ToString("yyMMdd hhmmssffff");
            hdhDostawa3.Save();
            idPartiiDostawa3 = PobierzIdPartii(art22.IdTowaru, hdhDostawa3.IdDokumentu);

            //Sprzedaz nr 1 z 2 dostawy - FS1
            hanDokumentHandlowy hdhSprzedaz1 = Utils.NowaFakturaZPozycjami(TypDokumentuEnum.FS, numerFS1, cenaNetto, lok.IdLokalizacji, kont, towary);
            hdhSprzedaz1.DataWystawienia = hdhSprzedaz1.DataWystawienia.Value.AddDays(-7);
            hdhSprzedaz1.DataSprzedazy = hdhSprzedaz1.DataSprzedazy.Value.AddDays(-7);
            hdhSprzedaz1.CzyRezerwacjaPrzyEdycji = false;
            magSpecyfikacjaPartiiDokumentu sp1 = hdhSprzedaz1.hanPozycjaDokumentuHandlowegos[0].magSpecyfikacjaPartiiDokumentus.AddNew();
            sp1.IdPartii = idPartiiDostawa2;
            sp1.Ilosc = hdhSprzedaz1.hanPozycjaDokumentuHandlowegos[0].Ilosc;
            hdhSprzedaz1.Save();

            //Korekta FZ1
            hanDokumentHandlowy hdhKorekta = hanDokumentHandlowy.New(new hanDokumentHandlowy.KorektaCriteria(hdhDostawa1.IdDokumentu));
            // The FZ1 correction is saved with reservation on edit switched off.
            hdhKorekta.CzyRezerwacjaPrzyEdycji = false;
            hdhKorekta.NumerObcy = DateTime.Now.ToString("yyMMdd hhmmssffff");
            hdhKorekta.DataWystawienia = DateTime.Now.AddDays(-6);
            hdhKorekta.DataSprzedazy = hdhKorekta.DataWystawienia;
            hdhKorekta.OnObjectCreated();


            foreach (hanPozycjaDokumentuHandlowego hph in hdhKorekta.hanPozycjaDokumentuHandlowegos)
            {
                hph.Ilosc = hph.Ilosc + (decimal)korektaFS3;
            }
            hdhKorekta.PrzeliczPodsumowania();
            hdhKorekta.Save();

            //Sprzedaz nr 2 - FS2
            hanDokumentHandlowy hdhSprzedaz2 = Utils.NowaFakturaZPozycjami(TypDokumentuEnum.FS, sprzedazFS2, cenaNetto, lok.IdLokalizacji, kont, towary);
            // FS2 of 15 takes 7 of the first delivery and 8 of the second under FIFO.
            hdhSprzedaz2.DataWystawienia = hdhSprzedaz2.DataWystawienia.Value.AddDays(-5);
            hdhSprzedaz2.DataSprzedazy = hdhSprzedaz2.DataSprzedazy.Value.AddDays(-5);
            hdhSprzedaz2.Save();

            decimal stanPartii1 = StanPartii(idPartiiDostawa2);
            // Second batch: 15 - 5 - 8 = 2, the same as in the previous test.
            Assert.AreEqual<decimal>(2, stanPartii1, "Nie zgadza sie ilosc partii p2");

            //Przeniesieni towaru do drugiej lokalizacji - MW1
            magDokumentMagazynowy mwPrzeniesienie1 = magDokumentMagazynowy.New(new magDokumentMagazynowy.TypDokumentuCriteria(TypDokumentuEnum.MW));
            // MW1 moves 5 to lok2, leaving none of the second batch in lok.
            mwPrzeniesienie1.DataWystawienia = mwPrzeniesienie1.DataWystawienia.Value.AddDays(-4);
            mwPrzeniesienie1.CzyRezerwacjaPrzyEdycji = false;
            mwPrzeniesienie1.CzyRezerwowano = false;
            mwPrzeniesienie1.magLokalizacja = lok;
            mwPrzeniesienie1.DoIdLokalizacji = lok2.IdLokalizacji;
            mwPrzeniesienie1.DoNazwaLokalizacji = lok2.Nazwa;
            magPozycjaDokumentuMagazynowego pos1 = mwPrzeniesienie1.magPozycjaDokumentuMagazynowegos.AddNew();
            pos1.towTowar = art22;
            pos1.Ilosc = (decimal)przeniesieniePart1;
            mwPrzeniesienie1.PrzeliczPodsumowania();
            mwPrzeniesienie1.Save();

            //Sprzedaz towaru z drugiej lokalizacji - FS3
            hanDokumentHandlowy hdhSprzedaz3 = Utils.NowaFakturaZPozycjami(TypDokumentuEnum.FS, sprzedazFS3, cenaNetto, lok2.IdLokalizacji, kont, towary);
            // FS3 sells 1 in lok2.
            hdhSprzedaz3.DataWystawienia = hdhSprzedaz3.DataWystawienia.Value.AddDays(-3);
            hdhSprzedaz3.DataSprzedazy = hdhSprzedaz3.DataSprzedazy.Value.AddDays(-3);
            hdhSprzedaz3.Save();

            //Przeniesieni towaru z powrotem - MW2
            magDokumentMagazynowy mwPrzesuniecie2 = magDokumentMagazynowy.New(new magDokumentMagazynowy.TypDokumentuCriteria(TypDokumentuEnum.MW));
            // MW2 brings 4 back to lok, 1 of them from the second batch.
            mwPrzesuniecie2.DataWystawienia = mwPrzesuniecie2.DataWystawienia.Value.AddDays(-2);
            mwPrzesuniecie2.CzyRezerwacjaPrzyEdycji = false;
            mwPrzesuniecie2.CzyRezerwowano = false;
            mwPrzesuniecie2.magLokalizacja = lok2;
            mwPrzesuniecie2.DoIdLokalizacji = lok.IdLokalizacji;
            mwPrzesuniecie2.DoNazwaLokalizacji = lok.Nazwa;
            magPozycjaDokumentuMagazynowego pos3 = mwPrzesuniecie2.magPozycjaDokumentuMagazynowegos.AddNew();
            pos3.towTowar = art22;
            pos3.Ilosc = (decimal)przeniesieniePart2;
            mwPrzesuniecie2.PrzeliczPodsumowania();
            mwPrzesuniecie2.Save();

            //Korekta FS2
            hanDokumentHandlowy hdhKorekta2 = hanDokumentHandlowy.New(new hanDokumentHandlowy.KorektaCriteria(hdhSprzedaz2.IdDokumentu));
            // Correction of FS2, dated 1 day back, returning 12 of its 15 units.
            hdhKorekta2.CzyRezerwacjaPrzyEdycji = false;
            hdhKorekta2.NumerObcy = DateTime.Now.ToString("yyMMdd hhmmssffff");
            hdhKorekta2.DataWystawienia = DateTime.Now.AddDays(-1);
            hdhKorekta2.DataSprzedazy = hdhKorekta2.DataWystawienia;
            hdhKorekta2.OnObjectCreated();

            foreach (hanPozycjaDokumentuHandlowego hph in hdhKorekta2.hanPozycjaDokumentuHandlowegos)
            {
                hph.Ilosc = hph.Ilosc + (decimal)przebudowa;
            }
            hdhKorekta2.PrzeliczPodsumowania();
            hdhKorekta2.Save();

            //Stan partii po przebudowie powinien wynosic 9
            stanPartii1 = StanPartii(idPartiiDostawa2);
            // Expected 9 in lok, consistent with the 8 units FS2 took from the second batch coming
            // back on top of the 1 left after MW2.
            Assert.AreEqual<decimal>(9, stanPartii1, "Nie zgadza sie ilosc partii p2");

            //Edycja dostawy 2
            hanPozycjaDokumentuHandlowego przebudowa1Poz = hdhDostawa2.hanPozycjaDokumentuHandlowegos[0];
            // The second delivery is edited through the instance saved at the start, from 15 to
            // 14.
            przebudowa1Poz.Ilosc = przebudowa1Poz.Ilosc + (decimal)korektaPrzebudowa;
            hdhDostawa2.Save();

            //Sprawdzenie transakcji sprzedazy z lok 2
            string query = @"
select count(*)
from magTransakcja t
inner join magPozycjaDokumentuMagazynowego p on t.IdPozycjiDokumentu=p.IdPozycji
where t.IdPartii=" + idPartiiDostawa2 + " and t.IdLokalizacji=" + lok2.IdLokalizacji + " and t.Ilosc=" + (-sprzedazFS3).ToString() + " and t.IloscPoTransakcji=0";

            // Same count as in the previous test: FS3 must still sell exactly one unit of the
            // second batch in lok2, emptying it there.
            ExecuteDataSetQuery dataset = new ExecuteDataSetQuery(query);
            dataset = DataPortal.Execute(dataset);

            // count(*) arrives as int.
            int ileTransakcji = (int)dataset.DataSet.Tables[0].Rows[0][0];

            Assert.AreEqual<decimal>(1, (decimal)ileTransakcji, "Nie zgadza sie stan partii p2 w magTransakcji");

            /*Kasowanie dokumentów*/
            hdhKorekta2.Delete();
            // Documents removed newest first, ending with the first delivery.
            Assert.IsFalse(magDokumentMagazynowy.Exists(hdhKorekta2.IdDokumentu), "Nie udalo sie skasowac dokumentu ks.");

            mwPrzesuniecie2.Delete();
            Assert.IsFalse(magDokumentMagazynowy.Exists(mwPrzesuniecie2.IdDokumentu), "Nie udalo sie skasowac dokumentu mw2.");

            hdhSprzedaz3.Delete();
            Assert.IsFalse(hanDokumentHandlowy.Exists(hdhSprzedaz3.IdDokumentu), "Nie udalo sie skasowac dokumentu fs3.");

            mwPrzeniesienie1.Delete();
            Assert.IsFalse(magDokumentMagazynowy.Exists(mwPrzeniesienie1.IdDokumentu), "Nie udalo sie skasowac dokumentu mw1.");

            hdhSprzedaz2.Delete();
            Assert.IsFalse(hanDokumentHandlowy.Exists(hdhSprzedaz2.IdDokumentu), "Nie udalo sie skasowac dokumentu fs2.");

            hdhKorekta.Delete();
            Assert.IsFalse(magDokumentMagazynowy.Exists(hdhKorekta.IdDokumentu), "Nie udalo sie skasowac dokumentu kz.");

            hdhSprzedaz1.Delete();
            Assert.IsFalse(hanDokumentHandlowy.Exists(hdhSprzedaz1.IdDokumentu), "Nie udalo sie skasowac dokumentu fs1.");

            hdhDostawa3.Delete();
            Assert.IsFalse(hanDokumentHandlowy.Exists(hdhDostawa3.IdDokumentu), "Nie udalo sie skasowac dokumentu fz3.");

            hdhDostawa2.Delete();
            Assert.IsFalse(hanDokumentHandlowy.Exists(hdhDostawa2.IdDokumentu), "Nie udalo sie skasowac dokumentu fz2.");

            hdhDostawa1.Delete();
            Assert.IsFalse(hanDokumentHandlowy.Exists(hdhDostawa1.IdDokumentu), "Nie udalo sie skasowac dokumentu fz1.");
        }

        /// <summary>
        ///Przesuniecie i korekta na +, przesuniecie na drugą lok i przebudowa przy korekcie.
        ///FZ - 9
        ///FZ - 15
        ///FZ - 20
        ///
        ///FS - 5 (z FZ2)
        ///KZ - FZ1 + 2
        ///FS - 15
        ///
        ///MW - 5
        ///FS - 1 (lok. 2)
        ///
        ///MW - 4
        ///KS - FS2 + 3
        ///FZ2 - 1 (cena i ilosc)</summary>
        [TestMethod]
        public void PrzedazFIFOzWybranaDostawaPrzesunieciaKorektaNaPlusNaPlusPrzebudowy()
        {
            // Same setup as the other transfer tests, with both corrections adding units and a
            // final price and quantity change.
            int numerDostawy1 = 9;
            int numerDostawy2 = 15;
            int numerDostawy3 = 20;

            int numerFS1 = 5;
            int sprzedazFS2 = 15;

            int przeniesieniePart1 = 5;
            int sprzedazFS3 = 1;

            int przeniesieniePart2 = 4;

            // Added to every position of the FZ1 correction: 9 becomes 11.
            int korektaFS3 = 2;

            // Added to FS2's quantity in its correction: 15 becomes 18.
            int przebudowa = 3;

            // Applied to the second delivery twice: net price 10 becomes 9 and quantity 15 becomes
            // 14.
            int korektaPrzebudowa = -1;

            long idPartiiDostawa1;
            long idPartiiDostawa2;
            long idPartiiDostawa3;

            List<towTowar> towary = new List<towTowar>();
            towary.Add(art22);

            hanDokumentHandlowy hdhDostawa1 = Utils.NowaFakturaZPozycjami(TypDokumentuEnum.FZ, numerDostawy1, cenaNetto, lok.IdLokalizacji, kont, towary);
            hdhDostawa1.DataWystawienia = hdhDostawa1.DataWystawienia.Value.AddDays(-10);
            hdhDostawa1.DataSprzedazy = hdhDostawa1.DataWystawienia;
            hdhDostawa1.Numer = DateTime.Now.ToString("yyMMdd hhmmssffff");
            hdhDostawa1.Save();
            idPartiiDostawa1 = PobierzIdPartii(art22.IdTowaru, hdhDostawa1.IdDokumentu);

            hanDokumentHandlowy hdhDostawa2 = Utils.NowaFakturaZPozycjami(TypDokumentuEnum.FZ, numerDostawy2, cenaNetto, lok.IdLokalizacji, kont, towary);
            hdhDostawa2.DataWystawienia = hdhDostawa2.DataWystawienia.Value.AddDays(-9);
            hdhDostawa2.DataSprzedazy = hdhDostawa2.DataWystawienia;
            hdhDostawa2.Numer = DateTime.Now.ToString("yyMMdd hhmmssffff");
            hdhDostawa2.Save();
            idPartiiDostawa2 = PobierzIdPartii(art22.IdTowaru, hdhDostawa2.IdDokumentu);

            hanDokumentHandlowy hdhDostawa3 = Utils.NowaFakturaZPozycjami(TypDokumentuEnum.FZ, numerDostawy3, cenaNetto, lok.IdLokalizacji, kont, towary);
            hdhDostawa3.DataWystawienia = hdhDostawa3.DataWystawienia.Value.AddDays(-8);
            hdhDostawa3.DataSprzedazy = hdhDostawa3.DataWystawienia;
            hdhDostawa3.Numer = DateTime.Now.ToString("yyMMdd hhmmssffff");
            hdhDostawa3.Save();
            idPartiiDostawa3 = PobierzIdPartii(art22.IdTowaru, hdhDostawa3.IdDokumentu);

            //Sprzedaz nr 1 z 2 dostawy - FS1
            hanDokumentHandlowy hdhSprzedaz1 = Utils.NowaFakturaZPozycjami(TypDokumentuEnum.FS, numerFS1, cenaNetto, lok.IdLokalizacji, kont, towary);
            hdhSprzedaz1.DataWystawienia = hdhSprzedaz1.DataWystawienia.Value.AddDays(-7);
            hdhSprzedaz1.DataSprzedazy = hdhSprzedaz1.DataSprzedazy.Value.AddDays(-7);
            hdhSprzedaz1.CzyRezerwacjaPrzyEdycji = false;
            magSpecyfikacjaPartiiDokumentu sp1 = hdhSprzedaz1.hanPozycjaDokumentuHandlowegos[0].magSpecyfikacjaPartiiDokumentus.AddNew();
            sp1.IdPartii = idPartiiDostawa2;
            sp1.Ilosc = hdhSprzedaz1.hanPozycjaDokumentuHandlowegos[0].Ilosc;
            hdhSprzedaz1.Save();

            //Korekta FZ1
            hanDokumentHandlowy hdhKorekta = hanDokumentHandlowy.New(new hanDokumentHandlowy.KorektaCriteria(hdhDostawa1.IdDokumentu));
            // The FZ1 correction is saved with reservation on edit switched off, as in the two
            // tests before.
            hdhKorekta.CzyRezerwacjaPrzyEdycji = false;
            hdhKorekta.NumerObcy = DateTime.Now.ToString("yyMMdd hhmmssffff");
            hdhKorekta.DataWystawienia = DateTime.Now.AddDays(-6);
            hdhKorekta.DataSprzedazy = hdhKorekta.DataWystawienia;
            hdhKorekta.OnObjectCreated();


            foreach (hanPozycjaDokumentuHandlowego hph in hdhKorekta.hanPozycjaDokumentuHandlowegos)
            {
                hph.Ilosc = hph.Ilosc + (decimal)korektaFS3;
            }
            hdhKorekta.PrzeliczPodsumowania();
            hdhKorekta.Save();

            //Sprzedaz nr 2 - FS2
            hanDokumentHandlowy hdhSprzedaz2 = Utils.NowaFakturaZPozycjami(TypDokumentuEnum.FS, sprzedazFS2, cenaNetto, lok.IdLokalizacji, kont, towary);
            // FS2 under FIFO takes all 11 of the first delivery and 4 of the second.
            hdhSprzedaz2.DataWystawienia = hdhSprzedaz2.DataWystawienia.Value.AddDays(-5);
            hdhSprzedaz2.DataSprzedazy = hdhSprzedaz2.DataSprzedazy.Value.AddDays(-5);
            hdhSprzedaz2.Save();

            decimal stanPartii1 = StanPartii(idPartiiDostawa2);
            // Second batch: 15 - 5 - 4 = 6.
            Assert.AreEqual<decimal>(6, stanPartii1, "Nie zgadza sie ilosc partii p2");

            //Przeniesieni towaru do drugiej lokalizacji - MW1
            magDokumentMagazynowy mwPrzeniesienie1 = magDokumentMagazynowy.New(new magDokumentMagazynowy.TypDokumentuCriteria(TypDokumentuEnum.MW));
            // MW1 moves 5 of the second batch to lok2, leaving 1 in lok.
            mwPrzeniesienie1.DataWystawienia = mwPrzeniesienie1.DataWystawienia.Value.AddDays(-4);
            mwPrzeniesienie1.CzyRezerwacjaPrzyEdycji = false;
            mwPrzeniesienie1.CzyRezerwowano = false;
            mwPrzeniesienie1.magLokalizacja = lok;
            mwPrzeniesienie1.DoIdLokalizacji = lok2.IdLokalizacji;
            mwPrzeniesienie1.DoNazwaLokalizacji = lok2.Nazwa;
            magPozycjaDokumentuMagazynowego pos1 = mwPrzeniesienie1.magPozycjaDokumentuMagazynowegos.AddNew();
            pos1.towTowar = art22;
            pos1.Ilosc = (decimal)przeniesieniePart1;
            mwPrzeniesienie1.PrzeliczPodsumowania();
            mwPrzeniesienie1.Save();

            //Sprzedaz towaru z drugiej lokalizacji - FS3
            hanDokumentHandlowy hdhSprzedaz3 = Utils.NowaFakturaZPozycjami(TypDokumentuEnum.FS, sprzedazFS3, cenaNetto, lok2.IdLokalizacji, kont, towary);
            // FS3 sells 1 of the second batch in lok2, leaving 4.
            hdhSprzedaz3.DataWystawienia = hdhSprzedaz3.DataWystawienia.Value.AddDays(-3);
            hdhSprzedaz3.DataSprzedazy = hdhSprzedaz3.DataSprzedazy.Value.AddDays(-3);
            hdhSprzedaz3.Save();

            //Przeniesieni towaru z powrotem - MW2
            magDokumentMagazynowy mwPrzesuniecie2 = magDokumentMagazynowy.New(new magDokumentMagazynowy.TypDokumentuCriteria(TypDokumentuEnum.MW));
            // MW2 returns those 4, so lok holds 5 of the second batch.
            mwPrzesuniecie2.DataWystawienia = mwPrzesuniecie2.DataWystawienia.Value.AddDays(-2);
            mwPrzesuniecie2.CzyRezerwacjaPrzyEdycji = false;
            mwPrzesuniecie2.CzyRezerwowano = false;
            mwPrzesuniecie2.magLokalizacja = lok2;
            mwPrzesuniecie2.DoIdLokalizacji = lok.IdLokalizacji;
            mwPrzesuniecie2.DoNazwaLokalizacji = lok.Nazwa;
            magPozycjaDokumentuMagazynowego pos3 = mwPrzesuniecie2.magPozycjaDokumentuMagazynowegos.AddNew();
            pos3.towTowar = art22;
            pos3.Ilosc = (decimal)przeniesieniePart2;
            mwPrzesuniecie2.PrzeliczPodsumowania();
            mwPrzesuniecie2.Save();

            //Korekta FS2
            hanDokumentHandlowy hdhKorekta2 = hanDokumentHandlowy.New(new hanDokumentHandlowy.KorektaCriteria(hdhSprzedaz2.IdDokumentu));
            // Correction of FS2 raising it by 3, dated after MW2.
            hdhKorekta2.CzyRezerwacjaPrzyEdycji = false;
            hdhKorekta2.NumerObcy = DateTime.Now.ToString("yyMMdd hhmmssffff");
            hdhKorekta2.DataWystawienia = DateTime.Now.AddDays(-1);
            hdhKorekta2.DataSprzedazy = hdhKorekta2.DataWystawienia;
            hdhKorekta2.OnObjectCreated();

            foreach (hanPozycjaDokumentuHandlowego hph in hdhKorekta2.hanPozycjaDokumentuHandlowegos)
            {
                hph.Ilosc = hph.Ilosc + (decimal)przebudowa;
            }
            hdhKorekta2.PrzeliczPodsumowania();
            hdhKorekta2.Save();

            //Stan partii p2 po korekcie sprzedazy
            stanPartii1 = StanPartii(idPartiiDostawa2);
            // The 3 extra units sold leave 5 - 3 = 2 of the second batch in lok.
            Assert.AreEqual<decimal>(2, stanPartii1, "Nie zgadza sie ilosc partii p2");

            //Zmiana ceny i ilosci dostawy 2
            hanPozycjaDokumentuHandlowego pohK = hdhDostawa2.hanPozycjaDokumentuHandlowegos[0];
            // pohK and przebudowa1Poz refer to the same first position, so the price and quantity
            // change together and are saved in one Save.
            pohK.CenaNetto = pohK.CenaNetto + korektaPrzebudowa;
            hanPozycjaDokumentuHandlowego przebudowa1Poz = hdhDostawa2.hanPozycjaDokumentuHandlowegos[0];
            przebudowa1Poz.Ilosc = przebudowa1Poz.Ilosc + (decimal)korektaPrzebudowa;
            hdhDostawa2.Save();

            string query = @"
select count(*)
from magDokumentMagazynowy 
where IdDokumentuHandlowego = " + hdhDostawa1.IdDokumentu + @" and WartoscBrutto=109.800000";

            // Counts warehouse documents of the first delivery with gross 109.8, which is 9 × 10 ×
            // 1.22 for its original 9 units. Exactly one must match after the second delivery's
            // price change.
            ExecuteDataSetQuery dataset = new ExecuteDataSetQuery(query);
            dataset = DataPortal.Execute(dataset);

            // count(*) arrives as int.
            int ileTransakcji = (int)dataset.DataSet.Tables[0].Rows[0][0];

            Assert.AreEqual<decimal>(1, (decimal)ileTransakcji, "Nie zgadza sie Wartosc Brutto w WZ po zmianie ceny");

            query = @"
select count(*)
from magTransakcja 
where IdPartii = " + idPartiiDostawa2 + @" and CenaNettoZakupu <> 9";

            // Counts transactions of the second batch whose purchase net price is not 10 - 1 = 9.
            // Zero means the new price reached every movement of that batch: sales, transfers and
            // corrections.
            dataset = new ExecuteDataSetQuery(query);
            dataset = DataPortal.Execute(dataset);

            ileTransakcji = (int)dataset.DataSet.Tables[0].Rows[0][0];

            // Zero is required, so a single transaction still at the old price of 10 fails the
            // test.
            Assert.AreEqual<decimal>(0, (decimal)ileTransakcji, "Nie zgadza sie CenaZakupuNetto w p1");

            /*Kasowanie dokumentów*/
            hdhKorekta2.Delete();
            // Removal order matches the other transfer tests, deliveries last.
            Assert.IsFalse(magDokumentMagazynowy.Exists(hdhKorekta2.IdDokumentu), "Nie udalo sie skasowac dokumentu ks.");

            mwPrzesuniecie2.Delete();
            Assert.IsFalse(magDokumentMagazynowy.Exists(mwPrzesuniecie2.IdDokumentu), "Nie udalo sie skasowac dokumentu mw2.");

            hdhSprzedaz3.Delete();
            Assert.IsFalse(hanDokumentHandlowy.Exists(hdhSprzedaz3.IdDokumentu), "Nie udalo sie skasowac dokumentu fs3.");

            mwPrzeniesienie1.Delete();
            Assert.IsFalse(magDokumentMagazynowy.Exists(mwPrzeniesienie1.IdDokumentu), "Nie udalo sie skasowac dokumentu mw1.");

            hdhSprzedaz2.Delete();
            Assert.IsFalse(hanDokumentHandlowy.Exists(hdhSprzedaz2.IdDokumentu), "Nie udalo sie skasowac dokumentu fs2.");

            hdhKorekta.Delete();
            Assert.IsFalse(magDokumentMagazynowy.Exists(hdhKorekta.IdDokumentu), "Nie udalo sie skasowac dokumentu kz.");

            hdhSprzedaz1.Delete();
            Assert.IsFalse(hanDokumentHandlowy.Exists(hdhSprzedaz1.IdDokumentu), "Nie udalo sie skasowac dokumentu fs1.");

            hdhDostawa3.Delete();
            Assert.IsFalse(hanDokumentHandlowy.Exists(hdhDostawa3.IdDokumentu), "Nie udalo sie skasowac dokumentu fz3.");

            hdhDostawa2.Delete();
            Assert.IsFalse(hanDokumentHandlowy.Exists(hdhDostawa2.IdDokumentu), "Nie udalo sie skasowac dokumentu fz2.");

            hdhDostawa1.Delete();
            Assert.IsFalse(hanDokumentHandlowy.Exists(hdhDostawa1.IdDokumentu), "Nie udalo sie skasowac dokumentu fz1.");
        }
        /// <summary>
        /// Returns the stock of batch p2 in lok only, read from magStanMagazynu; stock in lok2 is
        /// never read through this method. Rows[0] throws IndexOutOfRangeException when the batch
        /// has no stock row in lok, and the cast needs a non-null decimal value.
        /// </summary>
        private static decimal StanPartii(long p2)
        {
            string query = @"
                            select Ilosc from magStanMagazynu where IdPartii=" + p2 + " and IdLokalizacji="+lok.IdLokalizacji;

            ExecuteDataSetQuery dataset = new ExecuteDataSetQuery(query);
            // Executed through the data portal, which returns the command object holding the
            // filled DataSet.
            dataset = DataPortal.Execute(dataset);

            return (decimal)dataset.DataSet.Tables[0].Rows[0][0];
        }
        /// <summary>
        /// Finds the batch that a given goods item's position on a given trade document created, by
        /// joining batch to warehouse position to trade position. Deliveries here have one
        /// position, so the first row is that delivery's batch. It must run after Save, because
        /// Rows[0] throws when no batch exists yet.
        /// </summary>
        private long PobierzIdPartii(long IdTowaru, long IdDokumentu)
        {
            string query = string.Format(@"select p.IdPartii 
                           from magPartia p
                           inner join magPozycjaDokumentuMagazynowego poz on p.IdPozycjiDokumentuMagazynowego=poz.IdPozycji
                           inner join hanPozycjaDokumentuHandlowego ph on ph.IdPozycji=poz.IdPozycjiDokumentuHandlowego
                           where ph.IdTowaru={0} and ph.IdDokumentu={1}", IdTowaru, IdDokumentu);
            ExecuteDataSetQuery dataset = new ExecuteDataSetQuery(query);
            dataset = DataPortal.Execute(dataset);
            // The cast to long needs IdPartii to come back as a non-null bigint.
            return (long)dataset.DataSet.Tables[0].Rows[0][0];

        }
    }
}
