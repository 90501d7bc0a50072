using System;
using System.Collections.Generic;
using System.Data;
using DevExpress.XtraPivotGrid;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using SELTENIX.ERP.Mag.WinForms;

namespace MagClient.Tests
{
    /// <summary>051's views and editors through their own code; no database.</summary>
    [TestClass]
    public class MagViewsTests
    {
        public class WierszZakupu
        {
            public DateTime PozycjaData { get; set; }
            public string TowarGrupa { get; set; }
            public decimal PozycjaWartoscNetto { get; set; }
        }

        [TestMethod]
        public void Purchase_analysis_pivot_sums_the_given_rows_by_product_group_and_year()
        {
            var pivot = new PivotGridControl();
            pivot.DataSource = new List<WierszZakupu>
            {
                new WierszZakupu { PozycjaData = new DateTime(2025, 2, 1), TowarGrupa = "Śruby", PozycjaWartoscNetto = 10m },
                new WierszZakupu { PozycjaData = new DateTime(2025, 2, 9), TowarGrupa = "Śruby", PozycjaWartoscNetto = 5m },
                new WierszZakupu { PozycjaData = new DateTime(2026, 7, 1), TowarGrupa = "Śruby", PozycjaWartoscNetto = 1m },
                new WierszZakupu { PozycjaData = new DateTime(2025, 2, 3), TowarGrupa = "Nakrętki", PozycjaWartoscNetto = 2m },
            };
            PivotGridConfigureProvidersRegistry.Reg["AnalizaZakupu"].ConfigurePivotGrid(pivot);

            DataTable t = pivot.SummaryTable;
            // rows: two groups and the grand total; columns: group, (year | quarter | month | value) x2, grand total
            Assert.AreEqual(3, t.Rows.Count);
            DataRow sruby = t.Rows[0];
            Assert.AreEqual("Śruby", sruby[0]);
            Assert.AreEqual(15m, sruby[1]);   // 2025 Q1 February
            Assert.AreEqual(1m, sruby[2]);    // 2026 Q3 July
            Assert.AreEqual(16m, sruby[3]);   // the group's grand total
            Assert.AreEqual(DBNull.Value, t.Rows[1][2]);
            Assert.AreEqual(18m, t.Rows[2][3]);
            Assert.AreEqual(4, t.Columns.Count);
        }

        [TestMethod]
        public void Module_grid_control_opens_on_its_own_view_and_paints_through_its_painter()
        {
            var grid = new SELTENIX.ERP.Mag.Controls.MagGridControl();
            Assert.IsInstanceOfType(grid.MainView, typeof(SELTENIX.ERP.Mag.Controls.MagGridView));
            var painter = new SELTENIX.ERP.Mag.Controls.CGridViewInfoRegistrator().CreatePainter(grid.MainView);
            Assert.IsInstanceOfType(painter, typeof(SELTENIX.ERP.Mag.Controls.CGridPainter));
        }
    }
}
