/*
 * Registry entry keyed "crmWydarzenie", the only provider shown in module SELTENIX.ERP.CRM; it
 * looks records up by Temat.
 */
namespace SELTENIX.ERP.Biblioteka.Interfaces.Custom
{
    public class BibliotekaProviderForWydarzenieCRM : IBibliotekaProvider
    {
        public string TypeName => "crmWydarzenie";

        public string IdFieldName => "IdWydarzenia";

        public string ModuleName => "SELTENIX.ERP.CRM";

        public string LookupFieldName => "Temat";

        public string DisplayTypeName => "Wydarzenie";
   }
}
