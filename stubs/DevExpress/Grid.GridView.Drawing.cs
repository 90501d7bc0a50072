// Stands in for DevExpress (v14.1) grid drawing pieces a custom painter reads: the column headers'
// places (GridViewInfo.ColumnsInfo) and drawing a string with an appearance's string format.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Drawing;

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public partial class GridViewInfo
    {
        /// <summary>The visible columns with their header bounds on the view's grid.</summary>
        public List<GridColumnInfoArgs> ColumnsInfo
        {
            get
            {
                List<GridColumnInfoArgs> list = new List<GridColumnInfoArgs>();
                DataGridView g = View.GridControl == null ? null : View.GridControl.Grid;
                foreach (GridColumn column in View.VisibleColumns)
                {
                    Rectangle bounds = Rectangle.Empty;
                    if (g != null)
                        foreach (DataGridViewColumn c in g.Columns)
                            if (c.Tag == column) bounds = g.GetCellDisplayRectangle(c.Index, -1, false);
                    list.Add(new GridColumnInfoArgs { Column = column, Caption = column.GetCaption(), Bounds = bounds });
                }
                return list;
            }
        }
    }
}

namespace DevExpress.Utils
{
    public partial class AppearanceObject
    {
        /// <summary>The string format of the text options (horizontal alignment, no wrap).</summary>
        public StringFormat GetStringFormat()
        {
            StringFormat format = new StringFormat(StringFormatFlags.NoWrap) { LineAlignment = StringAlignment.Center, Trimming = StringTrimming.EllipsisCharacter };
            format.Alignment = TextOptions.HAlignment == HorzAlignment.Center ? StringAlignment.Center
                : TextOptions.HAlignment == HorzAlignment.Far ? StringAlignment.Far : StringAlignment.Near;
            return format;
        }

        public void DrawString(Drawing.GraphicsCache cache, string text, Rectangle bounds, StringFormat format)
        {
            cache.Graphics.DrawString(text ?? string.Empty, Font, GetForeBrush(cache), bounds, format);
        }
    }
}
