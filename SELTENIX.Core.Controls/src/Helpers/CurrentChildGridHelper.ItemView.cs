using DevExpress.XtraGrid.Views.Grid;

namespace SELTENIX.Core.Controls.Helpers
{
    public partial class CurrentChildGridHelper<T>
    {
        /// <summary>
        /// The grid view whose focused row is the current item.
        /// </summary>
        public GridView ItemView
        {
            get { return gridView; }
        }
    }
}
