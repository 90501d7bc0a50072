using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO;

namespace MagClient.Tests
{
    /// <summary>051's product, price-table and file editors opened through the client's scopes; no database.</summary>
    [TestClass]
    public class MagProductEditorTests
    {
        SynchronizationContext savedContext;
        InsertScope editor;

        [TestInitialize]
        public void SaveContext() { savedContext = SynchronizationContext.Current; }

        [TestCleanup]
        public void CloseWindow()
        {
            if (editor != null && editor.ViewForm != null && editor.ViewForm.GetForm() != null)
                editor.ViewForm.GetForm().Close();
            editor = null;
            SynchronizationContext.SetSynchronizationContext(savedContext);
        }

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

        InsertScope Open(Type type, object obj)
        {
            MagModuleTests.Start();
            editor = new InsertScope(new Scope(null) { IsMainScope = true }) { ScopedType = type, ObjectToEdit = obj };
            AsyncArgs otwarty = null;
            editor.BeginRun((o, e) => otwarty = e);
            Assert.IsNull(otwarty, "the editor stays open until it is closed: " + (otwarty == null ? null : otwarty.Error));
            Assert.IsTrue(Until(() => editor.ViewForm != null && editor.ViewForm.GetForm() != null, 10000), "the editor's window never came");
            return editor;
        }

        static towPozycjaTabeliCen Pozycja(towTabelaCen tabela, long idTowaru, string nazwa)
        {
            var poz = tabela.towPozycjaTabeliCens.AddNew();
            poz.IdTowaru = idTowaru;
            poz.NazwaTowaru = nazwa;
            poz.Nazwa = nazwa;
            poz.CzyCenaWybrana = true;
            poz.IdTypuCeny = 4;
            return poz;
        }

        [TestMethod]
        public void Price_table_editor_rewrites_the_prices_of_the_ticked_lines_from_the_template_and_keeps_their_names()
        {
            var tabela = towTabelaCen.New();
            var zaznaczona = Pozycja(tabela, 1, "Farba");
            var inna = Pozycja(tabela, 2, "Pędzel");
            zaznaczona.Wybierz = true;
            Open(typeof(towTabelaCen), tabela);

            var core = MagModuleTests.Start();
            editor.Commands["PoprawZaznaczonePozycje"].Execute();
            InsertScope wzorzec = null;
            Assert.IsTrue(Until(() => (wzorzec = core.ActiveScopes.OfType<InsertScope>().FirstOrDefault(s => s.DistinctName == "DlaZaznaczonych")) != null
                && wzorzec.ViewForm != null && wzorzec.ViewForm.GetForm() != null, 10000), "the template line's editor never came");
            var szablon = (towPozycjaTabeliCen)wzorzec.ObjectToEdit;
            szablon.Nazwa = "z szablonu";
            szablon.CzyCenaStala = true;
            szablon.CenaStala = 12.5m;
            szablon.CzyRabatStaly = true;
            szablon.Rabat = 3m;
            wzorzec.Commands["Ok"].Execute();
            Until(() => zaznaczona.CenaStala != null, 5000);

            Assert.IsTrue(zaznaczona.CzyCenaStala);
            Assert.AreEqual(12.5m, zaznaczona.CenaStala);
            Assert.IsNull(zaznaczona.IdTypuCeny, "a fixed price leaves no price type behind");
            Assert.AreEqual(3m, zaznaczona.Rabat);
            Assert.AreEqual("Farba", zaznaczona.Nazwa, "a replaced line keeps its own name");
            Assert.AreEqual(1L, zaznaczona.IdTowaru);
            Assert.IsTrue(inna.CzyCenaWybrana, "a line not ticked keeps its price");
            Assert.AreEqual(4, inna.IdTypuCeny);
            Assert.AreEqual(2, tabela.towPozycjaTabeliCens.Count);
        }

