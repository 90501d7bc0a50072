using System;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Mag.BO.Helpers;
using SELTENIX.ERP.Konfiguracje.BO;
using Csla;

namespace SELTENIX.ERP.Mag.BO.Test.TestProsty
{
    /// <summary>
    /// Zawiera testy funkcjonalności na dokumentach magazynowych
    /// </summary>
    [TestClass]
    public class TestyDokumentowMagazynowych
    {
        private TestContext testContextInstance;

        public TestyDokumentowMagazynowych()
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

        //
        //Use ClassCleanup to run code after all tests in a class have run
        [ClassCleanup()]
        public static void MyClassCleanup()
        {
            Init.EndTest();
        }
        
        //
        //Use TestInitialize to run code before running each test 
        [TestInitialize()]
        public void MyTestInitialize() 
        {
            // Configuration is rebuilt before every test because each test writes documents to the
            // database.
            Init.InitConfigurationTest();
        }

        #endregion

        /// <summary>
        /// Testuje poprawność przeliczania cen w pozycjach dokumentu magazynowego dla dokumentu
        /// typu PZ w zależnoścci od typu sposobu liczenia cen
        /// </summary>
        [TestMethod]
        public void TestCenNaDokumenciePZWgCenNetto()
        {
            TestPrzeliczaniaCenNaDokumencieMagazynowym(TypDokumentuEnum.PrzyjecieZewnetrzne, SposobLiczeniaCenEnum.OdNetto);
        }

        /// <summary>
        /// Testuje poprawność przeliczania cen w pozycjach dokumentu magazynowego dla dokumentu
        /// typu WZ w zależnoścci od typu sposobu liczenia cen
        /// </summary>
        [TestMethod]
        public void TestCenNaDokumencieWZWgCenNetto()
        {
            // The issue document is checked with the same net-first expectation as the receipt.
            TestPrzeliczaniaCenNaDokumencieMagazynowym(TypDokumentuEnum.WydanieMagazynowe, SposobLiczeniaCenEnum.OdNetto);
        }

        /// <summary>
        /// Sprawdza poprawność przeliczania cen w pozycjach dokumentu magazynowego w zależności
        /// od ustawień typu dokumentu i sposobu liczenia ceny.
        /// </summary>
        public void TestPrzeliczaniaCenNaDokumencieMagazynowym(TypDokumentuEnum typ, SposobLiczeniaCenEnum sposobLiczeniaCen)
        {
            // With 22% VAT and net-first pricing, an agreed gross of 14.00 is expected to come
            // back as 14.01 after net rounding. This value does not change with sposobLiczeniaCen,
            // so only net-first calls match it.
            decimal wartoscPosBrutto = 14.01M;

            towTowar art = Utils.NowyTowar(Configuration.ID_VAT_22, Configuration.ID_MIARA_SZT);
            art.Save();

            // The product is reloaded after saving so the line uses its stored state, including
            // the base unit read below.
            towTowar artx = towTowar.Get(art.IdTowaru);

            magLokalizacja lok = Utils.NowaLokalizacja();
            lok.Save();

            konKontrahent kont = Utils.NowyKontrahent();
            kont.Save();

            magDokumentMagazynowy.TypDokumentuSposobLiczeniaCenCriteria crit = new magDokumentMagazynowy.TypDokumentuSposobLiczeniaCenCriteria(typ, sposobLiczeniaCen);
            magDokumentMagazynowy doc = magDokumentMagazynowy.New(crit);
            doc.DataWystawienia = System.DateTime.Now;
            doc.konKontrahent = kont;

            magPozycjaDokumentuMagazynowego poz1 = doc.magPozycjaDokumentuMagazynowegos.AddNew();
            poz1.towTowar = artx;
            poz1.Ilosc = 1.00M;
            poz1.NazwaJednostkiMiary = artx.towJednostkaMiary.sloJednostkaMiaryPodstawowa.Nazwa;
            // Only the agreed gross price is set; net and the final gross are derived when totals
            // are recalculated.
            poz1.CenaBruttoUzgodniona = 14.00M;

            doc.PrzeliczPodsumowania();
            doc.Save();

            long idDok = doc.IdDokumentu;
            // The document is reloaded so the assertion checks the price stored in the database,
            // not the in-memory object.
            magDokumentMagazynowy docid = magDokumentMagazynowy.Get(idDok);

            magPozycjaDokumentuMagazynowego pozy = docid.magPozycjaDokumentuMagazynowegos[0];

            string msg = string.Format("Błędnie wyliczona cena brutto na dokumencie {0} wg algorytmu {1}", typ.ToString(), sposobLiczeniaCen == SposobLiczeniaCenEnum.OdNetto ? "'od netto'" : "'od brutto'");
            // A missing price counts as 0.00 and fails the check.
            Assert.AreEqual<decimal>(wartoscPosBrutto, pozy.CenaBruttoUzgodniona ?? 0.00M, msg);

            docid.Delete();
            Assert.IsFalse(magDokumentMagazynowy.Exists(docid.IdDokumentu), "Nie udało sie skasować dokumentu magazynowego.");
            kont.Delete();
            Assert.IsFalse(konKontrahent.Exists(kont.IdKontrahenta), "Nie udało sie skasować kontrahenta.");
            lok.Delete();
            Assert.IsFalse(magLokalizacja.Exists(lok.IdLokalizacji), "Nie udało sie skasować lokalizacji.");
            artx.Delete();
            Assert.IsFalse(towTowar.Exists(artx.IdTowaru), "Nie udało sie skasować towaru.");
        }
    }
}
