using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO;

namespace MagClient.Tests
{
    /// <summary>
    /// 051's additional costs, exchange rates and counterparty editors opened through the client's scopes on
    /// the module's own objects; no database.
    /// </summary>
    [TestClass]
    public class MagCounterpartyCostsRatesTests
    {
        static bool Until(Func<bool> condition, int ms)
        {
            var end = DateTime.Now.AddMilliseconds(ms);
            while (!condition())
            {
                Application.DoEvents();
                Thread.Sleep(10);
                if (DateTime.Now > end) return false;
            }
            return true;
        }

        static ViewScope Open(Type type, object edited, Func<Scope, UpdateScope> scope = null)
        {
            MagModuleTests.Start();
            var editor = (scope ?? (p => new UpdateScope(p)))(new Scope(null) { IsMainScope = true });
            editor.ScopedType = type;
            editor.ObjectToEdit = edited;
            AsyncArgs otwarty = null;
            editor.BeginRun((o, e) => otwarty = e);
            Assert.IsNull(otwarty, "the editor stays open until it is closed: " + (otwarty == null ? null : otwarty.Error));
            Assert.IsTrue(Until(() => editor.ViewForm != null && editor.ViewForm.GetForm() != null, 10000), "the editor's window never came");
            return editor;
        }

        static void Close(ViewScope editor)
        {
            if (editor.ViewForm != null && editor.ViewForm.GetForm() != null)
                editor.ViewForm.GetForm().Close();
        }

        static hanPozycjaDokumentuHandlowego Pozycja(hanDokumentHandlowy dok, int lp, string nazwa, decimal netto, decimal brutto, bool kosztowa)
        {
            var p = dok.hanPozycjaDokumentuHandlowegos.AddNew();
            p.LP = lp;
            p.Nazwa = nazwa;
            p.Ilosc = 1;
            p.WartoscNetto = netto;
            p.WartoscBrutto = brutto;
            p.CzyPozycjaKosztowa = kosztowa;
            return p;
        }

        /// <summary>A new purchase invoice's cost list as the editor's cost command starts it, split over its goods.</summary>
        static ListaKosztow Koszty(params decimal[] wartosciTowarow)
        {
            var dok = hanDokumentHandlowy.New(new hanDokumentHandlowy.TypDokumentuCriteria(TypDokumentuEnum.FakturaZakupu, ""));
            int lp = 0;
            foreach (var w in wartosciTowarow)
                Pozycja(dok, ++lp, "Towar " + lp, w, w * 1.23m, false);
            Pozycja(dok, ++lp, "Transport", 40m, 49.2m, true);
            dok.ListaKosztow = new ListaKosztow { NieZapisuj = true, Pozycje = new ListaKosztow.PozycjaKosztowas() };
            dok.RozdzielKoszty();
            return dok.ListaKosztow;
        }

