/*
 * Carries a document's header fields, counterparty data and an array of
 * PozycjaDokumentuMagazynowego lines. Having no DataContract attribute, it serializes every public
 * property, and the non-nullable DataWystawienia reads as DateTime.MinValue when never set.
 */
namespace SELTENIX.ERP.API.Server.Entities3
{
    public class DokumentMagazynowy
    {
        public int IdTypu { get; set; }
        public long IdKontrahenta { get; set; }
        public string NazwaKrotkaKontrahenta { get; set; }
        public string NipKontrahenta { get; set; }
        public int? IdWaluty { get; set; }
        public string Numer { get; set; }
        public System.DateTime DataWystawienia { get; set; }
        public PozycjaDokumentuMagazynowego[] PozycjeDokumentuMagazynowego { get; set; }
        public string Uwagi { get; set; }
        public string SposobLiczeniaCen { get; set; }
        public long IdMagazynu { get; set; }
    }
}
