/*
 * Supplies the fixed settings the registry keys under "hanDokumentFinansowy": id field
 * IdDokumentu, lookup field Numer, module SELTENIX.ERP.Mag, label "Dokument finansowy".
 */
namespace SELTENIX.ERP.Biblioteka.Interfaces.Custom
{
    public class BibliotekaProviderForDokumentFinansowy : IBibliotekaProvider
    {
        public string TypeName => "hanDokumentFinansowy";

        public string IdFieldName => "IdDokumentu";

        public string ModuleName => "SELTENIX.ERP.Mag";

        public string LookupFieldName => "Numer";

        public string DisplayTypeName => "Dokument finansowy";
   }
}
