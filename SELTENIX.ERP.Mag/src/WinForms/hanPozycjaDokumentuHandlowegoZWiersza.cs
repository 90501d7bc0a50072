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
            poz.Nazwa = dr.GetValueOrDefault<string>("Nazwa");
            poz.Indeks = dr.GetValueOrDefault<string>("Indeks");
            poz.RodzajTowaru = dr.GetValueOrDefault<byte?>("Rodzaj");
            int? metoda = dr.GetValueOrDefault<int?>("IdMetodyWydawaniaTowaru");
            if (metoda.HasValue) poz.IdMetodyWydawaniaTowaru = metoda.Value;

            string vat = rozchod ? "vatSprzedaz" : "vatZakup";
            poz.IdStawkiVat = dr.GetValueOrDefault<int?>(vat + "IdStawkiVat") ?? dr.GetValueOrDefault<int?>(rozchod ? "IdStawkiVatSprzedazy" : "IdStawkiVatZakupu") ?? dr.GetValueOrDefault<int?>("IdStawkiVat");
            poz.WartoscStawkiVat = dr.GetValueOrDefault<decimal?>(vat + "Wartosc") ?? dr.GetValueOrDefault<decimal?>("WartoscStawkiVat");

            // The unit of the direction, or the basic unit when the product has none.
            string jm = rozchod ? "jmSprzedaz" : "jmZakup";
            poz.IdJednostkiMiary = dr.GetValueOrDefault<int?>(rozchod ? "IdJednostkiSprzedazy" : "IdJednostkiZakupu") ?? dr.GetValueOrDefault<int?>("IdJednostkiPodstawowej");
            poz.NazwaJednostkiMiary = dr.GetValueOrDefault<string>("NazwaJednostkiMiary") ?? dr.GetValueOrDefault<string>(jm + "Nazwa");
            poz.Przelicznik = dr.GetValueOrDefault<decimal?>("Przelicznik");
            bool? podzielna = dr.GetValueOrDefault<bool?>(jm + "CzyPodzielna") ?? dr.GetValueOrDefault<bool?>("jmCzyPodzielna");
            if (podzielna.HasValue) poz.CzyPodzielna = podzielna.Value;

            if (sposobLiczenia == SposobLiczeniaCenEnum.Domyslna)
            {
                hanDokumentHandlowy dokument = poz.GetParenthanDokumentHandlowy() ?? poz.DokumentHandlowy;
                sposobLiczenia = dokument != null && dokument.SposobWyliczaniaDokumentu == (byte)TypWyliczaniaDokumentu.Brutto
                    ? SposobLiczeniaCenEnum.Brutto
                    : SposobLiczeniaCenEnum.Netto;
            }
            if (sposobLiczenia == SposobLiczeniaCenEnum.Brutto)
                poz.CenaBrutto = dr.GetValueOrDefault<decimal?>("CenaBrutto") ?? 0m;
            else
                poz.CenaNetto = dr.GetValueOrDefault<decimal?>("CenaNetto") ?? 0m;
        }
    }
}
