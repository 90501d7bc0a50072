using System;

using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

using SELTENIX.Core.Interfaces;

using SELTENIX.Core.Controls.GridControlHelpers;
using System.Drawing;

namespace SELTENIX.Core.Controls.Helpers
{
    /// <summary>
    /// Makes a grid column behave like a clickable button: edits come only through updateValue,
    /// triggered by a left click on the centred button area or by the space key.
    /// </summary>
    public static class BooleanColumnEditHelper
    {/// <summary>
        /// Returns the cell bounds
        /// </summary>
        static Rectangle GetCellRect(GridView view, int rowHandle, GridColumn column)
        {
            // Cell bounds come from the view's layout info, so this only works after the grid has
            // been laid out.
            GridViewInfo info = (GridViewInfo) view.GetViewInfo ();
            GridCellInfo cell = info.GetGridCellInfo(rowHandle, column);
            if (cell != null)
                   return cell.Bounds;
            // Cells that are scrolled out of view or not laid out give no info; an empty rectangle
            // means no click can hit the button.
            return Rectangle.Empty;
        }
        /// <summary>
        /// Simulates a GridView with FocusedRow
        /// </summary>
        /// <param name="editedObject"></param>
        /// <param name="columnView"></param>
        public static void EnsureFocusedRow(object editedObject, ColumnView columnView)
        {
            //do it only if needed.
            if (columnView.GetFocusedRow () != editedObject)
            {
                // This cast assumes a GridView; any other ColumnView fails with a null reference
                // here.
                int count = (columnView as GridView).DataRowCount;
                for (int i = 0; i < count; i++)
                {
                    // Visible indexes are mapped to row handles, so rows hidden by filtering or
                    // grouping are never searched and focus stays unchanged.
                    int gvRowHandle = columnView.GetRowHandle (i);
                    object row = columnView.GetRow(gvRowHandle);
                    if (row == editedObject)
                    {
                        columnView.FocusedRowHandle = gvRowHandle;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Adds button rendering to the column referenced.
        /// </summary>
        /// <param name= "column"> The column to modify. </param>
        /// <param name= "buttonWidth"> The width of the button to render. </param>
        /// <param name= "updateValue"> Function that accepts the EditedObject and retrieves fresh value. </param>
        public static void HookColumn(GridColumn column, int buttonWidth, Action<GridColumn, object> updateValue)
        {
            // By default the space key moves focus down one row after toggling.
            HookColumn(column, buttonWidth, updateValue, true);
        }
        /// <summary>
        /// Adds button rendering to the column referenced. Also determines if Space changes values.
        /// </summary>
        /// <param name= "column"> The column to modify. </param>
        /// <param name= "buttonWidth"> The width of the button to render. </param>
        /// <param name= "updateValue"> Function that accepts the EditedObject and retrieves fresh value. </param>
        /// <param name= "moveDownOnSpacekey"> Whether to move the grid focus down onw row after check / unchecking the value. </param>
        public static void HookColumn(GridColumn column, int buttonWidth, Action<GridColumn, object> updateValue, bool moveDownOnSpacekey)
        {
            // Built-in editing is turned off so that a click only reaches the MouseDown handler
            // below and never opens an in-place editor.
            column.OptionsColumn.AllowEdit = false;
            column.View.MouseDown+= delegate(object o, System.Windows.Forms.MouseEventArgs e)
            {
                GridView gridView = column.View as GridView;
                if (gridView != null)
                {
                    GridHitInfo hitInfo = (column.View as GridView).CalcHitInfo(e.Location);
                    //is in row
                    if (hitInfo.Column == column)
                        if (hitInfo.InRow)
                        {//was a left click
                            if (e.Button == System.Windows.Forms.MouseButtons.Left)
                            {
                                // Rows are compared by reference; a null row is skipped so that
                                // clicks below the last row do nothing.
                                object editedObject = gridView.GetRow(hitInfo.RowHandle);
                                //can be null when user clicks in the empty space under the bottom row
                                if (editedObject != null)
                                {
                                    Rectangle cell = GetCellRect(gridView, hitInfo.RowHandle, hitInfo.Column);
                                    //is on the button
                                    if (IsHitButton(cell, buttonWidth, hitInfo.HitPoint))
                                    {
                                        //remove focusedcolumn to avoid blinking while the value updates and we are between rows.
                                        gridView.FocusedColumn = null;
                                        // The row is fetched again from the handle rather than
                                        // reusing editedObject, so updateValue gets whatever the
                                        // view holds at that moment.
                                        updateValue(column, gridView.GetRow(hitInfo.RowHandle));
                                        //repaint to show new value
                                        gridView.RefreshRow(hitInfo.RowHandle);
                                    }
                                }
                            }
                        }
                }
            };
            // Space toggles only while this column has focus, which lets keyboard users work a
            // whole column without the mouse.
            column.View.KeyPress+= delegate(object o, System.Windows.Forms.KeyPressEventArgs e)
            {
                if (e.KeyChar == ' ')
                {
                    GridView gridView = column.View as GridView;
                    if (gridView != null)
                        if (gridView.FocusedColumn == column)
                        {
                            //update focused row and value.
                            int rowHandle = gridView.FocusedRowHandle;
                            object editedObject = gridView.GetRow(rowHandle);
                            if (editedObject != null)
                            {
                                updateValue(column, gridView.GetRow(rowHandle));
                                //repaint to show new value
                                if (moveDownOnSpacekey)
                                {
                                    // On the last row MoveNext cannot advance, so the column is
                                    // cleared for a repaint and focus is restored later through
                                    // Sync.SyncDelayed.
                                    if (gridView.IsLastRow)
                                    {
                                        gridView.FocusedColumn = null;
                                        gridView.RefreshRow(rowHandle);
                                        Action a = delegate()
                                        {
                                            gridView.FocusedColumn = column;
                                        };
                                        Sync.SyncDelayed= a;
                                    }
                                    else
                                        gridView.MoveNext();
                                }
                                else
                                {//so keep doing the same thing!
                                    // Focus is dropped and restored through the delayed action so
                                    // the repaint shows the new value and the same cell ends up
                                    // focused again.
                                    gridView.FocusedColumn = null;
                                    gridView.RefreshRow(rowHandle);
                                    Action a = delegate()
                                    {
                                        gridView.FocusedColumn = column;
                                        gridView.FocusedRowHandle = rowHandle;
                                    };
                                    Sync.SyncDelayed=a;
                                }
                            }
                        }
                }
            };
        }

        /// <summary>
        /// is Hit the button? This assumes that the button is wide compared to the cell. It also assumes that it's centered around the line.
        /// </summary>
        static bool IsHitButton(Rectangle bounds, int buttonWith, Point point)
        {
            //  |       X      | 
            int start = bounds.Left + (bounds.Width / 2) - (buttonWith / 2);
            // With a cell from Left 100 and Width 80, and buttonWith 20, the hit band is 130 to
            // 150 with both edges excluded. An odd width loses one pixel to integer division.
            int end = bounds.Left + (bounds.Width / 2) + (buttonWith / 2);
            if (point.X > start && point.X < end)
                return true;
            return false;
        }
    }
}
