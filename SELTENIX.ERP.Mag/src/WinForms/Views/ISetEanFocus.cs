/*
 * Sets focus after an EAN read and makes a given magSpecyfikacjaPartiiDokumentu the current entry.
 */
using SELTENIX.ERP.Mag.BO;

namespace SELTENIX.ERP.Mag.WinForms.Views
{
    public interface ISetEanFocus
    {
        void SetFocusAfterReadEAN(object newCurrent);
        void UstawParametryPartiiCurrent(magSpecyfikacjaPartiiDokumentu newCurrent);
    }
}
