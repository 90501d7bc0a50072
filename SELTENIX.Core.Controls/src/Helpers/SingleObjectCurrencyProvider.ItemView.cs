using DevExpress.XtraGrid.Views.Grid;

namespace SELTENIX.Core.Controls.Helpers
{
    public partial class SingleObjectCurrencyProvider<T>
    {
        /// <summary>
        /// A single object is shown in no grid: always null.
        /// </summary>
        public GridView ItemView
        {
            get { return null; }
        }
    }
}
