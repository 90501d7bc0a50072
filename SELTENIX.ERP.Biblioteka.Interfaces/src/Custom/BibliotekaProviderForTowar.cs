/*
 * Registry entry keyed "towTowar", resolving records through IdTowaru and looking them up by Nazwa
 * under the label "Towar".
 */
namespace SELTENIX.ERP.Biblioteka.Interfaces.Custom
{
    public class BibliotekaProviderForTowar : IBibliotekaProvider
    {
        public string TypeName => "towTowar";

        public string IdFieldName => "IdTowaru";

        public string ModuleName => "SELTENIX.ERP.Mag";

        public string LookupFieldName => "Nazwa";

        public string DisplayTypeName => "Towar";
   }
}
