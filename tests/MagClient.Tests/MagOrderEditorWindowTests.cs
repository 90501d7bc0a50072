using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using SELTENIX.Core.Client.Business.DataSets;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Services;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO;

namespace MagClient.Tests
{
    /// <summary>
    /// 051's orders as the user meets them: the order editor opened from the order browser's add command, its
    /// line editor and the quantity checks; the order browser's commands offered by the orders' state and run
    /// as far as they go without a database.
    /// </summary>
    [TestClass]
    public class MagOrderEditorWindowTests
    {
        SynchronizationContext kontekst;

        [TestInitialize]
        public void Zapamietaj() { kontekst = SynchronizationContext.Current; }

        [TestCleanup]
        public void Zamknij()
        {
            Konfig.WalutaBazowa = null;
            foreach (var form in Application.OpenForms.OfType<ScopeForm>().ToList())
                form.Close();
            SynchronizationContext.SetSynchronizationContext(kontekst);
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

        static Exception Run(Scope scope, string command)
        {
            Exception error = null;
            bool done = false;
            scope.Commands[command].MakeContext((o, e) => { error = e.Error; done = true; }).Execute();
            Assert.IsTrue(Until(() => done, 30000), command + " never finished");
            return error;
        }

        static T Pole<T>(object o, string nazwa)
        {
            return (T)o.GetType().GetField(nazwa, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);
        }

        /// <summary>An order row of the order browser, as its query gives it.</summary>
        public class Zamowienie
        {
            public long IdZamowienia { get; set; }
            public long IdKontrahenta { get; set; }
            public int IdTypuDokumentu { get; set; }
            public bool CzyDoRealizacji { get; set; }
            public int? IdTypuFaktury { get; set; }
            public long? IdOpiekuna { get; set; }
            public long? IdLokalizacji { get; set; }
        }

        /// <summary>The browser's rows with checking, as the order browser's grid gives them (the commands want it).</summary>
        class Zaznaczane : BindingSourceDataSet, ICheckProvider
        {
            public Zaznaczane(Scope scope, BindingSource wiersze) : base(scope, wiersze) { }
            public IEnumerable<object> CheckedObjects { get { return ObjectsInFocus.Objects; } }
            public IEnumerable CheckedUids { get { return ObjectsInFocus.Uids.ToList(); } }
            public int CheckedCount { get { return ObjectsInFocus.Count; } }
            public event EventHandler CheckedChanged { add { } remove { } }
            public IEnumerator<object> GetCheckedUidsEnumerator() { return ObjectsInFocus.Uids.GetEnumerator(); }
            public IEnumerator<object> GetCheckedObjectsEnumerator() { return CheckedObjects.GetEnumerator(); }
            public void ClearChecked() { }
            public void BeginCheckUids(IEnumerable<object> uids, AsyncHandler finished) { finished(this, AsyncArgs.Empty); }
            public void BeginServerCheck(AsyncHandler<CheckingResult> finished) { }
        }

        static Type Typ(string nazwa)
        {
            return typeof(SELTENIX.ERP.Mag.Client.ModuleInit).Assembly.GetType("SELTENIX.ERP.Mag.Client.Commands." + nazwa, true);
        }

        /// <summary>The order browser under its name, with the order commands the module registers for it.</summary>
        static BrowserScope Przegladarka(string nazwa, BindingSource wiersze)
        {
            MagModuleTests.Start();
            var browser = new BrowserScope(new Scope(null) { IsMainScope = true }) { ScopedType = typeof(hanZamowienie), DistinctName = nazwa };
            browser.DataSet = new Zaznaczane(browser, wiersze);
            CommandRegistrar.RegisterProviders(browser, new[] { Typ("BrowserhanZamowienieCommands"), Typ("BrowserhanZamowienieDMCommands"), Typ("BrowserhanZamowienieFakturaZaliczkowaKoncowaCommands") });
            return browser;
        }

        [TestMethod]
        public void Order_editor_opens_on_a_new_customer_order_takes_a_line_from_its_line_editor_and_refuses_quantities_out_of_bounds()
        {
            var browser = Przegladarka("ZamowieniaOdOdbiorcow", new BindingSource { DataSource = new Zamowienie[0] });
            // The base currency, as the program reads it once from its currencies.
            var pln = finWaluta.New();
            ((IPropertyLoader)pln).LoadProperty(finWaluta.IdWalutyProperty, 1);
            pln.Symbol = "PLN";
            Konfig.WalutaBazowa = pln;
            InsertScope editor = null;
            AsyncArgs koniec = null;
            CommandRegistrar.Register(browser, "Add", null, cec =>
            {
                editor = new InsertScope(browser) { ScopedType = typeof(hanZamowienie), ObjectToEdit = cec.Parameter };
                editor.BeginRun((o, e) => koniec = e);
                cec.Finished();
            }, null);
            Assert.IsNull(Run(browser, "DodajZamowienieOdOdbiorcy"));
            Assert.IsTrue(Until(() => editor != null && editor.ViewForm != null && editor.ViewForm.GetForm() != null, 10000), "the editor's window never came: " + (editor == null ? "no editor" : koniec == null ? "" : Convert.ToString(koniec.Error)));
            var zamowienie = (hanZamowienie)editor.DataSet.Current;
            Assert.AreEqual((int)TypDokumentuEnum.ZamowienieOdOdbiorcy, zamowienie.IdTypuDokumentu);

            AsyncArgs dodawanie = null;
            editor.Commands["DodajPozycjeZamowienia"].MakeContext((o, e) => dodawanie = e).Execute();
            InsertScope linia = null;
            Assert.IsTrue(Until(() => (linia = MagModuleTests.Start().ActiveScopes.OfType<InsertScope>().FirstOrDefault(s => s.ScopedType == typeof(hanPozycjaZamowienia))) != null
                && linia.ViewForm != null && linia.ViewForm.GetForm() != null, 10000), "the line editor never came: " + (dodawanie == null ? "" : Convert.ToString(dodawanie.Error)));
            var pozycja = (hanPozycjaZamowienia)linia.DataSet.Current;
            pozycja.IdTowaru = 7;
            pozycja.NazwaTowaru = "Śruba";
            pozycja.IdLokalizacjiMagazynu = 1;
            pozycja.SymbolMagazynu = "MG";
            pozycja.Ilosc = 3;

            // More reserved than ordered is refused where it is typed.
            var widok = (Control)linia.View;
            var zarezerwowana = Pole<DevExpress.XtraEditors.SpinEdit>(widok, "IloscZarezerwowanaControl");
            zarezerwowana.EditValue = 5m;
            Assert.IsFalse(zarezerwowana.DoValidate());
            zarezerwowana.EditValue = 2m;
            Assert.IsTrue(zarezerwowana.DoValidate());
            // The accepted value goes into the line (Mono's binding does not push it from a field never focused).
            pozycja.IloscZarezerwowana = 2m;

            Assert.IsNull(Run(linia, "ZatwierdzNowaPozycjeZamowieniaIZamknij"));
            var dodana = zamowienie.hanPozycjaZamowienias.Single();
            Assert.AreEqual(3m, dodana.Ilosc);
            Assert.AreEqual(2m, dodana.IloscZarezerwowana);

            // Ordered below what is already fulfilled is refused in the order's lines.
            hanPozycjaZamowienia.IloscZrealizowanaProperty.Load(dodana, 2m);
            var siatka = Pole<DevExpress.XtraGrid.Views.Grid.GridView>(editor.View, "hanPozycjaZamowieniasGridView");
            Assert.IsTrue(Until(() => siatka.RowCount == 1, 5000), "the new line never showed");
            siatka.FocusedRowHandle = 0;
            siatka.FocusedColumn = Pole<DevExpress.XtraGrid.Columns.GridColumn>(editor.View, "colIlosc");
            siatka.ShowEditor();
            Assert.IsNotNull(siatka.ActiveEditor, "the quantity cell never opened");
            siatka.ActiveEditor.EditValue = 1m;
            Assert.IsFalse(siatka.ActiveEditor.DoValidate());
            siatka.ActiveEditor.EditValue = 2m;
            Assert.IsTrue(siatka.ActiveEditor.DoValidate());
        }

        [TestMethod]
        public void Order_line_saved_without_a_warehouse_joins_the_order_and_keeps_the_orders_warehouse()
        {
            var browser = Przegladarka("ZamowieniaOdOdbiorcow", new BindingSource { DataSource = new Zamowienie[0] });
            var pln = finWaluta.New();
            ((IPropertyLoader)pln).LoadProperty(finWaluta.IdWalutyProperty, 1);
            Konfig.WalutaBazowa = pln;
            InsertScope editor = null;
            CommandRegistrar.Register(browser, "Add", null, cec =>
            {
                editor = new InsertScope(browser) { ScopedType = typeof(hanZamowienie), ObjectToEdit = cec.Parameter };
                editor.BeginRun((o, e) => { });
                cec.Finished();
            }, null);
            Assert.IsNull(Run(browser, "DodajZamowienieOdOdbiorcy"));
            Assert.IsTrue(Until(() => editor != null && editor.ViewForm != null && editor.ViewForm.GetForm() != null, 10000), "the editor's window never came");
            var zamowienie = (hanZamowienie)editor.DataSet.Current;
            zamowienie.IdLokalizacjiMagazynu = 4;
            editor.Commands["DodajPozycjeZamowienia"].MakeContext((o, e) => { }).Execute();
            InsertScope linia = null;
            Assert.IsTrue(Until(() => (linia = MagModuleTests.Start().ActiveScopes.OfType<InsertScope>().FirstOrDefault(s => s.ScopedType == typeof(hanPozycjaZamowienia))) != null
                && linia.ViewForm != null && linia.ViewForm.GetForm() != null, 10000), "the line editor never came");
            var pozycja = (hanPozycjaZamowienia)linia.DataSet.Current;
            pozycja.IdTowaru = 7;
            pozycja.NazwaTowaru = "Śruba";
            pozycja.Ilosc = 3;
            pozycja.IdLokalizacjiMagazynu = null;

            Assert.IsNull(Run(linia, "ZatwierdzNowaPozycjeZamowieniaIZamknij"));
            Assert.AreEqual(3m, zamowienie.hanPozycjaZamowienias.Single().Ilosc);
            Assert.AreEqual(4L, zamowienie.IdLokalizacjiMagazynu);
        }

        [TestMethod]
        public void Customer_order_browser_offers_invoicing_only_for_orders_to_fulfil_with_no_advance_invoice_and_ends_at_the_orders_read()
        {
            var wiersze = new BindingSource { DataSource = new[]
            {
                new Zamowienie { IdZamowienia = 1, IdKontrahenta = 5, IdTypuDokumentu = (int)TypDokumentuEnum.ZamowienieOdOdbiorcy, CzyDoRealizacji = true },
                new Zamowienie { IdZamowienia = 2, IdKontrahenta = 5, IdTypuDokumentu = (int)TypDokumentuEnum.ZamowienieOdOdbiorcy, CzyDoRealizacji = true, IdTypuFaktury = 31 },
                new Zamowienie { IdZamowienia = 3, IdKontrahenta = 5, IdTypuDokumentu = (int)TypDokumentuEnum.ZamowienieOdOdbiorcy, CzyDoRealizacji = false },
            } };
            var browser = Przegladarka("ZamowieniaOdOdbiorcow", wiersze);
            var faktura = browser.Commands["ZrealizujZaznaczoneJakoFakturaSprzedazy"];
            var paragon = browser.Commands["ZrealizujZaznaczoneJakoParagon"];
            var wz = browser.Commands["ZrealizujZaznaczoneJakoWZ"];
            var pz = browser.Commands["ZrealizujZaznaczoneJakoPZ"];

            wiersze.Position = 1;
            Assert.IsFalse(faktura.CanExecute, "an order with an advance invoice");
            wiersze.Position = 2;
            Assert.IsFalse(faktura.CanExecute || paragon.CanExecute || wz.CanExecute, "an order fulfilled");
            wiersze.Position = 0;
            Assert.IsTrue(faktura.CanExecute && paragon.CanExecute);
            // A customer's order is issued from the warehouse, never received.
            Assert.IsTrue(wz.CanExecute);
            Assert.IsFalse(pz.CanExecute);

            // Invoicing reads the chosen orders' lines: without a database it ends in the data portal's error.
            var blad = Run(browser, "ZrealizujZaznaczoneJakoFakturaSprzedazy");
            Assert.IsInstanceOfType(blad, typeof(Csla.DataPortalException));
        }
    }
}
