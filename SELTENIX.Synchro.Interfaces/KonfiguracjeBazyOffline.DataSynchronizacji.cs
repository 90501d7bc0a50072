namespace SELTENIX.Synchro.Interfaces
{
    public partial class KonfiguracjeBazyOffline
    {
        /// <summary>
        /// Klucz ustawień: data ostatniej synchronizacji bazy offline (tekst "yyyy-MM-dd HH:mm:ss"),
        /// czytana przez listy stanów i rozrachunków bazy offline.
        /// </summary>
        public const string KluczDataOstatniejSynchronizacji = "Offline.DataOstatniejSynchronizacji";
    }
}
