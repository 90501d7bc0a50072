/*
 * Changes the layout control's focus movement so that controls with TabStop false are skipped.
 * After the base step, focus keeps advancing until it lands on a tab-stop control, comes back to
 * the starting control, or no control is focused. The method always reports that focus moved.
 */
using System.Windows.Forms;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Helpers;

namespace SELTENIX.Core.Client.DxGui.UiImplementations
{
    public class FH : FocusHelperBase
    {
        public FH(ILayoutControl lc)
            : base(lc)
        {
        }

        protected override bool FocusNextComponent(bool tabStopOnly)
        {
            base.FocusNextComponent(tabStopOnly);

            var c = FindFocusedControl();

            if (c != null && !c.TabStop)
            {
                // The loop ends when focus cycles back to the first non-tab-stop control, which
                // stops it from spinning forever when no control is a tab stop.
                while (true)
                {
                    base.FocusNextComponent(tabStopOnly);
                    var nc = FindFocusedControl();

                    if (nc == c) break;
                    if (nc == null) break;
                    if (nc.TabStop) break;
                }
            }

            return true;
        }
    }
}
