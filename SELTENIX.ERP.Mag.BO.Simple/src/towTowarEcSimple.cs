/*
 * Carries one record keyed by a long IdTowaru with the bool CzyDostepny, three text fields and an
 * optional towTowarSimple, loaded from an ItowTowarEc, from XML child elements or from XML
 * attributes. CreateXElementForColumns writes the five scalar values as child elements, which the
 * single-argument XML constructor reads back. Among the constructors, only the interface
 * constructor copies the related towTowar object. Only the element constructor fills IdTowaruUID,
 * and CreateXElementForColumns does not write it.
 */
using System;

namespace SELTENIX.ERP.Mag.BO.Simple {
    
    
    public class towTowarEcSimple : SELTENIX.ERP.Mag.Interfaces.ItowTowarEcDal, SELTENIX.Core.Interfaces.IBusinessSimpleElement {
        
        private long private_IdTowaru;
        
        private bool private_CzyDostepny;
        
        private string private_Nazwa;
        
        private string private_Opis;
        
        private string private_OpisKrotki;
        
        public Nullable<System.Guid> IdTowaruUID;
        
        /// <summary>
        /// Built by the interface constructor as a new towTowarSimple; nothing on it is pointed
        /// back at this object.
        /// </summary>
        public towTowarSimple towTowar;
        
        public long IdTowaru {
            get {
                return this.private_IdTowaru;
            }
            set {
                this.private_IdTowaru = value;
            }
        }
        
        public bool CzyDostepny {
            get {
                return this.private_CzyDostepny;
            }
            set {
                this.private_CzyDostepny = value;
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
        
        public string Opis {
            get {
                return this.private_Opis;
            }
            set {
                this.private_Opis = value;
            }
        }
        
        public string OpisKrotki {
            get {
                return this.private_OpisKrotki;
            }
            set {
                this.private_OpisKrotki = value;
            }
        }
        
        /// <summary>
        /// Leaves towTowar and IdTowaruUID null, the strings null, IdTowaru at 0 and CzyDostepny
        /// false.
        /// </summary>
        public towTowarEcSimple() {
        }
        
        /// <summary>
        /// Every member of item is read directly, so a null item throws NullReferenceException. A
        /// null item.towTowar leaves this object's towTowar null rather than creating an empty
        /// wrapper.
        /// </summary>
        public towTowarEcSimple(SELTENIX.ERP.Mag.Interfaces.ItowTowarEc item) {
            this.IdTowaru = item.IdTowaru;
            this.CzyDostepny = item.CzyDostepny;
            this.Nazwa = item.Nazwa;
            this.Opis = item.Opis;
            this.OpisKrotki = item.OpisKrotki;
            if ((item.towTowar != null)) {
                this.towTowar = new towTowarSimple(item.towTowar);
            }
        }
        
        public towTowarEcSimple(System.Xml.XmlNode node) {
            System.Globalization.CultureInfo provider = new System.Globalization.CultureInfo("en-US");
            System.Xml.XmlNode tempNode = null;
            System.Xml.XmlNodeList tempNodeList = null;
            tempNode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "IdTowaru");
            if ((tempNode != null)) {
                // Parsed with en-US rules: "42" gives 42, an empty element throws FormatException,
                // and digits beyond long.MaxValue throw OverflowException.
                this.IdTowaru = long.Parse(tempNode.InnerText, provider);
            }
            tempNode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "CzyDostepny");
            if ((tempNode != null)) {
                // Only the exact text "1" or "true" gives true. "True", " 1" and an empty element
                // give false.
                this.CzyDostepny = (tempNode.InnerText == "1" || tempNode.InnerText == "true" ? true : false);
            }
            tempNode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "Nazwa");
            if ((tempNode != null)) {
                this.Nazwa = tempNode.InnerText;
            }
            tempNode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "Opis");
            if ((tempNode != null)) {
                this.Opis = tempNode.InnerText;
            }
            tempNode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "OpisKrotki");
            if ((tempNode != null)) {
                this.OpisKrotki = tempNode.InnerText;
            }
            tempNode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "IdTowaruUID");
            if ((tempNode != null)) {
                // The Guid constructor throws FormatException on empty or malformed text. The
                // exception leaves the constructor, so the caller never receives the partly filled
                // object.
                this.IdTowaruUID = new System.Guid(tempNode.InnerText);
            }
        }
        
        /// <summary>
        /// Reads the same five scalars from attributes instead of child elements. IdTowaruUID is
        /// not read here, so it stays null.
        /// </summary>
        public towTowarEcSimple(System.Xml.XmlNode node, string wersja) {
            System.Globalization.CultureInfo provider = new System.Globalization.CultureInfo("en-US");
            string tempLoadAttr = string.Empty;
            System.Xml.XmlNodeList tempNodeList = null;
            tempLoadAttr = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "IdTowaru", false);
            if ((tempLoadAttr != null)) {
                // An attribute that is present but empty reaches long.Parse and throws
                // FormatException; only a null from GetAttributeValue leaves IdTowaru at 0.
                this.IdTowaru = long.Parse(tempLoadAttr, provider);
            }
            tempLoadAttr = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "CzyDostepny", false);
            if ((tempLoadAttr != null)) {
                // When the attribute is absent, CzyDostepny keeps its default false, the same
                // value an unrecognised text gives.
                this.CzyDostepny = (tempLoadAttr == "1" ? true : false);
            }
            tempLoadAttr = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "Nazwa", false);
            if ((tempLoadAttr != null)) {
                this.Nazwa = tempLoadAttr;
            }
            tempLoadAttr = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "Opis", false);
            if ((tempLoadAttr != null)) {
                this.Opis = tempLoadAttr;
            }
            tempLoadAttr = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "OpisKrotki", false);
            if ((tempLoadAttr != null)) {
                this.OpisKrotki = tempLoadAttr;
            }
        }
        
        /// <summary>
        /// CzyDostepny is written by LINQ to XML as "true" or "false", which the element constructor
        /// reads back; the attribute constructor treats only "1" as true.
        /// </summary>
        public System.Xml.Linq.XElement CreateXElementForColumns() {
            System.Xml.Linq.XName tempName = "towTowarEc";
            // A null Opis or OpisKrotki produces an empty element, so writing and then reading
            // through the element constructor turns null into an empty string.
            System.Xml.Linq.XElement tempContainer = new System.Xml.Linq.XElement(tempName, new System.Xml.Linq.XElement("IdTowaru", this.IdTowaru), new System.Xml.Linq.XElement("CzyDostepny", this.CzyDostepny), new System.Xml.Linq.XElement("Nazwa", this.Nazwa), new System.Xml.Linq.XElement("Opis", this.Opis), new System.Xml.Linq.XElement("OpisKrotki", this.OpisKrotki));
            return tempContainer;
        }
    }
}
