using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag
{
    /// <summary>
    /// Teksty sprawdzeń danych wczytywanych do dokumentów.
    /// </summary>
    internal static class Spr
    {
        public static LocalizationKey lkBraktowarówdopobrania = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.Prompt, Key = "Braktowarówdopobrania", PL = "Brak towarów do pobrania" };
    }
}
