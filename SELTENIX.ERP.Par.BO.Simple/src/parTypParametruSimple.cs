/*
 * Holds an identifier and a name, filled by copying an IparTypParametru, by reading child elements
 * of an XML node, or by reading the node's attributes. When copying, it also copies the source's
 * parameters into parParametrList and sets each copy's parTypParametru to the new object, so every
 * copied parameter refers upward to this copy. CreateXElementForColumns writes the two columns
 * under the element names the child-element constructor reads.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Linq;

using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Par.Interfaces;


namespace SELTENIX.ERP.Par.BO.Simple
{
    public class parTypParametruSimple : IparTypParametruDal, IBusinessSimpleElement
    {
        #region OPISY_DODATKOWE
        #endregion OPISY_DODATKOWE

        #region FIELDS
        private int _IdTypu = default(int);
        private string _Nazwa = default(string);
        #endregion FIELDS

        #region CONSTRUCTORS

        public parTypParametruSimple()
        {
        }

        /// <summary>
        /// The source must not be null. The parameters are copied only when the source exposes a
        /// collection, so a null collection leaves parParametrList null and an empty one gives an
        /// empty list.
        /// </summary>
        public parTypParametruSimple(IparTypParametru item)
        {
            this.IdTypu = item.IdTypu;
            this.Nazwa = item.Nazwa;

            if (item.parParametrs != null)
            {
                parParametrList = new List<parParametrSimple>();
                foreach (IparParametr el in item.parParametrs)
                {
                    // Each copied parameter is built through KopiaSimple.DoListy and then pointed
                    // back at this object.
                    parParametrSimple element = KopiaSimple.DoListy(() => new parParametrSimple(el));
                    element.parTypParametru = this;
                    parParametrList.Add(element);
                }
            }
        }

        /// <summary>
        /// A missing IdTypu or Nazwa child leaves 0 or null. IdTypu text must be a whole number
        /// within Int32 range, such as "7", or Int32.Parse throws.
        /// </summary>
        public parTypParametruSimple(XmlNode node)
        {
            System.Globalization.CultureInfo provider = new System.Globalization.CultureInfo("en-US");
            XmlNode currentNode = null;
            currentNode = XmlHelper.GetChildWithName(node, "IdTypu");
            if (currentNode != null) this.IdTypu = Int32.Parse(currentNode.InnerText, provider);
            currentNode = XmlHelper.GetChildWithName(node, "Nazwa");
            if (currentNode != null) this.Nazwa = System.Convert.ToString(currentNode.InnerText);
        }

        /// <summary>
        /// Takes the same two columns from attributes, and an absent attribute keeps its default.
        /// </summary>
        public parTypParametruSimple(XmlNode node, string wersja)
        {
            System.Globalization.CultureInfo provider = new System.Globalization.CultureInfo("en-US");
            string attributeValue = string.Empty;
            attributeValue = XmlHelper.GetAttributeValue(node, "IdTypu", false);
            if (attributeValue != null) this.IdTypu = Int32.Parse(attributeValue, provider);
            attributeValue = XmlHelper.GetAttributeValue(node, "Nazwa", false);
            if (attributeValue != null) this.Nazwa = System.Convert.ToString(attributeValue);
        }
        #endregion CONSTRUCTORS

        #region PROPERTIES
        public int IdTypu
        {
            get
            {
                return this._IdTypu;
            }
            set
            {
                this._IdTypu = value;
            }
        }

        public string Nazwa
        {
            get
            {
                return this._Nazwa;
            }
            set
            {
                this._Nazwa = value;
            }
        }
        #endregion PROPERTIES

        #region FIELDS_DODATKOWE
        /// <summary>
        /// Stays null unless the IparTypParametru constructor fills it.
        /// </summary>
        public List<parParametrSimple> parParametrList;
        #endregion FIELDS_DODATKOWE

        #region CUSTOM_METHODS
        /// <summary>
        /// Writes only IdTypu and Nazwa, not parParametrList. A null Nazwa becomes an empty
        /// element, which the child-element constructor reads back as an empty string.
        /// </summary>
        public XElement CreateXElementForColumns()
        {
            return new XElement("parTypParametru",
                                new XElement("IdTypu", this.IdTypu),
                                new XElement("Nazwa", this.Nazwa));
        }
        #endregion CUSTOM_METHODS

    }
}
