using System.Xml.Linq;
using System.Xml.Serialization;

namespace SELTENIX.ERP.API.Server.Helpers
{
    public static class XmlSerializerHelper
    {
        /// <summary>Obiekt zapisany przez XmlSerializer jako element XML.</summary>
        public static XElement Serialize(object obj)
        {
            var doc = new XDocument();
            using (var writer = doc.CreateWriter())
                new XmlSerializer(obj.GetType()).Serialize(writer, obj);
            return doc.Root;
        }
    }
}
