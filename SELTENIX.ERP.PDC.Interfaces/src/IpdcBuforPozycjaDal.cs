/*
 * Flat row fields: a read-only IdPozycji, the IdNaglowka of its header, KodKreskowy and Indeks,
 * and nullable quantity, price, IdTowaru and IdJednostki values.
 */
namespace SELTENIX.ERP.PDC.Interfaces
{
    public interface IpdcBuforPozycjaDal
    {
        long IdPozycji { get; }
        int Status { get; set; }
        long IdNaglowka { get; set; }
        string KodKreskowy { get; set; }
        decimal? Ilosc { get; set; }
        decimal? IloscDoRealizacji { get; set; }
        decimal? CenaNetto { get; set; }
        decimal? CenaBrutto { get; set; }
        long? IdTowaru { get; set; }
        long? IdJednostki { get; set; }
        string Indeks { get; set; }
    }
}
