/*
 * Explorer-bar skin client painter that exposes the base class's background drawing through
 * CustomDrawBackground.
 */
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using System.Windows.Forms ;

using DevExpress.XtraNavBar.ViewInfo;
using DevExpress.Utils;


namespace SELTENIX.ERP.Par.WinForms
{
    public class CustomPainter : SkinExplorerBarNavGroupClientPainter
    {
        public CustomPainter(BaseNavGroupPainter groupPainter) : base(groupPainter)
        {
        }public void CustomDrawBackground(DevExpress.XtraNavBar.ViewInfo.NavGroupClientInfoArgs e, CustomDrawObjectEventArgs custom)
        {
            // Passes both arguments unchanged to the base routine.
            base.DrawBackgroundCore(e, custom);
        }
    }
}
