using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using SELTENIX.Core.Client.Helpers;

namespace SELTENIX.Core.Interfaces.Params
{
    /// <summary>
    /// Pieces shared by the parameter editors' popups.
    /// </summary>
    public static class ParamEditorsHelper
    {
        public static LocalizationKey lkZatwierdz = new LocalizationKey("SELTENIX.Core.Client") { PurposeEnum = LocalizationPurposeEnum.Control, Key = "Zatwierdz", PL = "OK" };
        public static LocalizationKey lkAnuluj = new LocalizationKey("SELTENIX.Core.Client") { PurposeEnum = LocalizationPurposeEnum.Control, Key = "Anuluj", PL = "Anuluj" };

        /// <summary>
        /// A bar docked at the popup's bottom: OK closes the popup and takes its value (the editor's
        /// QueryResultValue), Cancel closes it and keeps the old value.
        /// </summary>
        public static Control MakePopupControlActionsBar(PopupContainerControl popup, RepositoryItemPopupContainerEdit editor)
        {
            var bar = new Panel { Dock = DockStyle.Bottom, Height = UiHelper.ScaleSize(26) };
            var ok = new SimpleButton { Text = lkZatwierdz.Localize(), Dock = DockStyle.Right, Width = UiHelper.ScaleSize(70) };
            var cancel = new SimpleButton { Text = lkAnuluj.Localize(), Dock = DockStyle.Right, Width = UiHelper.ScaleSize(70) };
            ok.Click += delegate { OwnerOf(popup, editor).ClosePopup(); };
            cancel.Click += delegate { OwnerOf(popup, editor).CancelPopup(); };
            bar.Controls.Add(ok);
            bar.Controls.Add(cancel);
            return bar;
        }

        static PopupBaseEdit OwnerOf(PopupContainerControl popup, RepositoryItemPopupContainerEdit editor)
        {
            return (PopupBaseEdit)popup.OwnerEdit ?? (PopupBaseEdit)editor.OwnerEdit;
        }
    }
}
