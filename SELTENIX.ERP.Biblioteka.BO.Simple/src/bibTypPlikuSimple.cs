/*
 * Holds a file-type record (id, extension, name, thumbnail bytes) as a plain object that can be
 * filled from another implementation of the file-type interface, from child elements of an XML
 * node, or from attributes of an XML node. CreateXElementForColumns writes the child-element form,
 * using the same element names the XmlNode constructor reads, with the thumbnail as Base64 text.
 */
using System;
using System.Xml;
using System.Globalization;
using System.Xml.Linq;

namespace SELTENIX.ERP.Biblioteka.BO.Simple
{
    public class bibTypPlikuSimple : SELTENIX.ERP.Biblioteka.Interfaces.IbibTypPlikuDal, SELTENIX.Core.Interfaces.IBusinessSimpleElement
    {
        private int _idTypuPliku;
        public int IdTypuPliku
        {
            get { return _idTypuPliku; }
            set { _idTypuPliku = value; }
        }
        private string _rozszerzenie;
        public string Rozszerzenie
        {
            get { return _rozszerzenie; }
            set { _rozszerzenie = value; }
        }
        private string _nazwa;
        public string Nazwa
        {
            get { return _nazwa; }
            set { _nazwa = value; }
        }
        private Byte[] _miniatura;
        public Byte[] Miniatura
        {
            get { return _miniatura; }
            set { _miniatura = value; }
        }
        public bibTypPlikuSimple()
        {
        }
        /// <summary>
        /// The item must also implement IbibTypPlikuDal, because each field is read through that
        /// interface after the cast.
        /// </summary>
        public bibTypPlikuSimple(SELTENIX.ERP.Biblioteka.Interfaces.IbibTypPliku item)
        {
            this.IdTypuPliku = (item as SELTENIX.ERP.Biblioteka.Interfaces.IbibTypPlikuDal).IdTypuPliku;
            this.Rozszerzenie = (item as SELTENIX.ERP.Biblioteka.Interfaces.IbibTypPlikuDal).Rozszerzenie;
            this.Nazwa = (item as SELTENIX.ERP.Biblioteka.Interfaces.IbibTypPlikuDal).Nazwa;
            this.Miniatura = (item as SELTENIX.ERP.Biblioteka.Interfaces.IbibTypPlikuDal).Miniatura;
        }
        /// <summary>
        /// Reads child elements by name, and a missing child leaves its field at the default (0 or
        /// null); the integer is parsed with the en-US culture, and the thumbnail is decoded from
        /// Base64.
        /// </summary>
        public bibTypPlikuSimple(XmlNode node)
        {
            CultureInfo ci = new CultureInfo("en-US");
            XmlNode nChild = null;
            nChild = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "IdTypuPliku");
            if (nChild != null)
                this.IdTypuPliku = int.Parse(nChild.InnerText, ci);
            nChild = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "Rozszerzenie");
            if (nChild != null)
                this.Rozszerzenie = nChild.InnerText;
            nChild = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "Nazwa");
            if (nChild != null)
                this.Nazwa = nChild.InnerText;
            nChild = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "Miniatura");
            if (nChild != null)
                this.Miniatura = Convert.FromBase64String(nChild.InnerText);
        }
        /// <summary>
        /// Same fields as the child-element constructor, but read from attributes of the node; a
        /// null attribute value leaves that field unchanged.
        /// </summary>
        public bibTypPlikuSimple(XmlNode node, string wersja)
        {
            CultureInfo ci = new CultureInfo("en-US");
            string attrValue = string.Empty;
            attrValue = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "IdTypuPliku", false);
            if (attrValue != null)
                this.IdTypuPliku = int.Parse(attrValue, ci);
            attrValue = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "Rozszerzenie", false);
            if (attrValue != null)
                this.Rozszerzenie = attrValue;
            attrValue = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "Nazwa", false);
            if (attrValue != null)
                this.Nazwa = attrValue;
            attrValue = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "Miniatura", false);
            if (attrValue != null)
                this.Miniatura = Convert.FromBase64String(attrValue);
        }
        /// <summary>
        /// A null thumbnail or string becomes an empty element, so reading it back through the
        /// XmlNode constructor gives an empty array or an empty string, not null.
        /// </summary>
        public XElement CreateXElementForColumns()
        {
            XElement xe = new XElement("bibTypPliku",
                new XElement("IdTypuPliku", this.IdTypuPliku),
                new XElement("Rozszerzenie", this.Rozszerzenie),
                new XElement("Nazwa", this.Nazwa),
                new XElement("Miniatura", this.Miniatura != null ? Convert.ToBase64String(this.Miniatura) : null));
            return xe;
        }
    }
}
