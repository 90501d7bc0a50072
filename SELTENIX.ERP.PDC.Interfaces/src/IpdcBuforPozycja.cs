/*
 * Adds a link to the owning IpdcBuforNaglowek to the row fields.
 */
namespace SELTENIX.ERP.PDC.Interfaces
{
    public interface IpdcBuforPozycja : IpdcBuforPozycjaDal
    {
        IpdcBuforNaglowek pdcBuforNaglowek { get; set; }
    }
}
