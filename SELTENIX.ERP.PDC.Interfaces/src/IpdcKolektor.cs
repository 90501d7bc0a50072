/*
 * Adds a link to its IpdcDefinicjaKolektora to the collector fields.
 */
namespace SELTENIX.ERP.PDC.Interfaces
{
    public interface IpdcKolektor : IpdcKolektorDal
    {
        IpdcDefinicjaKolektora pdcDefinicjaKolektora { get; set; }
    }
}
