/*
 * Holds one VAT summary row of a trade document: its identifiers, a modified flag, nullable net,
 * VAT and gross amounts and their three Bazowa counterparts. An instance is filled in one of three
 * ways: copied from an IhanPodsumowaniaVatDokumentuHandlowego, read from child elements of an XML
 * node, or read from attributes of a node. CreateXElementForColumns writes the scalar values back
 * as child elements with the same names the element-based constructor reads, so that output can be
 * parsed again by it. The linked document and VAT rate objects and IdDokumentuUID are left out of
 * that output.
 */
using SELTENIX.ERP.Mag.Interfaces;
using System;
using System.Globalization;
using System.Xml;
using System.Xml.Linq;
using SELTENIX.Core.Interfaces;


namespace SELTENIX.ERP.Mag.BO.Simple  {
    
    
    public class hanPodsumowaniaVatDokumentuHandlowegoSimple : IhanPodsumowaniaVatDokumentuHandlowegoDal, IBusinessSimpleElement {
        
        /// <summary>
        /// Only the element-based XML constructor sets this. The other constructors leave it null,
        /// and CreateXElementForColumns does not write it, so it is lost on a write-and-read round
        /// trip.
        /// </summary>
        public System.Nullable<System.Guid> IdDokumentuUID;
        
        /// <summary>
        /// Only the copy constructor sets this and sloStawkaVat. Each is wrapped in a new Simple
        /// object when the source reference is non-null; otherwise it stays null.
        /// </summary>
        public hanDokumentHandlowySimple hanDokumentHandlowy;
        
        public sloStawkaVatSimple sloStawkaVat;
        
        private long id;
        
        private long idDokumentu;
        
        private int idStawkiVat;
        
        /// <summary>
        /// The nullable amounts use null for a value that the source did not supply. The XML
        /// readers leave an amount null when its element or attribute is missing.
        /// </summary>
        private System.Nullable<decimal> wartoscNetto;
        
        private System.Nullable<decimal> wartoscVat;
        
        private System.Nullable<decimal> wartoscBrutto;
        
        private bool czyZmodifykowano;
        
        private System.Nullable<decimal> wartoscNettoBazowa;
        
        private System.Nullable<decimal> wartoscVatBazowa;
        
        private System.Nullable<decimal> wartoscBruttoBazowa;
            
        public long Id {
            get {
                return this.id;
            }
            set {
                this.id = value;
            }
        }
            
        public long IdDokumentu {
            get {
                return this.idDokumentu;
            }
            set {
                this.idDokumentu = value;
            }
        }
            
        public int IdStawkiVat {
            get {
                return this.idStawkiVat;
            }
            set {
                this.idStawkiVat = value;
            }
        }

        public System.Nullable<decimal> WartoscNetto {
            get {
                return this.wartoscNetto;
            }
            set {
                this.wartoscNetto = value;
            }
        }

        public System.Nullable<decimal> WartoscVat {
            get {
                return this.wartoscVat;
            }
            set {
                this.wartoscVat = value;
            }
        }

        public System.Nullable<decimal> WartoscBrutto {
            get {
                return this.wartoscBrutto;
            }
            set {
                this.wartoscBrutto = value;
            }
        }

        public bool CzyZmodifykowano {
            get {
                return this.czyZmodifykowano;
            }
            set {
                this.czyZmodifykowano = value;
            }
        }

        public System.Nullable<decimal> WartoscNettoBazowa {
            get {
                return this.wartoscNettoBazowa;
            }
            set {
                this.wartoscNettoBazowa = value;
            }
        }

        public System.Nullable<decimal> WartoscVatBazowa {
            get {
                return this.wartoscVatBazowa;
            }
            set {
                this.wartoscVatBazowa = value;
            }
        }

        public System.Nullable<decimal> WartoscBruttoBazowa {
            get {
                return this.wartoscBruttoBazowa;
            }
            set {
                this.wartoscBruttoBazowa = value;
            }
        }
        
