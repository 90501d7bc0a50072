/*
 * Reshapes DevExpress report table rows at run time. RefreshRow inserts new cells at given
 * positions, then rescales named cells by percentage so the row absorbs the added width, with all
 * changes made between the table's BeginInit and EndInit. Private helpers inspect a cell's
 * formatting rules and Text binding, and XRCellDesc holds one cell's layout settings.
 */
using System.Collections.Generic;
using SELTENIX.Core.Interfaces;
using static SELTENIX.Core.Interfaces.Ops;
using SELTENIX.Core.Interfaces.Tools;

using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;

namespace SELTENIX.ERP.Report.Scripting
{
    public static class XRTableHelper
    {
        #region [Pomocnicze]
        // Sprawdza, czy na ctrl jest ustawiony FormattingRule w stylu opcji fixedSize. Inne
        // reguły formatu są ignorowane. 
        private static bool IsFixed(XRTableCell cell)
        {
            
            // Matches on the rule's Name only, exactly and case-sensitively, so a rule with any
            // other name does not count.
            for(int i=0;i<cell.FormattingRules.Count; i++)
            {
                if (cell.FormattingRules[i].Name == "fixedSize")return true;
            }
            return false;

        }

        // Nazwa bindingu pierwszego znalezionego dla propertiesa "Text"
        private static string NameTextBinding(XRTableCell cell)
        {
            for (int i = 0; i < cell.DataBindings.Count; i++)
            {
                XRBinding xr = cell.DataBindings[i];

                // Returns the DataMember of the first Text binding and ignores later ones; null
                // means the cell has no Text binding.
                if (xr.PropertyName == "Text") return xr.DataMember;
            }
            return null;
        }
        #endregion

        /// <summary>
        /// klasa opisująca cechy komorki.
        /// </summary>
        public class XRCellDesc
        {
            private bool _firstInRow= false;
            private bool _fixedSize = false;
            private float _width;
            private string _text;
            private string _bindingPropertyName;
            private TextAlignment _textAlignment =TextAlignment.TopLeft;

            public bool FirstInRow { get { return _firstInRow; } set { _firstInRow = value;  } }
            public bool FixedSize { get { return _fixedSize; } set { _fixedSize = value; } }
            public float Width { get { return _width; } set { _width = value; } }
            public string Text { get { return _text; } set { _text = value; } }
            public string BindingPropertyName { get { return _bindingPropertyName; } set { _bindingPropertyName = value; } }
            public TextAlignment TextAlignment { get { return _textAlignment; } set { _textAlignment = value; } }

        }

        /// <summary>
        /// newCells maps a target cell index to the cell to insert; resizeable maps a cell name to
        /// its percentage of the width left for resizeable cells.
        /// </summary>
        public static void RefreshRow(XRTableRow row, Dictionary<int, XRTableCell> newCells, Dictionary<string, int> resizeable)
        {
            #region [processData]
            XRTable xTable = row.Table;
            xTable.BeginInit();
            List<XRTableCell> changeWitdh = new List<XRTableCell>();

            

            float width = row.WidthF;


            foreach (KeyValuePair<int, XRTableCell> c in newCells)
            {
                row.Cells.Add(c.Value);
                row.Cells.SetChildIndex(c.Value, c.Key);
                // width ends up as the row's starting width plus the width of every inserted cell.
                width += c.Value.WidthF;
            }

            if (resizeable != null)
            {
                //Obliczamy o ile się zwiększymy.

                foreach (KeyValuePair<string, int> p in resizeable)
                {
                    XRTableCell newCell = row.Cells[p.Key];
                    // Subtracting each resizeable cell's width leaves width as the total of all
                    // other cells, new ones included.
                    width -= newCell.WidthF;
                    changeWitdh.Add(newCell);
                }

                foreach (KeyValuePair<string, int> p in resizeable)
                {
                    // Example, with row.WidthF reading 500: a 100-wide new cell makes width 600,
                    // and resizeable cells A (300) and B (200) bring it to 100. That leaves 400 to
                    // split, so 50/50 gives each 200.
                    row.Cells[p.Key].WidthF = (row.WidthF - width) * ((float) p.Value/(float) 100);
                }

            }

            #endregion

            xTable.EndInit();
        }

        
    }
}
