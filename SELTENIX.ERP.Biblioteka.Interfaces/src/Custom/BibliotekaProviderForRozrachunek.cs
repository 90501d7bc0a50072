/*
 * Registry entry keyed "hanRozrachunek", with id field IdRozrachunku, lookup field Numer, module
 * SELTENIX.ERP.Mag and display label "Rozrachunek".
 */
namespace SELTENIX.ERP.Biblioteka.Interfaces.Custom
{
    public class BibliotekaProviderForRozrachunek : IBibliotekaProvider
    {
        public string TypeName => "hanRozrachunek";

        public string IdFieldName => "IdRozrachunku";

        public string ModuleName => "SELTENIX.ERP.Mag";

        public string LookupFieldName => "Numer";

        public string DisplayTypeName => "Rozrachunek";
   }
}
