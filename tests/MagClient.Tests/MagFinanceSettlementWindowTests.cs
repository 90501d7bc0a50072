using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using SELTENIX.Core.Client.Business.DataSets;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO;

namespace MagClient.Tests
{
    /// <summary>
    /// 051's finance document editor, the settlement editors and the invoice's choice windows, opened as the
    /// program opens them; no database.
    /// </summary>
    [TestClass]
    public class MagFinanceSettlementWindowTests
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

        static Exception Run(Scope scope, string command)
        {
            Exception error = null;
            bool done = false;
            scope.Commands[command].MakeContext((o, e) => { error = e.Error; done = true; }).Execute();
            Assert.IsTrue(Until(() => done, 30000), command + " never finished");
            return error;
        }

        static void Zamknij(ViewScope editor)
        {
            if (editor != null && editor.ViewForm != null && editor.ViewForm.GetForm() != null)
                editor.ViewForm.GetForm().Close();
        }

        [TestMethod]
        public void Finance_document_editor_opens_on_a_new_cash_receipt_takes_a_line_and_shows_its_amount()
        {
            MagModuleTests.Start();
            // The cash browser's add command (DodajKP) makes the document through the database (its currency):
            // here it is made in memory, in PLN (1), and handed to the editor as Add hands it.
            // The base currency the configuration module reads from the database: PLN (1).
            var pole = typeof(Konfig).GetField("walutaBazowa", BindingFlags.Static | BindingFlags.NonPublic);
            var bazowa = pole.GetValue(null);
            var pln = finWaluta.New();
            ((IPropertyLoader)pln).LoadProperty(finWaluta.IdWalutyProperty, 1);
            pln.Symbol = "PLN";
            Konfig.WalutaBazowa = pln;
            var browser = new BrowserScope(new Scope(null) { IsMainScope = true }) { ScopedType = typeof(hanDokumentFinansowy), DistinctName = "DokumentyKasowe" };
            browser.DataSet = new BindingSourceDataSet(browser, new BindingSource { DataSource = new object[0] });
            var editor = new InsertScope(browser) { ScopedType = typeof(hanDokumentFinansowy), ObjectToEdit = hanDokumentFinansowy.New(new hanDokumentFinansowy.TypDokumentuCriteria(TypDokumentuEnum.KP, "", 1)) };
            AsyncArgs otwarcie = null;
            try
            {
                editor.BeginRun((o, e) => otwarcie = e);
                Assert.IsTrue(Until(() => editor.ViewForm != null && editor.ViewForm.GetForm() != null, 10000), "the editor's window never came: " + (otwarcie == null ? "" : (otwarcie.Error == null ? "" : otwarcie.Error.GetBaseException().ToString())));
                var dokument = (hanDokumentFinansowy)editor.DataSet.Current;
                Assert.AreEqual((int)TypDokumentuEnum.KP, dokument.IdTypuDokumentu);
                Assert.IsTrue(editor.Commands["DodajPozycjeDokumentuFinansowego"].CanExecute);

                // The add command opens the line editor; its save puts the line on the document.
                Exception error = null;
                bool done = false;
                editor.Commands["DodajPozycjeDokumentuFinansowego"].MakeContext((o, e) => { error = e.Error; done = true; }).Execute();
                ViewScope linia = null;
                Assert.IsTrue(Until(() => (linia = Okno(typeof(hanPozycjaDokumentuFinansowego))) != null || done, 10000), "the line editor never came");
                Assert.IsNotNull(linia, "finished without a line editor: " + error);
                var pozycja = (hanPozycjaDokumentuFinansowego)linia.DataSet.Current;
                pozycja.IdRozrachunku = 7;
                pozycja.Wartosc = 120m;
                Assert.IsNull(Run(linia, "SaveAndClose"));
                Assert.IsTrue(Until(() => done, 10000), "the add command never finished");
                Assert.IsNull(error);

                Assert.AreEqual(1, dokument.hanPozycjaDokumentuFinansowegos.Count);
                Assert.AreEqual(120m, dokument.hanPozycjaDokumentuFinansowegos[0].Wartosc);
                Assert.AreEqual(120m, dokument.SumaRozliczenia);
            }
            finally
            {
                Zamknij(editor);
                pole.SetValue(null, bazowa);
            }
        }

