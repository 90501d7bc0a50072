/*
 * Builds a plain, detached copy of a report type holding its Int64 id and its name, in one of
 * three ways. It can copy from an IrapTypRaportu along with that object's child reports, or read
 * from an XML node whose values sit in child elements or in attributes. CreateXElementForColumns
 * writes the values back out as child elements, which is the layout the single-argument XmlNode
 * constructor reads.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Xml;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Report.Interfaces;

namespace SELTENIX.ERP.Report.BO.Simple
{
    public class rapTypRaportuSimple : IrapTypRaportuDal, IBusinessSimpleElement
    {
        /// <summary>
        /// Left null unless the IrapTypRaportu constructor finds a non-null rapRaports, so readers
        /// must check for null rather than for an empty list.
        /// </summary>
        public List<rapRaportSimple> rapRaportList;

        #region IrapTypRaportuBO Members
        private Int64 _IdTypuRaportu;
        public Int64 IdTypuRaportu
        {
            get
            {
                return _IdTypuRaportu;
            }
            set
            {
                _IdTypuRaportu = value;
            }
        }

        private String _Nazwa;
        public String Nazwa
        {
            get
            {
                return _Nazwa;
            }
            set
            {
                _Nazwa = value;
            }
        }


        #endregion


        public rapTypRaportuSimple()
        {
        }
        /// <summary>
        /// Each copied child gets rapTypRaportu set to this instance, so all children in
        /// rapRaportList point back to the same parent object.
        /// </summary>
        public rapTypRaportuSimple(IrapTypRaportu item)
        {
            IdTypuRaportu = item.IdTypuRaportu;
            Nazwa = item.Nazwa;
            // A null source collection leaves rapRaportList null instead of empty.
            if (item.rapRaports != null)
            {
                rapRaportList = new List<rapRaportSimple>();
                rapRaportSimple simple;
                foreach (var subitem in item.rapRaports)
                {
                    simple = new rapRaportSimple(subitem);
                    simple.rapTypRaportu = this;
                    rapRaportList.Add(simple);
                }
            }
        }

        /// <summary>
        /// Reads child elements by name, and a missing child leaves the property at its default (0
        /// or null). The id is parsed with the en-US culture, so non-numeric text throws
        /// FormatException and a value beyond Int64 throws OverflowException.
        /// </summary>
        public rapTypRaportuSimple(XmlNode node)
        {
            System.Globalization.CultureInfo ci = new System.Globalization.CultureInfo("en-US");
            XmlNode childNode = null;
            XmlNodeList nodes = null;
            // Getting value of property IdTypuRaportu
            childNode = XmlHelper.GetChildWithName(node, "IdTypuRaportu");
            if (childNode != null)
                IdTypuRaportu = Int64.Parse(childNode.InnerText, ci);
            // Getting value of property Nazwa
            childNode = XmlHelper.GetChildWithName(node, "Nazwa");
            if (childNode != null)
                Nazwa = childNode.InnerText;
        }


        /// <summary>
        /// The wersja argument is never read here; it only selects this overload, which takes both
        /// values from attributes of the node. An absent attribute leaves the property at its
        /// default.
        /// </summary>
        public rapTypRaportuSimple(XmlNode node, string wersja)
        {
            System.Globalization.CultureInfo ci = new System.Globalization.CultureInfo("en-US");
            string value = string.Empty;
            XmlNodeList nodes = null;
            // Getting value of property IdTypuRaportu
            value = XmlHelper.GetAttributeValue(node, "IdTypuRaportu", false);
            if (value != null)
                IdTypuRaportu = Int64.Parse(value, ci);
            // Getting value of property Nazwa
            value = XmlHelper.GetAttributeValue(node, "Nazwa", false);
            if (value != null)
                Nazwa = value;
        }



        /// <summary>
        /// With IdTypuRaportu 5 and Nazwa "A" this yields
        /// &lt;rapTypRaportu&gt;&lt;IdTypuRaportu&gt;5&lt;/IdTypuRaportu&gt;&lt;Nazwa&gt;A&lt;/Nazwa&gt;&lt;/rapTypRaportu&gt;.
        /// A null Nazwa becomes an empty &lt;Nazwa /&gt; element, which the XmlNode constructor
        /// reads back as an empty string, not null.
        /// </summary>
        public XElement CreateXElementForColumns()
        {
            XElement node = new XElement("rapTypRaportu",
                new XElement("IdTypuRaportu", IdTypuRaportu),
                new XElement("Nazwa", Nazwa)
                );
            return node;
        }
    }
}
