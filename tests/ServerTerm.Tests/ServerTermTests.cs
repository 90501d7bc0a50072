using System;
using System.IO;
using API_ServerTerm;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using ServerWiFi;

namespace ServerTerm.Tests
{
    [TestClass]
    public class ServerTermTests
    {
        private string dir;

        [TestInitialize]
        public void Init()
        {
            dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
        }

        [TestCleanup]
        public void Cleanup()
        {
            Directory.Delete(dir, true);
        }

        /// <summary>
        /// A product base made through the API, a product and its extra barcode added, then found again from a new cursor.
        /// </summary>
        [TestMethod]
        public void AddsAndFindsProductWithExtraBarcode()
        {
            var term = new API_ServerTerm.ServerTerm();
            Assert.IsTrue(term.Otworz(dir));
            BazyTow baza = term.BazyTow();
            Assert.IsTrue(baza.Dodaj(5, "Baza 'ą'", RodzajBazyTow.rbWejscie));
            Assert.IsFalse(baza.DodajTowar("5901234", "Mąka", 2.5, 3.999).db_null);
            Assert.IsTrue(baza.DodajDodEan("5901234", "5909999"));

            BazyTow znalezione = term.BazyTow();
            Assert.AreEqual(1, znalezione.ile_baz);
            Assert.IsTrue(znalezione.Znajdz(5));
            Assert.AreEqual("Baza `a`", znalezione.nazwa);
            Assert.AreEqual(1, znalezione.ZliczTowary());
            Towar t = znalezione.ZnajdzTowar("5901234");
            Assert.IsFalse(t.db_null);
            Assert.AreEqual("Maka", t.nazwa);
            Assert.AreEqual(2.5, t.ilosc);
            Assert.AreEqual(4.0, t.cena);
            Assert.IsTrue(znalezione.ZnajdzTowar("0000").db_null);
            term.Zamknij();

            var db = new DB();
            Assert.IsTrue(db.OpenDB(dir + "\\terminal_pc.sdf"));
            Assert.AreEqual("5901234", db.GetValueSQL("select ean from wielo_kody where ean_dod='5909999'"));
            db.CloseDB();
        }

        /// <summary>
        /// A document the terminal server stored is read with its lines as 057's collector reads it, and deleting it takes its lines too.
        /// </summary>
        [TestMethod]
        public void ReadsDocumentLinesAndDeletesDocument()
        {
            var db = new DB();
            Assert.IsTrue(db.OpenDB(dir + "\\terminal_pc.sdf"));
            Assert.AreEqual(0, db.SqlCmd("insert into dokumenty (pid,id,symbol,nr_paczki,data,nazwa_terminal) values (10,3,'PZ 1/12',1,'2026-12-01 10:00:00','K10')"));
            db.SqlCmd("insert into poz_dok (id,ean,ilosc,cena) values (10,'111',2,1.5)");
            db.SqlCmd("insert into poz_dok (id,ean,ilosc,cena) values (10,'222',4,2)");
            db.SqlCmd("insert into poz_dok (id,ean,ilosc,cena) values (11,'333',1,1)");
            db.CloseDB();

            var term = new API_ServerTerm.ServerTerm();
            Assert.IsTrue(term.Otworz(dir));
            Dokumenty dok = term.Dokumenty();
            Assert.AreEqual(1, dok.ile_dok);
            Assert.AreEqual("PZ 1/12", dok.symbol_dok);
            Assert.AreEqual(new DateTime(2026, 12, 1, 10, 0, 0), dok.data_dok);
            Poz_Dok poz = dok.DajPozyDok();
            Assert.AreEqual(2, poz.ile_poz);
            Assert.AreEqual("111", poz.ean);
            Assert.IsTrue(poz.Nastepny());
            Assert.AreEqual(4.0, poz.ilosc);
            Assert.IsFalse(poz.Nastepny());
            Assert.IsTrue(poz.Koniec);

            Assert.IsTrue(dok.Usun());
            Assert.IsFalse(dok.CzySaDokumenty());
            dok.Odswiez();
            Assert.AreEqual(0, dok.ile_dok);
            Assert.AreEqual(0, dok.DajPozyDok().ile_poz);
            term.Zamknij();
        }

        /// <summary>
        /// The status the server writes to shared memory is read once by the API, then reads as inactive; a caller without the server's key is refused.
        /// </summary>
        [TestMethod]
        public void ServerStatusIsReadOnceAndServerCallsNeedKey()
        {
            var api = new API_ServerTerm.ServerTerm();
            var serwer = new API_ServerTerm.ServerTerm(new ApiOnlySTNotApi { OnlySTKnowIt = 564523 });
            serwer.SetActiveFlag(StatusSerwera.Transfer_danych, new ApiOnlySTNotApi { OnlySTKnowIt = 564523 });

            Assert.AreEqual(StatusSerwera.ssWysylka, api.AktywnyServer());
            Assert.AreEqual(StatusSerwera.Nie_aktywny, api.AktywnyServer());
            Assert.ThrowsException<Exception>(() => serwer.SetActiveFlag(StatusSerwera.Aktywny, new ApiOnlySTNotApi()));
        }

        /// <summary>
        /// A new-document handler that throws on the first event still receives the next one.
        /// </summary>
        [TestMethod]
        public void NewDocumentEventStillArrivesAfterHandlerThrew()
        {
            var term = new API_ServerTerm.ServerTerm();
            Assert.IsTrue(term.Otworz(dir));
            Dokumenty dok = term.Dokumenty();
            var klucz = new ApiOnlySTNotApi { OnlySTKnowIt = 564523 };
            var zdarzenia = new System.Threading.SemaphoreSlim(0);
            int ile = 0;
            dok.Delegate_NoweDok = () => { zdarzenia.Release(); if (++ile == 1) throw new InvalidOperationException(); };

            dok.NewObject(klucz);
            Assert.IsTrue(zdarzenia.Wait(5000));
            dok.NewObject(klucz);
            Assert.IsTrue(zdarzenia.Wait(5000));
            term.Zamknij();
        }

        /// <summary>
        /// A base-refresh handler that throws on the first request answers it with -1 (received, nothing
        /// done) and still answers the next one.
        /// </summary>
        [TestMethod]
        public void BaseRefreshRequestStillAnsweredAfterHandlerThrew()
        {
            var term = new API_ServerTerm.ServerTerm();
            Assert.IsTrue(term.Otworz(dir));
            BazyTow baza = term.BazyTow();
            var klucz = new ApiOnlySTNotApi { OnlySTKnowIt = 564523 };
            var wywolania = new System.Threading.SemaphoreSlim(0);
            int ile = 0;
            baza.Delegacja_OdswiezBazeTow = (id, co) => { wywolania.Release(); if (++ile == 1) throw new InvalidOperationException(); return 7; };

            baza.GetArticleFromGM(5, BazyTow.CoOdswiezyc.Nic, klucz);
            Assert.IsTrue(wywolania.Wait(5000));
            Assert.AreEqual(-1, baza.WaitForGM(ApiOrderForGM.OrderIlosc, klucz));
            baza.GetArticleFromGM(5, BazyTow.CoOdswiezyc.Nic, klucz);
            Assert.AreEqual(7, baza.WaitForGM(ApiOrderForGM.OrderIlosc, klucz));
            term.Zamknij();
        }
    }
}
