/*
 * Extension method that reports whether a control can actually be seen within its parent. It
 * samples three of the control's corners and treats the control as visible if any of them is hit.
 */
using System.Windows.Forms;
using System.Drawing;

namespace SELTENIX.Core.Controls.Helpers
{
    public static class ControlHelper
    {
        public static bool IsReallyVisible(this Control ctrl)
        {
            var parent = ctrl.Parent;
            // A control with no parent, or with a hidden parent, counts as not visible. Ancestors
            // above the parent are not checked.
            if (parent == null) return false;
            if (!parent.Visible) return false;

            // Each probe is in the parent's client coordinates. For a control at (10,10) sized
            // 100x20, the probes are (10,10), (109,10) and (109,29). The bottom-left corner is not
            // tested.
            Point pointInParent = parent.PointToClient(ctrl.PointToScreen(Point.Empty));
            Control check = null;
            // Invisible children are skipped, so a hidden control never matches; a sibling lying
            // on top of the probed point also makes that probe fail.
            check = parent.GetChildAtPoint(pointInParent, GetChildAtPointSkip.Invisible);
            if (check == ctrl) return true;
            check = parent.GetChildAtPoint(new Point(pointInParent.X + ctrl.Width - 1, pointInParent.Y), GetChildAtPointSkip.Invisible);
            if (check == ctrl) return true;
            check = parent.GetChildAtPoint(new Point(pointInParent.X + ctrl.Width - 1, pointInParent.Y + ctrl.Height - 1), GetChildAtPointSkip.Invisible);
            if (check == ctrl) return true;
            return false;
        }
    }
}
