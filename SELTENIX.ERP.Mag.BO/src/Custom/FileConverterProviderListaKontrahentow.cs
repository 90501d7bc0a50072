using System.Collections.Generic;

namespace SELTENIX.ERP.Mag.BO.Custom
{
    /// <summary>
    /// File converters of the ListaKontrahentow export and import: CSV (also under "txt"), see CsvConverter;
    /// records are the API's Kontrahent elements, read back under a Kontrahenci element.
    /// </summary>
    public class FileConverterProviderListaKontrahentow : IFileConverterProvider
    {
        readonly Dictionary<string, object> convertersTo = new Dictionary<string, object>();
        readonly Dictionary<string, IConverterFromFileViaXmlApi> convertersFrom = new Dictionary<string, IConverterFromFileViaXmlApi>();

        public FileConverterProviderListaKontrahentow()
        {
            var csv = new CsvConverter("Kontrahenci", "Kontrahent");
            convertersTo["csv"] = csv;
            convertersTo["txt"] = csv;
            convertersFrom["csv"] = csv;
            convertersFrom["txt"] = csv;
        }

        public Dictionary<string, object> ConvertersTo { get { return convertersTo; } }

        public Dictionary<string, IConverterFromFileViaXmlApi> ConvertersFrom { get { return convertersFrom; } }
    }
}
