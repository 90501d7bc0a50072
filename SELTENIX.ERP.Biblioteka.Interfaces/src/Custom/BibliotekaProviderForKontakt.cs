/*
 * Registry entry keyed "konKontakt"; unlike the document providers it looks records up by Nazwa,
 * with IdKontaktu as the id field.
 */
namespace SELTENIX.ERP.Biblioteka.Interfaces.Custom
{
    public class BibliotekaProviderForKontakt : IBibliotekaProvider
    {
        public string TypeName => "konKontakt";

        public string IdFieldName => "IdKontaktu";

        public string ModuleName => "SELTENIX.ERP.Mag";

        public string LookupFieldName => "Nazwa";

        public string DisplayTypeName => "Kontakt";
   }
}
