/*
 * Routes DevExpress print-preview UI strings through the application's localization. Both
 * localizers override GetLocalizedString to look up the enum member name of the requested
 * PreviewStringId under the Devexpress domain and the PrintPreview group.
 */
using SELTENIX.Core.Client;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Controls.Params;
using SELTENIX.Core.Controls;

namespace SELTENIX.ERP.Report.Client.Views
{
    class MyPreviewLocalizer : DevExpress.XtraPrinting.Localization.PreviewLocalizer
    {
        public override string GetLocalizedString(DevExpress.XtraPrinting.Localization.PreviewStringId id)
        {
            return Cops.Localization.LocalizeString("Devexpress", "PrintPreview", System.Enum.GetName(typeof(DevExpress.XtraPrinting.Localization.PreviewStringId), id));
        }
    }
    /// <summary>
    /// Performs the same lookup as MyPreviewLocalizer, applied to the resource-based preview
    /// localizer type.
    /// </summary>
    class MyPreviewResLocalizer : DevExpress.XtraPrinting.Localization.PreviewResLocalizer
    {
        public override string GetLocalizedString(DevExpress.XtraPrinting.Localization.PreviewStringId id)
        {
            return Cops.Localization.LocalizeString("Devexpress", "PrintPreview", System.Enum.GetName(typeof(DevExpress.XtraPrinting.Localization.PreviewStringId), id));
        }
    }
}
