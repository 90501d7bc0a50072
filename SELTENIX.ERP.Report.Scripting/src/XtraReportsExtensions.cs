/*
 * Extension helpers for report table cells and rows: reformatting a numeric cell's text and
 * toggling border sides across a row.
 */
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;

namespace SELTENIX.ERP.Report.Scripting
{
    public static class XtraReportsExtensions
    {
        public static void ExRemoveSeparatorsWhenValueGreaterThan(this XRTableCell cell, decimal value)
        {
            if (cell != null && cell.Text != null && cell.Text != "")
            {
                // decimal.Parse uses the current culture and accepts its group separators;
                // non-numeric text throws.
                decimal dd = decimal.Parse(cell.Text);
                // Values at or above the threshold become "F2" text with two decimals and no group
                // separators.
                if (dd >= value) cell.Text = dd.ToString("F2");
            }
        }

        public static void RemoveSeparatorsWhenValueGreaterThan(XRTableCell cell, decimal value)
        {
            cell.ExRemoveSeparatorsWhenValueGreaterThan(value);
        }

        /// <summary>
        /// Ustawia lub usuwa "border".
        /// </summary>
        /// <param name="row"></param>
        /// <param name="border"></param>
        /// <param name="on">Jeżeli "true" to dodaje "border", w przeciwnym razie usuwa "border".</param>
        public static void ExSetBorderInAllCells(this XRTableRow row, BorderSide border, bool on)
        {
            for (int i = 0; i < row.Cells.Count; i++)
            {
                XRTableCell xr = row.Cells[i];
                // OR adds the given sides, and AND with the complement clears only them, so
                // clearing Top from Left|Top keeps Left.
                if (on) xr.Borders |= border; else xr.Borders &= ~border;
            }
        }
    }
}