        [TestMethod]
        public void Cost_list_editor_opens_on_a_new_invoice_cost_split_over_its_goods_by_their_net_value_and_splits_again_on_command()
        {
            var lista = Koszty(100m, 300m);
            var koszt = lista.Pozycje.Single();
            Assert.AreEqual("Transport", koszt.Nazwa);
            CollectionAssert.AreEqual(new[] { 10m, 30m }, koszt.PozycjeZakupu.Select(z => z.WartoscNetto).ToArray());
            CollectionAssert.AreEqual(new[] { 12.3m, 36.9m }, koszt.PozycjeZakupu.Select(z => z.WartoscBrutto).ToArray());
            // The goods were taken in automatically: their lines' LP, negative.
            CollectionAssert.AreEqual(new long?[] { -1, -2 }, koszt.PozycjeZakupu.Select(z => z.IdPozycjiDokumentuZakupowego).ToArray());

            var editor = Open(typeof(ListaKosztow), lista);
            try
            {
                Assert.IsFalse(lista.Pozycje.AllowRemove, "cost lines are not removed in the editor");
                koszt.PozycjeZakupu[1].WartoscNettoPozycjiZakupu = 100m;
                // Mono's child BindingSource loses its member in InitializeComponent (README): set again.
                var pozycje = (BindingSource)editor.View.GetType().GetField("pozycjeBindingSource", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(editor.View);
                pozycje.DataMember = "";
                pozycje.DataMember = "Pozycje";
                Exception error = new Exception("not run");
                editor.Commands["RozdzielProporcjonalnie"].Execute((o, e) => error = e.Error);
                Assert.IsTrue(Until(() => error == null, 5000), "the split command failed");
                CollectionAssert.AreEqual(new[] { 20m, 20m }, koszt.PozycjeZakupu.Select(z => z.WartoscNetto).ToArray());
            }
            finally
            {
                Close(editor);
            }
        }

        [TestMethod]
        public void Cost_split_puts_the_rounding_rest_on_the_last_line_and_splits_evenly_over_goods_of_no_value()
        {
            var trzy = Koszty(1m, 1m, 1m).Pozycje.Single();
            CollectionAssert.AreEqual(new[] { 13.33m, 13.33m, 13.34m }, trzy.PozycjeZakupu.Select(z => z.WartoscNetto).ToArray());
            Assert.AreEqual(49.2m, trzy.PozycjeZakupu.Sum(z => z.WartoscBrutto));

            var zerowe = Koszty(0m, 0m).Pozycje.Single();
            CollectionAssert.AreEqual(new[] { 20m, 20m }, zerowe.PozycjeZakupu.Select(z => z.WartoscNetto).ToArray());
        }
        static readonly Type PobierzKursy = typeof(SELTENIX.ERP.Mag.Client.ModuleInit).Assembly.GetType("SELTENIX.ERP.Mag.Client.Commands.PobierzKursyWalutDoTabeliCommand", true);

        /// <summary>
        /// NBP's rate tables as files in a folder the rates setting points at (no outside address): the
        /// tables' list and tables A (average rates) and C (buy and sell rates) of 5 January 2024.
        /// </summary>
        static string TabeleKursow()
        {
            var folder = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "h7-kursy-" + Guid.NewGuid().ToString("N"));
            System.IO.Directory.CreateDirectory(folder);
            System.IO.File.WriteAllText(System.IO.Path.Combine(folder, "dir.txt"), "a002z240104\r\nc002z240104\r\na003z240105\r\nc003z240105\r\n");
            System.IO.File.WriteAllText(System.IO.Path.Combine(folder, "a003z240105.xml"),
                "<?xml version=\"1.0\" encoding=\"UTF-8\"?><tabela_kursow typ=\"A\"><numer_tabeli>003/A/NBP/2024</numer_tabeli><data_publikacji>2024-01-05</data_publikacji>" +
                "<pozycja><nazwa_waluty>dolar amerykański</nazwa_waluty><przelicznik>1</przelicznik><kod_waluty>USD</kod_waluty><kurs_sredni>3,9850</kurs_sredni></pozycja>" +
                "<pozycja><nazwa_waluty>euro</nazwa_waluty><przelicznik>1</przelicznik><kod_waluty>EUR</kod_waluty><kurs_sredni>4,3550</kurs_sredni></pozycja></tabela_kursow>");
            System.IO.File.WriteAllText(System.IO.Path.Combine(folder, "c003z240105.xml"),
                "<?xml version=\"1.0\" encoding=\"UTF-8\"?><tabela_kursow typ=\"C\"><numer_tabeli>003/C/NBP/2024</numer_tabeli><data_notowania>2024-01-04</data_notowania>" +
                "<pozycja><nazwa_waluty>dolar amerykański</nazwa_waluty><przelicznik>1</przelicznik><kod_waluty>USD</kod_waluty><kurs_kupna>3,9400</kurs_kupna><kurs_sprzedazy>4,0196</kurs_sprzedazy></pozycja></tabela_kursow>");
            // The command keeps the tables' list in the program data folder, as it does on Windows.
            System.IO.Directory.CreateDirectory(System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "SELTENIX"));
            return new Uri(folder + "/").AbsoluteUri;
        }