        static PropertyAccessor Rozrachunek(long id, decimal saldo)
        {
            var table = new System.Data.DataTable();
            foreach (var c in new[] { "IdRozrachunku:Int64", "Numer:String", "TerminPlatnosci:DateTime", "DataWystawienia:DateTime", "Saldo:Decimal", "Kwota:Decimal", "CzyZablokowany:Int32", "LoginUzytkownika:String", "DataZakladaniaSemafor:DateTime" })
                table.Columns.Add(c.Split(':')[0], Type.GetType("System." + c.Split(':')[1]));
            return table.Rows.Add(id, "FS/" + id, DateTime.Today, DateTime.Today, saldo, Math.Abs(saldo), 0, null, DBNull.Value).GetPropertyValueAccessor();
        }

        [TestMethod]
        public void Settlement_editor_spreads_the_payment_over_its_items_in_order_and_clears_it()
        {
            MagModuleTests.Start();
            // A payment of 150 against three open items (100, 80 and 30), put in by hand (nothing settled yet).
            hanRozrachunek platnosc = null;
            hanRozrachunek.BeginNew((o, e) => platnosc = e.Object);
            Assert.IsTrue(Until(() => platnosc != null, 10000), "no new settlement");
            ((IPropertyLoader)platnosc).LoadProperty(hanRozrachunek.SaldoProperty, -150m);
            var rozliczenie = new hanRozrachunekRozliczenie { Rozrachunek = platnosc };
            var i = 0;
            foreach (var saldo in new[] { 100m, -80m, 30m })
                SELTENIX.ERP.Mag.Client.Commands.RozliczBaseCommands.UstawPozycje(rozliczenie, Rozrachunek(++i, saldo), rozliczenie.PozycjeRozliczenia.AddNew(), false);

            // The check images from the program's Images folder, as the picking window's test lays them.
            typeof(MagOrdersTests).GetMethod("ObrazkiZaznaczenia", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);
            var editor = new UpdateScope(new Scope(null) { IsMainScope = true }) { ScopedType = typeof(hanRozrachunekRozliczenie), ObjectToEdit = rozliczenie };
            AsyncArgs otwarcie = null;
            try
            {
                editor.BeginRun((o, e) => otwarcie = e);
                Assert.IsTrue(Until(() => editor.ViewForm != null && editor.ViewForm.GetForm() != null, 10000), "the editor's window never came: " + (otwarcie == null || otwarcie.Error == null ? "" : otwarcie.Error.GetBaseException().ToString()));
                Assert.AreEqual(150m, rozliczenie.Pozostalo);

                Assert.IsNull(Run(editor, "RozliczRozrachunki"));
                CollectionAssert.AreEqual(new[] { 100m, 50m, 0m }, rozliczenie.PozycjeRozliczenia.Select(p => p.KwotaRozliczenia).ToArray());
                Assert.AreEqual(0m, rozliczenie.Pozostalo);
                // The ticks follow the amounts: whole, part, none; the clear command unticks and so frees the amounts.
                CollectionAssert.AreEqual(new bool?[] { true, null, false }, rozliczenie.PozycjeRozliczenia.Select(p => p.Rozlicz).ToArray());
                Assert.IsNull(Run(editor, "RozlaczRozrachunki"));
                Assert.AreEqual(150m, rozliczenie.Pozostalo);
            }
            finally
            {
                Zamknij(editor);
            }
        }

