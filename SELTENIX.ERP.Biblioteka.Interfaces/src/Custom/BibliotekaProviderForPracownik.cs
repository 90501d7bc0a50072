/*
 * Registry entry keyed "praPracownik", resolving records through IdPracownika and looking them up
 * by Nazwisko, in module SELTENIX.ERP.Mag.
 */
namespace SELTENIX.ERP.Biblioteka.Interfaces.Custom
{
    public class BibliotekaProviderForPracownik : IBibliotekaProvider
    {
        public string TypeName => "praPracownik";

        public string IdFieldName => "IdPracownika";

        public string ModuleName => "SELTENIX.ERP.Mag";

        public string LookupFieldName => "Nazwisko";

        public string DisplayTypeName => "Pracownik";
   }
}
