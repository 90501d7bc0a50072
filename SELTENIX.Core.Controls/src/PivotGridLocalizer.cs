/*
 * Sends DevExpress pivot grid strings through Cops.Localization under "Devexpress"/"PivotGrid",
 * keyed by the PivotGridStringId member name; Activate sets the DevExpress
 * PivotGridLocalizer.Active to this.
 */
using System;
using DevExpress.XtraPivotGrid.Localization;

namespace SELTENIX.Core.Controls
{
    class PivotGridLocalizer : DevExpress.XtraPivotGrid.Localization.PivotGridLocalizer
    {
        public override string GetLocalizedString(PivotGridStringId id)
        {
            return Cops.Localization.LocalizeString("Devexpress", "PivotGrid", Enum.GetName(typeof(PivotGridStringId), id));
        }

        public void Activate()
        {
            DevExpress.XtraPivotGrid.Localization.PivotGridLocalizer.Active = this;
        }
    }
}
