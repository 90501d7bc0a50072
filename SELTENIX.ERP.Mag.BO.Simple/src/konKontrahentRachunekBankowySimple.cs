/*
 * Holds three columns (two long ids and a bool) and converts them from an
 * IkonKontrahentRachunekBankowy object, from two XML shapes, and to an XElement. The interface
 * constructor copies the columns and wraps each non-null related object in its own Simple type.
 * The child-element constructor reads the columns plus the two UID references. The attribute
 * constructor reads only the columns. CreateXElementForColumns writes the three columns as child
 * elements, which is the shape the child-element constructor reads back.
 */
using System;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.Interfaces;
using System.Xml;
using System.Xml.Linq;
using System.Globalization;

namespace SELTENIX.ERP.Mag.BO.Simple
{
    public class konKontrahentRachunekBankowySimple : IkonKontrahentRachunekBankowyDal, IBusinessSimpleElement
    {
        #region Kolumny
        private long _IdKontrahenta;
        public long IdKontrahenta { get { return _IdKontrahenta; } set { _IdKontrahenta = value; } }
        private long _IdRachunku;
        public long IdRachunku { get { return _IdRachunku; } set { _IdRachunku = value; } }
        private bool _CzyPodstawowy;
        public bool CzyPodstawowy { get { return _CzyPodstawowy; } set { _CzyPodstawowy = value; } }

        #endregion
        #region Referencje
        /// <summary>
        /// Only the child-element constructor fills this. The interface and attribute constructors
        /// leave it null.
        /// </summary>
        public System.Nullable<System.Guid> IdRachunkuUID;
        /// <summary>
        /// The interface constructor sets this only when the source has a related object. Neither
        /// XML constructor fills it.
        /// </summary>
        public finRachunekBankowySimple finRachunekBankowy;
        public System.Nullable<System.Guid> IdKontrahentaUID;
        public konKontrahentSimple konKontrahent;
        #endregion

        #region Konstruktory
        public konKontrahentRachunekBankowySimple()
        {

        }

        /// <summary>
        /// Reads item directly, so a null item throws NullReferenceException on the first line. The
        /// UID fields are not copied and stay null.
        /// </summary>
        public konKontrahentRachunekBankowySimple(IkonKontrahentRachunekBankowy item)
        {
            this.IdKontrahenta = item.IdKontrahenta;
            this.IdRachunku = item.IdRachunku;
            this.CzyPodstawowy = item.CzyPodstawowy;
            if (item.finRachunekBankowy != null)
            {
                finRachunekBankowy = new finRachunekBankowySimple(item.finRachunekBankowy);
            }
            if (item.konKontrahent != null)
            {
                konKontrahent = new konKontrahentSimple(item.konKontrahent);
            }
        }

        public konKontrahentRachunekBankowySimple(XmlNode node)
        {
            // Parsing with en-US keeps the numbers independent of the thread culture. long.Parse
            // still throws FormatException on empty or non-numeric text, and OverflowException
            // outside the long range.
            IFormatProvider impersonalCultureInfo = new CultureInfo("en-US");
            XmlNode childNode = null;
            XmlNodeList childNodeList = null;


            childNode = XmlHelper.GetChildWithName(node, "IdKontrahenta");
            if (childNode != null) this.IdKontrahenta = long.Parse(childNode.InnerText, impersonalCultureInfo);
            childNode = XmlHelper.GetChildWithName(node, "IdRachunku");
            if (childNode != null) this.IdRachunku = long.Parse(childNode.InnerText, impersonalCultureInfo);
            childNode = XmlHelper.GetChildWithName(node, "CzyPodstawowy");
            // Only the exact text "1" or "true" reads as true. Any other text, including an empty element,
            // gives false.
            if (childNode != null) this.CzyPodstawowy = (childNode.InnerText == "1" || childNode.InnerText == "true") ? true : false;

            // new Guid throws FormatException if the element is present but its text is empty or
            // not a GUID, so an empty UID element cannot stand for null.
            childNode = XmlHelper.GetChildWithName(node, "IdRachunkuUID");
            if (childNode != null) this.IdRachunkuUID = new System.Guid(childNode.InnerText);
            childNode = XmlHelper.GetChildWithName(node, "IdKontrahentaUID");
            if (childNode != null) this.IdKontrahentaUID = new System.Guid(childNode.InnerText);

        }

        public konKontrahentRachunekBankowySimple(XmlNode node, string wersja)
        {
            IFormatProvider impersonalCultureInfo = new CultureInfo("en-US");
            string attrValue = string.Empty;
            XmlNodeList childNodeList = null;


            // Reads attributes instead of child elements, and reads no UID.
            attrValue = XmlHelper.GetAttributeValue(node, "IdKontrahenta", false);
            if (attrValue != null) this.IdKontrahenta = long.Parse(attrValue, impersonalCultureInfo);
            attrValue = XmlHelper.GetAttributeValue(node, "IdRachunku", false);
            if (attrValue != null) this.IdRachunku = long.Parse(attrValue, impersonalCultureInfo);
            attrValue = XmlHelper.GetAttributeValue(node, "CzyPodstawowy", false);
            // Only "1" reads as true.
            if (attrValue != null) this.CzyPodstawowy = attrValue == "1" ? true : false;
        }
        #endregion

        #region Metody
        public XElement CreateXElementForColumns()
        {

            // XElement writes the bool as "true" or "false", and the child-element constructor
            // reads "true" back as true. References and UIDs are left out.
            XElement xElement = new XElement("konKontrahentRachunekBankowy",
                new XElement("IdKontrahenta", IdKontrahenta),
                new XElement("IdRachunku", IdRachunku),
                new XElement("CzyPodstawowy", CzyPodstawowy)
            );
            return xElement;
        }
        #endregion


    }
}
