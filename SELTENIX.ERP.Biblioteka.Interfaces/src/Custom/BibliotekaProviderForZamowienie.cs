/*
 * Registry entry keyed "hanZamowienie", with id field IdZamowienia, lookup field Numer and display
 * label "Zamówienie" in module SELTENIX.ERP.Mag.
 */
namespace SELTENIX.ERP.Biblioteka.Interfaces.Custom
{
    public class BibliotekaProviderForZamowienie : IBibliotekaProvider
    {
        public string TypeName => "hanZamowienie";

        public string IdFieldName => "IdZamowienia";

        public string ModuleName => "SELTENIX.ERP.Mag";

        public string LookupFieldName => "Numer";

        public string DisplayTypeName => "Zamówienie";
   }
}
