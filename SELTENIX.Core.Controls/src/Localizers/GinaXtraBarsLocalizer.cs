/*
 * Routes DevExpress bar text lookups to the application's localization, keyed by each BarString's
 * enum name under Devexpress and Tree; Activate makes this instance the global bar localizer.
 */
using DevExpress.XtraBars.Localization;
using SELTENIX.Core.Client;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.Core.Controls.Localizers
{
    class GinaXtraBarsLocalizer : BarLocalizer
    {
        public override string GetLocalizedString(BarString id)
        {
            return Cops.Localization.LocalizeString(
                "Devexpress", 
                "Tree", 
                System.Enum.GetName(typeof(BarString), id));
            
        }

        internal void Activate()
        {
            BarLocalizer.Active = this;
        }
    }
}