        [TestMethod]
        public void Inserting_products_with_replace_gives_a_product_new_to_the_table_the_templates_name()
        {
            var tabela = towTabelaCen.New();
            var istniejaca = Pozycja(tabela, 1, "Farba");
            Open(typeof(towTabelaCen), tabela);
            var info = editor.Presenter.GetType().Assembly.GetType("SELTENIX.ERP.Mag.WinForms.Editors.TowarInfo", true);
            var towary = (System.Collections.IDictionary)Activator.CreateInstance(typeof(System.Collections.Generic.Dictionary<,>).MakeGenericType(typeof(long), info));
            foreach (var id in new[] { 1L, 2L })
            {
                var ti = Activator.CreateInstance(info);
                info.GetProperty("IdTowaru").SetValue(ti, id, null);
                towary.Add(id, ti);
            }
            var wzorzec = towPozycjaTabeliCen.NewChild();
            wzorzec.Nazwa = "z szablonu";
            // The user picks two products, one already in the table, and answers "replace".
            var dodaj = editor.Presenter.GetType().GetMethod("DodajPozycje", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            dodaj.Invoke(editor.Presenter, new[] { towary, wzorzec, Enum.Parse(dodaj.GetParameters()[2].ParameterType, "Zastap") });

            Assert.AreEqual(2, tabela.towPozycjaTabeliCens.Count);
            Assert.AreEqual("Farba", istniejaca.Nazwa);
            Assert.AreEqual("z szablonu", tabela.towPozycjaTabeliCens.Single(p => p.IdTowaru == 2).Nazwa);
        }

        [TestMethod]
        public void Price_table_line_definition_form_turns_its_editors_on_by_the_kind_of_price_chosen()
        {
            MagModuleTests.Start();
            var wybor = new SELTENIX.ERP.Mag.BO.Custom.DefinicjaPozycjiTabeliCenWybor();
            var okno = new FormScope(new Scope(null) { IsMainScope = true }, "DefinicjaPozycjiTabeliCenControlView");
            okno.Elements["DS"] = wybor;
            okno.BeginRun((o, e) => { });
            try
            {
                var view = (SELTENIX.ERP.Mag.WinForms.Views.DefinicjaPozycjiTabeliCenControlViewControl)okno.View;
                Func<string, Control> pole = n => (Control)view.GetType().GetField(n, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public).GetValue(view);
                Assert.IsFalse(pole("CenaControl").Enabled, "no price kind chosen: every editor off");
                Assert.IsFalse(pole("RabatControl").Enabled);

                wybor.Rodzaj = 2;
                Assert.IsTrue(pole("CenaControl").Enabled, "a fixed price is typed with its net or gross kind");
                Assert.IsTrue(pole("RodzajCenyControl").Enabled);
                Assert.IsFalse(pole("RabatControl").Enabled);
                Assert.IsFalse(pole("TypCenyControl").Enabled);

                wybor.Rodzaj = 1;
                Assert.IsTrue(pole("RabatControl").Enabled, "a discount goes with a price type");
                Assert.IsTrue(pole("TypCenyControl").Enabled);
                Assert.IsFalse(pole("CenaControl").Enabled);
            }
            finally
            {
                okno.Commands["Close"].Execute();
            }
        }

        [TestMethod]
        public void Bar_code_entered_for_a_counterparty_is_handed_back_and_an_empty_one_keeps_the_form_open()
        {
            var core = MagModuleTests.Start();
            // What the program's start gives the forms: its main window's scope (the form reads the keys buffered there).
            var glowny = core.MainScope;
            if (glowny == null) core.MainScope = new FormScope(null, "Main") { IsMainScope = true };
            var kontrahent = new InsertScope(new Scope(null) { IsMainScope = true }) { ScopedType = typeof(konKontrahent) };
            var okno = new FormScope(kontrahent, "WprowadzKodEanTowaruView");
            bool zamkniete = false;
            okno.AfterClose += delegate { zamkniete = true; };
            okno.BeginRun((o, e) => { });
            try
            {
                var view = (SELTENIX.ERP.Mag.WinForms.Views.WprowadzKodEanTowaruViewControl)okno.View;
                int komunikaty;
                lock (MagModuleTests.RecordingBox.Shown) komunikaty = MagModuleTests.RecordingBox.Shown.Count;
                okno.Commands["OkEan"].Execute();
                Until(() => MagModuleTests.RecordingBox.Shown.Count > komunikaty, 5000);
                Assert.IsFalse(zamkniete, "without a code the form stays");
                Assert.IsTrue(MagModuleTests.RecordingBox.Shown.Count > komunikaty, "the user is told no code was entered");
                Assert.IsFalse(okno.Elements.ContainsKey("KodKreskowy"));

                view.KodKreskowy = "5901234123457";
                okno.Commands["OkEan"].Execute();
                Assert.IsTrue(Until(() => zamkniete, 5000), "the entered code closes the form");
                Assert.AreEqual("5901234123457", okno.Elements["KodKreskowy"]);
            }
            finally
            {
                if (!zamkniete) okno.Commands["Close"].Execute();
                core.MainScope = glowny;
            }
        }
    }
}
