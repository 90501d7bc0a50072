/*
 * Holds the seven values of a hanDodatkowyKoszt record in plain fields and converts them between
 * an IhanDodatkowyKoszt object, an XML node with one child element or one attribute per value, and
 * the XElement built by CreateXElementForColumns. Each constructor fills the fields on its own and
 * checks neither the values nor how they relate to each other. Parsing uses en-US number formats
 * and XElement writes invariant text. As a result, element output read back through the XmlNode
 * constructor gives the same values, and null position ids stay null.
 */
using System;
using SELTENIX.Core.Interfaces;
using System.Xml.Linq;
using System.Xml;
using SELTENIX.ERP.Mag.Interfaces;
using System.Globalization;

namespace SELTENIX.ERP.Mag.BO.Simple
{
    public class hanDodatkowyKosztSimple : IhanDodatkowyKosztDal, IBusinessSimpleElement
    {
        private long _IdKosztu;
        public long IdKosztu
        {
            get
            {
                return this._IdKosztu;
            }
            set
            {
                this._IdKosztu = value;
            }
        }
        
        private long _IdDokumentuKosztowego;
        public long IdDokumentuKosztowego
        {
            get
            {
                return this._IdDokumentuKosztowego;
            }
            set
            {
                this._IdDokumentuKosztowego = value;
            }
        }
        
        /// <summary>
        /// Nullable, unlike the document ids: null stays distinct from 0, goes out as an empty
        /// element and comes back as null through the XmlNode constructor.
        /// IdPozycjiDokumentuZakupowego follows the same rules.
        /// </summary>
        private System.Nullable<long> _IdPozycjiDokumentuKosztowego;
        public System.Nullable<long> IdPozycjiDokumentuKosztowego
        {
            get
            {
                return this._IdPozycjiDokumentuKosztowego;
            }
            set
            {
                this._IdPozycjiDokumentuKosztowego = value;
            }
        }
        
        private long _IdDokumentuZakupowego;
        public long IdDokumentuZakupowego
        {
            get
            {
                return this._IdDokumentuZakupowego;
            }
            set
            {
                this._IdDokumentuZakupowego = value;
            }
        }
        
        private System.Nullable<long> _IdPozycjiDokumentuZakupowego;
        public System.Nullable<long> IdPozycjiDokumentuZakupowego
        {
            get
            {
                return this._IdPozycjiDokumentuZakupowego;
            }
            set
            {
                this._IdPozycjiDokumentuZakupowego = value;
            }
        }
        
        /// <summary>
        /// Set independently of WartoscBrutto; nothing here derives one amount from the other.
        /// </summary>
        private decimal _WartoscNetto;
        public decimal WartoscNetto
        {
            get
            {
                return this._WartoscNetto;
            }
            set
            {
                this._WartoscNetto = value;
            }
        }
        
        private decimal _WartoscBrutto;
        public decimal WartoscBrutto
        {
            get
            {
                return this._WartoscBrutto;
            }
            set
            {
                this._WartoscBrutto = value;
            }
        }
        
        public hanDodatkowyKosztSimple()
        {
        }
        
        /// <summary>
        /// Copies all seven values from item, which must be non-null. Each value is a value type,
        /// so later changes to item do not reach this copy.
        /// </summary>
        public hanDodatkowyKosztSimple(IhanDodatkowyKoszt item)
        {
            this.IdKosztu = item.IdKosztu;
            this.IdDokumentuKosztowego = item.IdDokumentuKosztowego;
            this.IdPozycjiDokumentuKosztowego = item.IdPozycjiDokumentuKosztowego;
            this.IdDokumentuZakupowego = item.IdDokumentuZakupowego;
            this.IdPozycjiDokumentuZakupowego = item.IdPozycjiDokumentuZakupowego;
            this.WartoscNetto = item.WartoscNetto;
            this.WartoscBrutto = item.WartoscBrutto;
        }
        
