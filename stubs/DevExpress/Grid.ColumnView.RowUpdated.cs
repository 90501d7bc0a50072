// Stands in for DevExpress (v14.1) DevExpress.XtraGrid.Views.Base.ColumnView.RowUpdated: raised when a modified row's values are accepted.
namespace DevExpress.XtraGrid.Views.Base
{
    public partial class ColumnView
    {
        /// <summary>A modified row passed its validation and its values were taken.</summary>
        public event RowObjectEventHandler RowUpdated;

        protected virtual void OnRowUpdated(int rowHandle, object row)
        {
            if (RowUpdated != null) RowUpdated(this, new RowObjectEventArgs(rowHandle, row));
        }
    }
}