        /// <summary>The rate download's steps for a date, as its "Wybierz" runs them; the command and the first error back.</summary>
        static Tuple<object, Exception> Pobierz(DateTime data)
        {
            MagModuleTests.Start();
            Ops.Configurations[Konfig.AdresTabelKursowNBPKey] = TabeleKursow();
            var command = Activator.CreateInstance(PobierzKursy, true);
            var ape = new AsyncProcessingExecutor("test");
            var done = new ManualResetEvent(false);
            ape.OnFinished += (o, e) => done.Set();
            var kroki = (System.Collections.Generic.IEnumerable<int>)PobierzKursy.GetMethod("PobierzTabeleKursowEnum", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(command, new object[] { ape, data });
            ape.BeginExec(kroki.GetEnumerator());
            Assert.IsTrue(MagModuleTests.Wait(done, 60000), "the download never finished");
            return Tuple.Create(command, ape.GetFirstError());
        }

        [TestMethod]
        public void Rate_download_reads_the_days_average_and_buy_sell_rates_from_the_tables_the_setting_points_at_then_asks_the_database_for_the_currencies()
        {
            var wynik = Pobierz(new DateTime(2024, 1, 5, 14, 30, 0));
            var tabelaA = (System.Data.DataSet)PobierzKursy.GetField("tabelaA", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(wynik.Item1);
            var tabelaC = (System.Data.DataSet)PobierzKursy.GetField("tabelaC", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(wynik.Item1);
            Assert.AreEqual("003/A/NBP/2024", tabelaA.Tables[0].Rows[0]["numer_tabeli"]);
            CollectionAssert.AreEqual(new[] { "USD", "EUR" }, tabelaA.Tables[1].Rows.Cast<System.Data.DataRow>().Select(r => (string)r["kod_waluty"]).ToArray());
            Assert.AreEqual("4,0196", tabelaC.Tables[1].Rows[0]["kurs_sprzedazy"]);
            // Past the files the currencies are read from the database, which is not here.
            Assert.IsNotNull(wynik.Item2);
            StringAssert.DoesNotMatch(wynik.Item2.Message, new System.Text.RegularExpressions.Regex("Nie znaleziono tabeli"));
        }

        [TestMethod]
        public void Rate_download_for_a_day_with_no_table_ends_in_the_no_table_error_before_reading_any_table()
        {
            var wynik = Pobierz(new DateTime(2024, 1, 6));
            Assert.AreEqual("Nie znaleziono tabeli kursów z dnia 06-01-2024", wynik.Item2.Message);
            Assert.IsNull(PobierzKursy.GetField("tabelaA", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(wynik.Item1));
        }
        [TestMethod]
        public void Adding_a_contact_from_the_main_scope_opens_the_contact_editor_on_a_new_contact_with_its_fields_and_elements_bound()
        {
            var core = MagModuleTests.Start();
            var main = new Scope(null) { IsMainScope = true };
            CommandRegistrar.RegisterProviders(main, core.CommandsProviderTypes);
            AsyncArgs koniec = null;
            main.Commands["DodajNowyKontakt"].Execute((o, e) => koniec = e);
            ViewScope editor = null;
            Assert.IsTrue(Until(() => (editor = core.ActiveScopes.OfType<InsertScope>().FirstOrDefault(s => s.ScopedType == typeof(konKontakt))) != null
                && editor.ViewForm != null && editor.ViewForm.GetForm() != null, 10000), "the contact editor never opened: " + (koniec == null ? null : koniec.Error));
            try
            {
                var kontakt = (konKontakt)editor.DataSet.Current;
                Assert.IsTrue(kontakt.IsNew);
                Assert.AreEqual("konKontaktEditorControl", editor.View.GetType().Name);
                // The person's fields are bound: what the contact holds shows in the editor.
                kontakt.Nazwisko = "Kowalska";
                kontakt.Stanowisko = "Księgowa";
                var pola = ((Control)editor.View).Controls.Find("NazwiskoControl", true).Concat(editor.ViewForm.GetForm().Controls.Find("konKontaktEditorControl..NazwiskoControl", true));
                Assert.IsTrue(Until(() => pola.Any(c => c.Text == "Kowalska"), 5000), "the surname never showed");
                // A contact without a counterparty keeps its counterparty field open.
                Assert.IsNull(kontakt.Kontrahent);
                var element = kontakt.wspElementKontaktus.AddNew();
                element.Wartosc = "600 100 200";
                Assert.AreEqual(1, kontakt.wspElementKontaktus.Count);
                Assert.IsTrue(kontakt.IsDirty);
            }
            finally
            {
                Close(editor);
            }
        }
        [TestMethod]
        public void Offer_definition_editor_opens_a_new_definition_active_and_keeps_a_changed_parameter_as_its_items()
        {
            var editor = Open(typeof(offDefinicja), Csla.DataPortal.Create<offDefinicja>(), p => new InsertScope(p));
            try
            {
                var definicja = (offDefinicja)editor.DataSet.Current;
                Assert.IsTrue(definicja.IsNew);
                Assert.IsTrue(Until(() => definicja.CzyAktywna == true, 5000), "a new definition is active");
                Assert.AreEqual(GinaCommandStatus.Enabled, editor.Commands["Save"].Status);
                var presenter = editor.Presenter;
                var pars = (System.Collections.IEnumerable)presenter.GetType().GetField("pars", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(presenter);
                Until(() => false, 300); // the parameters' values are loaded after the window shows
                var rozrachunki = pars.Cast<SELTENIX.Core.Interfaces.IParamOperator>().Single(o => o.Name == "Rozrachunki");
                ((SELTENIX.Core.Interfaces.Params.ParamOperatorBase)rozrachunki).Value = true;
                // Every parameter becomes an item of the definition, the changed one with its value.
                CollectionAssert.AreEquivalent(new[] { "PunktyHandlowe", "Magazyny", "Rozrachunki" }, definicja.offPozycjaDefinicjis.Select(p => p.Nazwa).ToArray());
                Assert.AreEqual(rozrachunki.SerializeValue(), definicja.offPozycjaDefinicjis.Single(p => p.Nazwa == "Rozrachunki").Wartosc);
                Assert.IsFalse(string.IsNullOrEmpty(definicja.offPozycjaDefinicjis.Single(p => p.Nazwa == "Rozrachunki").Wartosc));
            }
            finally
            {
                Close(editor);
            }
        }
    }
}
