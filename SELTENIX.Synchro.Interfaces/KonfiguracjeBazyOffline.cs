using System;

namespace SELTENIX.Synchro.Interfaces
{
    /// <summary>
    /// Konfiguracja bazy offline zapisana w ustawieniach (pod kluczem KluczKonfiguracji): skąd baza
    /// offline wraca do serwera, gdy wykryje połączenie.
    /// </summary>
    [Serializable]
    public partial class KonfiguracjeBazyOffline
    {
        /// <summary>Klucz ustawień, pod którym leży konfiguracja bazy offline.</summary>
        public const string KluczKonfiguracji = "Offline.KonfiguracjeBazyOffline";

        /// <summary>Klucz ustawień: czy ta baza jest bazą offline (bool).</summary>
        public const string klCzyBazaOffline = "Offline.CzyBazaOffline";

        /// <summary>Ciąg połączenia (cel połączenia klienta) do serwera centralnego.</summary>
        public string CiagPolaczeniaDoSerwera { get; set; }

        /// <summary>Klucz ustawień: aktywna sesja synchronizacji (czyszczony po jej zatrzymaniu).</summary>
        public const string KluczAktywnaSesja = "Offline.AktywnaSesja";

        /// <summary>Identyfikator bazy online, do której należy baza offline.</summary>
        public string IdBazyOnline { get; set; }

        /// <summary>Definicja pobierania (offDefinicja) wybrana dla bazy offline.</summary>
        public string GuidDefinicji { get; set; }

        /// <summary>Symbol bazy offline.</summary>
        public string Symbol { get; set; }

        /// <summary>Data ostatniej synchronizacji zapisana w bazie offline.</summary>
        public DateTime? DataOstatnejSynchronizacji { get; set; }

        /// <summary>Baza nie ma jeszcze konfiguracji (nowa baza offline).</summary>
        public bool CzyJestNowaBaza { get; set; }

        /// <summary>Bazy modułów w bazie offline są starsze niż moduły programu.</summary>
        public bool CzyWymagaAktualizacji { get; set; }

        public bool CzyMoznaSynchronizowac { get; set; }

        /// <summary>Dlaczego nie można synchronizować.</summary>
        public string Komunikat { get; set; }

        public KonfiguracjeBazyOffline Clone()
        {
            return (KonfiguracjeBazyOffline)MemberwiseClone();
        }
    }
}
