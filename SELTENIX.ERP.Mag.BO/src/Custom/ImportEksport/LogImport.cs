using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace SELTENIX.ERP.Mag.BO
{
    /// <summary>Poziom wpisu dziennika importu.</summary>
    public enum LogLevelEnum
    {
        Info,
        Warn,
        Err
    }

    /// <summary>
    /// Dziennik importu danych z pliku: wpis na rekord (poziom, numer rekordu w pliku, komunikat);
    /// po imporcie klient zapisuje go jako plik tekstowy obok pliku importu.
    /// </summary>
    [Serializable]
    public partial class LogImport
    {
        private readonly List<Wpis> wpisy = new List<Wpis>();

        [Serializable]
        public class Wpis
        {
            public LogLevelEnum Poziom { get; set; }
            /// <summary>Numer rekordu w pliku (od 1; 0 - wpis całego importu).</summary>
            public int NumerRekordu { get; set; }
            public string Komunikat { get; set; }
        }

        public IList<Wpis> Wpisy
        {
            get { return wpisy; }
        }

        /// <summary>Typ pliku importu (csv, xml...).</summary>
        public string ImportFileExt { get; set; }

        /// <summary>Pełna ścieżka pliku importu.</summary>
        public string ImportFileName { get; set; }

        public void Dodaj(LogLevelEnum poziom, int numerRekordu, string komunikat)
        {
            wpisy.Add(new Wpis { Poziom = poziom, NumerRekordu = numerRekordu, Komunikat = komunikat });
        }

        /// <summary>Liczba wpisów danego poziomu.</summary>
        public int GetQtyOfSpecificLevel(LogLevelEnum poziom)
        {
            return wpisy.Count(w => w.Poziom == poziom);
        }

        /// <summary>
        /// Plik dziennika obok pliku importu: &lt;nazwa pliku&gt;_&lt;typ&gt;_log.txt (np.
        /// C:\Dane\Towary.csv -&gt; C:\Dane\Towary_csv_log.txt).
        /// </summary>
        public string GenerateLogFlatFileName()
        {
            string katalog = Path.GetDirectoryName(ImportFileName) ?? "";
            OstatniFolderLogow = katalog;
            return Path.Combine(katalog, Path.GetFileNameWithoutExtension(ImportFileName) + "_" + ImportFileExt + "_log.txt");
        }

        /// <summary>Treść pliku dziennika: nagłówek z plikiem i licznikami, potem wiersz na wpis.</summary>
        public string GenerateLogFlatFileContens()
        {
            var sb = new StringBuilder();
            sb.AppendLine("Import z pliku: " + ImportFileName);
            sb.AppendLine(string.Format("Błędy: {0}, ostrzeżenia: {1}", GetQtyOfSpecificLevel(LogLevelEnum.Err), GetQtyOfSpecificLevel(LogLevelEnum.Warn)));
            foreach (var w in wpisy)
                sb.AppendLine(string.Format("{0}\t{1}\t{2}", w.Poziom, w.NumerRekordu, w.Komunikat));
            return sb.ToString();
        }
    }
}
