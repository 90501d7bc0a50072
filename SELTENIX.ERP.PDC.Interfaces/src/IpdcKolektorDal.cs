/*
 * Flat collector fields: a read-only IdKolektora, a required IdDefinicjiKolektora, Nazwa, and
 * optional NrPortu, SzybkoscTransmisji and IdUzytkownika.
 */
namespace SELTENIX.ERP.PDC.Interfaces
{
    public interface IpdcKolektorDal
    {
        int IdKolektora { get; }
        int IdDefinicjiKolektora { get; set; }
        string Nazwa { get; set; }
        int? NrPortu { get; set; }
        int? SzybkoscTransmisji { get; set; }
        int? IdUzytkownika { get; set; }
    }
}
