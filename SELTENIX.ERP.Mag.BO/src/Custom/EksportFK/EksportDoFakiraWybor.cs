using System;
using System.Collections.Generic;

namespace SELTENIX.ERP.Mag.BO.Custom
{
    /// <summary>
    /// Wybór dokumentów i ustawienia eksportu do WF-Fakir (dane widoku EksportDoFakiraControlView pod kluczem "DS").
    /// </summary>
    [Serializable]
    public partial class EksportDoFakiraWybor
    {
        public List<long> IdWybranychDokumentowHandlowych { get; set; }
        public List<long> IdWybranychDokumentowMagazynowych { get; set; }
        public List<long> IdWybranychDokumentowFinansowych { get; set; }

        public string SciezkaDoPliku { get; set; }
        public DateTime? DataTransakcji { get; set; }
        public string OpisTransakcji { get; set; }
        public string SciezkaDoPlikuDefinicjaFirmy { get; set; }
        public string WersjaMagika { get; set; }
        public bool KompresjaZip { get; set; }
        public bool PominJuzWyeksportowane { get; set; }

        /// <summary>Opis wyboru WyborDokumentyHandloweOpis: liczba wybranych albo brak wyboru.</summary>
        public string WyborDokumentyHandloweOpis
        {
            get { return OpisWyboru(IdWybranychDokumentowHandlowych); }
        }

        /// <summary>Opis wyboru WyborDokumentyMagazynoweOpis: liczba wybranych albo brak wyboru.</summary>
        public string WyborDokumentyMagazynoweOpis
        {
            get { return OpisWyboru(IdWybranychDokumentowMagazynowych); }
        }

        /// <summary>Opis wyboru WyborDokumentyFinansoweOpis: liczba wybranych albo brak wyboru.</summary>
        public string WyborDokumentyFinansoweOpis
        {
            get { return OpisWyboru(IdWybranychDokumentowFinansowych); }
        }

        static string OpisWyboru(System.Collections.ICollection ids)
        {
            if (ids == null || ids.Count == 0)
                return "Nie wybrano dokumentów";
            return "Wybrano dokumentów: " + ids.Count;
        }
    }
}
