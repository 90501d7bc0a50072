using System.Drawing;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace SELTENIX.Core.Controls.Helpers
{
    /// <summary>GridViewHelper's cell colouring called on the view itself (gridView.SetForeColor(color, e)).</summary>
    public static class GridViewExtensions
    {
        public static void SetForeColor(this GridView gridView, Color foreColor, RowCellCustomDrawEventArgs e)
        {
            GridViewHelper.SetForeColor(gridView, foreColor, e);
        }
    }
}
