/*
 * Refreshes a given magSpecyfikacjaPartiiDokumentu entry and returns the current one.
 */
using SELTENIX.ERP.Mag.BO;

namespace SELTENIX.ERP.Mag.WinForms
{
    public interface ISecyfikacjaPartiiDokumentu
    {
        void OdswiedzParametr(magSpecyfikacjaPartiiDokumentu sp);
        magSpecyfikacjaPartiiDokumentu Current();
    }
}
