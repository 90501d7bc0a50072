/*
 * Sends pivot grid resource strings through Cops.Localization under "Devexpress"/"PivotGridRes",
 * keyed by member name; Activate sets the static Active inherited through this namespace's
 * PivotGridLocalizer.
 */
using System;
using DevExpress.XtraPivotGrid.Localization;

namespace SELTENIX.Core.Controls
{
    class PivotGridResLocalizer : DevExpress.XtraPivotGrid.Localization.PivotGridResLocalizer
    {
        public override string GetLocalizedString(PivotGridStringId id)
        {
            return Cops.Localization.LocalizeString("Devexpress", "PivotGridRes", Enum.GetName(typeof(PivotGridStringId), id));
        }

        public void Activate()
        {
            PivotGridLocalizer.Active = this;
        }
    }
}
