using System.Xml;

namespace SELTENIX.ERP.Mag.BO.Custom
{
    /// <summary>
    /// Writes the API's XML (the result of a Get... task) to a file.
    /// </summary>
    public interface IConverterToFileViaXmlApi
    {
        void ConvertTo(XmlDocument xml, string fileName);
    }
}