        /// <summary>
        /// Leaves every value at its default: identifiers 0, amounts null, flag false and linked
        /// objects null.
        /// </summary>
        public hanPodsumowaniaVatDokumentuHandlowegoSimple()
        {
        }
        
        /// <summary>
        /// Copies each scalar value from the source one to one and rebuilds the linked objects
        /// through their own Simple constructors. A null item throws NullReferenceException on the
        /// first property read.
        /// </summary>
        public hanPodsumowaniaVatDokumentuHandlowegoSimple(IhanPodsumowaniaVatDokumentuHandlowego item)
        {
            this.Id = item.Id;
            this.IdDokumentu = item.IdDokumentu;
            this.IdStawkiVat = item.IdStawkiVat;
            this.WartoscNetto = item.WartoscNetto;
            this.WartoscVat = item.WartoscVat;
            this.WartoscBrutto = item.WartoscBrutto;
            this.CzyZmodifykowano = item.CzyZmodifykowano;
            this.WartoscNettoBazowa = item.WartoscNettoBazowa;
            this.WartoscVatBazowa = item.WartoscVatBazowa;
            this.WartoscBruttoBazowa = item.WartoscBruttoBazowa;
            if ((item.hanDokumentHandlowy != null)) {
                this.hanDokumentHandlowy = new hanDokumentHandlowySimple(item.hanDokumentHandlowy);
            }
            if ((item.sloStawkaVat != null)) {
                this.sloStawkaVat = new sloStawkaVatSimple(item.sloStawkaVat);
            }
        }
        
