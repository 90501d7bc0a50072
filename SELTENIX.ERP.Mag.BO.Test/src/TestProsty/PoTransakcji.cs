/*
 * Integration tests for how batch quantities change when warehouse documents are posted against a
 * real database. Each test builds an article, a location and a contractor, saves one or more
 * receipt documents and usually an issue document, then reads the resulting quantities back with
 * raw SQL run through ExecuteDataSetQuery via the CSLA DataPortal. The tests then delete
 * everything they created, in reverse order. Two tests for the default article check the newest
 * transaction's IloscPoTransakcji for each batch, while the two tests that set
 * IdMetodyWydawaniaTowaru read the stock row of each batch through the PobierzIdPartii and
 * StanPartii helpers. The class-level initialize and cleanup hooks bracket the whole run, so they
 * must run before any test touches the database.
 */
using System.Data;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using Csla;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Mag.BO.Procedures;
using SELTENIX.ERP.Konfiguracje.BO;



namespace SELTENIX.ERP.Mag.BO.Test.TestProsty
{
    /// <summary>
    ///This is a test class for PoTransakcji and is intended
    ///to contain all PoTransakcji Unit Tests
    ///</summary>
    [TestClass()]
    public class PoTransakcji
    {
        /// <summary>
        /// Backing field for TestContext; MSTest assigns it through the setter before each test
        /// runs, and no test here reads it.
        /// </summary>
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
            // Runs once before the first test, so the configuration values used below, such as
            // Configuration.ID_VAT_22 and ID_MIARA_SZT, are set up before any data is created.
            Init.InitConfigurationTest();
        }
        //Use ClassCleanup to run code after all tests in a class have run
        [ClassCleanup()]
        public static void MyClassCleanup()
        {
            // Runs once after the last test in the class, after each test's own deletions have
            // already run.
            Init.EndTest();
        }
        #endregion

