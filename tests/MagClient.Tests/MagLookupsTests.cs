using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using SELTENIX.Core.Controls.AutoComplete;
using SELTENIX.Core.Interfaces;

namespace MagClient.Tests
{
    /// <summary>The warehouse module's lookups as the editors configure them; no database.</summary>
    [TestClass]
    public class MagLookupsTests
    {
        static Type MagType(string name)
        {
            return typeof(SELTENIX.ERP.Mag.Client.ModuleInit).Assembly.GetType(name, true);
        }

        static bool Wait(WaitHandle done, int ms)
        {
            var end = DateTime.Now.AddMilliseconds(ms);
            while (!done.WaitOne(20))
            {
                System.Windows.Forms.Application.DoEvents();
                if (DateTime.Now > end) return false;
            }
            return true;
        }

        /// <summary>Records the SQL a lookup sends and answers with no rows.</summary>
        class RecordingProvider : IFreeQueryProvider
        {
            public string Sql;
            public string UidColumnName { get { return "Id"; } }
            public Guid BeginExecuteSqlQuery(string sqlQuery, EventHandler<EventArgs<object>> callback)
            {
                Sql = sqlQuery;
                callback(this, new EventArgs<object>(new System.Data.DataTable()));
                return Guid.NewGuid();
            }
        }

        static string Query(AutoCompleteRepositoryItem item, string text)
        {
            var engine = (FreeQueryEngine)item.QueryOperator.QueryEngine;
            var provider = new RecordingProvider();
            engine.FreeQueryProvider = provider;
            var done = new ManualResetEvent(false);
            engine.BeginExecuteQuery(text, (o, e) => done.Set());
            Assert.IsTrue(Wait(done, 10000));
            return provider.Sql;
        }

        [TestMethod]
        public void Employee_lookup_searches_employees_by_first_name_and_surname_and_shows_both()
        {
            MagModuleTests_Start();
            var item = new AutoCompleteRepositoryItem();
            MagType("SELTENIX.ERP.Mag.Client.Lookups.praPracownikLookupConfiguration")
                .GetMethod("MakeStandardConfiguration", BindingFlags.Static | BindingFlags.Public)
                .Invoke(null, new object[] { item });
            Assert.AreEqual(typeof(SELTENIX.ERP.Mag.BO.praPracownik), item.BusinessBindingOperator.BusinessType);
            CollectionAssert.AreEqual(new[] { "Imie1", "Nazwisko" },
                ((GridResultsViewOperator)item.ResultsViewOperator).ColumnSettings.Select(c => c.Name).ToArray());
            var sql = Query(item, "Kowal");
            StringAssert.Contains(sql, "from [dbo].[praPracownik]");
            StringAssert.Contains(sql, "Nazwisko");
            StringAssert.Contains(sql, "Kowal");
        }

        [TestMethod]
        public void Address_tabs_show_the_bound_invoice_address_and_write_typed_changes_back_to_it()
        {
            MagModuleTests_Start();
            var adres = SELTENIX.ERP.Mag.BO.wspAdres.New();
            adres.Miejscowosc = "Gdańsk";
            adres.KodPocztowy = "80-001";
            var argument = new SELTENIX.ERP.Mag.Client.Editors.UserControls.AdresTabUserControl.Argument
            {
                AdresDoFaktury = adres,
                AdresDoKorespondencji = SELTENIX.ERP.Mag.BO.wspAdres.New(),
                AdresWysylkowy = SELTENIX.ERP.Mag.BO.wspAdres.New()
            };
            using (var form = new System.Windows.Forms.Form())
            {
                var tabs = new SELTENIX.ERP.Mag.Client.Editors.UserControls.AdresTabUserControl();
                form.Controls.Add(tabs);
                tabs.adresTabUserControl_ArgumentBindingSource.DataSource = argument;
                tabs.Scope = new SELTENIX.Core.Client.Interfaces.FormScope(null, "konKontrahentEditor");
                form.Show();
                System.Windows.Forms.Application.DoEvents();
                Assert.AreEqual("Gdańsk", tabs.adresDoFakturyUC.miejscowoscTextEdit.EditValue);
                Assert.AreEqual("80-001", tabs.adresDoFakturyUC.kodPocztowyTextEdit.EditValue);

                tabs.adresDoFakturyUC.miejscowoscTextEdit.EditValue = "Sopot";
                tabs.adresTabUserControl_ArgumentBindingSource.EndEdit();
                foreach (System.Windows.Forms.Binding b in tabs.adresDoFakturyUC.miejscowoscTextEdit.DataBindings) b.WriteValue();
                Assert.AreEqual("Sopot", adres.Miejscowosc);
                form.Close();
            }
        }

