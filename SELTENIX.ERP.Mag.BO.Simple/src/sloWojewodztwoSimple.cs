/*
 * Holds a detached copy of a record with an integer id and a name, built from a live
 * IsloWojewodztwo, from XML child elements or from XML attributes, and written back as child
 * elements by CreateXElementForColumns.
 */
namespace SELTENIX.ERP.Mag.BO.Simple
{
    using SELTENIX.Core.Interfaces;
    using SELTENIX.ERP.Mag.Interfaces;
    using System.Globalization;
    using System.Xml;
    using System.Xml.Linq;

    public class sloWojewodztwoSimple : IsloWojewodztwoDal, IBusinessSimpleElement
    {
        private int idWojewodztwa;
        private string nazwa;
        public int IdWojewodztwa { get { return idWojewodztwa; } set { idWojewodztwa = value; } }
        public string Nazwa { get { return nazwa; } set { nazwa = value; } }
        public sloWojewodztwoSimple() { }

        public sloWojewodztwoSimple(IsloWojewodztwo item)
        {
            this.IdWojewodztwa = item.IdWojewodztwa;
            this.Nazwa = item.Nazwa;
        }

        /// <summary>
        /// A missing element leaves the default, 0 or null; an empty IdWojewodztwa element makes
        /// int.Parse throw, and an empty Nazwa element gives an empty string.
        /// </summary>
        public sloWojewodztwoSimple(XmlNode node)
        {
            CultureInfo simpleInvariantCulture = new CultureInfo("en-US");
            XmlNode element = null;
            element = XmlHelper.GetChildWithName(node, "IdWojewodztwa");
            if (element != null)
                this.IdWojewodztwa = int.Parse(element.InnerText, simpleInvariantCulture); // 1 // int
            element = XmlHelper.GetChildWithName(node, "Nazwa");
            if (element != null)
                this.Nazwa = element.InnerText; // 2 // string
        }

        /// <summary>
        /// Attribute form of the same read; a null attribute value leaves the default, and an empty
        /// IdWojewodztwa attribute makes int.Parse throw.
        /// </summary>
        public sloWojewodztwoSimple(XmlNode node, string wersja)
        {
            CultureInfo simpleInvariantCulture = new CultureInfo("en-US");
            string attributeValue = string.Empty;
            attributeValue = XmlHelper.GetAttributeValue(node, "IdWojewodztwa", false);
            if (attributeValue != null)
                this.IdWojewodztwa = int.Parse(attributeValue, simpleInvariantCulture); // 1 // int
            attributeValue = XmlHelper.GetAttributeValue(node, "Nazwa", false);
            if (attributeValue != null)
                this.Nazwa = attributeValue; // 2 // string
        }

        /// Przygotowanie elementu XML z danymi do uproszczonego exportu do XML
        /// Element XML z danymi do exportu
        public XElement CreateXElementForColumns()
        {
            // IdWojewodztwa is written as plain digits, and a null Nazwa as an empty element,
            // which the XmlNode constructor reads back as an empty string rather than null.
            XElement newNode = new XElement("sloWojewodztwo",
                                             new XElement("IdWojewodztwa", IdWojewodztwa), // 1
                                             new XElement("Nazwa", Nazwa)); // 2
            return newNode;
        }
    }
}