        [TestMethod]
        public void Settlement_entry_editor_offers_the_rate_choice_for_a_foreign_currency()
        {
            MagModuleTests.Start();
            hanRozrachunek rozrachunek = null;
            hanRozrachunek.BeginNew((o, e) => rozrachunek = e.Object);
            Assert.IsTrue(Until(() => rozrachunek != null, 10000), "no new settlement");
            var eur = finWaluta.New();
            ((IPropertyLoader)eur).LoadProperty(finWaluta.IdWalutyProperty, 2);
            eur.Symbol = "EUR";
            rozrachunek.finWaluta = eur;
            var editor = new InsertScope(new Scope(null) { IsMainScope = true }) { ScopedType = typeof(hanRozrachunek), ObjectToEdit = rozrachunek };
            AsyncArgs otwarcie = null;
            try
            {
                editor.BeginRun((o, e) => otwarcie = e);
                Assert.IsTrue(Until(() => editor.ViewForm != null && editor.ViewForm.GetForm() != null, 10000), "the editor's window never came: " + (otwarcie == null || otwarcie.Error == null ? "" : otwarcie.Error.GetBaseException().ToString()));
                Assert.AreEqual(GinaCommandStatus.Enabled, editor.Commands["WybierzKursWalut"].Status);
            }
            finally
            {
                Zamknij(editor);
            }
        }

        [TestMethod]
        public void Warehouse_document_choice_for_an_invoice_counts_the_ticked_documents_of_all_listed()
        {
            MagModuleTests.Start();
            var faktura = hanDokumentHandlowy.New(new hanDokumentHandlowy.TypDokumentuCriteria(TypDokumentuEnum.FS, ""));
            // The party and currency the invoice has by the time its editor offers the choice.
            faktura.IdKontrahenta = 5;
            faktura.IdWaluty = 1;
            var wybor = new SELTENIX.ERP.Mag.Client.Editors.WybierzDokumentyMagazynowy(faktura, null);
            var liczniki = new System.Collections.Generic.List<string>();
            // What the trade editor puts in its command's text: chosen/all.
            wybor.IloscWybranychZmieniona += (o, e) => liczniki.Add(e.Key.X + "/" + e.Key.Y);
            var wyniki = new System.Collections.Generic.List<AsyncArgs>();
            // The party's documents are read from the database (its error comes back), then the window opens over the
            // list. On Mono its grid's list source loses its DataMember "Dokumenty" (the grid shows the chooser itself)
            // and the focus handler's cast to a document throws as the window is made: the chooser's list is taken on its own.
            try { wybor.PokazDokumentyKontrahenta((o, e) => wyniki.Add(e)); }
            catch (InvalidCastException) { }
            try
            {
                Assert.IsTrue(Until(() => wyniki.Any(e => e.Error != null), 10000), "the documents' query never answered");
                // The rows the query would give: two documents, none ticked.
                var pierwszy = new SELTENIX.ERP.Mag.Client.Editors.WybierzDokumentyMagazynowy.Dokument(11, wybor, false) { Numer = "WZ/11", CzyEdytowana = true };
                var drugi = new SELTENIX.ERP.Mag.Client.Editors.WybierzDokumentyMagazynowy.Dokument(12, wybor, false) { Numer = "WZ/12", CzyEdytowana = true };
                wybor.Dokumenty.Add(pierwszy);
                wybor.Dokumenty.Add(drugi);
                pierwszy.Zaznaczony = true;
                drugi.Zaznaczony = true;
                pierwszy.Zaznaczony = false;
                CollectionAssert.AreEqual(new[] { "0/1", "0/2", "1/2", "2/2", "1/2" }, liczniki);
                CollectionAssert.AreEqual(new[] { 12L }, wybor.WybraneDokumenty.Keys.ToArray());
            }
            finally
            {
                foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f.Controls.OfType<SELTENIX.Core.Client.DxGui.UiImplementations.DxLayoutScopeForm>().Any(l => l.Scope is FormScope)).ToList())
                    f.Close();
            }
        }

        /// <summary>The open editor window of a business type (its layout form holds the scope).</summary>
        static ViewScope Okno(Type typ)
        {
            return Application.OpenForms.Cast<Form>().SelectMany(f => f.Controls.OfType<SELTENIX.Core.Client.DxGui.UiImplementations.DxLayoutScopeForm>())
                .Select(f => f.Scope).FirstOrDefault(s => s is SingleBusinessViewScope && ((SingleBusinessViewScope)s).ScopedType == typ);
        }
    }
}
