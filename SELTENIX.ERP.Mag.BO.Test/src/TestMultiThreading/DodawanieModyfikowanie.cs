/*
 * Runs ten purchase-then-sale invoice pairs in parallel through AsynchronousBundle, then checks
 * database state. It compares total stock before and after, and checks cash and warehouse
 * transactions dated from the start of the run against a fixed pattern. Class setup calls
 * Init.InitConfigurationTest first, so the 'Towary.StanUjemny' value is True while the documents
 * are saved. Each action runs DM, which saves a purchase invoice and a sales invoice of one unit
 * each, then raises both quantities to 2 and saves again. All reads after the run go through
 * ExecuteDataSetQuery executed via DataPortal.
 */
using System;
using System.Linq;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using SELTENIX.Core.Interfaces;
using System.Threading;
using System.Data;
using static SELTENIX.Core.Interfaces.Ops;
using Csla;
using SELTENIX.ERP.Mag.BO.Procedures;

namespace SELTENIX.ERP.Mag.BO.Test.TestMultiThreading
{
    /// <summary>
    ///Summary description for DodawanieModyfikowanie
    ///</summary>
    [TestClass]
    public class DodawanieModyfikowanie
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

        /// <summary>
        /// Runs once before the class's tests and writes the configuration value through Init.
        /// </summary>
        [ClassInitialize()]
        public static void MyClassInitialize(TestContext testContext)
        {
            Init.InitConfigurationTest();
        }

