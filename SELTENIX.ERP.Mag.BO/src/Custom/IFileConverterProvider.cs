using System.Collections.Generic;

namespace SELTENIX.ERP.Mag.BO.Custom
{
    /// <summary>
    /// The file converters of one exported/imported list (ListaTowarow, ListaKontrahentow), by file
    /// type ("csv", "txt"...). ConvertersTo hold IConverterToFileViaXmlApi or
    /// IConverterToStreamViaXmlApi converters of the API's XML to a file.
    /// </summary>
    public interface IFileConverterProvider
    {
        Dictionary<string, object> ConvertersTo { get; }
        Dictionary<string, IConverterFromFileViaXmlApi> ConvertersFrom { get; }
    }
}
