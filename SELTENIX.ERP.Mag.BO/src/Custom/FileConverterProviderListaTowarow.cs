using System.Collections.Generic;

namespace SELTENIX.ERP.Mag.BO.Custom
{
    /// <summary>
    /// File converters of the ListaTowarow export and import: CSV (also under "txt"), see CsvConverter;
    /// records are the API's Towar elements, read back under a Towary element.
    /// </summary>
    public class FileConverterProviderListaTowarow : IFileConverterProvider
    {
        readonly Dictionary<string, object> convertersTo = new Dictionary<string, object>();
        readonly Dictionary<string, IConverterFromFileViaXmlApi> convertersFrom = new Dictionary<string, IConverterFromFileViaXmlApi>();

        public FileConverterProviderListaTowarow()
        {
            var csv = new CsvConverter("Towary", "Towar");
            convertersTo["csv"] = csv;
            convertersTo["txt"] = csv;
            convertersFrom["csv"] = csv;
            convertersFrom["txt"] = csv;
        }

        public Dictionary<string, object> ConvertersTo { get { return convertersTo; } }

        public Dictionary<string, IConverterFromFileViaXmlApi> ConvertersFrom { get { return convertersFrom; } }
    }
}
