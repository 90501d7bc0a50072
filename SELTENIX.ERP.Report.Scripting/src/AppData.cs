/*
 * Reads application variant data and per-location document header and footer text for report
 * scripts. VariantName and Code come straight from VersionInfo. The header and footer methods
 * follow one rule: location 1 is the default, and any other location's own text is used only when
 * that location sets UzyjLokalnejKonfiguracji.
 */
using SELTENIX.Core.Interfaces;
using static SELTENIX.Core.Interfaces.Ops;

namespace SELTENIX.ERP.Report.Scripting
{
    public static class AppData
    {
        /// <summary>
        /// Nazwa wariantu aplikacji
        /// </summary>
        public static string VariantName
        {
            get { return VersionInfo.ApplicationVariantStr; }
        }

        /// <summary>
        /// Kod wariantu aplikacji
        /// </summary>
        public static string Code
        {
            get { return VersionInfo.ApplicationCode; }
        }

        public static string GetDocumentHeader(long idLokalizacji)
        {
            // Example: id 5 with UzyjLokalnejKonfiguracji false falls through to location 1's
            // header, while with it true, location 5's own header is returned.
            DaneFirmy df = Lokalizacje.GetOrDefault(idLokalizacji);
            if ((df.IdLokalizacji == 1) || df.UzyjLokalnejKonfiguracji)
            {
                return df.NaglowekDokumentow;
            }
            df = Lokalizacje.GetOrDefault(1);
            return df.NaglowekDokumentow;
        }

        public static string GetDocumentFooter(long idLokalizacji)
        {
            DaneFirmy df = Lokalizacje.GetOrDefault(idLokalizacji);
            if ((df.IdLokalizacji == 1) || df.UzyjLokalnejKonfiguracji)
            {
                return df.StopkaDokumentow;
            }
            df = Lokalizacje.GetOrDefault(1);
            return df.StopkaDokumentow;
        }
    }
}
