/*
 * Serializable holder for one line of a BuforDokument. It keeps identifiers, barcode, product name
 * and index, several quantity and price figures, and VAT-related ids, names and values as plain
 * auto-properties with no validation. Every value, including zero or negative decimals and null
 * strings, is stored exactly as assigned.
 */
using System;

namespace SELTENIX.ERP.PDC.Interfaces.Custom
{
    /// <summary>
    /// [Serializable] covers every backing field, so any property added here must have a
    /// serializable type for the whole document graph to serialize.
    /// </summary>
    [Serializable]
    public class BuforPozycja
    {
        public long IdPozycji { get; set; }
        public int Status { get; set; }
        public string KodKreskowy { get; set; }
        public decimal Ilosc { get; set; }
        public decimal IloscDoRealizacji { get; set; }
        public decimal IloscNaDokument { get; set; }
        public decimal CenaNetto { get; set; }
        public decimal CenaBrutto { get; set; }
        public long IdTowaru { get; set; }
        public string NazwaTowaru { get; set; }
        public string Indeks { get; set; }
        public int KontrolaStanow { get; set; }
        public int IdMetodyWydawaniaTowaru { get; set; }
        public int IdJednostkiMiary { get; set; }
        public string NazwaJednostkiMiary { get; set; }
        public decimal Przelicznik { get; set; }
        public int IdJednostkiPodstawowej { get; set; }
        public int IdStawkiVatSprzedazy { get; set; }
        public string NazwaStawkiVatSprzedazy { get; set; }
        public decimal WartoscStawkiVatSprzedazy { get; set; }
        public int IdStawkiVatZakupu { get; set; }
        public string NazwaStawkiVatZakupu { get; set; }
        public decimal WartoscStawkiVatZakupu { get; set; }
        public decimal StanMagazynu { get; set; }
        public decimal WagaBrutto { get; set; }
    }
}
