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
            string vat = sprzedaz ? "vatSprzedaz" : "vatZakup";
            string jm = sprzedaz ? "jmSprzedaz" : "jmZakup";

            // Only the columns the row has are taken; the line keeps its other values.
            poz.IdTowaru = (long)dr["IdTowaru"];
            Ustaw<string>(dr, "Nazwa", v => poz.Nazwa = v);
            Ustaw<string>(dr, "Indeks", v => poz.Indeks = v);
            Ustaw<byte?>(dr, "Rodzaj", v => poz.RodzajTowaru = v);
            Ustaw<int?>(dr, "IdMetodyWydawaniaTowaru", v => { if (v.HasValue) poz.IdMetodyWydawaniaTowaru = v.Value; });
            Ustaw<int?>(dr, vat + "IdStawkiVat", v => poz.IdStawkiVat = v);
            Ustaw<decimal?>(dr, vat + "Wartosc", v => poz.WartoscStawkiVat = v);

            // The unit of the direction (sales or purchase), or the basic unit when the product has none.
            Ustaw<int?>(dr, sprzedaz ? "IdJednostkiSprzedazy" : "IdJednostkiZakupu", v => poz.IdJednostkiMiary = v ?? dr.GetValueOrDefault<int?>("IdJednostkiPodstawowej"));
            Ustaw<string>(dr, "NazwaJednostkiMiary", v => poz.NazwaJednostkiMiary = v);
            Ustaw<decimal?>(dr, "Przelicznik", v => poz.Przelicznik = v);
            bool? podzielna = dr.GetValueOrDefault<bool?>(jm + "CzyPodzielna") ?? dr.GetValueOrDefault<bool?>("jmCzyPodzielna");
            if (podzielna.HasValue) poz.CzyPodzielna = podzielna.Value;

            // The price the document counts from (net or gross).
            if (sposobLiczenia == SposobLiczeniaCenEnum.Netto)
                Ustaw<decimal?>(dr, "CenaNetto", v => poz.CenaNetto = v ?? 0m);
            else
                Ustaw<decimal?>(dr, "CenaBrutto", v => poz.CenaBrutto = v ?? 0m);

            Ustaw<long?>(dr, "IdLokalizacji", v => poz.IdLokalizacjiMagazynu = v);
            Ustaw<string>(dr, "Magazyn", v => poz.SymbolMagazynu = v);
        }

        /// <summary>Przekazuje wartość kolumny, gdy wiersz ją ma.</summary>
        private static void Ustaw<T>(PropertyAccessor dr, string nazwa, Action<T> ustaw)
        {
            if (dr.HasProperty(nazwa)) ustaw(dr.GetValueOrDefault<T>(nazwa));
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
