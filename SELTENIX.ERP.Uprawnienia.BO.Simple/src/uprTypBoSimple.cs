/*
 * Copies the IdTypuBo, Nazwa and NazwaTypuKluczaGlownego fields into a plain object. The object
 * can be built three ways: from an IuprTypBo read through its Dal interface, from an XML node
 * whose child elements hold the fields, or from a node whose attributes hold them.
 * CreateXElementForColumns writes the same three fields back as child elements of an uprTypBo
 * element, in the shape the child-element constructor reads. No state is shared, so each instance
 * stands alone.
 */
using SELTENIX.ERP.Uprawnienia.Interfaces;
using System;

using System.Xml;
using System.Xml.Linq;
using SELTENIX.Core.Interfaces;
using System.Globalization;

namespace SELTENIX.ERP.Uprawnienia.BO.Simple
{
    public class uprTypBoSimple : IuprTypBoDal, IBusinessSimpleElement
    {
        public int IdTypuBo { get; set; }
        public string Nazwa { get; set; }
        public string NazwaTypuKluczaGlownego { get; set; }

        public uprTypBoSimple() { }

        /// <summary>
        /// Each field is read through a cast to IuprTypBoDal, so an item that implements only
        /// IuprTypBo throws InvalidCastException.
        /// </summary>
        public uprTypBoSimple(IuprTypBo item)
        {
            this.IdTypuBo = ((IuprTypBoDal)item).IdTypuBo;
            this.Nazwa = ((IuprTypBoDal)item).Nazwa;
            this.NazwaTypuKluczaGlownego = ((IuprTypBoDal)item).NazwaTypuKluczaGlownego;

        }
        /// <summary>
        /// A missing child leaves its field at the default, 0 or null. IdTypuBo is parsed with
        /// en-US culture and throws on text that is not an integer, such as an empty element.
        /// </summary>
        public uprTypBoSimple(XmlNode node)
        {
            CultureInfo culture = new CultureInfo("en-US");
            XmlNode child = null;
            XmlNodeList children = null;

            child = XmlHelper.GetChildWithName(node, "IdTypuBo");
            if (child != null) this.IdTypuBo = int.Parse(child.InnerText, culture);
            child = XmlHelper.GetChildWithName(node, "Nazwa");
            if (child != null) this.Nazwa = child.InnerText;
            child = XmlHelper.GetChildWithName(node, "NazwaTypuKluczaGlownego");
            if (child != null) this.NazwaTypuKluczaGlownego = child.InnerText;
        }
        /// <summary>
        /// Reads the same fields from attributes of the node instead of child elements, and absent
        /// ones keep their defaults.
        /// </summary>
        public uprTypBoSimple(XmlNode node, string wersja)
        {
            CultureInfo culture = new CultureInfo("en-US");
            string value = String.Empty;
            XmlNodeList children = null;

            value = XmlHelper.GetAttributeValue(node, "IdTypuBo", false);
            if (value != null) this.IdTypuBo = int.Parse(value, culture);
            value = XmlHelper.GetAttributeValue(node, "Nazwa", false);
            if (value != null) this.Nazwa = value;
            value = XmlHelper.GetAttributeValue(node, "NazwaTypuKluczaGlownego", false);
            if (value != null) this.NazwaTypuKluczaGlownego = value;
        }
        /// <summary>
        /// A null string becomes an empty element such as &lt;Nazwa /&gt;. The child-element
        /// constructor reads that back as an empty string, not null.
        /// </summary>
        public XElement CreateXElementForColumns()
        {
            XElement element = new XElement("uprTypBo",
                        new XElement("IdTypuBo", IdTypuBo),
                        new XElement("Nazwa", Nazwa),
                        new XElement("NazwaTypuKluczaGlownego", NazwaTypuKluczaGlownego)
            );
            return element;
        }
    }
}
