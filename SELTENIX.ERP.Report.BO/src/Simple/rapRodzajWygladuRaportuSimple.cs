/*
 * Holds a plain copy of a report-appearance kind: its identifier, its name and, when built from a
 * business object, the reports that use it. The interface constructor copies each report into a
 * rapRaportSimple that points back at this instance. The two XmlNode constructors read the same
 * two values, one from child elements and the other from attributes. CreateXElementForColumns
 * writes the child-element form, which the first XmlNode constructor can read back.
 */
using System;
using System.Collections.Generic;
using SELTENIX.ERP.Report.BO.DAL;
using System.Xml;
using System.Xml.Linq;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Report.Interfaces;
using System.Globalization;

namespace SELTENIX.ERP.Report.BO.Simple
{
	public class rapRodzajWygladuRaportuSimple : SELTENIX.ERP.Report.Interfaces.IrapRodzajWygladuRaportuDal, SELTENIX.Core.Interfaces.IBusinessSimpleElement
	{
		public int IdRodzajuWygladuRaportu { get; set; }
		public string Nazwa { get; set; }
		/// <summary>
		/// Stays null unless the source item had a non-null rapRaports; neither XML constructor
		/// fills it.
		/// </summary>
		public List<rapRaportSimple> rapRaportList;

		public rapRodzajWygladuRaportuSimple()
		{
		}

		public rapRodzajWygladuRaportuSimple(Interfaces.IrapRodzajWygladuRaportu item)
		{
			this.IdRodzajuWygladuRaportu = item.IdRodzajuWygladuRaportu;
			this.Nazwa = item.Nazwa;
			if (item.rapRaports != null)
			{
				rapRaportList = new List<rapRaportSimple>();
				rapRaportSimple temp;
				foreach(var rapRaport in item.rapRaports)
				{
					temp = new rapRaportSimple(rapRaport);
					// Each copied report points back at this instance, so the report and its
					// appearance kind form a cycle.
					temp.rapRodzajWygladuRaportu = this;
					rapRaportList.Add(temp);
				}
			}
		}


		public rapRodzajWygladuRaportuSimple(XmlNode node)
		{
			// Parsing with en-US makes the result independent of the thread's culture; Int32.Parse
			// throws on non-numeric text, while a missing child element leaves the field at its
			// default.
			System.Globalization.CultureInfo Cinfo = new System.Globalization.CultureInfo("en-US");
			XmlNode node_temp = null;
			XmlNodeList nodelist_temp = null;
			node_temp = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "IdRodzajuWygladuRaportu"); if (node_temp != null) this.IdRodzajuWygladuRaportu = Int32.Parse(node_temp.InnerText,Cinfo);
			node_temp = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "Nazwa"); if (node_temp != null) this.Nazwa = node_temp.InnerText;
		}


		public rapRodzajWygladuRaportuSimple(XmlNode node, string wersja)
		{
		System.Globalization.CultureInfo Cinfo = new System.Globalization.CultureInfo("en-US");
		string attribute_temp = string.Empty;
		XmlNodeList nodelist_temp = null;
		// A null return means the attribute is absent, so the field keeps its default (0 or null).
		attribute_temp = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "IdRodzajuWygladuRaportu", false); if (attribute_temp != null) this.IdRodzajuWygladuRaportu = Int32.Parse(attribute_temp,Cinfo);
		attribute_temp = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "Nazwa", false); if (attribute_temp != null) this.Nazwa = attribute_temp;
		}

		/// <summary>
		/// Uses the same element names the XmlNode constructor looks for; a null Nazwa produces an
		/// empty Nazwa element.
		/// </summary>
		public XElement CreateXElementForColumns()
		{
		XElement xml = new XElement("rapRodzajWygladuRaportu",
		new XElement("IdRodzajuWygladuRaportu", this.IdRodzajuWygladuRaportu),
		new XElement("Nazwa", this.Nazwa)
		);
		return xml;
		}
	}
}
