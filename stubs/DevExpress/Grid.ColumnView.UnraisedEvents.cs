// Stand-in for DevExpress XtraGrid (ColumnView events used by the statuses grid of SELTENIX.ERP.Sta).
using System;

namespace DevExpress.XtraGrid.Views.Base
{
    public partial class ColumnView
    {
        /// <summary>The focused row's data was loaded (asynchronous data sources only; rows of a plain list are loaded at once, so it is not raised).</summary>
        public event RowEventHandler FocusedRowLoaded;

        /// <summary>A column or band is dragged over the view (the stand-in drags no columns, so it is not raised).</summary>
        public event DragObjectOverEventHandler DragObjectOver;
    }
}
