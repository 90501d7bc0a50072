/*
 * Pops up a command tooltip beside whichever menu item the mouse highlights. Each ShowPopup moves
 * a single highlight handler onto the given BarManager and drops the one it replaces. The handler
 * reads the CommandObject in the highlighted item's Tag, builds a SuperToolTip through
 * SuperTipHelper and shows it with the menu's own ToolTipController. Disposing the menu
 * unsubscribes the handler and frees the controller.
 */
using DevExpress.XtraBars;
using DevExpress.Utils;
using System.Drawing;
using System.Windows.Forms;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client.Interfaces;

namespace SELTENIX.Core.Controls.Controls {
    public class GinaPopupMenu: PopupMenu {
        public GinaPopupMenu(BarManager manager): base(manager) {
            // Hints close by themselves after 5000 ms, the unit DevExpress uses for AutoPopDelay.
            ttc = new ToolTipController() { AutoPopDelay = 5000 };
            Disposed += (o, e) => {
                if(highlightManager != null) highlightManager.HighlightedLinkChanged -= highlightHandler;
                ttc.Dispose();
            };
        }
        public BarButtonItem OwnerButton;

        public ToolTipController ttc;
        private BarManager highlightManager;
        private HighlightedLinkChangedEventHandler highlightHandler;
        public override void ShowPopup(BarManager manager, Point p) {
            base.ShowPopup(manager, p);

            // One handler is kept on the manager and replaced on every ShowPopup, so it keeps firing
            // after the menu closes until replaced or disposed. The SubControl and ttc checks guard against
            // that.
            if(highlightManager != null) highlightManager.HighlightedLinkChanged -= highlightHandler;
            highlightManager = manager;
            highlightHandler = new HighlightedLinkChangedEventHandler((o, e) => {
				if(SubControl == null || SubControl.IsDisposed || ttc==null) return;
                BarItemLink l = e.Link;
                if(l != null) {
                    CommandObject c = l.Item.Tag as CommandObject;
                    if(c != null) {
                        // A greyed-out menu entry with no tip text gets no hint, and any hint left
                        // over from the previous item is hidden.
                        if(l.IsLinkInMenu && c.Status == GinaCommandStatus.Off && c.Tip.IsNullOrEmpty()) {
                            ttc.HideHint();
                            return;
                        }
                        SuperToolTip sttShortcut = Helpers.SuperTipHelper.MakeCommandToolTip(c);
                        // The hint sits at the submenu's right edge, 10 px above the cursor. For
                        // example, a submenu at screen X 400 that is 200 wide gives X 600. If that
                        // edge is not to the right of the cursor, the hint goes 30 px right of the
                        // cursor instead.
                        Point p1 = new Point(SubControl.PointToScreen(Point.Empty).X + SubControl.Width, Cursor.Position.Y - 10);
                        if(!(p1.X > Cursor.Position.X)) {
                            p1 = new Point(Cursor.Position.X + 30, Cursor.Position.Y - 10);
                        }
                        ttc.ShowHint(new ToolTipControllerShowEventArgs() { SuperTip = sttShortcut }, p1);
                    }
                } else {
                    ttc.HideHint();
                }
            });
            manager.HighlightedLinkChanged += highlightHandler;
        }
    }
}
