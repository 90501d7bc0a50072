/*
 * Holds one record with an int key and a name as a plain object, loaded in one of three ways:
 * copied from an IsloZrodloPozyskania together with its related contractor records, read from XML
 * child elements, or read from XML attributes. CreateXElementForColumns writes the two scalar
 * values back as child elements that the single-argument XML constructor can parse. The contractor
 * list is filled only by the interface constructor; neither XML path reads or writes it.
 */
namespace SELTENIX.ERP.Mag.BO.Simple {
    
    
    public class sloZrodloPozyskaniaSimple : SELTENIX.ERP.Mag.Interfaces.IsloZrodloPozyskaniaDal, SELTENIX.Core.Interfaces.IBusinessSimpleElement {
        
        private int private_IdZrodlaPozyskania;
        
        private string private_Nazwa;
        
        /// <summary>
        /// Stays null unless the interface constructor finds a non-null konKontrahents; an empty
        /// source collection gives an empty list.
        /// </summary>
        public System.Collections.Generic.List<konKontrahentSimple> konKontrahentList;
        
        public int IdZrodlaPozyskania {
            get {
                return this.private_IdZrodlaPozyskania;
            }
            set {
                this.private_IdZrodlaPozyskania = value;
            }
        }
        
        public string Nazwa {
            get {
                return this.private_Nazwa;
            }
            set {
                this.private_Nazwa = value;
            }
        }
        
        public sloZrodloPozyskaniaSimple() {
        }
        
        /// <summary>
        /// A null item throws NullReferenceException at the first property read.
        /// </summary>
        public sloZrodloPozyskaniaSimple(SELTENIX.ERP.Mag.Interfaces.IsloZrodloPozyskania item) {
            this.IdZrodlaPozyskania = item.IdZrodlaPozyskania;
            this.Nazwa = item.Nazwa;
            if ((item.konKontrahents != null)) {
                this.konKontrahentList = new System.Collections.Generic.List<konKontrahentSimple>();
                foreach (SELTENIX.ERP.Mag.Interfaces.IkonKontrahent tempItem in item.konKontrahents) {
                    konKontrahentSimple tempChildBO = new konKontrahentSimple(tempItem);
                    // The back-reference is set after the child's constructor returns, so it
                    // replaces anything that constructor stored there, and each child points at
                    // this new object rather than at the source item.
                    tempChildBO.sloZrodloPozyskania = this;
                    this.konKontrahentList.Add(tempChildBO);
                }
            }
        }
        
        public sloZrodloPozyskaniaSimple(System.Xml.XmlNode node) {
            System.Globalization.CultureInfo provider = new System.Globalization.CultureInfo("en-US");
            System.Xml.XmlNode tempNode = null;
            System.Xml.XmlNodeList tempNodeList = null;
            tempNode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "IdZrodlaPozyskania");
            if ((tempNode != null)) {
                // Parsing uses en-US rules, so "42" gives 42 whatever the current culture. An
                // empty element or "4.2" throws FormatException, and a value above int.MaxValue
                // throws OverflowException.
                this.IdZrodlaPozyskania = int.Parse(tempNode.InnerText, provider);
            }
            tempNode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "Nazwa");
            if ((tempNode != null)) {
                this.Nazwa = tempNode.InnerText;
            }
        }
        
        public sloZrodloPozyskaniaSimple(System.Xml.XmlNode node, string wersja) {
            System.Globalization.CultureInfo provider = new System.Globalization.CultureInfo("en-US");
            string tempLoadAttr = string.Empty;
            System.Xml.XmlNodeList tempNodeList = null;
            tempLoadAttr = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "IdZrodlaPozyskania", false);
            if ((tempLoadAttr != null)) {
                this.IdZrodlaPozyskania = int.Parse(tempLoadAttr, provider);
            }
            tempLoadAttr = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "Nazwa", false);
            if ((tempLoadAttr != null)) {
                this.Nazwa = tempLoadAttr;
            }
        }
        
        public System.Xml.Linq.XElement CreateXElementForColumns() {
            System.Xml.Linq.XName tempName = "sloZrodloPozyskania";
            // LINQ to XML writes the int as plain digits and a null Nazwa as an empty element,
            // which the element constructor reads back as an empty string, not null.
            System.Xml.Linq.XElement tempContainer = new System.Xml.Linq.XElement(tempName, new System.Xml.Linq.XElement("IdZrodlaPozyskania", this.IdZrodlaPozyskania), new System.Xml.Linq.XElement("Nazwa", this.Nazwa));
            return tempContainer;
        }
    }
}