        [TestMethod]
        public void Goods_lookup_searches_products_and_shows_their_name_and_index()
        {
            MagModuleTests_Start();
            var item = new AutoCompleteRepositoryItem();
            Towar().GetMethod("MakeStandardConfiguration").Invoke(null, new object[] { item, null });
            Assert.AreEqual(typeof(SELTENIX.ERP.Mag.BO.towTowar), item.BusinessBindingOperator.BusinessType);
            CollectionAssert.AreEqual(new[] { "Nazwa", "Indeks" },
                ((GridResultsViewOperator)item.ResultsViewOperator).ColumnSettings.Select(c => c.Name).ToArray());
            var sql = Query(item, "olej");
            StringAssert.Contains(sql, "towTowar");
            StringAssert.Contains(sql, "olej");
        }

        [TestMethod]
        public void Goods_stock_filter_applies_only_to_outgoing_documents_without_negative_stock_when_set()
        {
            MagModuleTests_Start();
            var lookups = (string)Towar().GetField("TylkoTowaryZeStanem").GetValue(null);
            Func<int, string> warunek = id => (string)Towar().GetMethod("WarunekStanTowaru").Invoke(null, new object[] { id });
            var stanUjemny = Ops.Configurations["Towary.StanUjemny"];
            var tylkoZeStanem = Ops.Configurations[lookups];
            try
            {
                Ops.Configurations["Towary.StanUjemny"] = false;
                Ops.Configurations[lookups] = true;
                // 48 and incoming types are never filtered; an unknown type counts as outgoing.
                Assert.AreEqual(" 1=1 ", warunek(48));
                StringAssert.Contains(warunek(999), "s.IloscDostepna>0");
                Ops.Configurations[lookups] = false;
                Assert.AreEqual(" 1=1 ", warunek(999));
                Ops.Configurations[lookups] = true;
                Ops.Configurations["Towary.StanUjemny"] = true;
                Assert.AreEqual(" 1=1 ", warunek(999));
            }
            finally
            {
                Ops.Configurations["Towary.StanUjemny"] = stanUjemny;
                Ops.Configurations[lookups] = tylkoZeStanem;
            }
        }

        [TestMethod]
        public void Unit_code_lookup_finds_a_code_typed_in_capitals()
        {
            MagModuleTests_Start();
            var item = new AutoCompleteRepositoryItem();
            SELTENIX.ERP.Mag.Client.Lookups.Common.MakeSelectFromStrings(item, new[] { "MTR", "KGM", "LTR" }, true);
            object wynik = null;
            item.QueryOperator.QueryEngine.BeginExecuteQuery("KG", (o, e) => wynik = e.Results);
            CollectionAssert.AreEqual(new[] { "KGM" }, ((System.Collections.IList)wynik).Cast<string>().ToArray());
        }

