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
    }
}
