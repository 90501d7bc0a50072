/*
 * Carries the fields of an IuprWartoscZestawuDanych in a plain object, optionally with a
 * uprZestawDanychSimple copy of its parent set. It is built from an item through the Dal
 * interface, from an XML node's child elements, or from the node's attributes.
 * CreateXElementForColumns writes the scalar fields back as child elements of a
 * uprWartoscZestawuDanych element. The only shared state is a per-thread flag that the item
 * constructor sets while copying the parent set. Any copy of this type started inside that step on
 * the same thread leaves its own uprZestawDanych null.
 */
using SELTENIX.ERP.Uprawnienia.Interfaces;
using System;

using System.Xml;
using System.Xml.Linq;
using SELTENIX.Core.Interfaces;
using System.Globalization;

namespace SELTENIX.ERP.Uprawnienia.BO.Simple
{
    public class uprWartoscZestawuDanychSimple : IuprWartoscZestawuDanychDal, IBusinessSimpleElement
    {
        /// <summary>
        /// Filled only by the child-element constructor, from an IdZestawuDanychUID element, and
        /// the other constructors leave it null.
        /// </summary>
        public Nullable<Guid> IdZestawuDanychUID;

        /// <summary>
        /// Set only by the item constructor, and both XML constructors leave it null.
        /// </summary>
        public uprZestawDanychSimple uprZestawDanych;

        /// <summary>
        /// ThreadStatic gives each thread its own flag, starting false, so a copy in progress on
        /// one thread never stops another thread from copying its parent set.
        /// </summary>
        [ThreadStatic]
        private static bool kopiowanieZestawu;
        
        public int IdWartosci { get; set; }
        public string Nazwa { get; set; }
        public string Wartosc { get; set; }
        public int IdZestawuDanych { get; set; }
        public string PermissionPropertyName { get; set; }
        public string WartoscSql { get; set; }
        public string Guids { get; set; }

        public uprWartoscZestawuDanychSimple() { }

        /// <summary>
        /// Every scalar is read through the Dal interface, so the item must also implement it or
        /// the cast throws. The parent data set is copied only when present and not already being
        /// copied on this thread, otherwise it stays null.
        /// </summary>
        public uprWartoscZestawuDanychSimple(IuprWartoscZestawuDanych item)
        {
            this.IdWartosci = ((IuprWartoscZestawuDanychDal)item).IdWartosci;
            this.Nazwa = ((IuprWartoscZestawuDanychDal)item).Nazwa;
            this.Wartosc = ((IuprWartoscZestawuDanychDal)item).Wartosc;
            this.IdZestawuDanych = ((IuprWartoscZestawuDanychDal)item).IdZestawuDanych;
            this.PermissionPropertyName = ((IuprWartoscZestawuDanychDal)item).PermissionPropertyName;
            this.WartoscSql = ((IuprWartoscZestawuDanychDal)item).WartoscSql;
            this.Guids = ((IuprWartoscZestawuDanychDal)item).Guids;

            if (item.uprZestawDanych != null && !kopiowanieZestawu)
            {
                // Set before the nested constructor runs, so any uprWartoscZestawuDanychSimple
                // built inside it on this thread sees true and skips its own parent set.
                kopiowanieZestawu = true;
                try
                {
                    this.uprZestawDanych = new uprZestawDanychSimple(item.uprZestawDanych);
                }
                finally
                {
                    // Cleared in finally so that an exception from the set's constructor cannot
                    // leave the flag true and silently stop every later parent copy on this
                    // thread.
                    kopiowanieZestawu = false;
                }
            }
        }
        /// <summary>
        /// Missing children keep their defaults. IdWartosci and IdZestawuDanych are parsed as
        /// integers with en-US culture and throw on non-numeric text.
        /// </summary>
        public uprWartoscZestawuDanychSimple(XmlNode node)
        {
            CultureInfo culture = new CultureInfo("en-US");
            XmlNode child = null;
            XmlNodeList children = null;

            child = XmlHelper.GetChildWithName(node, "IdWartosci");
            if (child != null) this.IdWartosci = int.Parse(child.InnerText, culture);
            child = XmlHelper.GetChildWithName(node, "Nazwa");
            if (child != null) this.Nazwa = child.InnerText;
            child = XmlHelper.GetChildWithName(node, "Wartosc");
            if (child != null) this.Wartosc = child.InnerText;
            child = XmlHelper.GetChildWithName(node, "IdZestawuDanych");
            if (child != null) this.IdZestawuDanych = int.Parse(child.InnerText, culture);
            child = XmlHelper.GetChildWithName(node, "PermissionPropertyName");
            if (child != null) this.PermissionPropertyName = child.InnerText;
            child = XmlHelper.GetChildWithName(node, "WartoscSql");
            if (child != null) this.WartoscSql = child.InnerText;
            child = XmlHelper.GetChildWithName(node, "Guids");
            if (child != null) this.Guids = child.InnerText;
            child = XmlHelper.GetChildWithName(node, "IdZestawuDanychUID");
            // new Guid throws FormatException when the text is not a recognised GUID form, and
            // that includes an empty element.
            if (child != null) this.IdZestawuDanychUID = new Guid(child.InnerText);
        }
        /// <summary>
        /// Reads the same scalar fields from attributes, so IdZestawuDanychUID and uprZestawDanych
        /// stay null here.
        /// </summary>
        public uprWartoscZestawuDanychSimple(XmlNode node, string wersja)
        {
            CultureInfo culture = new CultureInfo("en-US");
            string value = String.Empty;
            XmlNodeList children = null;

            value = XmlHelper.GetAttributeValue(node, "IdWartosci", false);
            if (value != null) this.IdWartosci = int.Parse(value, culture);
            value = XmlHelper.GetAttributeValue(node, "Nazwa", false);
            if (value != null) this.Nazwa = value;
            value = XmlHelper.GetAttributeValue(node, "Wartosc", false);
            if (value != null) this.Wartosc = value;
            value = XmlHelper.GetAttributeValue(node, "IdZestawuDanych", false);
            if (value != null) this.IdZestawuDanych = int.Parse(value, culture);
            value = XmlHelper.GetAttributeValue(node, "PermissionPropertyName", false);
            if (value != null) this.PermissionPropertyName = value;
            value = XmlHelper.GetAttributeValue(node, "WartoscSql", false);
            if (value != null) this.WartoscSql = value;
            value = XmlHelper.GetAttributeValue(node, "Guids", false);
            if (value != null) this.Guids = value;
        }
        /// <summary>
        /// IdZestawuDanychUID and the parent set are not written, so a round trip through the
        /// child-element constructor leaves both null. Null strings become empty elements and come
        /// back as empty strings.
        /// </summary>
        public XElement CreateXElementForColumns()
        {
            XElement element = new XElement("uprWartoscZestawuDanych",
                        new XElement("IdWartosci", IdWartosci),
                        new XElement("Nazwa", Nazwa),
                        new XElement("Wartosc", Wartosc),
                        new XElement("IdZestawuDanych", IdZestawuDanych),
                        new XElement("PermissionPropertyName", PermissionPropertyName),
                        new XElement("WartoscSql", WartoscSql),
                        new XElement("Guids", Guids)
            );
            return element;
        }
    }
}
