using System;
using System.Linq;
using System.Threading;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Services;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Mag.Client.Editors;

namespace MagClient.Tests
{
    /// <summary>
    /// The trade document's payment confirmation (the form the editor opens before saving a sale) and its payment
    /// split; no database. The editor itself is still out (see the project file).
    /// </summary>
    [TestClass]
    public class MagTradeDocumentEditorTests
    {
        SynchronizationContext savedContext;
        FormScope okno;

        [TestInitialize]
        public void SaveContext() { savedContext = SynchronizationContext.Current; }

        [TestCleanup]
        public void CloseWindow()
        {
            if (okno != null) okno.Commands["Close"].Execute();
            okno = null;
            SynchronizationContext.SetSynchronizationContext(savedContext);
        }

        hanDokumentHandlowy OpenPayments(decimal doZaplaty, decimal przedplaty)
        {
            MagModuleTests.Start();
            var dok = hanDokumentHandlowy.New();
            dok.DoZaplaty = doZaplaty;
            dok.Przedplaty = przedplaty;
            dok.Gotowka = doZaplaty - przedplaty;
            dok.UstawPozostalo();
            okno = new FormScope(new Scope(null) { IsMainScope = true }, "ZatwierdzPlatnosciDlaDokumentu");
            okno.Elements["Dokument"] = dok;
            AsyncArgs run = null;
            okno.BeginRun((o, e) => run = e);
            Assert.IsInstanceOfType(okno.View, typeof(ZatwierdzPlatnosciDlaDokumentuControl), run == null ? "not finished" : Convert.ToString(run.Error));
            // The pay-all commands run from the toolbar, with no amount being typed: no amount editor has the focus.
            var form = ((System.Windows.Forms.Control)okno.View).FindForm();
            if (form != null) form.ActiveControl = null;
            return dok;
        }

        [TestMethod]
        public void Payment_form_puts_the_whole_amount_due_less_prepayments_on_card_cash_or_later_and_keeps_the_amounts_first_read()
        {
            var dok = OpenPayments(200m, 50m);

            okno.Commands["ZaplacWszystkoKarta"].Execute();
            Assert.AreEqual(150m, dok.Karta);
            Assert.AreEqual(0m, dok.Gotowka);
            Assert.AreEqual(0m, dok.Pozostalo);

            okno.Commands["ZaplacWszystkoPozniej"].Execute();
            Assert.AreEqual(0m, dok.Karta);
            Assert.AreEqual(150m, dok.Pozostalo);

            okno.Commands["ZaplacWszystkoGotowka"].Execute();
            Assert.AreEqual(150m, dok.Gotowka);
            Assert.AreEqual(0m, dok.Pozostalo);
            // The form shows beside them the amounts as they were when it opened.
            Assert.AreEqual(150m, dok.GotowkaOld);
            Assert.AreEqual(200m, dok.DoZaplatyOld);
        }

        [TestMethod]
        public void Card_only_payer_pays_all_by_card_the_amount_due_less_prepayments()
        {
            var dok = OpenPayments(200m, 50m);
            var platnik = konKontrahent.New();
            platnik.PlatnoscKarta = true;
            platnik.PlatnoscGotowka = false;
            platnik.PlatnoscOdroczona = false;
            dok.konPlatnik = platnik;

            okno.Commands["ZaplacWszystkoKarta"].Execute();
            Assert.AreEqual(150m, dok.Karta);
            Assert.AreEqual(0m, dok.Gotowka);
        }

        [TestMethod]
        public void Cash_typed_over_the_amount_due_is_kept_and_the_overpayment_stops_the_confirmation()
        {
            var dok = OpenPayments(100m, 0m);
            dok.Karta = 30m;
            dok.UstawPozostaloFromKarta();
            // Without unlocking, the typed card amount is kept: cash is not moved, the rest goes negative.
            Assert.AreEqual(100m, dok.Gotowka);
            Assert.AreEqual(-30m, dok.Pozostalo);
            Assert.IsTrue(dok.BrokenRulesCollection.Any(r => r.Property == "Pozostalo" && r.Severity == Csla.Validation.RuleSeverity.Error));

            AsyncArgs zapis = null;
            var cec = okno.Commands["SaveAndClose"].MakeContext((o, e) => zapis = e);
            cec.Execute();
            Assert.IsTrue(cec.CancelIt, "the overpaid split was confirmed");

            // Unlocked, the same card amount takes the overpayment off the cash.
            dok.OdblokujWartosciPlatnosci();
            dok.UstawPozostaloFromKarta();
            Assert.AreEqual(70m, dok.Gotowka);
            Assert.AreEqual(0m, dok.Pozostalo);
            Assert.IsFalse(dok.BrokenRulesCollection.Any(r => r.Property == "Pozostalo"));
        }

