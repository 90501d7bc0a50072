/*
 * Gives access to the IPozycjaDokumentu the implementer currently shows.
 */
using SELTENIX.ERP.Mag.BO;

namespace SELTENIX.ERP.Mag.WinForms
{
    public interface IOpisPozycjiDokumentuProvider
    {
        IPozycjaDokumentu GetCurrentPozycja();
    }
}
