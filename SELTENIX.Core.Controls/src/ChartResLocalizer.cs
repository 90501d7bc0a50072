/*
 * Sends DevExpress chart resource strings through Cops.Localization under "Devexpress"/"ChartRes",
 * keyed by the ChartStringId member name; Activate installs it as active.
 */
using System;
using DevExpress.XtraCharts.Localization;

namespace SELTENIX.Core.Controls
{
    class ChartResLocalizer : DevExpress.XtraCharts.Localization.ChartResLocalizer
    {
        public override string GetLocalizedString(ChartStringId id)
        {
            return Cops.Localization.LocalizeString("Devexpress", "ChartRes", Enum.GetName(typeof(ChartStringId), id));
        }

        public void Activate()
        {
            ChartResLocalizer.Active = this;
        }
    }
}