        [TestMethod]
        public void Product_units_lookup_unions_the_products_base_sales_purchase_and_extra_units()
        {
            MagModuleTests_Start();
            var item = new AutoCompleteRepositoryItem();
            var towar = new SELTENIX.ERP.Mag.BO.TowarSimple { IdTowaru = 12, IdJednostkiPodstawowej = 3, IdJednostkiSprzedazy = 5 };
            Func<SELTENIX.ERP.Mag.BO.TowarSimple> biezacy = () => towar;
            MagType("SELTENIX.ERP.Mag.Client.Lookups.JednostkaMiaryLookupConfiguration")
                .GetMethod("MakeConfigurationJednostkiTowaru", new[] { typeof(AutoCompleteRepositoryItem), typeof(Func<SELTENIX.ERP.Mag.BO.TowarSimple>) })
                .Invoke(null, new object[] { item, biezacy });
            var sql = Query(item, "");
            StringAssert.Contains(sql, "IdJednostkiMiary=3");
            StringAssert.Contains(sql, "IdJednostkiMiary=5");
            // No purchase unit: that branch filters on 0 and gives no row.
            StringAssert.Contains(sql, "IdJednostkiMiary=0");
            Assert.AreEqual(3, System.Text.RegularExpressions.Regex.Matches(sql, " union ").Count);
        }

        [TestMethod]
        public void Settlement_lookup_of_a_payment_lists_the_partys_open_settlements_in_its_currency_without_those_already_on_it()
        {
            MagModuleTests_Start();
            var dokument = SELTENIX.ERP.Mag.BO.hanDokumentFinansowy.New();
            dokument.IdTypuDokumentu = 3;
            dokument.IdPodmiotu = 7;
            dokument.IdWaluty = 1;
            var pozycja = dokument.hanPozycjaDokumentuFinansowegos.AddNew();
            pozycja.IdRozrachunku = 41;
            dokument.hanRozrachunekRozliczenie.PozycjeRozliczenia.Add(new SELTENIX.ERP.Mag.BO.PozycjaRozliczenia { IdRozrachunku = 40 });
            var item = new AutoCompleteRepositoryItem();
            Func<SELTENIX.ERP.Mag.BO.hanDokumentFinansowy> biezacy = () => dokument;
            Func<SELTENIX.ERP.Mag.BO.hanPozycjaDokumentuFinansowego> biezacaPozycja = () => pozycja;
            MagType("SELTENIX.ERP.Mag.Client.Lookups.RozrachunekPodmiotuLookupConfiguration")
                .GetMethod("MakeDokumentFinansowyConfiguration", BindingFlags.Static | BindingFlags.Public)
                .Invoke(null, new object[] { item, biezacy, biezacaPozycja });
            Assert.AreEqual(typeof(SELTENIX.ERP.Mag.BO.hanRozrachunek), item.BusinessBindingOperator.BusinessType);

            var sql = Query(item, "FV");
            StringAssert.Contains(sql, "r.IdPodmiotu = 7 and r.Saldo<0  and r.IdWaluty=1");
            StringAssert.Contains(sql, "r.IdRozrachunku not in (40,41)");
            // An expense document (even type) looks for the other side's settlements; with none chosen nothing is excluded.
            dokument.IdTypuDokumentu = 4;
            pozycja.IdRozrachunku = null;
            dokument.hanRozrachunekRozliczenie.PozycjeRozliczenia.Clear();
            sql = Query(item, "FV");
            StringAssert.Contains(sql, "r.Saldo>0");
            Assert.IsFalse(sql.Contains("not in"));
        }

