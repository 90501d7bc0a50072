/*
 * Holds the IdTabeli and Nazwa columns as a plain object, built from an interface object, from XML
 * child elements or from XML attributes, and written back as an XML element of those two columns.
 * The interface constructor also copies konKontrahents, towPozycjaTabeliCens and
 * towPozycjaTabeliCenDlaGrupys into Simple lists. Every item in those lists points back to this
 * instance through towTabelaCen. Both XML constructors leave all three lists null.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Linq;
using System.Globalization;

namespace SELTENIX.ERP.Mag.BO.Simple
{
    public class towTabelaCenSimple:SELTENIX.ERP.Mag.Interfaces.ItowTabelaCenDal, SELTENIX.Core.Interfaces.IBusinessSimpleElement
    {
		    public List<konKontrahentSimple> konKontrahentList;public List<towPozycjaTabeliCenSimple> towPozycjaTabeliCenList;public List<towPozycjaTabeliCenDlaGrupySimple> towPozycjaTabeliCenDlaGrupyList;public int IdTabeli {get;set;}
		
		public string Nazwa {get;set;}
		
		public towTabelaCenSimple(){}
		/// <summary>
		/// item must also implement ItowTabelaCenDal; otherwise the as-casts give null and reading
		/// IdTabeli throws NullReferenceException.
		/// </summary>
		public towTabelaCenSimple(SELTENIX.ERP.Mag.Interfaces.ItowTabelaCen item)
		{
			IdTabeli = (item as SELTENIX.ERP.Mag.Interfaces.ItowTabelaCenDal).IdTabeli;
			Nazwa = (item as SELTENIX.ERP.Mag.Interfaces.ItowTabelaCenDal).Nazwa;
			// The three blocks are independent: a null source skips only its own list, leaving
			// that list null. Each child is built from its source first and only then given
			// towTabelaCen = this.
			if(item.konKontrahents != null)
			{
				konKontrahentList = new List<konKontrahentSimple>();
				foreach( SELTENIX.ERP.Mag.Interfaces.IkonKontrahent konKontrahentItem in item.konKontrahents )
				{
					konKontrahentSimple konKontrahentNew = new konKontrahentSimple(konKontrahentItem); konKontrahentNew.towTabelaCen = this;konKontrahentList.Add(konKontrahentNew);
				}
			}
			if(item.towPozycjaTabeliCens != null)
			{
				towPozycjaTabeliCenList = new List<towPozycjaTabeliCenSimple>();
				foreach( SELTENIX.ERP.Mag.Interfaces.ItowPozycjaTabeliCen towPozycjaTabeliCenItem in item.towPozycjaTabeliCens )
				{
					towPozycjaTabeliCenSimple towPozycjaTabeliCenNew = new towPozycjaTabeliCenSimple(towPozycjaTabeliCenItem); towPozycjaTabeliCenNew.towTabelaCen = this;towPozycjaTabeliCenList.Add(towPozycjaTabeliCenNew);
				}
			}
			if(item.towPozycjaTabeliCenDlaGrupys != null)
			{
				towPozycjaTabeliCenDlaGrupyList = new List<towPozycjaTabeliCenDlaGrupySimple>();
				foreach( SELTENIX.ERP.Mag.Interfaces.ItowPozycjaTabeliCenDlaGrupy towPozycjaTabeliCenDlaGrupyItem in item.towPozycjaTabeliCenDlaGrupys )
				{
					towPozycjaTabeliCenDlaGrupySimple towPozycjaTabeliCenDlaGrupyNew = new towPozycjaTabeliCenDlaGrupySimple(towPozycjaTabeliCenDlaGrupyItem); towPozycjaTabeliCenDlaGrupyNew.towTabelaCen = this;towPozycjaTabeliCenDlaGrupyList.Add(towPozycjaTabeliCenDlaGrupyNew);
				}
			}
			
		}
		
		public towTabelaCenSimple(XmlNode node)
		{
		    // A missing IdTabeli child leaves 0 and a missing Nazwa leaves null. An empty IdTabeli
		    // element makes int.Parse throw FormatException, because its text is not checked for
		    // length.
		    System.Globalization.CultureInfo enUS = new System.Globalization.CultureInfo("en-US");
		    XmlNode sub = null;
		    XmlNodeList subList = null;
		sub = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "IdTabeli");
		if(sub != null) IdTabeli = int.Parse(sub.InnerText, enUS);
		
		sub = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "Nazwa");
		if(sub != null) Nazwa = sub.InnerText;
		
	}public towTabelaCenSimple(XmlNode node, string wersja)
		{
		    // Reads the same two columns from attributes; when GetAttributeValue returns null the
		    // property keeps its default, and IdTabeli is parsed with en-US rules.
		    System.Globalization.CultureInfo enUS = new System.Globalization.CultureInfo("en-US");
		    String sub = String.Empty;
		    XmlNodeList subList = null;
		sub = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "IdTabeli", false);
		if(sub != null) IdTabeli = int.Parse(sub, enUS);
		
		sub = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "Nazwa", false);
		if(sub != null) Nazwa = sub;
		
	}
		
		public XElement CreateXElementForColumns()
		{
		    // The three child lists are not written, so they are lost on a round trip through XML.
		    // A null Nazwa becomes an empty element and reads back as "".
		    XElement elements = new XElement( "towTabelaCen",
			new XElement("IdTabeli", IdTabeli),
			new XElement("Nazwa", Nazwa));
		    return elements;
		}
    }
}
