using SELTENIX.Core.Interfaces;

namespace KonfiguratorSerweraAplikacji.InstallerLogic
{
    /// <summary>
    /// Klucze lokalizacyjne konfiguratorów.
    /// </summary>
    public static class Loc
    {
        public static readonly LocalizationKey lkZamknij = new LocalizationKey("Konfiguratory") { Key = "lkZamknij", PL = "Zamknij" };
    }
}