        /// <summary>
        /// Reads each value from a child element of the same name. A missing child leaves the field
        /// at its default: 0 for the long ids and the amounts, null for the two position ids, which an
        /// empty element also leaves null.
        /// Invalid text makes Parse throw partway through, after earlier fields are already set.
        /// </summary>
        public hanDodatkowyKosztSimple(System.Xml.XmlNode node)
        {
            // en-US fixes '.' as the decimal point and ',' as the group separator, so results do
            // not depend on the thread culture: "1234.5" parses to 1234.5 on every machine.
            CultureInfo invarCulture = new CultureInfo("en-US");
            XmlNode tmpNode = null;
            
            tmpNode = XmlHelper.GetChildWithName(node, "IdKosztu");
            if ((tmpNode != null))
            {
                // The non-nullable ids and the amounts have no empty-text check, so an empty
                // element reaches Parse and throws FormatException instead of leaving 0.
                this.IdKosztu = long.Parse(tmpNode.InnerText, invarCulture);
            }
            tmpNode = XmlHelper.GetChildWithName(node, "IdDokumentuKosztowego");
            if ((tmpNode != null))
            {
                this.IdDokumentuKosztowego = long.Parse(tmpNode.InnerText, invarCulture);
            }
            tmpNode = XmlHelper.GetChildWithName(node, "IdPozycjiDokumentuKosztowego");
            // Text made only of spaces is not empty, so it passes this check and long.Parse
            // throws.
            if ((tmpNode != null) && tmpNode.InnerText.Length > 0)
            {
                this.IdPozycjiDokumentuKosztowego = long.Parse(tmpNode.InnerText, invarCulture);
            }
            tmpNode = XmlHelper.GetChildWithName(node, "IdDokumentuZakupowego");
            if ((tmpNode != null))
            {
                this.IdDokumentuZakupowego = long.Parse(tmpNode.InnerText, invarCulture);
            }
            tmpNode = XmlHelper.GetChildWithName(node, "IdPozycjiDokumentuZakupowego");
            if ((tmpNode != null) && tmpNode.InnerText.Length > 0)
            {
                this.IdPozycjiDokumentuZakupowego = long.Parse(tmpNode.InnerText, invarCulture);
            }
            tmpNode = XmlHelper.GetChildWithName(node, "WartoscNetto");
            if ((tmpNode != null))
            {
                // decimal.Parse with a provider allows group separators anywhere, so "1,250.75"
                // gives 1250.75 and "12,5" gives 125, not 12.5. long.Parse above allows none and
                // throws on "1,000".
                this.WartoscNetto = decimal.Parse(tmpNode.InnerText, invarCulture);
            }
            tmpNode = XmlHelper.GetChildWithName(node, "WartoscBrutto");
            if ((tmpNode != null))
            {
                this.WartoscBrutto = decimal.Parse(tmpNode.InnerText, invarCulture);
            }
        }
        
        /// <summary>
        /// Reads the same seven values from attributes of node instead of child elements. A null
        /// from XmlHelper.GetAttributeValue leaves the field at its default, and parsing follows
        /// the same en-US rules.
        /// </summary>
        public hanDodatkowyKosztSimple(System.Xml.XmlNode node, string wersja)
        {
            CultureInfo invarCulture = new CultureInfo("en-US");
            string tmpValue = string.Empty;
            
            tmpValue = XmlHelper.GetAttributeValue(node, "IdKosztu", false);
            if ((tmpValue != null))
            {
                this.IdKosztu = long.Parse(tmpValue, invarCulture);
            }
            tmpValue = XmlHelper.GetAttributeValue(node, "IdDokumentuKosztowego", false);
            if ((tmpValue != null))
            {
                this.IdDokumentuKosztowego = long.Parse(tmpValue, invarCulture);
            }
            tmpValue = XmlHelper.GetAttributeValue(node, "IdPozycjiDokumentuKosztowego", false);
            // Only null is skipped here, so an empty string goes to long.Parse and throws, whereas
            // the element constructor leaves an empty position id null.
            if ((tmpValue != null))
            {
                this.IdPozycjiDokumentuKosztowego = long.Parse(tmpValue, invarCulture);
            }
            tmpValue = XmlHelper.GetAttributeValue(node, "IdDokumentuZakupowego", false);
            if ((tmpValue != null))
            {
                this.IdDokumentuZakupowego = long.Parse(tmpValue, invarCulture);
            }
            tmpValue = XmlHelper.GetAttributeValue(node, "IdPozycjiDokumentuZakupowego", false);
            if ((tmpValue != null))
            {
                this.IdPozycjiDokumentuZakupowego = long.Parse(tmpValue, invarCulture);
            }
            tmpValue = XmlHelper.GetAttributeValue(node, "WartoscNetto", false);
            if ((tmpValue != null))
            {
                this.WartoscNetto = decimal.Parse(tmpValue, invarCulture);
            }
            tmpValue = XmlHelper.GetAttributeValue(node, "WartoscBrutto", false);
            if ((tmpValue != null))
            {
                this.WartoscBrutto = decimal.Parse(tmpValue, invarCulture);
            }
        }
        /// <summary>
        /// Builds a hanDodatkowyKoszt element with one child per property, named after the property
        /// and in declaration order, which is the shape the XmlNode constructor reads.
        /// </summary>
        public XElement CreateXElementForColumns()
        {
            // XElement writes numbers in invariant form, for example 1250.75m as "1250.75". It
            // writes a null position id as an empty child instead of leaving it out.
            XElement cloneElement = new XElement("hanDodatkowyKoszt", new XElement("IdKosztu", IdKosztu), new XElement("IdDokumentuKosztowego", IdDokumentuKosztowego), new XElement("IdPozycjiDokumentuKosztowego", IdPozycjiDokumentuKosztowego), new XElement("IdDokumentuZakupowego", IdDokumentuZakupowego), new XElement("IdPozycjiDokumentuZakupowego", IdPozycjiDokumentuZakupowego), new XElement("WartoscNetto", WartoscNetto), new XElement("WartoscBrutto", WartoscBrutto));

            
            return cloneElement;
        }
    }
}
