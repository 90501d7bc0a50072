// Stands in for DevExpress (v14.1) DevExpress.XtraGrid.Views.Base.GridColumnSortInfoCollection.ClearSorting: the view's
// columns lose their sort order and the collection is emptied.
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    public partial class GridColumnSortInfoCollection
    {
        public void ClearSorting()
        {
            foreach (GridColumnSortInfo s in this)
                s.Column.SortOrder = ColumnSortOrder.None;
            Clear();
        }
    }
}
