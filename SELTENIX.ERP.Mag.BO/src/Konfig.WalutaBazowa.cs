using System.Linq;

namespace SELTENIX.ERP.Mag.BO
{
    public static partial class Konfig
    {
        static finWaluta walutaBazowa;

        /// <summary>
        /// The base currency: the currency marked CzyWalutaBazowa, read from the currencies on the first
        /// use and kept until set again (null clears it, so the next use reads it anew).
        /// </summary>
        public static finWaluta WalutaBazowa
        {
            get
            {
                if (walutaBazowa == null)
                    walutaBazowa = finWalutas.Get().First(w => w.CzyWalutaBazowa);
                return walutaBazowa;
            }
            set { walutaBazowa = value; }
        }
    }
}
