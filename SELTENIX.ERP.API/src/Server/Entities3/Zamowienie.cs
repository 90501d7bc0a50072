using System;

namespace SELTENIX.ERP.API.Server.Entities3
{
    /// <summary>
    /// Struktura danych zamówienia sprzedaży dostępna po stronie API REST
    /// </summary>
    public class Zamowienie
    {
        /// <summary>
        /// Id kontrahenta wskazanego na dokumencie
        /// </summary>        
        public long IdKontrahenta { get; set; }
        /// <summary>
        /// Nazwa krótka kontrahenta wskazanego na dokumencie
        /// </summary>        
        public string NazwaKrotkaKontrahenta { get; set; }
        /// <summary>
        /// Numer NIP kontrahenta wskazanego na dokumencie
        /// </summary>        
        public string NipKontrahenta { get; set; }
        /// <summary>
        /// Id waluty dokumentu
        /// </summary>        
        public int? IdWaluty { get; set; }
        /// <summary>
        /// Numer zamówienia nadany przez kontrahenta
        /// </summary>        
        public string NumerZamowieniaKlienta { get; set; }
        /// <summary>
        /// Data wystawienia zamówienia
        /// </summary>        
        public DateTime DataWystawienia { get; set; }
        /// <summary>
        /// Termin realizacji zamówienia
        /// </summary>        
        public DateTime TerminRealizacji { get; set; }
        /// <summary>
        /// Pozycje zamówienia
        /// </summary>        
        public PozycjaZamowienia[] PozycjeZamowienia { get; set; }
        /// <summary>
        /// Uwagi
        /// </summary>        
        public string Uwagi { get; set; }
        /// <summary>
        /// Adres dostawy towaru
        /// </summary>        
        public Adres AdresDostawy { get; set; }
        /// <summary>
        /// Identyfikator sposobu dostawy 
        /// </summary>        
        public int? IdSposobuDostawy { get; set; }
        /// <summary>
        /// Nazwa sposobu dostawy
        /// </summary>        
        public string NazwaSposobuDostawy { get; set; }
        /// <summary>
        /// Identyfikator metody płatności
        /// </summary>        
        public int? IdMetodyPlatnosci { get; set; }
        /// <summary>
        /// Nazwa metody płatności
        /// </summary>        
        public string NazwaMetodyPlatnosci { get; set; }
        /// <summary>
        /// Osoba kontaktowa
        /// </summary>        
        public string KontaktOsoba { get; set; }
        /// <summary>
        /// Telefon kont/o osobie
        /// </summary>        
        public string KontaktTelefon { get; set; }
        /// <summary>
        /// Email do kontatku/o osobie
        /// </summary>        
        public string KontaktEmail { get; set; }
        /// <summary>
        /// Sposób doliczania cen (N - ceny netto, B - ceny brutto)
        /// </summary>        
        public string SposobLiczeniaCen { get; set; }
        /// <summary>
        /// Definicja Sklepu, do którego zaciągnięte będą stawki VAT
        /// </summary>        
        public int IdDefinicjiSklepu { get; set; }
        /// <summary>
        /// Punkt handlowy systemu IRFA2000 podpięty do Internetowego Sklepu Internetowego.
        /// Na zamówieniach i dokumentach (fakturach i paragonach) z punktu handlowego okreslany jest sprzedawca (numer NIP itp.)
        /// </summary>        
        public long IdPunktuHandlowego { get; set; }
    }
    /// <summary>
    /// Struktura danych pozycji zamówienia
    /// </summary>
    public class PozycjaZamowienia
    {
        /// <summary>
        /// Id pozycji zamówienia (przy dodawaniu pozycji zostanie naniesiona wartość -1)
        /// </summary>        
        public long IdPozycji { get; set; }
        /// <summary>
        /// Id towaru
        /// </summary>        
        public long IdTowaru { get; set; }
        /// <summary>
        /// Indeks towaru 
        /// </summary>        
        public string IndeksTowaru { get; set; }
        /// <summary>
        /// Id jednostki miary towaru
        /// </summary>        
        public long IdJednostkiMiary { get; set; }
        /// <summary>
        /// Id stawki VAT towaru
        /// </summary>        
        public int IdStawkiVat { get; set; }
        /// <summary>
        /// Id magazynu z którego ma nastąpić spisanie towaru
        /// </summary>        
        public int IdMagazynu { get; set; }
        /// <summary>
        /// Ilość towaru
        /// </summary>        
        public decimal Ilosc { get; set; }
        /// <summary>
        /// Ilość zarezerwowana
        /// </summary>        
        public decimal IloscZarezerwowana { get; set; }
        /// <summary>
        /// Cena jednostkowa netto
        /// </summary>        
        public decimal CenaNetto { get; set; }
        /// <summary>
        /// Cena jednostkowa brutto
        /// </summary>        
        public decimal CenaBrutto { get; set; }
        /// <summary>
        /// Rabat w procentach
        /// </summary>        
        public decimal Rabat { get; set; }
        /// <summary>
        /// Opis pozycji 
        /// </summary>        
        public string Opis { get; set; }
        /// <summary>
        /// Ilościowy rozkład pozycji na warianty towaru
        /// </summary>        
        public SpecyfikacjaWariantow[] Warianty { get; set; }

    }
    /// <summary>
    /// Ilościowy rozkład pozycji zamówienia na stanowiące go warianty towaru
    /// </summary>
    public class SpecyfikacjaWariantow
    {
        /// <summary>
        /// Identyfikator wariantu towaru
        /// </summary>        
        public Int64? IdWariantu { get; set; }
        /// <summary>
        /// Ilość wariantu towaru
        /// </summary>        
        public decimal Ilosc { get; set; }
        /// <summary>
        /// Kod wariantu towaru
        /// </summary>        
        public string KodWariantu { get; set; }
        /// <summary>
        /// Kod kreskowy, może zostać użyty zamiast kodu elementu wariantu
        /// </summary>        
        public string KodKreskowy { get; set; }
    }

}
