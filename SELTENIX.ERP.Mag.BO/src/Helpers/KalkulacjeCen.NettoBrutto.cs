namespace SELTENIX.ERP.Mag.BO.Helpers
{
    public static partial class KalkulacjeCen
    {
        /// <summary>Netto z brutto, zaokrąglone jak ceny programu (Konfig.Zaokraglanie).</summary>
        public static decimal ObliczNetto(decimal brutto, decimal stawkaVat)
        {
            return ObliczNetto(brutto, stawkaVat, Konfig.Zaokraglanie);
        }

        /// <summary>Brutto z netto, zaokrąglone jak ceny programu (Konfig.Zaokraglanie).</summary>
        public static decimal ObliczBrutto(decimal netto, decimal stawkaVat)
        {
            return ObliczBrutto(netto, stawkaVat, Konfig.Zaokraglanie);
        }
    }
}