        /// <summary>
        /// Each value comes from the child element with the matching name, and a missing element
        /// leaves the default. The en-US culture makes "." the decimal point, so the text "1234.56"
        /// parses to 1234.56 whatever the machine's culture is.
        /// </summary>
        public hanPodsumowaniaVatDokumentuHandlowegoSimple(XmlNode node)
        {
            CultureInfo ci = new CultureInfo("en-US");
            XmlNode tempNode = null;
            XmlNodeList tempList = null;
            tempNode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "Id");
            // The three identifiers are parsed without a length check. A present but empty element
            // therefore throws FormatException instead of being skipped like the amounts.
            if ((tempNode != null)) this.Id = long.Parse(tempNode.InnerText, ci);
            tempNode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "IdDokumentu");
            if ((tempNode != null)) this.IdDokumentu = long.Parse(tempNode.InnerText, ci);
            tempNode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "IdStawkiVat");
            if ((tempNode != null)) this.IdStawkiVat = int.Parse(tempNode.InnerText, ci);
            tempNode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "WartoscNetto");
            // An empty element such as <WartoscNetto /> or a missing element leaves the amount
            // null.
            if ((tempNode != null) && (tempNode.InnerText.Length > 0)) this.WartoscNetto = decimal.Parse(tempNode.InnerText, ci);
            tempNode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "WartoscVat");
            if ((tempNode != null) && (tempNode.InnerText.Length > 0)) this.WartoscVat = decimal.Parse(tempNode.InnerText, ci);
            tempNode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "WartoscBrutto");
            if ((tempNode != null) && (tempNode.InnerText.Length > 0)) this.WartoscBrutto = decimal.Parse(tempNode.InnerText, ci);
            tempNode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "CzyZmodifykowano");
            // Only the exact text "1" or "true" sets the flag. Any other text, including "True" or "
            // 1", clears it to false.
            if ((tempNode != null)) this.CzyZmodifykowano = ((tempNode.InnerText == "1") || (tempNode.InnerText == "true") 
                        ? true
                        : false);
            tempNode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "WartoscNettoBazowa");
            if ((tempNode != null) && (tempNode.InnerText.Length > 0)) this.WartoscNettoBazowa = decimal.Parse(tempNode.InnerText, ci);
            tempNode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "WartoscVatBazowa");
            if ((tempNode != null) && (tempNode.InnerText.Length > 0)) this.WartoscVatBazowa = decimal.Parse(tempNode.InnerText, ci);
            tempNode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "WartoscBruttoBazowa");
            if ((tempNode != null) && (tempNode.InnerText.Length > 0)) this.WartoscBruttoBazowa = decimal.Parse(tempNode.InnerText, ci);
            tempNode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "IdDokumentuUID");
            // System.Guid's constructor throws FormatException on empty or malformed text, so a
            // present IdDokumentuUID element must hold a parseable GUID.
            if ((tempNode != null)) this.IdDokumentuUID = new System.Guid(tempNode.InnerText);
        }
        
        /// <summary>
        /// Reads the same values from attributes of the node instead of child elements. The wersja
        /// argument is not used, and IdDokumentuUID and the linked objects are not read here.
        /// </summary>
        public hanPodsumowaniaVatDokumentuHandlowegoSimple(XmlNode node, string wersja)
        {
            CultureInfo ci = new CultureInfo("en-US");
            string tempValue = string.Empty;
            XmlNodeList tempList = null;
            tempValue = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "Id", false);
            // A null return from GetAttributeValue leaves the field at its default. Any other
            // value goes straight to the parser.
            if ((tempValue != null)) this.Id = long.Parse(tempValue, ci);
            tempValue = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "IdDokumentu", false);
            if ((tempValue != null)) this.IdDokumentu = long.Parse(tempValue, ci);
            tempValue = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "IdStawkiVat", false);
            if ((tempValue != null)) this.IdStawkiVat = int.Parse(tempValue, ci);
            tempValue = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "WartoscNetto", false);
            // Unlike the element-based constructor, only null is tested before the amounts are
            // parsed; there is no length check on the text.
            if ((tempValue != null)) this.WartoscNetto = decimal.Parse(tempValue, ci);
            tempValue = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "WartoscVat", false);
            if ((tempValue != null)) this.WartoscVat = decimal.Parse(tempValue, ci);
            tempValue = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "WartoscBrutto", false);
            if ((tempValue != null)) this.WartoscBrutto = decimal.Parse(tempValue, ci);
            tempValue = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "CzyZmodifykowano", false);
            // Only the exact value "1" sets the flag here. The text "true", which the
            // element-based constructor accepts, gives false in this form.
            if ((tempValue != null)) this.CzyZmodifykowano = ((tempValue == "1") 
                        ? true
                        : false);
            tempValue = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "WartoscNettoBazowa", false);
            if ((tempValue != null)) this.WartoscNettoBazowa = decimal.Parse(tempValue, ci);
            tempValue = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "WartoscVatBazowa", false);
            if ((tempValue != null)) this.WartoscVatBazowa = decimal.Parse(tempValue, ci);
            tempValue = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "WartoscBruttoBazowa", false);
            if ((tempValue != null)) this.WartoscBruttoBazowa = decimal.Parse(tempValue, ci);
        }

        /// <summary>
        /// Metoda tworzy węzeł XML dla obiektu instancji klasy hanPodsumowaniaVatDokumentuHandlowegoSimple
        /// </summary>
        public XElement CreateXElementForColumns()
        {
            // A null amount becomes an empty element such as <WartoscNetto />, which the
            // element-based constructor reads back as null. XElement formats its values through
            // XmlConvert, so decimals use "." whatever the current culture, and the flag is
            // written as "true" or "false". The element-based reader accepts "true" as the set
            // value, so the flag also survives the round trip.
            XElement node = new XElement("hanPodsumowaniaVatDokumentuHandlowego", new XElement("Id", this.Id),
                                         new XElement("IdDokumentu", this.IdDokumentu),
                                         new XElement("IdStawkiVat", this.IdStawkiVat),
                                         new XElement("WartoscNetto", this.WartoscNetto),
                                         new XElement("WartoscVat", this.WartoscVat),
                                         new XElement("WartoscBrutto", this.WartoscBrutto),
                                         new XElement("CzyZmodifykowano", this.CzyZmodifykowano),
                                         new XElement("WartoscNettoBazowa", this.WartoscNettoBazowa),
                                         new XElement("WartoscVatBazowa", this.WartoscVatBazowa),
                                         new XElement("WartoscBruttoBazowa", this.WartoscBruttoBazowa));
            return node;
        }
    }
}
