using System.ComponentModel;
using DevExpress.XtraEditors;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using SELTENIX.ERP.Mag.Client.Editors.Common;

namespace MagClient.Tests
{
    /// <summary>051's trade and finance document editors and their helpers through their own code; no database.</summary>
    [TestClass]
    public class MagTradeEditorsTests
    {
        static System.Collections.Generic.List<string> Ilosc(decimal wartosc, bool mozeBycZerowa, out bool anulowano)
        {
            var edit = new SpinEdit { EditValue = wartosc };
            var e = new CancelEventArgs();
            var komunikaty = WalidacjaPozycjiZlecenia.WalidujIlosc(null, edit, e, mozeBycZerowa);
            anulowano = e.Cancel;
            return komunikaty;
        }

        [TestMethod]
        public void Production_order_quantity_refuses_negatives_and_zero_unless_allowed_without_an_order_line()
        {
            bool anulowano;
            CollectionAssert.AreEqual(new[] { "Ilość nie może być ujemna" }, Ilosc(-1m, true, out anulowano));
            Assert.IsTrue(anulowano);
            CollectionAssert.AreEqual(new[] { "Ilość nie może być zerowa lub ujemna" }, Ilosc(0m, false, out anulowano));
            Assert.IsTrue(anulowano);
            Assert.AreEqual(0, Ilosc(0m, true, out anulowano).Count);
            Assert.IsFalse(anulowano);
            // No order line: the unit is unknown and a fraction passes.
            Assert.AreEqual(0, Ilosc(2.5m, false, out anulowano).Count);
            Assert.IsFalse(anulowano);
        }
    }
}
