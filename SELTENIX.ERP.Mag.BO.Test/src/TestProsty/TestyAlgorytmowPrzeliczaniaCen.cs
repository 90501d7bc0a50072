using Microsoft.VisualStudio.TestTools.UnitTesting;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Mag.BO.Helpers;

namespace SELTENIX.ERP.Mag.BO.Test.TestProsty
{
    /// <summary>
    /// Zawiera testy algorytmów przeliczających wartości pieniężne
    /// </summary>
    [TestClass]
    public class TestyAlgorytmowPrzeliczaniaCen
    {
        private TestContext testContextInstance;

        public TestyAlgorytmowPrzeliczaniaCen()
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
            // Configuration is rebuilt before every test in this class; cleanup runs once at the
            // end.
            Init.EndTest();
        }
        
        //
        //Use TestInitialize to run code before running each test 
        [TestInitialize()]
        public void MyTestInitialize() 
        {
            Init.InitConfigurationTest();
        }

        #endregion

        /// <summary>
        /// A test for ObliczNetto
        /// </summary>
        [TestMethod]
        public void TestObliczaniaNetto()
        {
           // 122/1.22=100
            decimal expected = 100.00M;
            // The last argument -1 is passed to every price call in this class.
            decimal actual = KalkulacjeCen.ObliczNetto(122.00M, 22.00M, -1);
            Assert.AreEqual<decimal>(expected, actual, "Błąd w algorytmie liczenia cen netto.");
        }

        /// <summary>
        /// A test for ObliczBrutto
        /// </summary>
        [TestMethod]
        public void TestObliczaniaBrutto()
        {
            decimal expected = 122.00M;
            decimal actual = KalkulacjeCen.ObliczBrutto(100.00M, 22.00M, -1);
            Assert.AreEqual<decimal>(expected, actual, "Błąd w algorytmie liczenia cen brutto.");
            // 100 at 7% gives 107, a second rate checking that the result scales with the rate.
            expected = 107.00M;
            actual = KalkulacjeCen.ObliczBrutto(100.00M, 7.00M, -1);
            Assert.AreEqual<decimal>(expected, actual, "Błąd w algorytmie liczenia cen brutto.");
        }

        /// <summary>
        /// A test for ObliczBruttoNetto
        /// </summary>
        [TestMethod]
        public void TestObliczaniaNettoBruttoWgNetto()
        {
            // In the net-first mode a gross of 14.00 is turned into net and back. Example: 14.00 /
            // 1.22 = 11.475…, rounded to 11.48, and 11.48 × 1.22 = 14.0056, rounded to 14.01.
            decimal expectedBrutto = 14.01M;
            SposobLiczeniaCenEnum sposobLiczeniaCen = SposobLiczeniaCenEnum.OdNetto;
            decimal netto = 0;
            decimal brutto = 14.00M;
            decimal stawkaVat = 22.00M;
            string poleZmienione = "brutto";

            KalkulacjeCen.ObliczNettoBrutto(ref netto, ref brutto, stawkaVat, poleZmienione, sposobLiczeniaCen, -1);

            Assert.AreEqual<decimal>(expectedBrutto, brutto, "Błąd w algorytmie liczenia cen wg metody 'od netto'.");
        }

        /// <summary>
        /// A test for ObliczBruttoNetto
        /// </summary>
        [TestMethod]
        public void TestObliczaniaNettoBruttoWgBrutto()
        {
            // In the gross-first mode the entered gross 14.00 is kept unchanged.
            decimal expectedBrutto = 14.00M;
            SposobLiczeniaCenEnum sposobLiczeniaCen = SposobLiczeniaCenEnum.OdBrutto;
            decimal netto = 0;
            decimal brutto = 14.00M;
            decimal stawkaVat = 22.00M;
            string poleZmienione = "brutto";

            KalkulacjeCen.ObliczNettoBrutto(ref netto, ref brutto, stawkaVat, poleZmienione, sposobLiczeniaCen, -1);

            Assert.AreEqual<decimal>(expectedBrutto, brutto, "Błąd w algorytmie liczenia cen wg metody 'od brutto'.");
        }

        /// <summary>
        /// A test for ObliczNarzut
        /// </summary>
        [TestMethod]
        public void TestObliczaniaNarzutu()
        {
            // Markup is measured against the purchase price. Example: (7500 − 5000) / 5000 = 50%.
            decimal expected = 50M;
            decimal actual = KalkulacjeCen.ObliczProcentNarzutu(7500M, 5000M);
            Assert.AreEqual<decimal>(expected, actual, "Błąd w algorytmie liczenia narzutu.");
        }

    }
}
