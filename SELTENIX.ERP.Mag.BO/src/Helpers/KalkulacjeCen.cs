using System;

namespace SELTENIX.ERP.Mag.BO.Helpers
{
    /// <summary>
    /// Price calculations: net and gross at a VAT rate (in percent) and markup. Amounts are rounded
    /// to <c>zaokraglanie</c> decimal places, halves away from zero; a negative value means the
    /// default two places.
    /// </summary>
    public static partial class KalkulacjeCen
    {
        private static int Miejsca(int zaokraglanie)
        {
            return zaokraglanie < 0 ? 2 : zaokraglanie;
        }

        private static decimal Zaokragl(decimal kwota, int zaokraglanie)
        {
            return Math.Round(kwota, Miejsca(zaokraglanie), MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// Net price from a gross price: brutto / (1 + stawkaVat/100).
        /// </summary>
        public static decimal ObliczNetto(decimal brutto, decimal stawkaVat, int zaokraglanie)
        {
            return Zaokragl(brutto / (1 + stawkaVat / 100), zaokraglanie);
        }

        /// <summary>
        /// Gross price from a net price: netto * (1 + stawkaVat/100).
        /// </summary>
        public static decimal ObliczBrutto(decimal netto, decimal stawkaVat, int zaokraglanie)
        {
            return Zaokragl(netto * (1 + stawkaVat / 100), zaokraglanie);
        }

        /// <summary>
        /// After the user changed one price ("netto" or "brutto"), computes the other. Od netto the
        /// net price rules: a changed gross gives the net, and the gross is recomputed from that net.
        /// Od brutto the entered gross stays.
        /// </summary>
        public static void ObliczNettoBrutto(ref decimal netto, ref decimal brutto, decimal stawkaVat, string poleZmienione, SposobLiczeniaCenEnum sposobLiczeniaCen, int zaokraglanie)
        {
            if (poleZmienione == "brutto")
            {
                netto = ObliczNetto(brutto, stawkaVat, zaokraglanie);
                if (sposobLiczeniaCen == SposobLiczeniaCenEnum.OdNetto)
                    brutto = ObliczBrutto(netto, stawkaVat, zaokraglanie);
            }
            else
            {
                brutto = ObliczBrutto(netto, stawkaVat, zaokraglanie);
                if (sposobLiczeniaCen == SposobLiczeniaCenEnum.OdBrutto)
                    netto = ObliczNetto(brutto, stawkaVat, zaokraglanie);
            }
        }

        /// <summary>
        /// A price or amount rounded to Konfig.Zaokraglanie places.
        /// </summary>
        public static decimal ZaokraglCene(decimal kwota)
        {
            return Zaokragl(kwota, Konfig.Zaokraglanie);
        }

        /// <summary>
        /// An amount after the line's discount and then the document's discount (both in percent),
        /// rounded to Konfig.Zaokraglanie places.
        /// </summary>
        public static decimal ObliczKwotePoRabacie(decimal kwota, decimal rabat, decimal rabatDokumentu)
        {
            return Zaokragl(kwota * (100 - rabat) / 100 * (100 - rabatDokumentu) / 100, Konfig.Zaokraglanie);
        }

        /// <summary>
        /// Markup in percent of the purchase price: (cenaSprzedazy - cenaZakupu) / cenaZakupu * 100.
        /// </summary>
        public static decimal ObliczProcentNarzutu(decimal cenaSprzedazy, decimal cenaZakupu)
        {
            return (cenaSprzedazy - cenaZakupu) / cenaZakupu * 100;
        }

        /// <summary>
        /// Margin in percent of the sales price: (cenaSprzedazy - cenaZakupu) / cenaSprzedazy * 100;
        /// 0 for a price of 0 (the converters pass a missing price as 0).
        /// </summary>
        public static decimal ObliczProcentMarzy(decimal cenaSprzedazy, decimal cenaZakupu)
        {
            if (cenaSprzedazy == 0)
                return 0;
            return (cenaSprzedazy - cenaZakupu) / cenaSprzedazy * 100;
        }

        /// <summary>
        /// The markup (in percent of the purchase price) that gives a margin (in percent of the sales
        /// price): marza / (100 - marza) * 100; 0 for a margin of 100 (no purchase price).
        /// </summary>
        public static decimal ObliczNarzutNaPodstawieMarzy(decimal marza)
        {
            if (marza == 100)
                return 0;
            return marza / (100 - marza) * 100;
        }
    }
}
