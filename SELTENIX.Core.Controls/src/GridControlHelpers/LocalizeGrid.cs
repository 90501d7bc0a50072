/*
 * Sets the caption of each column in a grid's default view to a localized string, looked up from
 * the given group and the column name with its prefix removed.
 */
using System;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace SELTENIX.Core.Controls.GridControlHelpers
{
    public static class LocalizeGrid
    {
        /// <summary>
        /// Attention, naming scheme must be used!
        /// </summary>
        public static void Localize(string group, GridControl grid)
        {
            // Only a GridView default view is handled; for any other view type nothing happens.
            if (grid.DefaultView as GridView is GridView)
            {
                GridView gv = grid.DefaultView as GridView;
                foreach (GridColumn item in gv.Columns)
                {
                    // Names starting with "Column" or "col" lose that text, so "ColumnPrice" and
                    // "colPrice" both give "Price". Replace removes every occurrence of the text,
                    // not only the leading one, and the match is case-sensitive; other names are
                    // used whole.
                    int ind = item.Name.IndexOf("Column");
                    string s = null;
                    if (ind == 0)
                    {
                        s = item.Name.Replace("Column", "");
                    }
                    else
                    {
                        ind = item.Name.IndexOf("col");
                        if (ind == 0)
                        {
                            s = item.Name.Replace("col", "");
                        }
                        else
                        {
                            s = item.Name;
                        }
                    }
                    item.Caption = Cops.Localization.LocalizeString("Column", group, s);
                }
            }
        }
    }
}
