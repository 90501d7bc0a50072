using System;
using System.Windows.Forms;

namespace SELTENIX.Core.Client.Scopes
{
    internal partial class DataView
    {
        /// <summary>Zmiana bieżącego wiersza siatki (też siatki DataMatrix; pokazany pojedynczy obiekt się nie zmienia).</summary>
        public event EventHandler CurrentChanged
        {
            add { var grid = Controls[0] as DataGridView; if (grid != null) grid.CurrentCellChanged += value; else matrixCurrentChanged += value; }
            remove { var grid = Controls[0] as DataGridView; if (grid != null) grid.CurrentCellChanged -= value; else matrixCurrentChanged -= value; }
        }
    }
}
