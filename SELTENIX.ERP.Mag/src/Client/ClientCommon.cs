using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag
{
    /// <summary>
    /// Teksty wspólne okien klienta modułu.
    /// </summary>
    internal static class ClientCommon
    {
        /// <summary>Teksty dostosowań okien (blokady okna na czas pobierania danych).</summary>
        internal static class Customization
        {
            public static LocalizationKey lkTrwaPobieranieDanych = Client.Cops.lkTrwaPobieranieDanych;
        }
    }
}
