namespace SELTENIX.ERP.Mag.BO.Helpers
{
    public static partial class KalkulacjeCen
    {
        /// <summary>
        /// The single discount (in percent) equal to the line's discount followed by the document's:
        /// 100 - (100 - rabat) * (100 - rabatDokumentu) / 100 (as ObliczKwotePoRabacie applies them).
        /// </summary>
        public static decimal ObliczRabatEfektywny(decimal rabat, decimal rabatDokumentu)
        {
            return 100 - (100 - rabat) * (100 - rabatDokumentu) / 100;
        }
    }
}
