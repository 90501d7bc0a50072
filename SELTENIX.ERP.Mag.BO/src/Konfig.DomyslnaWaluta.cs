namespace SELTENIX.ERP.Mag.BO
{
    public static partial class Konfig
    {
        /// <summary>Waluta, w której dokumenty są wystawiane, gdy nie wskazano innej: waluta bazowa.</summary>
        public static finWaluta DomyslnaWaluta
        {
            get { return WalutaBazowa; }
        }
    }
}