        /// <summary>
        /// Gets its result from three database reads after all actions finish: summed stock, the
        /// cash register balance sequence, and warehouse quantities. Each read is compared against
        /// the pattern that ten DM runs should leave.
        /// </summary>
        public void DodajModyfikujMultithreading()
        {
            // Ile bedzie w magazynie na poczatku
            magStanMagazynus stanp = magStanMagazynus.Get();
            // Baseline is the sum of Ilosc over every stock row returned, across all goods and
            // locations.
            decimal pocz = 0;
            foreach (magStanMagazynu s in stanp)
            {
                pocz += s.Ilosc;
            }

            // Asynchroniczne dodawanie 20 faktur
            AsynchronousBundle handler = new AsynchronousBundle();

            // Zapamietaj dzisiejszy dzien
            DateTime dzis = DateTime.Now;

            // Each of the 10 actions calls DM and then a.Finished(). The same count later splits
            // the transaction rows into the first 10 and the rest.
            int iloscDokumentow = 10;
            for (int j = 0; j < iloscDokumentow; j++)
                handler.Actions.Add((AsyncCompletedArgs a) =>
                {
                    DM();
                    a.Finished();
                });

            // Completed sets the event, so this thread blocks until the bundle reports completion
            // or 6,000,000 ms (100 minutes) pass. The WaitOne result is not checked, so after a
            // timeout the reads below see whatever has been saved by then.
            ManualResetEvent manualEvent = new ManualResetEvent(false);
            handler.Completed += (object o, EventArgs e) => manualEvent.Set();
            handler.Execute();
            manualEvent.WaitOne(6000000, false);

            // Ile bedzie w magazynie po dodaniu faktur
            magStanMagazynus stanpo = magStanMagazynus.Get();
            // Each DM ends with 2 units purchased and 2 sold of the same goods, so the summed
            // stock must equal the baseline. For example, a baseline of 50 must read 50 again.
            decimal po = 0;
            foreach (magStanMagazynu s in stanpo)
            {
                po += s.Ilosc;
            }

            // Sprawadz czy dodawanie faktur zmniejszylo stan produktow w magazynie poprawnie
            Assert.AreEqual<decimal>(pocz, po, "Zla ilosc produktow w magazynie po przyjeciu.");

            // Sprawdz kas i transakcji
            // Zdobadz transakcje handlowe z okreslonej daty
            int i = 0;

            string sql = "";
            decimal wcz = 0;
            decimal wpo = 0;

            ExecuteDataSetQuery w = null;

            // Saldo przed tranzakcjami
            sql = sql = string.Format(@"
                    select top 1 SaldoKasyPoTransakcji from hanTransakcja where IdKasy={1} and Data<'{0}' order by Data Desc
                                                ", dzis, 1);
            // Last SaldoKasyPoTransakcji for register IdKasy 1 dated before dzis; if no row
            // exists, wcz stays 0. dzis enters the SQL text through string.Format, so the literal
            // follows the current culture's date format.
            w = new ExecuteDataSetQuery(sql);
            w = DataPortal.Execute<ExecuteDataSetQuery>(w);
            if (w.DataSet.Tables[0].Rows.Count > 0) 
                wcz = (decimal)w.DataSet.Tables[0].Rows[0]["SaldoKasyPoTransakcji"];

            // Po tranzakcjach
            sql = sql = string.Format(@"
                    select SaldoKasyPoTransakcji from dbo.hanTransakcja where IdKasy={1} and Data>='{0}' order by Data,IdTransakcji
                                                ", dzis, 1);
            w = new ExecuteDataSetQuery(sql);
            w = DataPortal.Execute<ExecuteDataSetQuery>(w);

            i = 0;
            // Walks balances in Data, then IdTransakcji order, comparing each with the previous
            // one in wcz. For the first iloscDokumentow rows the balance must be 2 below the
            // previous one; for later rows it must be 2 above. Example: previous 100 and row 98
            // gives 98 + 2 = 100, which passes, and wcz becomes 98.
            foreach (DataRow rdrR in w.DataSet.Tables[0].Rows)
            {
                wpo = (decimal)rdrR["SaldoKasyPoTransakcji"];
                decimal wargroz = wpo;
                if (i < iloscDokumentow)
                {
                    wargroz += 2;
                    Assert.AreEqual<decimal>(wcz, wargroz, "Zla wartosc w transakcji handlowych.");
                }
                else
                {
                    wargroz -= 2;
                    Assert.AreEqual<decimal>(wcz, wargroz, "Zla wartosc w transakcji handlowych.");
                }
                wcz = wpo;

                i++;
            }

            // Sprawdz transakcje magazynowe
            // Zdobadz transakcje magazynowe z okreslonej daty
            sql = sql = string.Format(@"
                    select IloscPoTransakcji from dbo.magTransakcja where IdLokalizacji={1} and Data>='{0}' order by Data,IdTransakcji
                                                ", dzis, 1);
            w = new ExecuteDataSetQuery(sql);
            w = DataPortal.Execute<ExecuteDataSetQuery>(w);
            i = 0;
            // Warehouse rows for location 1 from dzis on: the first iloscDokumentow rows must show
            // IloscPoTransakcji 2, and every later row 0.
            foreach (DataRow wr in w.DataSet.Tables[0].Rows)
            {
                decimal iloscp = (decimal)wr["IloscPoTransakcji"];
                if (i < iloscDokumentow)
                {
                    Assert.AreEqual<decimal>(iloscp, 2, "Zla ilosc produktow w transakcji magazynowych.");
                }
                else
                {
                    Assert.AreEqual<decimal>(iloscp, 0, "Zla ilosc produktow w transakcji magazynowych.");
                }
                wcz = wpo;

                i++;
            }
        }

        #region Codnr

        /// <summary>
        /// To jest operacja wykonywana asynchronicznie
        /// </summary>
        private void DM()
        {
            // Zakup
            hanDokumentHandlowy fz = null;
            hanDokumentHandlowy fs = null;
            hanPozycjaDokumentuHandlowego fzpoz = null;
            hanPozycjaDokumentuHandlowego fspoz = null;

            // Przygotuj obiekty do wystawienia faktur FZ i FS
            konKontrahent kon = konKontrahent.Get(1);
            // Both invoices use contractor 1 and goods 1, so every parallel action touches the
            // same goods' stock.
            towTowar art = towTowar.Get(1);
            DodajFakturaZakupu(ref fz, ref fzpoz, kon, art);
            DodajFaktureSprzedazy(ref fs, ref fspoz, kon, art);

            // Modyfikuj
            fz.hanPozycjaDokumentuHandlowegos[0].Ilosc = 2;
            // Raises the purchase line's quantity from 1 to 2. PrzeliczPodsumowania recalculates
            // the document totals before the second Save stores the change.
            fz.PrzeliczPodsumowania();
            fz.Save();

            // Same change on the sales invoice. It happens after the purchase is saved, so within
            // one action the received quantity reaches 2 before the sold quantity does.
            fs.hanPozycjaDokumentuHandlowegos[0].Ilosc = 2;
            fs.PrzeliczPodsumowania();
            fs.Save();
        }

        /// <summary>
        /// Dodaj fakture sprzedazy
        /// </summary>
        /// <param name="fs"></param>
        /// <param name="fspoz"></param>
        /// <param name="kon"></param>
        /// <param name="art"></param>
        private void DodajFaktureSprzedazy(ref hanDokumentHandlowy fs
            , ref hanPozycjaDokumentuHandlowego fspoz, konKontrahent kon, towTowar art)
        {
            // Builds a sales invoice with one line of 1 unit at net 0.82, using the goods' sales
            // unit and sales VAT rate, then saves it. The ref parameters hand the document and
            // line back to DM for modification.
            fs = hanDokumentHandlowy.New(new hanDokumentHandlowy.TypDokumentuCriteria(TypDokumentuEnum.FakturaSprzedazyPozostalaMagazynowa, ""));
            fs.konKontrahent = kon;
            fspoz = fs.hanPozycjaDokumentuHandlowegos.AddNew();
            fspoz.towTowar = art;
            fspoz.towJednostkaMiary = art.towJednostkaMiarySprzedazy;
            fspoz.sloStawkaVat = art.sloStawkaVatSprzedazy;
            fspoz.Ilosc = 1;
            fspoz.CenaNetto = 0.82M;
            fs.PrzeliczPodsumowania();
            fs.Save();
        }

        /// <summary>
        /// Dodaj fakture zakupu
        /// </summary>
        /// <param name="fz"></param>
        /// <param name="fzpoz"></param>
        /// <param name="kon"></param>
        /// <param name="art"></param>
        private void DodajFakturaZakupu(ref hanDokumentHandlowy fz
            , ref hanPozycjaDokumentuHandlowego fzpoz, konKontrahent kon, towTowar art)
        {
            // Builds a purchase invoice with one line of 1 unit at net 0.82, using the goods'
            // purchase unit and purchase VAT rate, then saves it and returns both objects through
            // the ref parameters.
            fz = hanDokumentHandlowy.New(new hanDokumentHandlowy.TypDokumentuCriteria(TypDokumentuEnum.FakturaZakupuPozostalaMagazynowa, ""));
            // Number built from the current time with a 12-hour hour field. For example, 3 March
            // at 14:05:09.1234 gives "0303 0205091234".
            fz.Numer = DateTime.Now.ToString("MMdd hhmmssffff");
            fz.konKontrahent = kon;
            fzpoz = fz.hanPozycjaDokumentuHandlowegos.AddNew();
            fzpoz.towTowar = art;
            fzpoz.towJednostkaMiary = art.towJednostkaMiaryZakupu;
            fzpoz.sloStawkaVat = art.sloStawkaVatZakupu;
            fzpoz.Ilosc = 1;
            fzpoz.CenaNetto = 0.82M;
            fz.PrzeliczPodsumowania();
            fz.Save();
        }

        #endregion
    }
}
