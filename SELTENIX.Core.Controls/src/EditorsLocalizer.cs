/*
 * Sends DevExpress editor strings through Cops.Localization under "Devexpress"/"Editor", keyed by
 * the StringId member name; Activate makes it the active Localizer.
 */
using System;
using DevExpress.XtraEditors.Controls;

namespace SELTENIX.Core.Controls
{
    class EditorsLocalizer : Localizer
    {
        public override string GetLocalizedString(StringId id)
        {
            return Cops.Localization.LocalizeString("Devexpress", "Editor", Enum.GetName(typeof(StringId), id));
        }

        public void Activate()
        {
            Localizer.Active = this;
        }
    }
}
