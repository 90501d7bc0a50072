/*
 * Holds the IdDefinicji, Nazwa and SQL columns as a plain object, filled from an interface object,
 * from XML child elements or from XML attributes, and written back as an XML element of those
 * columns. Only the interface constructor fills towTowarList, and it sets each item's
 * towDefinicjaKalkulatoraCen back to this instance.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Linq;
using System.Globalization;

namespace SELTENIX.ERP.Mag.BO.Simple
{
    public class towDefinicjaKalkulatoraCenSimple:SELTENIX.ERP.Mag.Interfaces.ItowDefinicjaKalkulatoraCenDal, SELTENIX.Core.Interfaces.IBusinessSimpleElement
    {
		    public List<towTowarSimple> towTowarList;public int IdDefinicji {get;set;}
		
		public string Nazwa {get;set;}
		
		public string SQL {get;set;}
		
		public towDefinicjaKalkulatoraCenSimple(){}
		/// <summary>
		/// item must also implement ItowDefinicjaKalkulatoraCenDal, or the as-casts give null and
		/// the first read throws NullReferenceException. A null towTowars leaves towTowarList null,
		/// not empty.
		/// </summary>
		public towDefinicjaKalkulatoraCenSimple(SELTENIX.ERP.Mag.Interfaces.ItowDefinicjaKalkulatoraCen item)
		{
			IdDefinicji = (item as SELTENIX.ERP.Mag.Interfaces.ItowDefinicjaKalkulatoraCenDal).IdDefinicji;
			Nazwa = (item as SELTENIX.ERP.Mag.Interfaces.ItowDefinicjaKalkulatoraCenDal).Nazwa;
			SQL = (item as SELTENIX.ERP.Mag.Interfaces.ItowDefinicjaKalkulatoraCenDal).SQL;
			if(item.towTowars != null)
			{
				towTowarList = new List<towTowarSimple>();
				foreach( SELTENIX.ERP.Mag.Interfaces.ItowTowar towTowarItem in item.towTowars )
				{
					towTowarSimple towTowarNew = new towTowarSimple(towTowarItem); towTowarNew.towDefinicjaKalkulatoraCen = this;towTowarList.Add(towTowarNew);
				}
			}
			
		}
		
		public towDefinicjaKalkulatoraCenSimple(XmlNode node)
		{
		    System.Globalization.CultureInfo enUS = new System.Globalization.CultureInfo("en-US");
		    XmlNode sub = null;
		    XmlNodeList subList = null;
		sub = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "IdDefinicji");
		if(sub != null) IdDefinicji = int.Parse(sub.InnerText, enUS);
		
		sub = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "Nazwa");
		if(sub != null) Nazwa = sub.InnerText;
		
		sub = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "SQL");
		// SQL is stored as the element's raw text: an empty element gives "" and a missing one
		// leaves null.
		if(sub != null) SQL = sub.InnerText;
		
	}public towDefinicjaKalkulatoraCenSimple(XmlNode node, string wersja)
		{
		    // Takes the same columns from attributes. A null from GetAttributeValue keeps the
		    // default, and IdDefinicji must parse as an en-US integer or int.Parse throws.
		    System.Globalization.CultureInfo enUS = new System.Globalization.CultureInfo("en-US");
		    String sub = String.Empty;
		    XmlNodeList subList = null;
		sub = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "IdDefinicji", false);
		if(sub != null) IdDefinicji = int.Parse(sub, enUS);
		
		sub = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "Nazwa", false);
		if(sub != null) Nazwa = sub;
		
		sub = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "SQL", false);
		if(sub != null) SQL = sub;
		
	}
		
		public XElement CreateXElementForColumns()
		{
		    // The child list is not written. A null Nazwa or SQL becomes an empty element, which
		    // the element reader turns into "".
		    XElement elements = new XElement( "towDefinicjaKalkulatoraCen",
			new XElement("IdDefinicji", IdDefinicji),
			new XElement("Nazwa", Nazwa),
			new XElement("SQL", SQL));
		    return elements;
		}
    }
}
