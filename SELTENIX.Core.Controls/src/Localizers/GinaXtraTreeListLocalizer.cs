/*
 * Tree list localizer that routes each string request to the application localization, using the
 * TreeListStringId member name as the key; Activate makes it the active localizer.
 */
using System;
using DevExpress.XtraTreeList.Localization;

namespace SELTENIX.Core.Controls.Localizers
{
    internal class GinaXtraTreeListLocalizer: TreeListLocalizer
    {
        public override string GetLocalizedString(TreeListStringId id)
        {
            return Cops.Localization.LocalizeString("Devexpress", "Tree", Enum.GetName(typeof(TreeListStringId), id));
        }

        internal void Activate() => Active = this;

    }
}
