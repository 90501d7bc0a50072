/*
 * Holds IdTypu, Nazwa and three flags (CzyKontrolaStanow, CzyObslugaReceptur, CzySystemowy) as a
 * plain object. It can be filled from an interface object, from XML child elements or from XML
 * attributes, and written back as an XML element of its columns. Only the interface constructor
 * fills towTowarList, and it sets each item's towTypTowaru back to this instance. The two XML
 * readers turn flag text into bool by different rules.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Linq;
using System.Globalization;

namespace SELTENIX.ERP.Mag.BO.Simple
{
    public class towTypTowaruSimple:SELTENIX.ERP.Mag.Interfaces.ItowTypTowaruDal, SELTENIX.Core.Interfaces.IBusinessSimpleElement
    {
		    public List<towTowarSimple> towTowarList;public int IdTypu {get;set;}
		
		public string Nazwa {get;set;}
		
		public bool CzyKontrolaStanow {get;set;}
		
		public bool CzyObslugaReceptur {get;set;}
		
		public bool CzySystemowy {get;set;}
		
		public towTypTowaruSimple(){}
		/// <summary>
		/// item must also implement ItowTypTowaruDal, or the as-casts give null and reading IdTypu
		/// throws NullReferenceException. A null towTowars leaves towTowarList null.
		/// </summary>
		public towTypTowaruSimple(SELTENIX.ERP.Mag.Interfaces.ItowTypTowaru item)
		{
			IdTypu = (item as SELTENIX.ERP.Mag.Interfaces.ItowTypTowaruDal).IdTypu;
			Nazwa = (item as SELTENIX.ERP.Mag.Interfaces.ItowTypTowaruDal).Nazwa;
			CzyKontrolaStanow = (item as SELTENIX.ERP.Mag.Interfaces.ItowTypTowaruDal).CzyKontrolaStanow;
			CzyObslugaReceptur = (item as SELTENIX.ERP.Mag.Interfaces.ItowTypTowaruDal).CzyObslugaReceptur;
			CzySystemowy = (item as SELTENIX.ERP.Mag.Interfaces.ItowTypTowaruDal).CzySystemowy;
			if(item.towTowars != null)
			{
				towTowarList = new List<towTowarSimple>();
				foreach( SELTENIX.ERP.Mag.Interfaces.ItowTowar towTowarItem in item.towTowars )
				{
					towTowarSimple towTowarNew = new towTowarSimple(towTowarItem); towTowarNew.towTypTowaru = this;towTowarList.Add(towTowarNew);
				}
			}
			
		}
		
		public towTypTowaruSimple(XmlNode node)
		{
		    System.Globalization.CultureInfo enUS = new System.Globalization.CultureInfo("en-US");
		    XmlNode sub = null;
		    XmlNodeList subList = null;
		// A missing child keeps the default: IdTypu 0, Nazwa null, each flag false. An empty
		// IdTypu element makes int.Parse throw FormatException.
		sub = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "IdTypu");
		if(sub != null) IdTypu = int.Parse(sub.InnerText, enUS);
		
		sub = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "Nazwa");
		if(sub != null) Nazwa = sub.InnerText;
		
		sub = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "CzyKontrolaStanow");
		// Only the exact text "1" or "true" gives true; "True" or "0" give false.
		if(sub != null) CzyKontrolaStanow = (sub.InnerText=="1" || sub.InnerText=="true")?true:false;
		
		sub = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "CzyObslugaReceptur");
		// The same "1" or "true" rule as the flag above applies here and to CzySystemowy.
		if(sub != null) CzyObslugaReceptur = (sub.InnerText=="1" || sub.InnerText=="true")?true:false;
		
		sub = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "CzySystemowy");
		if(sub != null) CzySystemowy = (sub.InnerText=="1" || sub.InnerText=="true")?true:false;
		
	}public towTypTowaruSimple(XmlNode node, string wersja)
		{
		    System.Globalization.CultureInfo enUS = new System.Globalization.CultureInfo("en-US");
		    String sub = String.Empty;
		    XmlNodeList subList = null;
		// Reads the same columns from attributes; when GetAttributeValue returns null the property
		// keeps its default.
		sub = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "IdTypu", false);
		if(sub != null) IdTypu = int.Parse(sub, enUS);
		
		sub = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "Nazwa", false);
		if(sub != null) Nazwa = sub;
		
		sub = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "CzyKontrolaStanow", false);
		// A present value other than "1", including "true", sets the flag to false rather than
		// leaving it unchanged.
		if(sub != null) CzyKontrolaStanow = (sub=="1")?true:false;
		
		sub = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "CzyObslugaReceptur", false);
		if(sub != null) CzyObslugaReceptur = (sub=="1")?true:false;
		
		sub = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "CzySystemowy", false);
		if(sub != null) CzySystemowy = (sub=="1")?true:false;
		
	}
		
		/// <summary>
		/// Writes only the column values, not the child lists. Booleans are written as "true" or
		/// "false", which the element reader above reads back; the attribute reader takes only "1"
		/// as true.
		/// </summary>
		public XElement CreateXElementForColumns()
		{
		    XElement elements = new XElement( "towTypTowaru",
			new XElement("IdTypu", IdTypu),
			new XElement("Nazwa", Nazwa),
			new XElement("CzyKontrolaStanow", CzyKontrolaStanow),
			new XElement("CzyObslugaReceptur", CzyObslugaReceptur),
			new XElement("CzySystemowy", CzySystemowy));
		    return elements;
		}
    }
}
