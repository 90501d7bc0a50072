/*
 * Registry entry keyed "magDokumentMagazynowy", using id field IdDokumentu and lookup field Numer
 * in module SELTENIX.ERP.Mag, shown as "Dokument magazynowy".
 */
namespace SELTENIX.ERP.Biblioteka.Interfaces.Custom
{
    public class BibliotekaProviderForDokumentMagazynowy : IBibliotekaProvider
    {
        public string TypeName => "magDokumentMagazynowy";

        public string IdFieldName => "IdDokumentu";

        public string ModuleName => "SELTENIX.ERP.Mag";

        public string LookupFieldName => "Numer";

        public string DisplayTypeName => "Dokument magazynowy";
   }
}
