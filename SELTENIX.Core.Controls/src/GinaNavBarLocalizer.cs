/*
 * Sends DevExpress nav bar strings through Cops.Localization under "Devexpress"/"NavBar", keyed by
 * the NavBarStringId member name; Activate installs it as active.
 */
using System;
using DevExpress.XtraNavBar;

namespace SELTENIX.Core.Controls
{
    class GinaNavBarLocalizer : NavBarLocalizer
    {
        public override string GetLocalizedString(NavBarStringId id)
        {
            return Cops.Localization.LocalizeString("Devexpress", "NavBar", Enum.GetName(typeof(NavBarStringId), id));
        }

        public void Activate()
        {
            NavBarLocalizer.Active = this;
        }

    }
}
