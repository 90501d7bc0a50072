/*
 * Records stock quantities for one IdTowaru and IdMagazynu pair as decimals, so fractional amounts
 * fit, with the unit given as free text.
 */
namespace SELTENIX.ERP.API.Server.Entities3
{
    public class StanMagazynowyTowaru
    {
        public long IdTowaru { get; set; }
        public long IdMagazynu { get; set; }
        public decimal IloscDostepna { get; set; }
        public decimal IloscZarezerwowana { get; set; }
        public string JednostkaMiary { get; set; }
    }
}
