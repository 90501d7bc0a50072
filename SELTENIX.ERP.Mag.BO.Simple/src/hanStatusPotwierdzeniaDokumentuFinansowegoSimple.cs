namespace SELTENIX.ERP.Mag.BO.Simple
{
    using SELTENIX.Core.Interfaces;
    using SELTENIX.ERP.Mag.Interfaces;
    using System.Globalization;
    using System.Xml;
    using System.Xml.Linq;
    
    
    /// <summary>
    /// Obiekt typu SimpleBusinessObject reprezentujący tabelę hanStatusPotwierdzeniaDokumentuFinansowego
    /// </summary>
    public class hanStatusPotwierdzeniaDokumentuFinansowegoSimple : IhanStatusPotwierdzeniaDokumentuFinansowegoDal, IBusinessSimpleElement
    {
        /// <summary>
        /// Właściwość właściwość obiektu typu hanStatusPotwierdzeniaDokumentuFinansowegoSimple reprezentująca pole dokumentacji [Status]
        /// z tabelą hanStatusPotwierdzeniaDokumentuFinansowego
        /// </summary>
        private int _Status;
        
        /// <summary>
        /// Właściwość właściwość obiektu typu hanStatusPotwierdzeniaDokumentuFinansowegoSimple reprezentująca pole dokumentacji [Nazwa] z
        /// tabelą hanStatusPotwierdzeniaDokumentuFinansowego
        /// </summary>
        private string _Nazwa;
        
        /// <summary>
        /// Konstruktor obiektu typu hanStatusPotwierdzeniaDokumentuFinansowegoSimple
        /// </summary>
        public hanStatusPotwierdzeniaDokumentuFinansowegoSimple()
        {
        }
        
        /// <summary>
        /// Konstruktor obiektu typu hanStatusPotwierdzeniaDokumentuFinansowegoSimple. W obiekcie ustawiane są wartości na podstawie obiektu dostarczonego
        /// jako parametr item
        /// </summary>
        public hanStatusPotwierdzeniaDokumentuFinansowegoSimple(IhanStatusPotwierdzeniaDokumentuFinansowego item)
        {
            // item must not be null; both values are copied as they are, with no checks.
            Status = item.Status;
            Nazwa = item.Nazwa;
        }
        
        /// <summary>
        /// Konstruktor obiektu typu hanStatusPotwierdzeniaDokumentuFinansowegoSimple. W obiekcie ustawiane są wartości na podstawie obiektu XmlNode dostarczonego
        /// jako parametr node
        /// </summary>
        public hanStatusPotwierdzeniaDokumentuFinansowegoSimple(System.Xml.XmlNode node)
        {
            // A fixed en-US culture keeps number parsing independent of the current thread
            // culture. int.Parse still throws on empty, non-numeric or out-of-range text, such as
            // an empty <Status/> element.
            CultureInfo enUsCI = new CultureInfo("en-US");
            XmlNode xmlDataNode = null;
            xmlDataNode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "Status");
            // A missing element leaves the field at its default, so Status stays 0 and Nazwa stays
            // null.
            if ((xmlDataNode != null))
            {
                Status = int.Parse(xmlDataNode.InnerText, enUsCI);
            }
            xmlDataNode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "Nazwa");
            if ((xmlDataNode != null))
            {
                Nazwa = xmlDataNode.InnerText;
            }
        }
        
        /// <summary>
        /// Konstruktor obiektu typu hanStatusPotwierdzeniaDokumentuFinansowegoSimple. W obiekcie ustawiane są wartości na podstawie atrybutów obiektu XmlNode dostarczonego
        /// jako parametr node
        /// </summary>
        public hanStatusPotwierdzeniaDokumentuFinansowegoSimple(System.Xml.XmlNode node, string wersja)
        {
            // Same rules as the XmlNode constructor, but values come from attributes of node
            // instead of child elements.
            CultureInfo enUsCI = new CultureInfo("en-US");
            string node_singleAttributeValue = string.Empty;
            node_singleAttributeValue = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "Status", false);
            // Only a non-null attribute value overwrites the field; otherwise Status keeps its
            // default of 0.
            if ((node_singleAttributeValue != null))
            {
                Status = int.Parse(node_singleAttributeValue, enUsCI);
            }
            node_singleAttributeValue = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "Nazwa", false);
            if ((node_singleAttributeValue != null))
            {
                Nazwa = node_singleAttributeValue;
            }
        }
        
        /// <summary>
        /// Metoda tworząca obiekt typu XElement na podstawie kolumn tabeli
        /// </summary>
        public System.Xml.Linq.XElement CreateXElementForColumns()
        {
            XName tableElementName = "hanStatusPotwierdzeniaDokumentuFinansowego";
            // Element names match those the XmlNode constructor reads, so the output can be read
            // back in. A null Nazwa is written as an empty <Nazwa /> element, which reads back as
            // an empty string rather than null.
            XElement tableElementObject = new XElement(tableElementName, new XElement("Status", this.Status), new XElement("Nazwa", this.Nazwa));
            return tableElementObject;
        }

        public int Status
        {
            get
            {
                return _Status;
            }
            set
            {
                _Status = value;
            }
        }

        public string Nazwa
        {
            get
            {
                return _Nazwa;
            }
            set
            {
                _Nazwa = value;
            }
        }
    }
}
