using System;
using System.Collections.Generic;

namespace SELTENIX.ERP.Mag.BO.Custom
{
    /// <summary>
    /// Wybór dokumentów i ustawienia eksportu do Raks SQL (dane widoku EksportDoRaksSqlControlView pod kluczem "DS"); id dokumentów z id ich typów.
    /// </summary>
    [Serializable]
    public partial class EksportDoRaksSqlWybor
    {
        public Dictionary<long, int> IdWybranychDokHan { get; set; }
        public Dictionary<long, int> IdWybranychDokMag { get; set; }
        public Dictionary<long, int> IdWybranychDokFin { get; set; }

        public string SciezkaDoPliku { get; set; }
        public DateTime? DataTransakcji { get; set; }
        public string OpisTransakcji { get; set; }
        public string WersjaPliku { get; set; }
        public bool PominJuzWyeksportowane { get; set; }

        /// <summary>Opis wyboru WyborDokumentyHandloweOpis: liczba wybranych albo brak wyboru.</summary>
        public string WyborDokumentyHandloweOpis
        {
            get { return OpisWyboru(IdWybranychDokHan); }
        }

        /// <summary>Opis wyboru WyborDokumentyMagazynoweOpis: liczba wybranych albo brak wyboru.</summary>
        public string WyborDokumentyMagazynoweOpis
        {
            get { return OpisWyboru(IdWybranychDokMag); }
        }

        /// <summary>Opis wyboru WyborDokumentyFinansoweOpis: liczba wybranych albo brak wyboru.</summary>
        public string WyborDokumentyFinansoweOpis
        {
            get { return OpisWyboru(IdWybranychDokFin); }
        }

        static string OpisWyboru(System.Collections.ICollection ids)
        {
            if (ids == null || ids.Count == 0)
                return "Nie wybrano dokumentów";
            return "Wybrano dokumentów: " + ids.Count;
        }
    }
}
