/*
 * Holds the five ids of a hanPozycjaZamowieniaRealizacja record, plus an optional nested
 * hanPozycjaZamowieniaSimple. It converts them between an IhanPozycjaZamowieniaRealizacja object,
 * XML child elements or attributes, and the XElement from CreateXElementForColumns. Only
 * IdRealizacji is non-nullable; the element form writes each of the other four ids as an empty
 * element when null and reads an empty element back as null. The nested object travels only
 * through the copy constructor. Neither XML constructor nor CreateXElementForColumns touches it,
 * so it does not survive an XML round trip.
 */
using System;
using SELTENIX.Core.Interfaces;
using System.Xml.Linq;
using System.Xml;
using SELTENIX.ERP.Mag.Interfaces;
using System.Globalization;

namespace SELTENIX.ERP.Mag.BO.Simple
{
    public class hanPozycjaZamowieniaRealizacjaSimple : IhanPozycjaZamowieniaRealizacjaDal, IBusinessSimpleElement
    {
        /// <summary>
        /// Public field, not a property. Within this class only the copy constructor sets it, and
        /// it stays null when the source has no nested object.
        /// </summary>
        public hanPozycjaZamowieniaSimple hanPozycjaZamowienia;
        
        
        private long _IdRealizacji;
        public long IdRealizacji
        {
            get
            {
                return this._IdRealizacji;
            }
            set
            {
                this._IdRealizacji = value;
            }
        }
        
        private System.Nullable<long> _IdPozycjiZamowienia;
        public System.Nullable<long> IdPozycjiZamowienia
        {
            get
            {
                return this._IdPozycjiZamowienia;
            }
            set
            {
                this._IdPozycjiZamowienia = value;
            }
        }
        
        private System.Nullable<long> _IdPozycjiDokumentu;
        public System.Nullable<long> IdPozycjiDokumentu
        {
            get
            {
                return this._IdPozycjiDokumentu;
            }
            set
            {
                this._IdPozycjiDokumentu = value;
            }
        }
        
        private System.Nullable<long> _IdDokumentu;
        public System.Nullable<long> IdDokumentu
        {
            get
            {
                return this._IdDokumentu;
            }
            set
            {
                this._IdDokumentu = value;
            }
        }
        
        private System.Nullable<long> _IdTypuDokumentu;
        public System.Nullable<long> IdTypuDokumentu
        {
            get
            {
                return this._IdTypuDokumentu;
            }
            set
            {
                this._IdTypuDokumentu = value;
            }
        }
        
        
        public hanPozycjaZamowieniaRealizacjaSimple()
        {
        }
        
        /// <summary>
        /// Copies the five ids from item, which must be non-null. When item has a nested object, it
        /// then builds a new hanPozycjaZamowieniaSimple from it, so this field never holds the
        /// source's own nested reference.
        /// </summary>
        public hanPozycjaZamowieniaRealizacjaSimple(IhanPozycjaZamowieniaRealizacja item)
        {
            this.IdRealizacji = item.IdRealizacji;
            this.IdPozycjiZamowienia = item.IdPozycjiZamowienia;
            this.IdPozycjiDokumentu = item.IdPozycjiDokumentu;
            this.IdDokumentu = item.IdDokumentu;
            this.IdTypuDokumentu = item.IdTypuDokumentu;
            if (item.hanPozycjaZamowienia != null)
            {
                this.hanPozycjaZamowienia = new hanPozycjaZamowieniaSimple(item.hanPozycjaZamowienia);
            }
        }
        
