using System;

namespace SELTENIX.ERP.Synchro.BO
{
    /// <summary>
    /// Wpis dziennika synchronizacji (np. wykonane zapytanie), zbierany w poleceniu i oddawany
    /// klientowi razem z jego wynikiem.
    /// </summary>
    [Serializable]
    public class LoggingInfo
    {
        public string Kartoteka { get; set; }
        public string Nazwa { get; set; }
        public string Tekst { get; set; }
        public string Dodatkowe { get; set; }
        public DateTime Czas { get; set; }
        public bool FromOffline { get; set; }
    }
}