        [TestMethod]
        public void A_settlement_whose_document_lock_is_not_taken_is_not_bound_to_the_payment_line()
        {
            MagModuleTests_Start();
            var dokument = SELTENIX.ERP.Mag.BO.hanDokumentFinansowy.New();
            dokument.IdTypuDokumentu = 3;
            var pozycja = dokument.hanPozycjaDokumentuFinansowegos.AddNew();
            var item = new AutoCompleteRepositoryItem();
            Func<SELTENIX.ERP.Mag.BO.hanDokumentFinansowy> biezacy = () => dokument;
            Func<SELTENIX.ERP.Mag.BO.hanPozycjaDokumentuFinansowego> biezacaPozycja = () => pozycja;
            MagType("SELTENIX.ERP.Mag.Client.Lookups.RozrachunekPodmiotuLookupConfiguration")
                .GetMethod("MakeDokumentFinansowyConfiguration", BindingFlags.Static | BindingFlags.Public)
                .Invoke(null, new object[] { item, biezacy, biezacaPozycja });
            var wyniki = new System.Data.DataTable();
            wyniki.Columns.Add("IdRozrachunku", typeof(long));
            wyniki.Columns.Add("Numer", typeof(string));
            wyniki.Columns.Add("NumerObcy", typeof(string));
            wyniki.Columns.Add("Saldo", typeof(decimal));
            wyniki.Columns.Add("IdDokumentu", typeof(long));
            var wiersz = wyniki.Rows.Add(40L, "FS/1/2026", null, -100m, 9L);
            // The user picks the settlement; no database here, so the lock on its document is not taken.
            var wybor = (ApplyDataHandler)typeof(BusinessBindingOperator).GetField("OnApplyData", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(item.BusinessBindingOperator);
            wybor(null, new ApplyDataArgs { FoundObject = wiersz, Accepted = true });
            Assert.AreEqual(40L, pozycja.IdRozrachunku);
            var koniec = DateTime.Now.AddSeconds(60);
            while (pozycja.IdRozrachunku != null && DateTime.Now < koniec)
            {
                System.Windows.Forms.Application.DoEvents();
                Thread.Sleep(20);
            }
            Assert.IsNull(pozycja.IdRozrachunku, "the settlement stays bound without its document's lock");
        }

        class ParameterRecordingProvider : IFreeQueryProvider, IParameterizedFreeQueryProvider
        {
            public string Sql;
            public System.Collections.Generic.IDictionary<string, object> Parameters;
            public string UidColumnName { get { return "Id"; } }
            public Guid BeginExecuteSqlQuery(string sqlQuery, EventHandler<EventArgs<object>> callback)
            {
                return BeginExecuteSqlQuery(sqlQuery, new System.Collections.Generic.Dictionary<string, object>(), callback);
            }
            public Guid BeginExecuteSqlQuery(string sqlQuery, System.Collections.Generic.IDictionary<string, object> parameters, EventHandler<EventArgs<object>> callback)
            {
                Sql = sqlQuery;
                Parameters = parameters;
                callback(this, new EventArgs<object>(new System.Data.DataTable()));
                return Guid.NewGuid();
            }
        }

        [TestMethod]
        public void Customer_search_marks_the_favourites_of_the_user_who_searches()
        {
            MagModuleTests_Start();
            // The customer search the module registers for the navigator.
            MagType("SELTENIX.ERP.Mag.Client.SearchServices.StandardServices").GetMethod("RegisterSearchServices", BindingFlags.Static | BindingFlags.Public).Invoke(null, null);
            var engine = SELTENIX.Core.Client.Interfaces.GinaCoreService.Instance.GetService<SELTENIX.Core.Client.Interfaces.ICoreRegistryService>().SearchServices.Values.Select(u => u.QueryEngine).OfType<FreeQueryEngine>()
                .Single(q => q.QueryStringMaker is SqlQueryStringMaker && ((SqlQueryStringMaker)q.QueryStringMaker).Settings.GetType() == MagType("SELTENIX.ERP.Mag.Client.SearchServices.StandardServices+KontrahentQuery"));
            var provider = new ParameterRecordingProvider();
            engine.FreeQueryProvider = provider;
            var done = new ManualResetEvent(false);
            engine.BeginExecuteQuery("ACME", (o, e) => done.Set());
            Assert.IsTrue(Wait(done, 10000));
            StringAssert.Contains(provider.Sql, "from dbo.konKontrahent");
            Assert.IsFalse(provider.Sql.Contains("IdUzytkownika=1 "), "the favourites of user 1");
            StringAssert.Contains(provider.Sql, "tagUlubioneElementy.IdUzytkownika=@idUzytkownika");
            Assert.AreEqual(Ops.CurrentSession.UserIdInt, provider.Parameters["@idUzytkownika"]);
        }

        static Type Towar()
        {
            return MagType("SELTENIX.ERP.Mag.Client.Lookups.TowarLookupConfiguration");
        }

        static void MagModuleTests_Start()
        {
            typeof(MagModuleTests).GetMethod("Start", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);
        }
    }
}
