using System;
using System.Collections.Generic;

namespace SELTENIX.ERP.Mag.BO.Custom
{
    /// <summary>
    /// Wybór dokumentów eksportu do Ramzesa (dane widoku EksportDoRamzesaControlView pod kluczem "DS").
    /// </summary>
    [Serializable]
    public partial class EksportDoRamzesaWybor
    {
        public List<long> IdWybranychDokumentowHandlowych { get; set; }
        public List<long> IdWybranychDokumentowMagazynowych { get; set; }
        public List<long> IdWybranychDokumentowFinansowych { get; set; }

        public string SciezkaDoPliku { get; set; }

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
