using System.Xml;

namespace SELTENIX.ERP.Mag.BO.Custom
{
    /// <summary>
    /// Reads a file into the API's XML (the input of an Add... task).
    /// </summary>
    public interface IConverterFromFileViaXmlApi
    {
        XmlDocument ConvertFrom(string fileName);
    }
}
