using System.Xml;

namespace SELTENIX.ERP.Mag.BO.Custom
{
    /// <summary>
    /// Writes exported XML data to a CSV file.
    /// </summary>
    public interface IDataConverterFromXmlToCsvFile
    {
        void Convert(XmlDocument xml, string fileName);
    }
}
