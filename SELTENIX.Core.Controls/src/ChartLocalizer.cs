/*
 * Sends DevExpress chart strings through Cops.Localization under "Devexpress"/"Chart", keyed by
 * the ChartStringId member name; Activate makes it the active chart localizer.
 */
using System;
using DevExpress.XtraCharts.Localization;

namespace SELTENIX.Core.Controls
{
    class ChartLocalizer : DevExpress.XtraCharts.Localization.ChartLocalizer
    {
        public override string GetLocalizedString(ChartStringId id)
        {
            return Cops.Localization.LocalizeString("Devexpress", "Chart", Enum.GetName(typeof(ChartStringId), id));
        }

        public void Activate()
        {
            ChartLocalizer.Active = this;
        }
    }
}
