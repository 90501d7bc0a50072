using System;
using System.Data;
using System.Linq;
using System.Reflection;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Mag.Client.Commands;
using SELTENIX.ERP.Mag.WinForms.Views;

namespace MagClient.Tests
{
    /// <summary>051's cash report, settlement and finance document editors and commands through their own code; no database.</summary>
    [TestClass]
    public class MagFinanceEditorsTests
    {
        static void Start()
        {
            typeof(MagModuleTests).GetMethod("Start", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
        }

        static T Wait<T>(Action<EventHandler<Csla.DataPortalResult<T>>> begin)
        {
            Csla.DataPortalResult<T> result = null;
            begin((o, e) => result = e);
            for (int i = 0; i < 400 && result == null; i++) { System.Windows.Forms.Application.DoEvents(); System.Threading.Thread.Sleep(25); }
            Assert.IsNotNull(result, "no answer");
            Assert.IsNull(result.Error, result.Error == null ? "" : result.Error.ToString());
            return result.Object;
        }

        static hanDokumentFinansowy Dokument(TypDokumentuEnum typ, int idWaluty, decimal wartosc, decimal wartoscBazowa)
        {
            var dokument = hanDokumentFinansowy.New(new hanDokumentFinansowy.TypDokumentuCriteria(typ, "", idWaluty));
            dokument.Wartosc = wartosc;
            dokument.WartoscBazowa = wartoscBazowa;
            return dokument;
        }

        [TestMethod]
        public void Cash_report_balances_start_from_the_opening_balance_and_earlier_documents_and_add_the_periods_payments()
        {
            Start();
            // PLN (1): opening 500, a payment in of 100 before the period; in the period 40 in, 70 out. EUR (2): 10 in, worth 43.
            var podsumowanie = WyliczRaportKasowy.Podsumuj(
                new[] { new PozycjaPodsumowaniaRaportuKasaBank { IdWaluty = 1, StanPoczatkowy = 500, StanPoczatkowyBazowy = 500 } },
                new[] { Dokument(TypDokumentuEnum.KP, 1, 100, 100) },
                new[] { Dokument(TypDokumentuEnum.KP, 1, 40, 40), Dokument(TypDokumentuEnum.KW, 1, 70, 70), Dokument(TypDokumentuEnum.KP, 2, 10, 43) },
                id => id == 1 ? "PLN" : "EUR");
            Assert.AreEqual(2, podsumowanie.Count);
            var pln = podsumowanie[0];
            Assert.AreEqual("PLN", pln.SymbolWaluty);
            Assert.AreEqual(600m, pln.StanPoczatkowy);
            Assert.AreEqual(40m, pln.Wplaty);
            Assert.AreEqual(70m, pln.Wyplaty);
            Assert.AreEqual(570m, pln.StanKoncowy);
            var eur = podsumowanie[1];
            Assert.AreEqual(0m, eur.StanPoczatkowy);
            Assert.AreEqual(10m, eur.StanKoncowy);
            Assert.AreEqual(43m, eur.StanKoncowyBazowy);
        }

        static PropertyAccessor Rozrachunek(long id, decimal saldo, bool zablokowany)
        {
            var table = new DataTable();
            foreach (var c in new[] { "IdRozrachunku:Int64", "Numer:String", "TerminPlatnosci:DateTime", "DataWystawienia:DateTime", "Saldo:Decimal", "Kwota:Decimal", "CzyZablokowany:Int32", "LoginUzytkownika:String", "DataZakladaniaSemafor:DateTime" })
                table.Columns.Add(c.Split(':')[0], Type.GetType("System." + c.Split(':')[1]));
            var row = table.Rows.Add(id, "FS/" + id, DateTime.Today, DateTime.Today, saldo, Math.Abs(saldo), zablokowany ? 1 : 0, zablokowany ? "anna" : null, DBNull.Value);
            return row.GetPropertyValueAccessor();
        }

        [TestMethod]
        public void Settlement_splits_the_payment_over_open_items_in_order_and_leaves_manual_and_locked_items_unticked()
        {
            Start();
            var platnosc = Wait<hanRozrachunek>(hanRozrachunek.BeginNew);
            ((IPropertyLoader)platnosc).LoadProperty(hanRozrachunek.SaldoProperty, -150m);
            var rozliczenie = new hanRozrachunekRozliczenie { Rozrachunek = platnosc };
            Assert.AreEqual(150m, rozliczenie.Pozostalo);

            // In order: the first item takes 100, the second what is left (50 of its 80), the third nothing.
            var pierwsza = rozliczenie.PozycjeRozliczenia.AddNew();
            RozliczBaseCommands.UstawPozycje(rozliczenie, Rozrachunek(1, 100, false), pierwsza, true);
            var druga = rozliczenie.PozycjeRozliczenia.AddNew();
            RozliczBaseCommands.UstawPozycje(rozliczenie, Rozrachunek(2, -80, false), druga, true);
            var trzecia = rozliczenie.PozycjeRozliczenia.AddNew();
            RozliczBaseCommands.UstawPozycje(rozliczenie, Rozrachunek(3, 30, false), trzecia, true);
            Assert.AreEqual(100m, pierwsza.KwotaRozliczenia);
            Assert.AreEqual(50m, druga.KwotaRozliczenia);
            Assert.AreEqual(80m, druga.Saldo);
            Assert.AreEqual(0m, trzecia.KwotaRozliczenia);
            Assert.AreEqual(false, trzecia.Rozlicz);
            Assert.AreEqual(0m, rozliczenie.Pozostalo);

            // Manual mode settles nothing; a locked item records who holds it and is not editable.
            var reczna = new hanRozrachunekRozliczenie { Rozrachunek = platnosc };
            var zablokowana = reczna.PozycjeRozliczenia.AddNew();
            RozliczBaseCommands.UstawPozycje(reczna, Rozrachunek(4, 60, true), zablokowana, false);
            Assert.AreEqual(0m, zablokowana.KwotaRozliczenia);
            Assert.AreEqual(false, zablokowana.Rozlicz);
            Assert.AreEqual("anna", zablokowana.ZablokowanyPrzezUzytkownika);
            Assert.IsFalse(zablokowana.CzyEdytowana);
            Assert.AreEqual(150m, reczna.Pozostalo);
        }

        class EditorScope : SingleBusinessViewScope
        {
            public EditorScope(System.Windows.Forms.Control view) : base(null) { View = (IView)view; }
        }

        static AsyncArgs ZapiszWEdytorze(hanPozycjaDokumentuFinansowego pozycja, hanPozycjaDokumentuFinansowego oryginalna)
        {
            var view = new hanPozycjaDokumentuFinansowegoEditorControl();
            var editor = new EditorScope(view) { ScopedType = typeof(hanPozycjaDokumentuFinansowego) };
            if (oryginalna != null) editor.Elements["PozycjaOryginalna"] = oryginalna;
            view.IPresenter.Scope = editor;
            ((IBindingSourceContainer)view).BindingSource.DataSource = pozycja;
            editor.DataSet = new SELTENIX.Core.Client.Business.DataSets.EditorDataSet { Scope = editor, BindingSource = ((IBindingSourceContainer)view).BindingSource, DataType = typeof(hanPozycjaDokumentuFinansowego) };
            CommandRegistrar.RegisterMethods(editor, view.IPresenter, null);
            AsyncArgs wynik = null;
            editor.Commands["Save"].Execute((o, e) => wynik = e);
            return wynik;
        }

        [TestMethod]
        public void Finance_document_line_editor_adds_a_new_line_and_writes_an_edited_copy_back_recounting_the_settled_sum()
        {
            Start();
            var dokument = Dokument(TypDokumentuEnum.KP, 1, 0, 0);
            var pozycja = hanPozycjaDokumentuFinansowego.NewChild();
            pozycja.DokumentFinansowy = dokument;
            pozycja.IdRozrachunku = 7;
            pozycja.Wartosc = 120m;
            var wynik = ZapiszWEdytorze(pozycja, null);
            Assert.IsNotNull(wynik);
            Assert.IsNull(wynik.Error, wynik.Error == null ? "" : wynik.Error.ToString());
            Assert.AreEqual(1, dokument.hanPozycjaDokumentuFinansowegos.Count);
            Assert.AreEqual(120m, dokument.SumaRozliczenia);

            // Correcting the line edits a copy; saving writes it back to the document's line, not a second one.
            var kopia = pozycja.Clone();
            kopia.DokumentFinansowy = dokument;
            kopia.Wartosc = 45m;
            ZapiszWEdytorze(kopia, pozycja);
            Assert.AreEqual(1, dokument.hanPozycjaDokumentuFinansowegos.Count);
            Assert.AreEqual(45m, pozycja.Wartosc);
            Assert.AreEqual(45m, dokument.SumaRozliczenia);
        }
    }
}
