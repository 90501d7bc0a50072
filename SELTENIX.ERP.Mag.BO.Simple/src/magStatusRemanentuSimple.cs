/*
 * Holds a row of three columns (IdStatusu, Nazwa, Opis) and converts it from an
 * ImagStatusRemanentu object, from two XML shapes, and to an XElement. The interface constructor
 * also copies the related magRemanent items into magRemanentList and points each copy back at this
 * object. The copies and this status therefore reference each other in both directions. Neither
 * XML constructor touches magRemanentList, and CreateXElementForColumns writes only the three
 * columns.
 */
using System;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.Interfaces;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Linq;
using System.Globalization;

namespace SELTENIX.ERP.Mag.BO.Simple
{
    public class magStatusRemanentuSimple : ImagStatusRemanentuDal, IBusinessSimpleElement
    {
        #region Kolumny
        private int _IdStatusu;
        public int IdStatusu { get { return _IdStatusu; } set { _IdStatusu = value; } }
        private string _Nazwa;
        public string Nazwa { get { return _Nazwa; } set { _Nazwa = value; } }
        private string _Opis;
        public string Opis { get { return _Opis; } set { _Opis = value; } }

        #endregion
        #region Referencje
        /// <summary>
        /// Stays null unless the interface constructor runs with a non-null magRemanents. An empty
        /// source collection gives an empty list, not null.
        /// </summary>
        public List<magRemanentSimple> magRemanentList;
        #endregion

        #region Konstruktory
        public magStatusRemanentuSimple()
        {

        }

        public magStatusRemanentuSimple(ImagStatusRemanentu item)
        {
            this.IdStatusu = item.IdStatusu;
            this.Nazwa = item.Nazwa;
            this.Opis = item.Opis;
            if (item.magRemanents != null)
            {
                this.magRemanentList = new List<magRemanentSimple>();
                foreach (ImagRemanent elem in item.magRemanents)
                {
                    // The back-reference is assigned after the child is built, so this status
                    // replaces whatever the child's own constructor put in magStatusRemanentu.
                    magRemanentSimple subElem = new magRemanentSimple(elem);
                    subElem.magStatusRemanentu = this;
                    this.magRemanentList.Add(subElem);
                }
            }
        }

        public magStatusRemanentuSimple(XmlNode node)
        {
            IFormatProvider impersonalCultureInfo = new CultureInfo("en-US");
            XmlNode childNode = null;
            XmlNodeList childNodeList = null;


            childNode = XmlHelper.GetChildWithName(node, "IdStatusu");
            // int.Parse with en-US throws FormatException on empty text, and OverflowException
            // past the int range, e.g. for 3000000000.
            if (childNode != null) this.IdStatusu = int.Parse(childNode.InnerText, impersonalCultureInfo);
            childNode = XmlHelper.GetChildWithName(node, "Nazwa");
            if (childNode != null) this.Nazwa = childNode.InnerText;
            childNode = XmlHelper.GetChildWithName(node, "Opis");
            if (childNode != null) this.Opis = childNode.InnerText;

        }

        public magStatusRemanentuSimple(XmlNode node, string wersja)
        {
            IFormatProvider impersonalCultureInfo = new CultureInfo("en-US");
            string attrValue = string.Empty;
            XmlNodeList childNodeList = null;


            attrValue = XmlHelper.GetAttributeValue(node, "IdStatusu", false);
            if (attrValue != null) this.IdStatusu = int.Parse(attrValue, impersonalCultureInfo);
            attrValue = XmlHelper.GetAttributeValue(node, "Nazwa", false);
            if (attrValue != null) this.Nazwa = attrValue;
            attrValue = XmlHelper.GetAttributeValue(node, "Opis", false);
            if (attrValue != null) this.Opis = attrValue;
        }
        #endregion

        #region Metody
        public XElement CreateXElementForColumns()
        {

            // A null Nazwa or Opis becomes an empty element. The child-element constructor reads
            // that back as an empty string, not null.
            XElement xElement = new XElement("magStatusRemanentu",
                new XElement("IdStatusu", IdStatusu),
                new XElement("Nazwa", Nazwa),
                new XElement("Opis", Opis)
            );
            return xElement;
        }
        #endregion


    }
}
