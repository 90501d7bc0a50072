using System;
using System.Data;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO;

namespace SELTENIX.ERP.Mag.Client.Editors.Zamowienie
{
    /// <summary>
    /// Pozycja zamówienia wypełniana z wiersza wyszukiwarki towarów (zapytanie towarów z magazynów, TowarZMagazynow).
    /// </summary>
    public static class PozycjaZamowieniaZWiersza
    {
        /// <summary>
        /// Ustawia pozycji towar wiersza (identyfikator, nazwę, indeks, rodzaj, metodę wydawania), stawkę VAT i jednostkę
        /// miary właściwe kierunkowi zamówienia (sprzedaży albo zakupu), cenę, od której liczy się dokument, i magazyn
        /// wiersza.
        /// </summary>
        public static void UstawPozycje(this hanPozycjaZamowienia poz, PropertyAccessor dr, KierunekDokumentuEnum kierunek, SposobLiczeniaCenEnum sposobLiczenia)
        {
            bool sprzedaz = kierunek == KierunekDokumentuEnum.Sprzedaz;

            poz.IdTowaru = (long)dr["IdTowaru"];
            poz.Nazwa = Wartosc<string>(dr, "Nazwa");
            poz.Indeks = Wartosc<string>(dr, "Indeks");
            poz.RodzajTowaru = Wartosc<byte?>(dr, "Rodzaj");
            int? metoda = Wartosc<int?>(dr, "IdMetodyWydawaniaTowaru");
            if (metoda.HasValue) poz.IdMetodyWydawaniaTowaru = metoda.Value;

            string vat = sprzedaz ? "vatSprzedaz" : "vatZakup";
            poz.IdStawkiVat = Wartosc<int?>(dr, vat + "IdStawkiVat");
            poz.WartoscStawkiVat = Wartosc<decimal?>(dr, vat + "Wartosc");

            // The unit of the direction (sales or purchase), or the basic unit when the product has none.
            string jm = sprzedaz ? "jmSprzedaz" : "jmZakup";
            poz.IdJednostkiMiary = Wartosc<int?>(dr, sprzedaz ? "IdJednostkiSprzedazy" : "IdJednostkiZakupu") ?? Wartosc<int?>(dr, "IdJednostkiPodstawowej");
            poz.NazwaJednostkiMiary = Wartosc<string>(dr, "NazwaJednostkiMiary");
            poz.Przelicznik = Wartosc<decimal?>(dr, "Przelicznik");
            bool? podzielna = Wartosc<bool?>(dr, jm + "CzyPodzielna") ?? Wartosc<bool?>(dr, "jmCzyPodzielna");
            if (podzielna.HasValue) poz.CzyPodzielna = podzielna.Value;

            if (sposobLiczenia == SposobLiczeniaCenEnum.Netto)
                poz.CenaNetto = Wartosc<decimal?>(dr, "CenaNetto") ?? 0m;
            else
                poz.CenaBrutto = Wartosc<decimal?>(dr, "CenaBrutto") ?? 0m;

            poz.IdLokalizacjiMagazynu = Wartosc<long?>(dr, "IdLokalizacji");
            poz.SymbolMagazynu = Wartosc<string>(dr, "Magazyn");
        }

        /// <summary>Wartość kolumny wiersza; brak kolumny albo DBNull daje wartość domyślną typu.</summary>
        private static T Wartosc<T>(PropertyAccessor dr, string nazwa)
        {
            if (!dr.HasProperty(nazwa)) return default(T);
            object v = dr[nazwa];
            if (v == null || v == DBNull.Value) return default(T);
            Type t = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);
            return (T)Convert.ChangeType(v, t);
        }
    }

    /// <summary>Wartość kolumny wiersza danych typu prostego: null, gdy kolumna jest pusta (DBNull).</summary>
    public static class DataRowWartosciProste
    {
        public static T? GetOrNull<T>(this DataRow row, string kolumna) where T : struct
        {
            object v = row[kolumna];
            return v == null || v == DBNull.Value ? (T?)null : (T)v;
        }
    }

    /// <summary>Wartość kolumny wiersza danych typu referencyjnego: null, gdy kolumna jest pusta (DBNull).</summary>
    public static class DataRowWartosciReferencyjne
    {
        public static T GetOrNull<T>(this DataRow row, string kolumna) where T : class
        {
            object v = row[kolumna];
            return v == null || v == DBNull.Value ? null : (T)v;
        }
    }
}
