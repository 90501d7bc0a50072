/*
 * Routes DevExpress scheduler UI strings through the application's localization. Each localizer
 * looks up the string id's enum name under the Devexpress group and its own section. Activate
 * installs it as the process-wide active localizer for its string set.
 */
using System;
using System.Windows.Forms;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.CRM.BO;
using SELTENIX.Core.Client.Business.Scopes;
using DevExpress.XtraScheduler.Localization;

namespace SELTENIX.ERP.CRM.Client
{
    class MySchedulerLocalizer : SchedulerLocalizer
    {
        public override string GetLocalizedString(SchedulerStringId id)
        {
            // Enum.GetName returns null for an id the enum does not define, and that null is
            // passed on as the key.
            return Cops.Localization.LocalizeString("Devexpress", "Scheduler", Enum.GetName(typeof(SchedulerStringId), id));
        }

        public void Activate()
        {
            SchedulerLocalizer.Active = this;
        }
    }

    class MySchedulerExtensionsLocalizer : SchedulerExtensionsLocalizer
    {
        public override string GetLocalizedString(SchedulerExtensionsStringId id)
        {
            return Cops.Localization.LocalizeString("Devexpress", "SchedulerExtensions", Enum.GetName(typeof(SchedulerExtensionsStringId), id));
        }

        public void Activate()
        {
            SchedulerExtensionsLocalizer.Active = this;
        }
    }
}
