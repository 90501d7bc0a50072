using System;
using System.Reflection;
using DevExpress.XtraEditors;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO.Custom;
using SELTENIX.ERP.Mag.WinForms.Views;

namespace MagClient.Tests
{
    /// <summary>051's window inserting price-table lines for products (WstawPozycjeTabeliCenControlView); no database.</summary>
    [TestClass]
    public class MagPriceTableInsertTests
    {
        static T Field<T>(object view, string name)
        {
            return (T)view.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(view);
        }

        [TestMethod]
        public void Insert_window_enables_the_fields_of_the_chosen_price_kind_and_a_ticked_kind_becomes_the_data_kind()
        {
            MagModuleTests.Start();
            var dane = new WstawPozycjeTabeliCenData { Rodzaj = 2 };
            var okno = new FormScope(new Scope(null) { IsMainScope = true }, "WstawPozycjeTabeliCenControlView");
            okno.Elements["DS"] = dane;
            AsyncArgs run = null;
            okno.BeginRun((o, e) => run = e);
            var view = okno.View as WstawPozycjeTabeliCenControlViewControl;
            Assert.IsNotNull(view, run == null ? "not finished" : Convert.ToString(run.Error));
            try
            {
                Assert.IsTrue(Field<CheckEdit>(view, "checkEditCena").Checked);
                Assert.IsTrue(Field<SpinEdit>(view, "CenaControl").Enabled);
                Assert.IsFalse(view.TypCenyControl.Enabled);

                Field<CheckEdit>(view, "checkEditRabat").Checked = true;
                Assert.AreEqual(1, dane.Rodzaj);
                Assert.IsTrue(view.TypCenyControl.Enabled);
                Assert.IsTrue(Field<SpinEdit>(view, "RabatControl").Enabled);
                Assert.IsFalse(Field<SpinEdit>(view, "CenaControl").Enabled);
            }
            finally
            {
                okno.Commands["Close"].Execute();
            }
        }
    }
}
