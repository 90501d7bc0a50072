using System;

namespace SELTENIX.Synchro.Interfaces
{
    /// <summary>
    /// Zestaw rekordów (kartoteka) synchronizowany jednym poleceniem: Id wybiera sekcję danych
    /// (równe wartości NazwaEnum), Guid jest zadaniem w tle, w którym postęp odczytu i zapisu jest
    /// raportowany.
    /// </summary>
    [Serializable]
    public class Kartoteka
    {
        /// <summary>
        /// Kartoteki synchronizacji; wartość to Id kartoteki.
        /// </summary>
        public enum NazwaEnum
        {
            KartotekaKontrahenci = 2,
            KartotekaTowary = 3,
            KartotekaRozrachunki = 5,
            KartotekaTowaryKontrahenci = 6,
            KartotekaKontrahentRabat = 7
        }

        public int Id { get; set; }

        public string Nazwa { get; set; }

        public Guid Guid { get; set; }

        public string Status { get; set; }

        /// <summary>Postęp odczytu danych (0-100).</summary>
        public int Progres { get; set; }

        /// <summary>Postęp zapisu danych (0-100).</summary>
        public int ProgresZapisu { get; set; }
    }
}
