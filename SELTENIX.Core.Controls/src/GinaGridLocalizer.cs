/*
 * Sends DevExpress grid strings through Cops.Localization under "Devexpress"/"Grid", keyed by the
 * GridStringId member name; Activate installs it as active.
 */
using System;
using DevExpress.XtraGrid.Localization;

namespace SELTENIX.Core.Controls
{
    class GinaGridLocalizer : GridLocalizer
    {
        public override string GetLocalizedString(GridStringId id)
        {
            return Cops.Localization.LocalizeString("Devexpress", "Grid", Enum.GetName(typeof(GridStringId), id));
        }

        public void Activate()
        {
            GridLocalizer.Active = this;
        }

    }
}
