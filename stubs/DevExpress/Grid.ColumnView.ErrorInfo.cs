// Stands in for DevExpress (v14.1) ColumnView: the view's error of the row on show, for views that
// override it.
namespace DevExpress.XtraGrid.Views.Base
{
    public partial class ColumnView
    {
        /// <summary>The focused row's error (the row-level error text set on the view).</summary>
        protected virtual DevExpress.Utils.ErrorInfo ErrorInfo
        {
            get { return new DevExpress.Utils.ErrorInfo { ErrorText = GetColumnError(null) }; }
        }
    }
}
