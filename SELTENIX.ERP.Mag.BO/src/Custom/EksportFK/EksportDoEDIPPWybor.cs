using System;
using System.Collections.Generic;

namespace SELTENIX.ERP.Mag.BO.Custom
{
    /// <summary>
    /// Wybór dokumentów i ustawienia eksportu w formacie EDI++ (Rachmistrz GT, Rewizor GT, Symfonia: dane widoków EksportDoEDIPPControlView i EksportDoSymfoniaControlView pod kluczem "DS").
    /// </summary>
    [Serializable]
    public partial class EksportDoEDIPPWybor
    {
        /// <summary>Id dokumentów handlowych z id ich typów.</summary>
        public Dictionary<long, int> IdWybranychDokHan { get; set; }
        public List<long> IdWybranychDokumentowHandlowych { get; set; }
        public List<long> IdWybranychDokumentowMagazynowych { get; set; }
        public List<long> IdWybranychDokumentowFinansowych { get; set; }

        public string SciezkaDoPliku { get; set; }
        public DateTime? DataTransakcji { get; set; }
        public string OpisTransakcji { get; set; }
        public long? IdMagazynu { get; set; }
        public bool DebugMode { get; set; }
        public string KategoriaFS { get; set; }
        public string PodtytulFS { get; set; }
        public string KategoriaFZ { get; set; }
        public string PodtytulFZ { get; set; }
        public string KategoriaKFS { get; set; }
        public string PodtytulKFS { get; set; }
        public string KategoriaKFZ { get; set; }
        public string PodtytulKFZ { get; set; }
        public string KategoriaPA { get; set; }
        public string PodtytulPA { get; set; }
        public string KategoriaKPA { get; set; }
        public string PodtytulKPA { get; set; }
        public string KategoriaPZ { get; set; }
        public string PodtytulPZ { get; set; }
        public string KategoriaWZ { get; set; }
        public string PodtytulWZ { get; set; }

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
