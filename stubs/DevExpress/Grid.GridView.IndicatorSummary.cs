// Stands in for DevExpress (v14.1) grid pieces: the row-indicator custom draw painter (an indicator cell drawn the
// default way, which a handler calls before drawing over it) and a column's summary item collection.
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils.Drawing;

namespace DevExpress.XtraGrid.Views.Grid
{
    public partial class RowIndicatorCustomDrawEventArgs
    {
        IndicatorObjectPainter painter;
        /// <summary>The painter that draws the indicator cell the default way.</summary>
        public ObjectPainter Painter { get { return painter ?? (painter = new IndicatorObjectPainter()); } }
    }

    /// <summary>Draws a row-indicator cell: the control face, its edge and its text.</summary>
    public partial class IndicatorObjectPainter : ObjectPainter
    {
        public override void DrawObject(ObjectInfoArgs e)
        {
            if (e.Graphics == null) return;
            e.Graphics.FillRectangle(SystemBrushes.Control, e.Bounds);
            ControlPaint.DrawBorder3D(e.Graphics, e.Bounds, Border3DStyle.Etched);
            IndicatorObjectInfoArgs a = e as IndicatorObjectInfoArgs;
            if (a != null && !string.IsNullOrEmpty(a.DisplayText))
                TextRenderer.DrawText(e.Graphics, a.DisplayText, Control.DefaultFont, e.Bounds, SystemColors.ControlText, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }
}

namespace DevExpress.XtraGrid
{
    /// <summary>A column's summary items; the designer adds them as summary items of the grid.</summary>
    public partial class GridColumnSummaryItemCollection : System.Collections.Generic.List<GridColumnSummaryItem>
    {
        public void AddRange(GridSummaryItem[] items)
        {
            foreach (GridSummaryItem item in items)
                Add((GridColumnSummaryItem)item);
        }
    }
}
