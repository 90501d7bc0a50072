/*
 * Sends DevExpress scheduler strings through Cops.Localization under "Devexpress"/"Scheduler",
 * keyed by the SchedulerStringId member name; Activate makes it the active scheduler localizer.
 */
using System;
using DevExpress.XtraScheduler.Localization;

namespace SELTENIX.Core.Controls
{
    class SchedulerLocalizer : DevExpress.XtraScheduler.Localization.SchedulerLocalizer
    {
        public override string GetLocalizedString(SchedulerStringId id)
        {
            return Cops.Localization.LocalizeString("Devexpress", "Scheduler", Enum.GetName(typeof(SchedulerStringId), id));
        }

        public void Activate()
        {
            SchedulerLocalizer.Active = this;
        }
    }
}
