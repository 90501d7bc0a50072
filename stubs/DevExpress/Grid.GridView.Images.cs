// Stands in for DevExpress (v14.1) GridView.Images: the image list whose pictures the columns'
// headers show by their ImageIndex.
namespace DevExpress.XtraGrid.Views.Grid
{
    public partial class GridView
    {
        /// <summary>Images of the column headers (an ImageList or image collection), by column ImageIndex.</summary>
        public object Images { get; set; }
    }
}
