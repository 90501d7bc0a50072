/*
 * Defines the data shapes for a commercial document: a header with dates, totals and three party
 * blocks (kontrahent, płatnik, odbiorca), plus an array of line items, each of which may carry a
 * per-variant quantity breakdown. A separate string name/value pair type sits alongside them. The
 * types hold only auto-properties, so nothing here computes or checks totals, prices or dates, and
 * whatever fills them must keep the values consistent.
 */
using System;
using System.Runtime.Serialization;

namespace SELTENIX.ERP.API.Server.Entities3
{
    /// <summary>
    /// Only members marked DataMember are serialized under this contract; both string properties
    /// are.
    /// </summary>
    [DataContract]
    public class ParametrRaportu
    {
        /// <summary>
        /// Nazwa parametru
        /// </summary>        
        [DataMember]
        public string Nazwa { get; set; }
        /// <summary>
        /// wartość parametru
        /// </summary>        
        [DataMember]
        public string Wartosc { get; set; }
    }
    /// <summary>
    /// Unlike ParametrRaportu, this class carries no DataContract attribute. Each party block
    /// repeats the id, name, NIP and address fields, but the recipient block has no REGON.
    /// </summary>
    public class DokumentHandlowy
    {
        public int IdDokumentu { get; set; }
        public int IdTypu { get; set; }
        public long IdLokalizacjiHandlowej { get; set; }
        public string NazwaKrotkaKontrahenta { get; set; }
        /// <summary>
        /// A null value means no currency is set, and the nullable dates below likewise use null
        /// for a missing date.
        /// </summary>
        public int? IdWaluty { get; set; }
        public string Numer { get; set; }
        public DateTime? DataWystawienia { get; set; }
        public DateTime? DataSprzedazy { get; set; }
        public DateTime? DataOtrzymania { get; set; }
        public DateTime? TerminPlatnosci { get; set; }
        public string Uwagi { get; set; }
        public string SposobLiczeniaCen { get; set; }
        /// <summary>
        /// The plain and Bazowa totals are stored side by side; no property derives one from the
        /// other or from the items.
        /// </summary>
        public decimal WartoscNetto { get; set; }
        public decimal WartoscBrutto { get; set; }
        public decimal WartoscNettoBazowa { get; set; }
        public decimal WartoscBruttoBazowa { get; set; }
        public string MiejsceWystawienia { get; set; }
        public string Wystawil { get; set; }
        public long IdKontrahenta { get; set; }
        public string NazwaKontrahenta { get; set; }
        public string NipKontrahenta { get; set; }
        public string RegonKontrahenta { get; set; }
        public string UlicaLokalKontrahenta { get; set; }
        public string MiejscowoscKontrahenta { get; set; }
        public string KodPocztowyKontrahenta { get; set; }
        public long IdPlatnika { get; set; }
        public string NazwaPlatnika { get; set; }
        public string NipPlatnika { get; set; }
        public string RegonPlatnika { get; set; }
        public string UlicaLokalPlatnika{ get; set; }
        public string MiejscowoscPlatnika{ get; set; }
        public string KodPocztowyPlatnika { get; set; }
        public long IdOdbiorcy { get; set; }
        public string NazwaOdbiorcy { get; set; }
        public string NipOdbiorcy { get; set; }
        public string UlicaLokalOdbiorcy { get; set; }
        public string MiejscowoscOdbiorcy{ get; set; }
        public string KodPocztowyOdbiorcy{ get; set; }
        public PozycjaDokumentuHandlowego[] PozycjeDokumentuHandlowego { get; set; } 
    }
    public class PozycjaDokumentuHandlowego
    {
        public long IdPozycji { get; set; }
        public long IdTowaru { get; set; }
        public string Nazwa { get; set; }
        public string NazwaTowaru { get; set; }
        public string IndeksTowaru { get; set; }
        public long IdJednostkiMiary { get; set; }
        public int IdStawkiVat { get; set; }
        public int IdMagazynu {get;set;}
        public decimal Ilosc { get; set; }
        public decimal CenaNetto { get; set; }
        /// <summary>
        /// Cena jednostkowa brutto
        /// </summary>
        public decimal CenaBrutto { get; set; }
        public decimal Rabat { get; set; }
        /// <summary>
        /// Rabat is stored next to both the plain and the discounted prices, and each is set on its
        /// own, so changing one leaves the others unchanged.
        /// </summary>
        public decimal CenaNettoPoRabacie { get; set; }
        public decimal CenaBruttoPoRabacie { get; set; }
        public string Opis { get; set; }
        public SpecyfikacjaWariantow[] Warianty { get; set; }
    }
}
