/*
 * Holds a report group as a plain data object (id, name and optionally its reports) and converts
 * it between the group interface, XML and an XElement. The interface constructor copies the group
 * and wraps each of its reports, linking every wrapped report back to this instance. The two XML
 * constructors read only the id and name, from child elements or from attributes.
 * CreateXElementForColumns writes those two values back as child elements.
 */
using System.Xml;
using System.Xml.Linq;
using System.Collections.Generic;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Report.BO.Simple
{
    public class rapGrupaRaportowSimple : SELTENIX.ERP.Report.Interfaces.IrapGrupaRaportowDal, SELTENIX.Core.Interfaces.IBusinessSimpleElement
    {
        /// <summary>
        /// Stays null unless the interface constructor got a non-null report collection; an empty
        /// collection gives an empty list, and neither XML constructor fills it.
        /// </summary>
        public List<rapRaportSimple> rapRaportList;

        public long IdGrupyRaportow { get; set; }
        public string Nazwa { get; set; }

        public rapGrupaRaportowSimple()
        {
        }

        public rapGrupaRaportowSimple(SELTENIX.ERP.Report.Interfaces.IrapGrupaRaportow item)
        {			
            this.IdGrupyRaportow = item.IdGrupyRaportow;
            this.Nazwa = item.Nazwa;
			if (item.rapRaports != null)
            {
                this.rapRaportList = new List<rapRaportSimple>();
                foreach (SELTENIX.ERP.Report.Interfaces.IrapRaport element in item.rapRaports)
                {
                    var temp = new rapRaportSimple(element);
					// Replaces whatever group the report constructor built from the source, so
					// each listed report refers back to this exact instance.
					temp.rapGrupaRaportow = this;
                    this.rapRaportList.Add(temp);
                }
            }
            
        }
        
        /// <summary>
        /// Utworzenie obiektu na podstawie węzła XML.
        /// </summary>
        /// <param name="node">Węzeł XML.</param>
        public rapGrupaRaportowSimple(XmlNode node)
        {
            System.Globalization.CultureInfo culture = new System.Globalization.CultureInfo("en-US");
			
            XmlNode nodeTmp = null;

            nodeTmp = XmlHelper.GetChildWithName(node, "IdGrupyRaportow");       
            // A missing element leaves 0, but an empty or non-numeric one throws here; "-5" parses
            // to -5.
            if (nodeTmp != null) this.IdGrupyRaportow = long.Parse(nodeTmp.InnerText, culture);

            nodeTmp = XmlHelper.GetChildWithName(node, "Nazwa");       
            if (nodeTmp != null) this.Nazwa = nodeTmp.InnerText;

        }

        /// <summary>
        /// Utworzenie obiektu na podstawie atrybutów węzła XML.
        /// </summary>
        /// <param name="node">Atrybuty węzła XML.</param>
        /// <param name="wersja">Wersja schematu XML</param>
        public rapGrupaRaportowSimple(XmlNode node, string wersja)
        {
            System.Globalization.CultureInfo culture = new System.Globalization.CultureInfo("en-US");
            string attributeValue = string.Empty;

            attributeValue = XmlHelper.GetAttributeValue(node, "IdGrupyRaportow", false);       
            if (attributeValue != null) this.IdGrupyRaportow = long.Parse(attributeValue, culture);

            attributeValue = XmlHelper.GetAttributeValue(node, "Nazwa", false);       
            if (attributeValue != null) this.Nazwa = attributeValue;
        }

        /// <summary>
        /// Zwraca element z kolumnami obiektu
        /// </summary>
        /// <returns>Element XML</returns>
        public XElement CreateXElementForColumns()
        {            
            // A null Nazwa becomes an empty element, which the XmlNode constructor reads back as
            // an empty string, not null; the report list is not written.
            XElement element = new XElement("rapGrupaRaportow",
		        new XElement("IdGrupyRaportow", this.IdGrupyRaportow),
		        new XElement("Nazwa", this.Nazwa)
            );

            return element;
        }

		
    }
}