        /// <summary>
        /// Reads each id from a child element of the same name. A missing child leaves the field at
        /// its default: 0 for IdRealizacji, null for the nullable ids. An empty child leaves a
        /// nullable id null; a non-numeric child, or an empty IdRealizacji, makes long.Parse
        /// throw, and fields already read stay set.
        /// </summary>
        public hanPozycjaZamowieniaRealizacjaSimple(System.Xml.XmlNode node)
        {
            // en-US parsing keeps results independent of the thread culture. long.Parse here
            // accepts an optional sign and surrounding spaces but no group separators, so "1,000"
            // throws.
            CultureInfo invarCulture = new CultureInfo("en-US");
            XmlNode tmpNode = null;
            
            tmpNode = XmlHelper.GetChildWithName(node, "IdRealizacji");
            if ((tmpNode != null))
            {
                this.IdRealizacji = long.Parse(tmpNode.InnerText, invarCulture);
            }
            tmpNode = XmlHelper.GetChildWithName(node, "IdPozycjiZamowienia");
            // Text made only of spaces is not empty, so it passes this check and long.Parse
            // throws; the same holds for the three ids below.
            if ((tmpNode != null) && tmpNode.InnerText.Length > 0)
            {
                this.IdPozycjiZamowienia = long.Parse(tmpNode.InnerText, invarCulture);
            }
            tmpNode = XmlHelper.GetChildWithName(node, "IdPozycjiDokumentu");
            if ((tmpNode != null) && tmpNode.InnerText.Length > 0)
            {
                this.IdPozycjiDokumentu = long.Parse(tmpNode.InnerText, invarCulture);
            }
            tmpNode = XmlHelper.GetChildWithName(node, "IdDokumentu");
            if ((tmpNode != null) && tmpNode.InnerText.Length > 0)
            {
                this.IdDokumentu = long.Parse(tmpNode.InnerText, invarCulture);
            }
            tmpNode = XmlHelper.GetChildWithName(node, "IdTypuDokumentu");
            if ((tmpNode != null) && tmpNode.InnerText.Length > 0)
            {
                this.IdTypuDokumentu = long.Parse(tmpNode.InnerText, invarCulture);
            }
        }
        
        /// <summary>
        /// Reads the same five ids from attributes instead of child elements. A null from
        /// XmlHelper.GetAttributeValue leaves the field at its default, and hanPozycjaZamowienia
        /// stays null.
        /// </summary>
        public hanPozycjaZamowieniaRealizacjaSimple(System.Xml.XmlNode node, string wersja)
        {
            CultureInfo invarCulture = new CultureInfo("en-US");
            string tmpValue = string.Empty;
            
            tmpValue = XmlHelper.GetAttributeValue(node, "IdRealizacji", false);
            if ((tmpValue != null))
            {
                this.IdRealizacji = long.Parse(tmpValue, invarCulture);
            }
            tmpValue = XmlHelper.GetAttributeValue(node, "IdPozycjiZamowienia", false);
            // Any non-null string is parsed, including an empty one, which throws; the element
            // constructor would instead leave this id null.
            if ((tmpValue != null))
            {
                this.IdPozycjiZamowienia = long.Parse(tmpValue, invarCulture);
            }
            tmpValue = XmlHelper.GetAttributeValue(node, "IdPozycjiDokumentu", false);
            if ((tmpValue != null))
            {
                this.IdPozycjiDokumentu = long.Parse(tmpValue, invarCulture);
            }
            tmpValue = XmlHelper.GetAttributeValue(node, "IdDokumentu", false);
            if ((tmpValue != null))
            {
                this.IdDokumentu = long.Parse(tmpValue, invarCulture);
            }
            tmpValue = XmlHelper.GetAttributeValue(node, "IdTypuDokumentu", false);
            if ((tmpValue != null))
            {
                this.IdTypuDokumentu = long.Parse(tmpValue, invarCulture);
            }
        }
        /// <summary>
        /// Writes IdRealizacji and the four nullable ids as children of a
        /// hanPozycjaZamowieniaRealizacja element in declaration order, matching the names the
        /// XmlNode constructor looks up.
        /// </summary>
        public XElement CreateXElementForColumns()
        {
            // Null content is dropped by XElement, so IdRealizacji 7 with IdDokumentu null gives a
            // child holding "7" and an empty IdDokumentu child, which reads back as null.
            XElement cloneElement = new XElement("hanPozycjaZamowieniaRealizacja", new XElement("IdRealizacji", IdRealizacji), new XElement("IdPozycjiZamowienia", IdPozycjiZamowienia), new XElement("IdPozycjiDokumentu", IdPozycjiDokumentu), new XElement("IdDokumentu", IdDokumentu), new XElement("IdTypuDokumentu", IdTypuDokumentu));

            
            return cloneElement;
        }
    }
}
