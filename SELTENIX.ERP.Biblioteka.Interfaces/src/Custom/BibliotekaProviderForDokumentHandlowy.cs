/*
 * Gives the registry entry keyed "hanDokumentHandlowy", which resolves records through
 * IdDokumentu, looks them up by Numer and shows them as "Dokument handlowy".
 */
namespace SELTENIX.ERP.Biblioteka.Interfaces.Custom
{
    public class BibliotekaProviderForDokumentHandlowy : IBibliotekaProvider
    {
        public string TypeName => "hanDokumentHandlowy";

        public string IdFieldName => "IdDokumentu";

        public string ModuleName => "SELTENIX.ERP.Mag";

        public string LookupFieldName => "Numer";

        public string DisplayTypeName => "Dokument handlowy";
    }
}
