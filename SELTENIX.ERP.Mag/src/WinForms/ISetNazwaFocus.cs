/*
 * Lets a caller move input focus to whatever the implementer treats as Nazwa.
 */
namespace SELTENIX.ERP.Mag.WinForms
{
    public interface ISetNazwaFocus
    {
        void SetNazwaFocus();
    }
}
