/*
 * Declares three plain classes with public auto-properties and no data contract attributes, so
 * serializers that follow public properties pick up all of them. The first nests an array of the
 * second and an Adres, which comes from the Entities3 namespace through the using directive. The
 * third has no link to the other two.
 */
using System;
using SELTENIX.ERP.API.Server.Entities3;

namespace SELTENIX.ERP.API.Server.Entities
{
    public class Zamowienie
    {
        public Int64 IdKontrahenta { get; set; }
        /// <summary>
        /// Nullable ids stay null when no value is given. The non-nullable Int64 and DateTime
        /// fields instead default to zero and DateTime.MinValue.
        /// </summary>
        public int? IdWaluty { get; set; }
        public String NumerZamowieniaKlienta { get; set; }
        public DateTime DataWystawienia { get; set; }
        public DateTime TerminRealizacji { get; set; }
        /// <summary>
        /// This array defaults to null, not to an empty array, when the object is built without
        /// items.
        /// </summary>
        public PozycjaZamowienia[] PozycjeZamowienia { get; set; }
        public String Uwagi { get; set; }
        public Adres AdresDostawy { get; set; }
        public int? IdSposobuDostawy { get; set; }
        public int? IdMetodyPlatnosci { get; set; }
        public String KontaktOsoba { get; set; }
        public String KontaktTelefon { get; set; }
        public String KontaktEmail { get; set; }
        public String SposobLiczeniaCen { get; set; }
    }

    public class PozycjaZamowienia
    {
        public Int64 IdPozycji { get; set; }
        public Int64 IdTowaru { get; set; }
        public Int64 IdJednostkiMiary { get; set; }
        public Int32 IdStawkiVat { get; set; }
        public Int32 IdMagazynu { get; set; }
        public Decimal Ilosc { get; set; }
        public Decimal IloscZarezerwowana { get; set; }
        public Decimal CenaNetto { get; set; }
        public Decimal CenaBrutto { get; set; }
        public Decimal Rabat { get; set; }
        public String Opis { get; set; }
    }
    public class Zdjecie
    {
        public Int64 IdZdjecia { get; set; }
        public String Nazwa { get; set; }
        public String NazwaPliku { get; set; }
        public String ZdjecieBase64 { get; set; }
        public String MiniaturaBase64 { get; set; }
    }
}
