using System;
using System.Collections.Generic;

namespace SELTENIX.ERP.Mag.BO.Custom
{
    /// <summary>
    /// Wybór dokumentów handlowych i ustawienia eksportu do WF-Kaper (dane widoku EksportDoKaperaControlView pod kluczem "DS").
    /// </summary>
    [Serializable]
    public partial class EksportDoKaperaWybor
    {
        public List<long> IdWybranychDokumentow { get; set; }
        public string SciezkaDoPliku { get; set; }
        public string OpisFakturSprzedazy { get; set; }
        public string OpisFakturZakupu { get; set; }
        public string OpisKorektSprzedazy { get; set; }
        public string OpisKorektZakupu { get; set; }
        public string OpisParagonow { get; set; }
        public bool PominJuzWyeksportowane { get; set; }

        /// <summary>Opis wyboru WyborDokumentyOpis: liczba wybranych albo brak wyboru.</summary>
        public string WyborDokumentyOpis
        {
            get { return OpisWyboru(IdWybranychDokumentow); }
        }

        static string OpisWyboru(System.Collections.ICollection ids)
        {
            if (ids == null || ids.Count == 0)
                return "Nie wybrano dokumentów";
            return "Wybrano dokumentów: " + ids.Count;
        }
    }
}