        /// <summary>
        /// Posts one receipt of 10 units and checks that the batch created for its position records
        /// IloscPoTransakcji equal to the received quantity, then removes all test data.
        /// </summary>
        [TestMethod]
        public void IloscPoTransakcjiDodaj()
        {
            // The received quantity is also the expected IloscPoTransakcji, because nothing has
            // been issued from the new batch.
            decimal ilosc = 10;

            // Master data is saved first, because the document below is built from the saved
            // article and from the ids of the saved location and contractor.
            towTowar art = Utils.NowyTowar(Configuration.ID_VAT_22, Configuration.ID_MIARA_SZT);
            art.Save();

            magLokalizacja lok = Utils.NowaLokalizacja();
            lok.Save();

            konKontrahent kont = Utils.NowyKontrahent();
            kont.Save();

            // The contractor is passed by id to the factory and then also assigned as an object.
            // Summaries are recalculated before Save, and the same sequence is repeated for every
            // document in this class.
            magDokumentMagazynowy dokPrz = Utils.NowyDokumentMagazynowyZPozycja(TypDokumentuEnum.Przyjecie, ilosc, art, lok.IdLokalizacji, kont.IdKontrahenta);
            dokPrz.konKontrahent = kont;
            dokPrz.PrzeliczPodsumowania();
            dokPrz.Save();

            // The test reads the id of the document's first position after Save, because the SQL
            // needs that id to find the batch the receipt created.
            long idPoz = dokPrz.magPozycjaDokumentuMagazynowegos[0].IdPozycji;
            // Selects the IloscPoTransakcji of every transaction on the batch or batches belonging
            // to the position; only the long id is formatted into the text.
            string sql = string.Format(@"
                select trans.IloscPoTransakcji from dbo.magTransakcja trans inner join (
	                select IdPartii from dbo.magPartia where IdPozycjiDokumentuMagazynowego={0}
                ) as ser on ser.IdPartii = trans.IdPartii", idPoz);
            ExecuteDataSetQuery cmd = new ExecuteDataSetQuery(sql);
            cmd = DataPortal.Execute<ExecuteDataSetQuery>(cmd);

            // Reads only the first row, which is expected to be the receipt's own transaction. If
            // no row comes back, Rows[0] throws, and the unboxing cast throws unless the column
            // holds a decimal.
            decimal iloscTrans = (decimal)cmd.DataSet.Tables[0].Rows[0]["IloscPoTransakcji"];

            // If this assert fails it throws, so the deletions below are skipped and the created
            // rows stay in the database.
            Assert.AreEqual(ilosc, iloscTrans, "Nie zgadza sie IloscPoTransakcji po przyjeciu artykulu do magazynu.");

            // Clean-up runs in reverse order of creation: the document goes before the contractor,
            // location and article it refers to, and each deletion is confirmed with Exists.
            dokPrz.Delete();
            Assert.IsFalse(magDokumentMagazynowy.Exists(dokPrz.IdDokumentu), "Nie udalo sie skasowac dokumentu magazynowego dok.");

            kont.Delete();
            Assert.IsFalse(konKontrahent.Exists(kont.IdKontrahenta), "Nie udalo sie skasowac kontrahenta kont.");

            lok.Delete();
            Assert.IsFalse(magLokalizacja.Exists(lok.IdLokalizacji), "Nie udalo sie skasowac lokalizacji lok.");

            art.Delete();
            Assert.IsFalse(towTowar.Exists(art.IdTowaru), "Nie udalo sie skasowac artykulu art.");
        }

        /// <summary>
        /// Receives three batches of 10 units for an article left at its default issue method, then
        /// issues 25 units. Expected result, oldest batch first: batch 1 goes from 10 to 0, batch 2
        /// from 10 to 0, and batch 3 gives 5 of its 10, leaving 5.
        /// </summary>
        [TestMethod]
        public void IloscPoTransakcjiWydajFifo()
        {
            decimal ilosc = 10;
            decimal ilosc2 = 10;
            decimal ilosc3 = 10;
            // Larger than any single receipt and smaller than their sum of 30, so the issue must
            // span all three batches and leave part of the last one it touches.
            decimal iloscWydajem = 25;

            // Expected final IloscPoTransakcji of each batch in receipt order: 0, 0 and 5, summing
            // to 30 - 25 = 5.
            decimal iloscP1 = 0;
            decimal iloscP2 = 0;
            decimal iloscP3 = 5;

            towTowar art = Utils.NowyTowar(Configuration.ID_VAT_22, Configuration.ID_MIARA_SZT);
            art.Save();

            magLokalizacja lok = Utils.NowaLokalizacja();
            lok.Save();

            konKontrahent kont = Utils.NowyKontrahent();
            kont.Save();

            // Receipts are saved one after another, so their batches are created in the order 1,
            // 2, 3, and that order is the one the issue is expected to follow.
            magDokumentMagazynowy dokPrz = Utils.NowyDokumentMagazynowyZPozycja(TypDokumentuEnum.Przyjecie, ilosc, art, lok.IdLokalizacji, kont.IdKontrahenta);
            dokPrz.konKontrahent = kont;
            dokPrz.PrzeliczPodsumowania();
            dokPrz.Save();

            magDokumentMagazynowy dokPrz2 = Utils.NowyDokumentMagazynowyZPozycja(TypDokumentuEnum.Przyjecie, ilosc2, art, lok.IdLokalizacji, kont.IdKontrahenta);
            dokPrz2.konKontrahent = kont;
            dokPrz2.PrzeliczPodsumowania();
            dokPrz2.Save();

            magDokumentMagazynowy dokPrz3 = Utils.NowyDokumentMagazynowyZPozycja(TypDokumentuEnum.Przyjecie, ilosc3, art, lok.IdLokalizacji, kont.IdKontrahenta);
            dokPrz3.konKontrahent = kont;
            dokPrz3.PrzeliczPodsumowania();
            dokPrz3.Save();

            // The issue is saved only after all three receipts exist, so it can draw on the full
            // 30 units at the same location.
            magDokumentMagazynowy dokWyd = Utils.NowyDokumentMagazynowyZPozycja(TypDokumentuEnum.Wydanie, iloscWydajem, art, lok.IdLokalizacji, kont.IdKontrahenta);
            dokWyd.konKontrahent = kont;
            dokWyd.PrzeliczPodsumowania();
            dokWyd.Save();
                        
            // Position ids are read after every Save so each one identifies a stored position, and
            // they are passed to the SQL as the three values it needs.
            long idPoz1 = dokPrz.magPozycjaDokumentuMagazynowegos[0].IdPozycji;
            long idPoz2 = dokPrz2.magPozycjaDokumentuMagazynowegos[0].IdPozycji;
            long idPoz3 = dokPrz3.magPozycjaDokumentuMagazynowegos[0].IdPozycji;

            #region ilosci poprzednie transkacji
            // For each batch of the three positions, the inner query takes the highest
            // IdTransakcji, that is the newest transaction, and the outer query returns its
            // IloscPoTransakcji, ordered by that id.
            string sql = string.Format(@"
                select t.IloscPoTransakcji from dbo.magTransakcja t inner join (
	                select max(trans.IdTransakcji) as IdTransakcji from dbo.magTransakcja trans inner join (
		                select IdPartii from dbo.magPartia where IdPozycjiDokumentuMagazynowego in ({0}, {1}, {2})
                    ) as ser on ser.IdPartii = trans.IdPartii
	                group by trans.IdPartii
                ) as idTr on idTr.IdTransakcji = t.IdTransakcji
                order by t.IdTransakcji", idPoz1, idPoz2, idPoz3);
            ExecuteDataSetQuery cmd = new ExecuteDataSetQuery(sql);
            cmd = DataPortal.Execute<ExecuteDataSetQuery>(cmd);
            #endregion
            // Rows are mapped to receipts by position: row 0 is treated as batch 1, and so on.
            // That mapping holds only while the batches' newest transaction ids ascend in receipt
            // order, which the issue's consumption order is expected to produce.
            decimal iloscTransPoz1 = (decimal)cmd.DataSet.Tables[0].Rows[0]["IloscPoTransakcji"];
            decimal iloscTransPoz2 = (decimal)cmd.DataSet.Tables[0].Rows[1]["IloscPoTransakcji"];
            decimal iloscTransPoz3 = (decimal)cmd.DataSet.Tables[0].Rows[2]["IloscPoTransakcji"];

            // All three asserts share one message, so on failure the expected and actual values in
            // the assert output show which batch differs.
            Assert.AreEqual(iloscP1, iloscTransPoz1, "Nie zgadza sie IloscPoTransakcji po wydaniu artykulu z magazynu zgodnie ze strategia FIFO.");
            Assert.AreEqual(iloscP2, iloscTransPoz2, "Nie zgadza sie IloscPoTransakcji po wydaniu artykulu z magazynu zgodnie ze strategia FIFO.");
            Assert.AreEqual(iloscP3, iloscTransPoz3, "Nie zgadza sie IloscPoTransakcji po wydaniu artykulu z magazynu zgodnie ze strategia FIFO.");

            // The issue is deleted before the receipts, and the receipts go newest first,
            // mirroring the order of creation.
            dokWyd.Delete();
            Assert.IsFalse(magDokumentMagazynowy.Exists(dokWyd.IdDokumentu), "Nie udalo sie skasowac dokumentu magazynowego dokWyd.");

            dokPrz3.Delete();
            Assert.IsFalse(magDokumentMagazynowy.Exists(dokPrz3.IdDokumentu), "Nie udalo sie skasowac dokumentu magazynowego dok3.");

            dokPrz2.Delete();
            Assert.IsFalse(magDokumentMagazynowy.Exists(dokPrz2.IdDokumentu), "Nie udalo sie skasowac dokumentu magazynowego dok2.");
            
            dokPrz.Delete();
            Assert.IsFalse(magDokumentMagazynowy.Exists(dokPrz.IdDokumentu), "Nie udalo sie skasowac dokumentu magazynowego dok1.");

            kont.Delete();
            Assert.IsFalse(konKontrahent.Exists(kont.IdKontrahenta), "Nie udalo sie skasowac kontrahenta kont.");

            lok.Delete();
            Assert.IsFalse(magLokalizacja.Exists(lok.IdLokalizacji), "Nie udalo sie skasowac lokalizacji lok.");

            art.Delete();
            Assert.IsFalse(towTowar.Exists(art.IdTowaru), "Nie udalo sie skasowac artykulu art.");
        }

        /// <summary>
        /// Same setup as the FIFO issue test, but after the issue the first receipt grows from 10
        /// to 12. Traced oldest first, the issue of 25 then takes all 12 from batch 1, 10 from
        /// batch 2 and 3 from batch 3, which leaves 0, 0 and 7.
        /// </summary>
        [TestMethod]
        public void ModPoTransakcjiFifo()
        {
            decimal ilosc = 10;
            decimal ilosc2 = 10;
            decimal ilosc3 = 10;
            decimal iloscWydajem = 25;
            // Amount added to the first receipt after the issue has already been saved; only the
            // expected value for batch 3 changes, from 5 to 7.
            decimal doZmian = 2;

            // These expected values require the saved issue to be reallocated when an earlier
            // receipt changes; otherwise batch 3 would still show 5.
            decimal iloscP1 = 0;
            decimal iloscP2 = 0;
            decimal iloscP3 = 7;

            towTowar art = Utils.NowyTowar(Configuration.ID_VAT_22, Configuration.ID_MIARA_SZT);
            art.Save();

            magLokalizacja lok = Utils.NowaLokalizacja();
            lok.Save();

            konKontrahent kont = Utils.NowyKontrahent();
            kont.Save();

            magDokumentMagazynowy dokPrz = Utils.NowyDokumentMagazynowyZPozycja(TypDokumentuEnum.Przyjecie, ilosc, art, lok.IdLokalizacji, kont.IdKontrahenta);
            dokPrz.konKontrahent = kont;
            dokPrz.PrzeliczPodsumowania();
            dokPrz.Save();

            magDokumentMagazynowy dokPrz2 = Utils.NowyDokumentMagazynowyZPozycja(TypDokumentuEnum.Przyjecie, ilosc2, art, lok.IdLokalizacji, kont.IdKontrahenta);
            dokPrz2.konKontrahent = kont;
            dokPrz2.PrzeliczPodsumowania();
            dokPrz2.Save();

            magDokumentMagazynowy dokPrz3 = Utils.NowyDokumentMagazynowyZPozycja(TypDokumentuEnum.Przyjecie, ilosc3, art, lok.IdLokalizacji, kont.IdKontrahenta);
            dokPrz3.konKontrahent = kont;
            dokPrz3.PrzeliczPodsumowania();
            dokPrz3.Save();
            
            magDokumentMagazynowy dokWyd = Utils.NowyDokumentMagazynowyZPozycja(TypDokumentuEnum.Wydanie, iloscWydajem, art, lok.IdLokalizacji, kont.IdKontrahenta);
            dokWyd.konKontrahent = kont;
            dokWyd.PrzeliczPodsumowania();
            dokWyd.Save();

            // The position is changed through the collection of the already saved document, and
            // the summaries are recalculated before Save, just as when the document was created.
            magPozycjaDokumentuMagazynowego poz = dokPrz.magPozycjaDokumentuMagazynowegos[0];
            poz.IloscWJednostcePodstawowej += doZmian;
            dokPrz.PrzeliczPodsumowania();
            dokPrz.Save();


            // Position ids are read again after the second Save of dokPrz; the checks rely on its
            // position keeping the same id.
            long idPoz1 = dokPrz.magPozycjaDokumentuMagazynowegos[0].IdPozycji;
            long idPoz2 = dokPrz2.magPozycjaDokumentuMagazynowegos[0].IdPozycji;
            long idPoz3 = dokPrz3.magPozycjaDokumentuMagazynowegos[0].IdPozycji;

            #region ilosci poprzednie transkacji
            // Same newest-transaction-per-batch query as in the FIFO issue test, so the ordering
            // assumption about rows 0 to 2 applies here too.
            string sql = string.Format(@"
                select t.IloscPoTransakcji from dbo.magTransakcja t inner join (
	                select max(trans.IdTransakcji) as IdTransakcji from dbo.magTransakcja trans inner join (
		                select IdPartii from dbo.magPartia where IdPozycjiDokumentuMagazynowego in ({0}, {1}, {2})
                    ) as ser on ser.IdPartii = trans.IdPartii
	                group by trans.IdPartii
                ) as idTr on idTr.IdTransakcji = t.IdTransakcji
                order by t.IdTransakcji", idPoz1, idPoz2, idPoz3);
            ExecuteDataSetQuery cmd = new ExecuteDataSetQuery(sql);
            cmd = DataPortal.Execute<ExecuteDataSetQuery>(cmd);
            #endregion
            // Row 0 is expected to be batch 1, now at 0 after giving all 12 units.
            decimal iloscTransPoz1 = (decimal)cmd.DataSet.Tables[0].Rows[0]["IloscPoTransakcji"];
            decimal iloscTransPoz2 = (decimal)cmd.DataSet.Tables[0].Rows[1]["IloscPoTransakcji"];
            decimal iloscTransPoz3 = (decimal)cmd.DataSet.Tables[0].Rows[2]["IloscPoTransakcji"];

            Assert.AreEqual(iloscP1, iloscTransPoz1, "Nie zgadza sie IloscPoTransakcji po modyfikacji.");
            Assert.AreEqual(iloscP2, iloscTransPoz2, "Nie zgadza sie IloscPoTransakcji po modyfikacji.");
            Assert.AreEqual(iloscP3, iloscTransPoz3, "Nie zgadza sie IloscPoTransakcji po modyfikacji.");

            dokWyd.Delete();
            Assert.IsFalse(magDokumentMagazynowy.Exists(dokWyd.IdDokumentu), "Nie udalo sie skasowac dokumentu magazynowego dokWyd.");

            dokPrz3.Delete();
            Assert.IsFalse(magDokumentMagazynowy.Exists(dokPrz3.IdDokumentu), "Nie udalo sie skasowac dokumentu magazynowego dok3.");

            dokPrz2.Delete();
            Assert.IsFalse(magDokumentMagazynowy.Exists(dokPrz2.IdDokumentu), "Nie udalo sie skasowac dokumentu magazynowego dok2.");

            dokPrz.Delete();
            Assert.IsFalse(magDokumentMagazynowy.Exists(dokPrz.IdDokumentu), "Nie udalo sie skasowac dokumentu magazynowego dok1.");

            kont.Delete();
            Assert.IsFalse(konKontrahent.Exists(kont.IdKontrahenta), "Nie udalo sie skasowac kontrahenta kont.");

            lok.Delete();
            Assert.IsFalse(magLokalizacja.Exists(lok.IdLokalizacji), "Nie udalo sie skasowac lokalizacji lok.");

            art.Delete();
            Assert.IsFalse(towTowar.Exists(art.IdTowaru), "Nie udalo sie skasowac artykulu art.");
        }

        /// <summary>
        /// Same receipts and issue as the FIFO test, but the article is saved with
        /// IdMetodyWydawaniaTowaru set to 2, and the expected values consume the newest batch
        /// first: batch 3 goes from 10 to 0, batch 2 from 10 to 0, and batch 1 gives 5, leaving 5.
        /// </summary>
        [TestMethod]
        public void IloscPoTransakcjiWydajLifo()
        {
            decimal ilosc = 10;
            decimal ilosc2 = 10;
            decimal ilosc3 = 10;
            decimal iloscWydajem = 25;

            // Expected stock left in each batch in receipt order: 5, 0 and 0, again summing to 30
            // - 25 = 5.
            decimal iloscP1 = 5;
            decimal iloscP2 = 0;
            decimal iloscP3 = 0;

            towTowar art = Utils.NowyTowar(Configuration.ID_VAT_22, Configuration.ID_MIARA_SZT);
            // Set before the first Save of the article, so the receipts and the issue are created
            // for an article that already has this value.
            art.IdMetodyWydawaniaTowaru = 2;
            art.Save();

            magLokalizacja lok = Utils.NowaLokalizacja();
            lok.Save();

            konKontrahent kont = Utils.NowyKontrahent();
            kont.Save();

            magDokumentMagazynowy dokPrz = Utils.NowyDokumentMagazynowyZPozycja(TypDokumentuEnum.Przyjecie, ilosc, art, lok.IdLokalizacji, kont.IdKontrahenta);
            dokPrz.konKontrahent = kont;
            dokPrz.PrzeliczPodsumowania();
            dokPrz.Save();

            magDokumentMagazynowy dokPrz2 = Utils.NowyDokumentMagazynowyZPozycja(TypDokumentuEnum.Przyjecie, ilosc2, art, lok.IdLokalizacji, kont.IdKontrahenta);
            dokPrz2.konKontrahent = kont;
            dokPrz2.PrzeliczPodsumowania();
            dokPrz2.Save();

            magDokumentMagazynowy dokPrz3 = Utils.NowyDokumentMagazynowyZPozycja(TypDokumentuEnum.Przyjecie, ilosc3, art, lok.IdLokalizacji, kont.IdKontrahenta);
            dokPrz3.konKontrahent = kont;
            dokPrz3.PrzeliczPodsumowania();
            dokPrz3.Save();

            magDokumentMagazynowy dokWyd = Utils.NowyDokumentMagazynowyZPozycja(TypDokumentuEnum.Wydanie, iloscWydajem, art, lok.IdLokalizacji, kont.IdKontrahenta);
            dokWyd.konKontrahent = kont;
            dokWyd.PrzeliczPodsumowania();
            dokWyd.Save();


            long idPoz1 = dokPrz.magPozycjaDokumentuMagazynowegos[0].IdPozycji;
            long idPoz2 = dokPrz2.magPozycjaDokumentuMagazynowegos[0].IdPozycji;
            long idPoz3 = dokPrz3.magPozycjaDokumentuMagazynowegos[0].IdPozycji;

            // Unlike the FIFO tests, each batch is looked up separately and its current stock is
            // read, so the mapping to receipts does not depend on how transaction ids are ordered.
            long id1 = PobierzIdPartii(idPoz1);
            long id2 = PobierzIdPartii(idPoz2);
            long id3 = PobierzIdPartii(idPoz3);

            // Reads the magStanMagazynu quantity for each batch at the one location used by every
            // document in the test.
            decimal iloscTransPoz1 = StanPartii(id1, lok.IdLokalizacji);
            decimal iloscTransPoz2 = StanPartii(id2, lok.IdLokalizacji);
            decimal iloscTransPoz3 = StanPartii(id3, lok.IdLokalizacji);

            Assert.AreEqual(iloscP1, iloscTransPoz1, "Nie zgadza sie IloscPoTransakcji po wydaniu artykulu z magazynu zgodnie ze strategia FIFO.");
            Assert.AreEqual(iloscP2, iloscTransPoz2, "Nie zgadza sie IloscPoTransakcji po wydaniu artykulu z magazynu zgodnie ze strategia FIFO.");
            Assert.AreEqual(iloscP3, iloscTransPoz3, "Nie zgadza sie IloscPoTransakcji po wydaniu artykulu z magazynu zgodnie ze strategia FIFO.");

            dokWyd.Delete();
            Assert.IsFalse(magDokumentMagazynowy.Exists(dokWyd.IdDokumentu), "Nie udalo sie skasowac dokumentu magazynowego dokWyd.");

            dokPrz3.Delete();
            Assert.IsFalse(magDokumentMagazynowy.Exists(dokPrz3.IdDokumentu), "Nie udalo sie skasowac dokumentu magazynowego dok3.");

            dokPrz2.Delete();
            Assert.IsFalse(magDokumentMagazynowy.Exists(dokPrz2.IdDokumentu), "Nie udalo sie skasowac dokumentu magazynowego dok2.");

            dokPrz.Delete();
            Assert.IsFalse(magDokumentMagazynowy.Exists(dokPrz.IdDokumentu), "Nie udalo sie skasowac dokumentu magazynowego dok1.");

            kont.Delete();
            Assert.IsFalse(konKontrahent.Exists(kont.IdKontrahenta), "Nie udalo sie skasowac kontrahenta kont.");

            lok.Delete();
            Assert.IsFalse(magLokalizacja.Exists(lok.IdLokalizacji), "Nie udalo sie skasowac lokalizacji lok.");

            art.Delete();
            Assert.IsFalse(towTowar.Exists(art.IdTowaru), "Nie udalo sie skasowac artykulu art.");
        }

        /// <summary>
        /// Same setup as the LIFO issue test, but after the issue the newest receipt grows from 10
        /// to 12. Traced newest first, the issue of 25 takes 12 from batch 3, 10 from batch 2 and 3
        /// from batch 1, which leaves 7, 0 and 0.
        /// </summary>
        [TestMethod]
        public void ModPoTransakcjiLifo()
        {
            decimal ilosc = 10;
            decimal ilosc2 = 10;
            decimal ilosc3 = 10;
            decimal iloscWydajem = 25;
            decimal doZmian = 2;

            // Only batch 1 changes from the plain LIFO case, 5 becomes 7, because the 2 extra
            // units in batch 3 cover part of the issue that batch 1 gave before.
            decimal iloscP1 = 7;
            decimal iloscP2 = 0;
            decimal iloscP3 = 0;

            towTowar art = Utils.NowyTowar(Configuration.ID_VAT_22, Configuration.ID_MIARA_SZT);
            art.IdMetodyWydawaniaTowaru = 2;
            art.Save();

            magLokalizacja lok = Utils.NowaLokalizacja();
            lok.Save();

            konKontrahent kont = Utils.NowyKontrahent();
            kont.Save();

            magDokumentMagazynowy dokPrz = Utils.NowyDokumentMagazynowyZPozycja(TypDokumentuEnum.Przyjecie, ilosc, art, lok.IdLokalizacji, kont.IdKontrahenta);
            dokPrz.konKontrahent = kont;
            dokPrz.PrzeliczPodsumowania();
            dokPrz.Save();

            magDokumentMagazynowy dokPrz2 = Utils.NowyDokumentMagazynowyZPozycja(TypDokumentuEnum.Przyjecie, ilosc2, art, lok.IdLokalizacji, kont.IdKontrahenta);
            dokPrz2.konKontrahent = kont;
            dokPrz2.PrzeliczPodsumowania();
            dokPrz2.Save();

            magDokumentMagazynowy dokPrz3 = Utils.NowyDokumentMagazynowyZPozycja(TypDokumentuEnum.Przyjecie, ilosc3, art, lok.IdLokalizacji, kont.IdKontrahenta);
            dokPrz3.konKontrahent = kont;
            dokPrz3.PrzeliczPodsumowania();
            dokPrz3.Save();

            magDokumentMagazynowy dokWyd = Utils.NowyDokumentMagazynowyZPozycja(TypDokumentuEnum.Wydanie, iloscWydajem, art, lok.IdLokalizacji, kont.IdKontrahenta);
            dokWyd.konKontrahent = kont;
            dokWyd.PrzeliczPodsumowania();
            dokWyd.Save();

            // This changes the third receipt, the one the newest-first order draws from first,
            // which mirrors the FIFO modification test that changes the first receipt.
            magPozycjaDokumentuMagazynowego poz = dokPrz3.magPozycjaDokumentuMagazynowegos[0];
            poz.IloscWJednostcePodstawowej += doZmian;
            dokPrz3.PrzeliczPodsumowania();
            dokPrz3.Save();


            long idPoz1 = dokPrz.magPozycjaDokumentuMagazynowegos[0].IdPozycji;
            long idPoz2 = dokPrz2.magPozycjaDokumentuMagazynowegos[0].IdPozycji;
            long idPoz3 = dokPrz3.magPozycjaDokumentuMagazynowegos[0].IdPozycji;

            long id1 = PobierzIdPartii(idPoz1);
            long id2 = PobierzIdPartii(idPoz2);
            long id3 = PobierzIdPartii(idPoz3);

            // Batch stock is read after the modified receipt is saved, so the values reflect any
            // reallocation that saving triggered.
            decimal iloscTransPoz1 = StanPartii(id1, lok.IdLokalizacji);
            decimal iloscTransPoz2 = StanPartii(id2, lok.IdLokalizacji);
            decimal iloscTransPoz3 = StanPartii(id3, lok.IdLokalizacji);

            Assert.AreEqual(iloscP1, iloscTransPoz1, "Nie zgadza sie IloscPoTransakcji po modyfikacji.");
            Assert.AreEqual(iloscP2, iloscTransPoz2, "Nie zgadza sie IloscPoTransakcji po modyfikacji.");
            Assert.AreEqual(iloscP3, iloscTransPoz3, "Nie zgadza sie IloscPoTransakcji po modyfikacji.");

            dokWyd.Delete();
            Assert.IsFalse(magDokumentMagazynowy.Exists(dokWyd.IdDokumentu), "Nie udalo sie skasowac dokumentu magazynowego dokWyd.");

            dokPrz3.Delete();
            Assert.IsFalse(magDokumentMagazynowy.Exists(dokPrz3.IdDokumentu), "Nie udalo sie skasowac dokumentu magazynowego dok3.");

            dokPrz2.Delete();
            Assert.IsFalse(magDokumentMagazynowy.Exists(dokPrz2.IdDokumentu), "Nie udalo sie skasowac dokumentu magazynowego dok2.");

            dokPrz.Delete();
            Assert.IsFalse(magDokumentMagazynowy.Exists(dokPrz.IdDokumentu), "Nie udalo sie skasowac dokumentu magazynowego dok1.");

            kont.Delete();
            Assert.IsFalse(konKontrahent.Exists(kont.IdKontrahenta), "Nie udalo sie skasowac kontrahenta kont.");

            lok.Delete();
            Assert.IsFalse(magLokalizacja.Exists(lok.IdLokalizacji), "Nie udalo sie skasowac lokalizacji lok.");

            art.Delete();
            Assert.IsFalse(towTowar.Exists(art.IdTowaru), "Nie udalo sie skasowac artykulu art.");
        }

        /// <summary>
        /// Returns the Ilosc of the stock row for one batch at one location. Both ids are long
        /// values formatted into the SQL, and the query must return at least one row, or Rows[0]
        /// throws.
        /// </summary>
        private static decimal StanPartii(long p2, long idLokalizacji)
        {
            
            // Filters magStanMagazynu by batch and location together; if several rows matched,
            // only the first one returned would be used.
            string sql = string.Format(@"
                            select Ilosc from magStanMagazynu where IdPartii={0} and IdLokalizacji={1}", p2, idLokalizacji);
            ExecuteDataSetQuery cmd = new ExecuteDataSetQuery(sql);
            cmd = DataPortal.Execute<ExecuteDataSetQuery>(cmd);
            // The value is read by column index and unboxed to decimal, so the Ilosc column must
            // hold a decimal value, not null.
            return (decimal)cmd.DataSet.Tables[0].Rows[0][0];
        }

        /// <summary>
        /// Finds the batch created for a document position by joining magPartia to the position
        /// table. Only the first matching row is returned, and an exception is thrown if there is
        /// none.
        /// </summary>
        private long PobierzIdPartii(long IdPozycjiDokumentuMagazynowego)
        {
            // The join only confirms that the position exists in magPozycjaDokumentuMagazynowego;
            // the batch id itself comes from magPartia.
            string sql = string.Format(@"select p.IdPartii 
                           from magPartia p
                           inner join magPozycjaDokumentuMagazynowego poz on p.IdPozycjiDokumentuMagazynowego=poz.IdPozycji
                           where poz.IdPozycji={0}", IdPozycjiDokumentuMagazynowego);
            ExecuteDataSetQuery cmd = new ExecuteDataSetQuery(sql);
            cmd = DataPortal.Execute<ExecuteDataSetQuery>(cmd);
            // Unboxing to long requires IdPartii to come back as a 64-bit integer; any other
            // column type makes this cast throw.
            return (long)cmd.DataSet.Tables[0].Rows[0][0];
        }
    }
}
