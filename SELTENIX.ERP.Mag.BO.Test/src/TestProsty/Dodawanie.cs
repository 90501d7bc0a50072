/*
 * Tests that an external receipt document raises stock at a newly created warehouse location.
 * Class setup calls Init.InitConfigurationTest once, and class cleanup calls Init.EndTest. The
 * test builds and saves its own item, location and contractor through Utils, then saves a document
 * with two positions. It sums the stock rows for that location, checks the total, and finally
 * deletes everything it created.
 */
using Microsoft.VisualStudio.TestTools.UnitTesting;
using Csla;
using SELTENIX.ERP.Mag.BO;

namespace SELTENIX.ERP.Mag.BO.Test.TestProsty
{
    /// <summary>
    /// Zawiera testy dodawania danych do bazy
    /// </summary>
    [TestClass]
    public class Dodawanie
    {
        public Dodawanie()
        {
        }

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

        //
        //Use ClassInitialize to run code before running the first test in the class
        [ClassInitialize()]
        public static void MyClassInitialize(TestContext testContext)
        {
            Init.InitConfigurationTest();
        }
        //
        //Use ClassCleanup to run code after all tests in a class have run
        [ClassCleanup()]
        public static void MyClassCleanup() 
        {
            Init.EndTest();
        }
        

        #endregion

        /// <summary>
        /// Testuje czy dodający stan magazynowy towarów odbywa się poprawnie
        /// </summary>
        [TestMethod]
        public void StanMagazynuIloscDodawanie()
        {
            // Each of the document's two positions gets this quantity, so the expected stock is
            // twice this value.
            decimal iloscNaRuch = 10;

            towTowar art1 = Utils.NowyTowar(Configuration.ID_VAT_22, Configuration.ID_MIARA_SZT);
            art1.Save();

            magLokalizacja lok = Utils.NowaLokalizacja();
            lok.Save();

            konKontrahent kont = Utils.NowyKontrahent();
            kont.Save();

            // Utils already adds one position with iloscNaRuch, and the lines below add a second
            // identical one. That is why the assertion expects 10 * 2 = 20.
            magDokumentMagazynowy doc = Utils.NowyDokumentMagazynowyZPozycja(TypDokumentuEnum.PrzyjecieZewnetrzne, iloscNaRuch, art1, lok.IdLokalizacji, kont.IdKontrahenta);
            doc.konKontrahent = kont;

            magPozycjaDokumentuMagazynowego poz1 = doc.magPozycjaDokumentuMagazynowegos.AddNew();
            poz1.towTowar = art1;
            poz1.Nazwa = art1.Nazwa;
            poz1.towJednostkaMiary = art1.towJednostkaMiary;
            poz1.NazwaJednostkiMiary = art1.towJednostkaMiary.sloJednostkaMiaryPodstawowa.Nazwa;
            poz1.sloStawkaVat = art1.sloStawkaVatZakupu;
            poz1.IloscWJednostcePodstawowej = iloscNaRuch;
            poz1.IdMetodyWydawaniaTowaru = 1;

            // Called after both positions exist and before Save, the same order
            // Utils.NowaFakturaZPozycjami follows.
            doc.PrzeliczPodsumowania();
            doc.Save();

            // Stock is read by location only. The location was created by this test, so the sum
            // counts only this document's movements.
            magStanMagazynus stanyMag = magStanMagazynus.Get(new magStanMagazynus.magLokalizacjaCriteria(lok.IdLokalizacji));

            decimal iloscRuchow = 0;
            foreach (magStanMagazynu stan in stanyMag)
                iloscRuchow += stan.Ilosc;

            Assert.AreEqual<decimal>(iloscNaRuch * 2, iloscRuchow, "Błędna ilość towaru w magazynie po przyjęciu.");

            // The document is deleted first because it references the contractor, location and
            // item, and each Exists check confirms its delete. If an earlier Assert throws, none
            // of this cleanup runs.
            doc.Delete();
            Assert.IsFalse(magDokumentMagazynowy.Exists(doc.IdDokumentu), "Nie udalo sie skasowac dokumentu magazynowego dok.");
            kont.Delete();
            Assert.IsFalse(konKontrahent.Exists(kont.IdKontrahenta), "Nie udalo sie skasowac kontrahenta kont.");
            lok.Delete();
            Assert.IsFalse(magLokalizacja.Exists(lok.IdLokalizacji), "Nie udalo sie skasowac lokalizacji lok.");
            art1.Delete();
            Assert.IsFalse(towTowar.Exists(art1.IdTowaru), "Nie udało‚o się skasować towaru.");
        }



    }
}
