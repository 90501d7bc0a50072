using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.Core.Controls.SearchConfiguration
{
    /// <summary>
    /// The grid in which the user sets a search's columns: one row per column, its name and
    /// whether it is searched from its start (indexed).
    /// </summary>
    public static class SearchConfigControlCreator
    {
        /// <summary>Puts a grid with the Name and IsIndexed columns into <paramref name="parent"/>, filling it.</summary>
        public static void MakeGrid(Control parent, out GridControl gc, out GridView gv)
        {
            gc = new GridControl() { Dock = DockStyle.Fill };
            gv = new GridView(gc);
            gc.MainView = gv;
            gv.OptionsView.ShowGroupPanel = false;
            gv.Columns.AddVisible("Name").OptionsColumn.AllowEdit = false;
            gv.Columns.AddVisible("IsIndexed");
            parent.Controls.Add(gc);
        }

        /// <summary>Shows the columns in the grid; edits go straight into them.</summary>
        public static void AssignData(GridControl gc, List<SearchColumnDefinition> columns)
        {
            gc.DataSource = columns;
        }
    }
}
