using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using SELTENIX.ERP.Report.Scripting;

namespace KonfiguracjeReportClient.Tests
{
    /// <summary>The report scripts' table helpers (062) on report tables.</summary>
    [TestClass]
    public class ReportScriptingTests
    {
        [TestMethod]
        public void RefreshRow_InsertsCellsAtTheirPlaces_AndResizeableCellsTakeTheRestOfTheRow()
        {
            var table = new XRTable { WidthF = 100 };
            var row = new XRTableRow();
            table.Rows.Add(row);
            row.Cells.Add(new XRTableCell { Name = "a", WidthF = 30 });
            row.Cells.Add(new XRTableCell { Name = "b", WidthF = 70 });
            var c = new XRTableCell { Name = "c", WidthF = 20 };

            XRTableHelper.RefreshRow(row, new Dictionary<int, XRTableCell> { { 1, c } }, new Dictionary<string, int> { { "b", 100 } });

            CollectionAssert.AreEqual(new[] { "a", "c", "b" }, row.Cells.Select(x => x.Name).ToArray());
            Assert.AreEqual(50f, row.Cells["b"].WidthF);
            Assert.AreEqual(100f, row.Cells.Sum(x => x.WidthF));
        }

        [TestMethod]
        public void RemoveSeparators_OnlyFromValuesAtLeastTheLimit()
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            var big = new XRTableCell { Text = "1,234.5" };
            var small = new XRTableCell { Text = "999.5" };
            XtraReportsExtensions.RemoveSeparatorsWhenValueGreaterThan(big, 1000m);
            small.ExRemoveSeparatorsWhenValueGreaterThan(1000m);
            Assert.AreEqual("1234.50", big.Text);
            Assert.AreEqual("999.5", small.Text);
        }

        [TestMethod]
        public void AmountInWords_DeclinesGroupsAndZlote_OtherCurrencyBySymbol()
        {
            Assert.AreEqual("jeden tysiąc dwieście trzydzieści cztery złote 56/100", Slownie.Podaj(1234.56));
            Assert.AreEqual("dwanaście tysięcy jeden złotych 05/100", Slownie.Podaj(12001.05));
            Assert.AreEqual("dwadzieścia dwa tysiące trzy złote 00/100", Slownie.Podaj(22003));
            Assert.AreEqual("jeden złoty 00/100", Slownie.Podaj(1));
            Assert.AreEqual("minus zero EUR 50/100", Slownie.PodajWWalucie(-0.5, "EUR"));
        }

        [TestMethod]
        public void SetBorderInAllCells_ChangesOnlyTheGivenSide()
        {
            var row = new XRTableRow();
            row.Cells.Add(new XRTableCell { Borders = BorderSide.Left });
            row.Cells.Add(new XRTableCell { Borders = BorderSide.Left | BorderSide.Top });
            row.ExSetBorderInAllCells(BorderSide.Bottom, true);
            Assert.IsTrue(row.Cells.All(x => (x.Borders & (BorderSide.Bottom | BorderSide.Left)) == (BorderSide.Bottom | BorderSide.Left)));
            row.ExSetBorderInAllCells(BorderSide.Left, false);
            CollectionAssert.AreEqual(new[] { BorderSide.Bottom, BorderSide.Top | BorderSide.Bottom }, row.Cells.Select(x => x.Borders).ToArray());
        }

        [TestMethod]
        public void DocumentHeader_OfALocationWithItsOwnConfiguration_ElseOfLocationOne()
        {
            var ops = SELTENIX.Core.Interfaces.Ops.Lokalizacje;
            ops[1] = new SELTENIX.Core.Interfaces.DaneFirmy { IdLokalizacji = 1, NaglowekDokumentow = "Centrala", StopkaDokumentow = "Stopka centrali" };
            ops[2] = new SELTENIX.Core.Interfaces.DaneFirmy { IdLokalizacji = 2, NaglowekDokumentow = "Oddzial", UzyjLokalnejKonfiguracji = true };
            ops[3] = new SELTENIX.Core.Interfaces.DaneFirmy { IdLokalizacji = 3, NaglowekDokumentow = "Sklep", StopkaDokumentow = "Stopka sklepu" };

            Assert.AreEqual("Oddzial", AppData.GetDocumentHeader(2));
            Assert.AreEqual("Centrala", AppData.GetDocumentHeader(3));
            Assert.AreEqual("Stopka centrali", AppData.GetDocumentFooter(3));
        }
    }
}
