using Microsoft.VisualStudio.TestTools.UnitTesting;
using SELTENIX.ERP.Mag.WinForms.Views;

namespace MagClient.Tests
{
    /// <summary>051's product variant choice: the chosen variant's quantity against its stock; no database.</summary>
    [TestClass]
    public class MagVariantChoiceTests
    {
        [TestMethod]
        public void Picking_a_barcode_with_less_stock_makes_the_same_quantity_invalid_under_stock_control()
        {
            var wariant = new WybierzWariantTowaruViewPresenter.WariantTowaru { KontrolaStanu = true, Stan = 10m, Mnoznik = 1m };
            wariant.IloscPrzedMnoznikiem = 5m;
            Assert.IsTrue(wariant.IsValid);

            // Another barcode of the same multiplier, with 2 in stock.
            wariant.Stan = 2m;
            Assert.IsFalse(wariant.IsValid);
        }
    }
}
