// Stands in for DevExpress (v14.1) DevExpress.XtraGrid.ControlNavigator's MouseClick (the stand-in navigator is not drawn, so it is raised only through OnMouseClick).
namespace DevExpress.XtraGrid
{
    public partial class ControlNavigator
    {
        public event System.Windows.Forms.MouseEventHandler MouseClick;

        public void OnMouseClick(System.Windows.Forms.MouseEventArgs e)
        {
            if (MouseClick != null) MouseClick(this, e);
        }
    }
}
