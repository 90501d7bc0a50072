using System;

namespace SELTENIX.Synchro.Interfaces
{
    /// <summary>
    /// Konfiguracja bazy offline zapisana w ustawieniach (pod kluczem KluczKonfiguracji): skąd baza
    /// offline wraca do serwera, gdy wykryje połączenie.
    /// </summary>
    [Serializable]
    public class KonfiguracjeBazyOffline
    {
        /// <summary>Klucz ustawień, pod którym leży konfiguracja bazy offline.</summary>
        public const string KluczKonfiguracji = "Offline.KonfiguracjeBazyOffline";

        /// <summary>Klucz ustawień: czy ta baza jest bazą offline (bool).</summary>
        public const string klCzyBazaOffline = "Offline.CzyBazaOffline";

        /// <summary>Ciąg połączenia (cel połączenia klienta) do serwera centralnego.</summary>
        public string CiagPolaczeniaDoSerwera { get; set; }
    }
}
