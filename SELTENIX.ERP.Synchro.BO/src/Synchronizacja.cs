using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Xml.Serialization;
using System.Linq;
using SELTENIX.Synchro.Interfaces;

namespace SELTENIX.ERP.Synchro.BO
{
    /// <summary>
    /// Synchronizacja stanowiska z bazą offline: kartoteki, połączenie z bazą offline, odstęp
    /// synchronizacji, data ostatniej synchronizacji i konfiguracja stanowiska; zapisywana na
    /// stanowisku, osobno dla każdego celu połączenia.
    /// </summary>
    [Serializable]
    public class Synchronizacja
    {
        /// <summary>Zapis synchronizacji stanowiska.</summary>
        [Serializable]
        public class Zapis
        {
            public ElementKonfiguracjiSynchronizacjiOffline Konfiguracja { get; set; }
            public DateTime DataOstatniejSynchronizacji { get; set; }
        }

        private string plik;

        public Synchronizacja()
        {
            Kartoteki = new List<Kartoteka>
            {
                NowaKartoteka(Kartoteka.NazwaEnum.KartotekaTowary, "Towary"),
                NowaKartoteka(Kartoteka.NazwaEnum.KartotekaRozrachunki, "Rozrachunki"),
                NowaKartoteka(Kartoteka.NazwaEnum.KartotekaKontrahenci, "Kontrahenci"),
                NowaKartoteka(Kartoteka.NazwaEnum.KartotekaTowaryKontrahenci, "Towary kontrahentów"),
                NowaKartoteka(Kartoteka.NazwaEnum.KartotekaKontrahentRabat, "Rabaty kontrahentów"),
            };
            InterwalWSekundach = 30;
            DataOstatniejSynchronizacji = new DateTime(2000, 1, 1);
        }

        private static Kartoteka NowaKartoteka(Kartoteka.NazwaEnum nazwa, string tekst)
        {
            return new Kartoteka { Id = (int)nazwa, Nazwa = tekst, Guid = Guid.NewGuid(), Status = "" };
        }

        /// <summary>Kartoteki w kolejności synchronizacji.</summary>
        public List<Kartoteka> Kartoteki { get; private set; }

        public SqlConnectionSettings SqlConnectionSetting { get; set; }
        public int InterwalWSekundach { get; set; }
        public DateTime DataOstatniejSynchronizacji { get; set; }
        public bool CzyPolaczony { get; set; }
        public bool CzyUruchomiony { get; set; }

        /// <summary>Konfiguracja stanowiska odczytana z bazy (stosowana).</summary>
        public ElementKonfiguracjiSynchronizacjiOffline KonfiguracjaStanowiskaOdczytana { get; private set; }

        /// <summary>Konfiguracja stanowiska do zapisania przy <see cref="Save"/>.</summary>
        public ElementKonfiguracjiSynchronizacjiOffline KonfiguracjaStanowiskaDoZapisu { get; set; }

        [field: NonSerialized]
        public event EventHandler AfterSave;

        /// <summary>Stosuje konfigurację stanowiska: połączenie z bazą offline i odstęp synchronizacji.</summary>
        public void ZastosujKonfiguracje(ElementKonfiguracjiSynchronizacjiOffline konfiguracja)
        {
            KonfiguracjaStanowiskaOdczytana = konfiguracja;
            if (konfiguracja == null) return;
            SqlConnectionSetting = konfiguracja.OfflineConnectionSettings;
            if (konfiguracja.InterwalWSekundach > 0) InterwalWSekundach = konfiguracja.InterwalWSekundach;
        }

        /// <summary>Synchronizacja stanowiska dla celu połączenia (zapisana na stanowisku; bez zapisu - domyślna).</summary>
        public static Synchronizacja Get(string connectionTarget)
        {
            var s = new Synchronizacja { plik = Plik(connectionTarget) };
            if (File.Exists(s.plik))
            {
                Zapis zapis;
                using (var reader = File.OpenText(s.plik))
                    zapis = (Zapis)new XmlSerializer(typeof(Zapis)).Deserialize(reader);
                s.DataOstatniejSynchronizacji = zapis.DataOstatniejSynchronizacji;
                s.KonfiguracjaStanowiskaDoZapisu = zapis.Konfiguracja;
                s.ZastosujKonfiguracje(zapis.Konfiguracja);
            }
            return s;
        }

        /// <summary>
        /// Plik synchronizacji stanowiska dla celu połączenia: katalog danych lokalnych użytkownika,
        /// SELTENIX/Synchronizacja, nazwa z celu połączenia (znaki spoza liter i cyfr jako '_').
        /// </summary>
        public static string Plik(string connectionTarget)
        {
            var nazwa = new string((connectionTarget ?? "").Select(c => char.IsLetterOrDigit(c) ? c : '_').ToArray());
            return Path.Combine(Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "SELTENIX"), "Synchronizacja"), "Synchronizacja" + nazwa + ".xml");
        }

        private void Zapisz()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(plik));
            using (var writer = File.CreateText(plik))
                new XmlSerializer(typeof(Zapis)).Serialize(writer, new Zapis { Konfiguracja = KonfiguracjaStanowiskaDoZapisu, DataOstatniejSynchronizacji = DataOstatniejSynchronizacji });
        }

        /// <summary>Zapisuje konfigurację stanowiska i datę ostatniej synchronizacji na stanowisku.</summary>
        public Synchronizacja Save()
        {
            Zapisz();
            if (AfterSave != null) AfterSave(this, EventArgs.Empty);
            return this;
        }
    }
}
