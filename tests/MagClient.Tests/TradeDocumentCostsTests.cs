using System;
using System.Collections;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO;

namespace MagClient.Tests
{
    /// <summary>
    /// 051's cost balance of a sales document (ObliczKoszty): the lines' purchase cost from stock batches, the
    /// balance's profit, markup and margin; reading stock needs the database and ends in its error.
    /// </summary>
    [TestClass]
    public class TradeDocumentCostsTests
    {
        static readonly Type ObliczKoszty = typeof(SELTENIX.ERP.Mag.Client.ModuleInit).Assembly.GetType("SELTENIX.ERP.Mag.Client.Commands.DokumentHandlowy.ObliczKoszty", true);

        static hanDokumentHandlowy Faktura(params hanPozycjaDokumentuHandlowego.EnumRodzajTowaru[] rodzaje)
        {
            var faktura = hanDokumentHandlowy.New(new hanDokumentHandlowy.TypDokumentuCriteria(TypDokumentuEnum.FakturaSprzedazy, ""));
            faktura.WartoscNetto = 100;
            faktura.WartoscBrutto = 123;
            foreach (var rodzaj in rodzaje)
            {
                var pozycja = faktura.hanPozycjaDokumentuHandlowegos.AddNew();
                pozycja.RodzajTowaru = (byte)rodzaj;
                pozycja.IdTowaru = 7;
                pozycja.IdLokalizacjiMagazynu = 1;
                pozycja.Ilosc = pozycja.IloscWJednostcePodstawowej = 5;
            }
            return faktura;
        }

        static EventArgs<ObjectBilans> Oblicz(hanDokumentHandlowy dokument)
        {
            EventArgs<ObjectBilans> result = null;
            var done = new ManualResetEvent(false);
            var handlerType = typeof(EventHandler<>).MakeGenericType(typeof(EventArgs<>).MakeGenericType(ObliczKoszty.GetNestedType("BilansFaktury")));
            Action<object, object> onResult = (o, e) =>
            {
                var error = (Exception)e.GetType().GetProperty("Error").GetValue(e, null);
                result = new EventArgs<ObjectBilans> { Error = error, Key = new ObjectBilans(e.GetType().GetProperty("Key").GetValue(e, null)) };
                done.Set();
            };
            var handler = Delegate.CreateDelegate(handlerType, onResult, typeof(Action<object, object>).GetMethod("Invoke"));
            ObliczKoszty.GetMethod("ObliczKosztyDokumentu").Invoke(null, new object[] { dokument, null, handler });
            var end = DateTime.Now.AddSeconds(60);
            while (!done.WaitOne(20) && DateTime.Now < end)
                Application.DoEvents();
            Assert.IsNotNull(result, "no result came");
            return result;
        }

        /// <summary>The balance's values read by name.</summary>
        public class ObjectBilans
        {
            readonly object bilans;
            public ObjectBilans(object bilans) { this.bilans = bilans; }
            public object this[string name] { get { return bilans.GetType().GetProperty(name).GetValue(bilans, null); } }
        }

        [TestMethod]
        public void Balance_of_a_new_invoice_with_goods_reads_the_stock_of_its_goods_and_ends_in_the_database_error()
        {
            var result = Oblicz(Faktura(hanPozycjaDokumentuHandlowego.EnumRodzajTowaru.Towar, hanPozycjaDokumentuHandlowego.EnumRodzajTowaru.Usługa));
            Assert.IsInstanceOfType(result.Error, typeof(Csla.DataPortalException));
        }

        [TestMethod]
        public void Balance_of_a_new_invoice_of_services_only_costs_nothing_marks_the_markup_and_gives_the_whole_sale_as_margin()
        {
            var result = Oblicz(Faktura(hanPozycjaDokumentuHandlowego.EnumRodzajTowaru.Usługa));
            Assert.IsNull(result.Error);
            Assert.AreEqual(0m, result.Key["WartoscZakupuNetto"]);
            Assert.AreEqual(100m, result.Key["WartoscSprzedazyNetto"]);
            Assert.AreEqual(123m, result.Key["ZyskBrutto"]);
            Assert.AreEqual(-9999.99m, result.Key["Narzut"]);
            Assert.AreEqual(100m, result.Key["Marza"]);
        }

        [TestMethod]
        public void Balance_converts_the_purchase_into_the_documents_currency_and_gives_profit_markup_and_margin()
        {
            var bilans = new ObjectBilans(Activator.CreateInstance(ObliczKoszty.GetNestedType("BilansFaktury"), 344m, 400m, 100m, 123m, 4.30m, "EUR"));
            Assert.AreEqual(80m, bilans["WartoscZakupuNetto"]);
            Assert.AreEqual(20m, bilans["ZyskNetto"]);
            Assert.AreEqual(25m, bilans["Narzut"]);
            Assert.AreEqual(20m, bilans["Marza"]);
        }

        [TestMethod]
        public void Line_cost_takes_batches_in_list_order_and_leaves_the_rest_for_later_lines()
        {
            var stanType = ObliczKoszty.GetNestedType("Stan", BindingFlags.NonPublic);
            var stany = (IList)Activator.CreateInstance(typeof(System.Collections.Generic.List<>).MakeGenericType(stanType));
            foreach (var partia in new[] { new { Ilosc = 3m, Cena = 10m }, new { Ilosc = 4m, Cena = 12m } })
            {
                var s = Activator.CreateInstance(stanType, true);
                stanType.GetProperty("IdLokalizacji").SetValue(s, 1L, null);
                stanType.GetProperty("IdTowaru").SetValue(s, 7L, null);
                stanType.GetProperty("Ilosc").SetValue(s, partia.Ilosc, null);
                stanType.GetProperty("CenaNettoZakupu").SetValue(s, partia.Cena, null);
                stanType.GetProperty("WartoscVAT").SetValue(s, 23m, null);
                stany.Add(s);
            }
            var pozycja = Faktura(hanPozycjaDokumentuHandlowego.EnumRodzajTowaru.Towar).hanPozycjaDokumentuHandlowegos[0];

            ObliczKoszty.GetMethod("ObliczKosztyPozycje", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { pozycja, stany });

            Assert.AreEqual(54m, pozycja.Koszt);                       // 3 * 10 + 2 * 12
            Assert.AreEqual(36.90m + 29.52m, pozycja.KosztBrutto);     // each slice with 23% VAT, rounded
            Assert.AreEqual(0m, stanType.GetProperty("Ilosc").GetValue(stany[0], null));
            Assert.AreEqual(2m, stanType.GetProperty("Ilosc").GetValue(stany[1], null));
        }
    }
}
