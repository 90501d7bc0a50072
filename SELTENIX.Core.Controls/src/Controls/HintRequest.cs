/*
 * Pairs a grid hit-test result with the HintSettings to show there.
 */
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.Core.Controls.Controls
{
    public class HintRequest
    {
        public GridHitInfo HitInfo;
        public HintSettings Hint;
    }
}
