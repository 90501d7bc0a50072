// Stands in for DevExpress (v14.1) DevExpress.XtraNavBar.NavBarControl.ExplorerBarShowGroupButtons:
// whether explorer-bar group headers carry expand/collapse buttons. This stand-in draws headers
// as plain captions (a click on the caption toggles the group), so no button is drawn either way.
namespace DevExpress.XtraNavBar
{
    public partial class NavBarControl
    {
        public bool ExplorerBarShowGroupButtons { get; set; } = true;
    }
}