        /// <summary>A box answering every question Yes, recording what it was asked.</summary>
        class YesBox : MagModuleTests.RecordingBox, IMessageBox
        {
            public static int Asked;
            public new int Result { get { return (int)MsgBoxResult.Yes; } }
            public new void Show() { Asked++; }
        }

        static decimal? RateChanged(TypDokumentuEnum typ, Func<IMessageBox> box)
        {
            var dok = hanDokumentHandlowy.New();
            dok.IdTypuDokumentu = (int)typ;
            dok.SposobWyliczaniaDokumentu = 1;
            var poz = dok.hanPozycjaDokumentuHandlowegos.AddNew();
            poz.CenaNetto = 110m;
            dok.KursWalutyPrzedModyfikacja = 4.00m;
            dok.KursWaluty = 4.40m;
            var provider = Activator.CreateInstance(typeof(ZatwierdzPlatnosciDlaDokumentuPresenter).Assembly.GetType("SELTENIX.ERP.Mag.Client.Commands.DokumentHandlowy.WybierzCeneSprzedazy", true), true);
            var saved = MsgBox.BoxMaker;
            MsgBox.BoxMaker = box;
            try { provider.GetType().GetMethod("PrzeliczCeny").Invoke(provider, new object[] { dok }); }
            finally { MsgBox.BoxMaker = saved; }
            return poz.CenaNetto;
        }

        [TestMethod]
        public void Document_rate_change_rescales_line_prices_by_old_over_new_rate_once_confirmed_but_not_on_advance_invoices()
        {
            MagModuleTests.Start();
            YesBox.Asked = 0;
            // 110 at 4.00 becomes 100 at 4.40.
            Assert.AreEqual(100m, RateChanged(TypDokumentuEnum.FakturaSprzedazy, () => new YesBox()));
            Assert.AreEqual(1, YesBox.Asked);
            // Declined, the prices stay.
            Assert.AreEqual(110m, RateChanged(TypDokumentuEnum.FakturaSprzedazy, () => new MagModuleTests.RecordingBox()));
            // An advance invoice's lines are amounts: no question, no change.
            Assert.AreEqual(110m, RateChanged(TypDokumentuEnum.FakturaZaliczkowaSprzedazy, () => new YesBox()));
            Assert.AreEqual(1, YesBox.Asked);
        }
            [TestMethod]
        public void Price_type_dialog_lets_only_a_foreign_document_currency_take_a_rate_and_closes_keeping_the_choice()
        {
            MagModuleTests.Start();
            var pole = typeof(Konfig).GetField("walutaBazowa", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic);
            var bazowa = pole.GetValue(null);
            var pln = finWaluta.New();
            ((IPropertyLoader)pln).LoadProperty(finWaluta.IdWalutyProperty, 1);
            pln.Symbol = "PLN";
            Konfig.WalutaBazowa = pln;
            try
            {
                var dane = new TypCenyData { IdWalutyDokumentu = 2, WalutaDokumentu = "EUR", KursDokumentu = 4.3m, IdWalutyCeny = 1, WalutaCeny = "PLN", IdTypuCeny = 1, NazwaTypuCeny = "Detaliczna" };
                okno = new FormScope(new Scope(null) { IsMainScope = true }, "WybierzTypCeny");
                okno.Elements["DS"] = dane;
                AsyncArgs run = null;
                okno.BeginRun((o, e) => run = e);
                Assert.IsInstanceOfType(okno.View, typeof(SELTENIX.ERP.Mag.Winforms.Views.WybierzTypCenyControl), run == null ? "not finished" : Convert.ToString(run.Error));

                Assert.AreEqual("Kurs EUR/PLN", okno.Commands["WybierzKursDokumentu"].Text);
                Assert.AreEqual(GinaCommandStatus.Enabled, okno.Commands["WybierzKursDokumentu"].Status);
                // A price in the base currency needs no rate of its own.
                Assert.AreEqual("Kurs waluty", okno.Commands["WybierzKursCeny"].Text);
                Assert.AreNotEqual(GinaCommandStatus.Enabled, okno.Commands["WybierzKursCeny"].Status);

                dane.KursDokumentu = 4.4m;
                var zamkniety = okno;
                okno.Commands["Zatwierdz"].Execute();
                okno = null;
                // Confirmed, the dialog closes without asking to save the choice, which stays as set.
                Assert.IsTrue(zamkniety.IsDisposing);
                Assert.AreEqual(4.4m, dane.KursDokumentu);
            }
            finally
            {
                pole.SetValue(null, bazowa);
            }
        }
    }
}
