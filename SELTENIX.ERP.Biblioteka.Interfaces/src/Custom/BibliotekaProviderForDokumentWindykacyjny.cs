/*
 * Registry entry keyed "finDokumentWindykacyjny" with id field IdDokumentu and lookup field Numer;
 * its display label, "Noty i wezwania", differs from its type name.
 */
namespace SELTENIX.ERP.Biblioteka.Interfaces.Custom
{
    public class BibliotekaProviderForDokumentWindykacyjny : IBibliotekaProvider
    {
        public string TypeName => "finDokumentWindykacyjny";

        public string IdFieldName => "IdDokumentu";

        public string ModuleName => "SELTENIX.ERP.Mag";

        public string LookupFieldName => "Numer";

        public string DisplayTypeName => "Noty i wezwania";
   }
}
