/*
 * Registry entry keyed "konKontrahent": IdKontrahenta is the id field and NazwaKrotka, not Nazwa,
 * is the lookup field shown beside "Kontrahent".
 */
namespace SELTENIX.ERP.Biblioteka.Interfaces.Custom
{
    public class BibliotekaProviderForKontrahent : IBibliotekaProvider
    {
        public string TypeName => "konKontrahent";

        public string IdFieldName => "IdKontrahenta";

        public string ModuleName => "SELTENIX.ERP.Mag";

        public string LookupFieldName => "NazwaKrotka";

        public string DisplayTypeName => "Kontrahent";
    }
}
