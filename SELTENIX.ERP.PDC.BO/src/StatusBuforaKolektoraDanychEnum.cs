/*
 * Enumerates three buffer statuses with fixed integer values 0, 1 and 2.
 */
namespace SELTENIX.ERP.PDC.BO
{
    public enum StatusBuforaKolektoraDanychEnum
    {
        NieRozliczone = 0,
        CzesciowoRozliczone =1,
        Rozliczone = 2,
    }
}
