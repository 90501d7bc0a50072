// Stands in for DevExpress (v14.1) DevExpress.XtraGrid.ControlNavigator's margin (kept; the stand-in navigator draws no frame of its own).
namespace DevExpress.XtraGrid
{
    public partial class ControlNavigator
    {
        public System.Windows.Forms.Padding Margin { get; set; }
    }
}
