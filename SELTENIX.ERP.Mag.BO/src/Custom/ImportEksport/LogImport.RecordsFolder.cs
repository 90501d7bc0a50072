using System;
using System.Linq;

namespace SELTENIX.ERP.Mag.BO
{
    public partial class LogImport
    {
        /// <summary>Folder, w którym zapisano ostatni plik dziennika importu (null, póki żadnego).</summary>
        private static string OstatniFolderLogow;

        /// <summary>Liczba rekordów pliku, które import objął (rekordy z wpisem w dzienniku).</summary>
        public int TotalRecords
        {
            get { return Wpisy.Where(w => w.NumerRekordu > 0).Select(w => w.NumerRekordu).Distinct().Count(); }
        }

        /// <summary>
        /// Folder dzienników importu: ten, w którym zapisano ostatni dziennik (obok pliku importu), a
        /// przed pierwszym importem - Moje dokumenty.
        /// </summary>
        public static string GetPathToLogFolder()
        {
            return string.IsNullOrEmpty(OstatniFolderLogow) ? Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments) : OstatniFolderLogow;
        }
    }
}
