using System.IO;
using System.Xml;

namespace SELTENIX.ERP.Mag.BO.Custom
{
    /// <summary>
    /// Turns the API's XML (the result of a Get... task) into the contents of a text file.
    /// </summary>
    public interface IConverterToStreamViaXmlApi
    {
        Stream ConvertTo(XmlDocument xml);
    }
}
