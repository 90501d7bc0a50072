using DevExpress.XtraGrid.Views.Grid;

namespace SELTENIX.Core.Controls.Helpers
{
    public partial interface ICurrencyProvider<T> where T : class
    {
        /// <summary>
        /// Grid view whose focused row is the current value; null when the provider has no view.
        /// </summary>
        GridView ItemView { get; }
    }
}
