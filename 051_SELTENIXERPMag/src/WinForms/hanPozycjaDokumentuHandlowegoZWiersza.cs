using System;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO;

namespace SELTENIX.ERP.Mag.WinForms
{
    /// <summary>
    /// Pozycja dokumentu handlowego wypełniana z wiersza wyszukiwarki towarów (towar ze stanem w magazynach).
    /// </summary>
    internal static class hanPozycjaDokumentuHandlowegoZWiersza
    {
        /// <summary>
        /// Ustawia pozycji towar wiersza (identyfikator, nazwę, indeks, rodzaj, metodę wydawania), stawkę VAT i jednostkę
        /// miary właściwe kierunkowi dokumentu (rozchód: sprzedaży, przychód: zakupu) i cenę: przy sprzedaży po cenie po
        /// rabacie i przy liczeniu od netto cenę netto, przy liczeniu od brutto cenę brutto; domyślnie wg sposobu
        /// wyliczania dokumentu pozycji.
        /// </summary>
        public static void UstawPozycje(this hanPozycjaDokumentuHandlowego poz, PropertyAccessor dr, KierunekDokumentuEnum kierunek, SposobLiczeniaCenEnum sposobLiczenia)
        {
            bool rozchod = kierunek == KierunekDokumentuEnum.Rozchod;

            poz.IdTowaru = Convert.ToInt64(dr["IdTowaru"]);
            poz.Nazwa = Wartosc<string>(dr, "Nazwa");
            poz.Indeks = Wartosc<string>(dr, "Indeks");
            poz.RodzajTowaru = Wartosc<byte?>(dr, "Rodzaj");
            int? metoda = Wartosc<int?>(dr, "IdMetodyWydawaniaTowaru");
            if (metoda.HasValue) poz.IdMetodyWydawaniaTowaru = metoda.Value;

            string vat = rozchod ? "vatSprzedaz" : "vatZakup";
            poz.IdStawkiVat = Wartosc<int?>(dr, vat + "IdStawkiVat") ?? Wartosc<int?>(dr, rozchod ? "IdStawkiVatSprzedazy" : "IdStawkiVatZakupu") ?? Wartosc<int?>(dr, "IdStawkiVat");
            poz.WartoscStawkiVat = Wartosc<decimal?>(dr, vat + "Wartosc") ?? Wartosc<decimal?>(dr, "WartoscStawkiVat");

            // The unit of the direction, or the basic unit when the product has none.
            string jm = rozchod ? "jmSprzedaz" : "jmZakup";
            poz.IdJednostkiMiary = Wartosc<int?>(dr, rozchod ? "IdJednostkiSprzedazy" : "IdJednostkiZakupu") ?? Wartosc<int?>(dr, "IdJednostkiPodstawowej");
            poz.NazwaJednostkiMiary = Wartosc<string>(dr, "NazwaJednostkiMiary") ?? Wartosc<string>(dr, jm + "Nazwa");
            poz.Przelicznik = Wartosc<decimal?>(dr, "Przelicznik");
            bool? podzielna = Wartosc<bool?>(dr, jm + "CzyPodzielna") ?? Wartosc<bool?>(dr, "jmCzyPodzielna");
            if (podzielna.HasValue) poz.CzyPodzielna = podzielna.Value;

            if (sposobLiczenia == SposobLiczeniaCenEnum.Domyslna)
            {
                hanDokumentHandlowy dokument = poz.GetParenthanDokumentHandlowy() ?? poz.DokumentHandlowy;
                sposobLiczenia = dokument != null && dokument.SposobWyliczaniaDokumentu == (byte)TypWyliczaniaDokumentu.Brutto
                    ? SposobLiczeniaCenEnum.Brutto
                    : SposobLiczeniaCenEnum.Netto;
            }
            if (sposobLiczenia == SposobLiczeniaCenEnum.Brutto)
                poz.CenaBrutto = Wartosc<decimal?>(dr, "CenaBrutto") ?? 0m;
            else
                poz.CenaNetto = Wartosc<decimal?>(dr, "CenaNetto") ?? 0m;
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
}
