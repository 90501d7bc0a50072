/*
 * Static helpers for a DevExpress GridView: one recolours a cell while it is custom drawn, and the
 * other focuses the row that holds a given object by walking the view's BindingSource.
 */
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System.Drawing;
using System.Windows.Forms;

namespace SELTENIX.Core.Controls.Helpers
{
    public class GridViewHelper
    {
        /// <summary>
        /// Every drawn cell gets the given fore colour. On the focused row, cells outside the
        /// focused column (every cell when no column is focused) have their back colour lightened
        /// twice.
        /// </summary>
        public static void SetForeColor(GridView gridView, Color foreColor, RowCellCustomDrawEventArgs e)
        {
            e.Appearance.ForeColor = foreColor;

            if (e.RowHandle == gridView.FocusedRowHandle && (gridView.FocusedColumn == null || gridView.FocusedColumn != e.Column))
            {
                e.Appearance.BackColor = ControlPaint.LightLight(ControlPaint.LightLight(e.Appearance.GetBackColor()));
            }
        }

        /// <summary>
        /// Works only when the DataSource is a BindingSource and compares items by reference. It
        /// moves the source's Position, leaving it on the match or on the last item. It returns
        /// false for other sources, for an empty list and when there is no match.
        /// </summary>
        public static bool FocusRowOnObject(GridView gridView, object objectToFocus)
        {
            var bindingSource = gridView.DataSource as BindingSource;
            if (bindingSource == null)
                return false;

            bindingSource.MoveFirst();
            if (bindingSource.Current == null)
                return false;

            for (;;)
            {
                if (bindingSource.Current == objectToFocus)
                {
                    gridView.FocusedRowHandle = gridView.GetRowHandle(bindingSource.Position);
                    return true;
                }

                if (bindingSource.Position == bindingSource.Count - 1)
                    return false;

                bindingSource.MoveNext();
            }
        }
    }
}
