/*
 * Holds a VAT rate's IdStawkiVat, Nazwa and Wartosc columns as a plain object. It can be filled
 * from an interface object, from XML child elements or from XML attributes, and written back as an
 * XML element of its columns. Filling from an interface object also copies each non-null related
 * collection into lists of Simple objects that point back to this instance. Both XML constructors
 * fill only the three columns and leave every list null.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Linq;
using System.Globalization;

namespace SELTENIX.ERP.Mag.BO.Simple
{
    public class sloStawkaVatSimple:SELTENIX.ERP.Mag.Interfaces.IsloStawkaVatDal, SELTENIX.Core.Interfaces.IBusinessSimpleElement
    {
		    /// <summary>
		    /// Each list stays null unless the interface constructor finds a non-null source
		    /// collection. towTowarList items get sloStawkaVatSprzedazy set to this instance, and
		    /// towTowar1List items get sloStawkaVatZakupu.
		    /// </summary>
		    public List<hanGrupaPozycjiDokumentuHandlowegoSimple> hanGrupaPozycjiDokumentuHandlowegoList;public List<hanPodsumowaniaVatDokumentuHandlowegoSimple> hanPodsumowaniaVatDokumentuHandlowegoList;public List<hanPozycjaDokumentuHandlowegoSimple> hanPozycjaDokumentuHandlowegoList;public List<hanPozycjaZamowieniaSimple> hanPozycjaZamowieniaList;public List<magPozycjaDokumentuMagazynowegoSimple> magPozycjaDokumentuMagazynowegoList;public List<magPozycjaRemanentuSimple> magPozycjaRemanentuList;public List<towTowarSimple> towTowarList;public List<towTowarSimple> towTowar1List;public int IdStawkiVat {get;set;}
		
		public string Nazwa {get;set;}
		
		public Decimal? Wartosc {get;set;}
		
		public sloStawkaVatSimple(){}
		/// <summary>
		/// item must also implement IsloStawkaVatDal; otherwise each as-cast gives null and reading
		/// IdStawkiVat throws NullReferenceException.
		/// </summary>
		public sloStawkaVatSimple(SELTENIX.ERP.Mag.Interfaces.IsloStawkaVat item)
		{
			IdStawkiVat = (item as SELTENIX.ERP.Mag.Interfaces.IsloStawkaVatDal).IdStawkiVat;
			Nazwa = (item as SELTENIX.ERP.Mag.Interfaces.IsloStawkaVatDal).Nazwa;
			Wartosc = (item as SELTENIX.ERP.Mag.Interfaces.IsloStawkaVatDal).Wartosc;
			// A null source collection leaves the matching list null rather than empty, so readers
			// must check for null, while an empty source gives an empty list. Each child is built
			// from its own interface object first and only then given its back-reference to this
			// instance.
			if(item.hanGrupaPozycjiDokumentuHandlowegos != null)
			{
				hanGrupaPozycjiDokumentuHandlowegoList = new List<hanGrupaPozycjiDokumentuHandlowegoSimple>();
				foreach( SELTENIX.ERP.Mag.Interfaces.IhanGrupaPozycjiDokumentuHandlowego hanGrupaPozycjiDokumentuHandlowegoItem in item.hanGrupaPozycjiDokumentuHandlowegos )
				{
					hanGrupaPozycjiDokumentuHandlowegoSimple hanGrupaPozycjiDokumentuHandlowegoNew = new hanGrupaPozycjiDokumentuHandlowegoSimple(hanGrupaPozycjiDokumentuHandlowegoItem); hanGrupaPozycjiDokumentuHandlowegoNew.sloStawkaVat = this;hanGrupaPozycjiDokumentuHandlowegoList.Add(hanGrupaPozycjiDokumentuHandlowegoNew);
				}
			}
			if(item.hanPodsumowaniaVatDokumentuHandlowegos != null)
			{
				hanPodsumowaniaVatDokumentuHandlowegoList = new List<hanPodsumowaniaVatDokumentuHandlowegoSimple>();
				foreach( SELTENIX.ERP.Mag.Interfaces.IhanPodsumowaniaVatDokumentuHandlowego hanPodsumowaniaVatDokumentuHandlowegoItem in item.hanPodsumowaniaVatDokumentuHandlowegos )
				{
					hanPodsumowaniaVatDokumentuHandlowegoSimple hanPodsumowaniaVatDokumentuHandlowegoNew = new hanPodsumowaniaVatDokumentuHandlowegoSimple(hanPodsumowaniaVatDokumentuHandlowegoItem); hanPodsumowaniaVatDokumentuHandlowegoNew.sloStawkaVat = this;hanPodsumowaniaVatDokumentuHandlowegoList.Add(hanPodsumowaniaVatDokumentuHandlowegoNew);
				}
			}
			if(item.hanPozycjaDokumentuHandlowegos != null)
			{
				hanPozycjaDokumentuHandlowegoList = new List<hanPozycjaDokumentuHandlowegoSimple>();
				foreach( SELTENIX.ERP.Mag.Interfaces.IhanPozycjaDokumentuHandlowego hanPozycjaDokumentuHandlowegoItem in item.hanPozycjaDokumentuHandlowegos )
				{
					hanPozycjaDokumentuHandlowegoSimple hanPozycjaDokumentuHandlowegoNew = new hanPozycjaDokumentuHandlowegoSimple(hanPozycjaDokumentuHandlowegoItem); hanPozycjaDokumentuHandlowegoNew.sloStawkaVat = this;hanPozycjaDokumentuHandlowegoList.Add(hanPozycjaDokumentuHandlowegoNew);
				}
			}
			if(item.hanPozycjaZamowienias != null)
			{
				hanPozycjaZamowieniaList = new List<hanPozycjaZamowieniaSimple>();
				foreach( SELTENIX.ERP.Mag.Interfaces.IhanPozycjaZamowienia hanPozycjaZamowieniaItem in item.hanPozycjaZamowienias )
				{
					hanPozycjaZamowieniaSimple hanPozycjaZamowieniaNew = new hanPozycjaZamowieniaSimple(hanPozycjaZamowieniaItem); hanPozycjaZamowieniaNew.sloStawkaVat = this;hanPozycjaZamowieniaList.Add(hanPozycjaZamowieniaNew);
				}
			}
			if(item.magPozycjaDokumentuMagazynowegos != null)
			{
				magPozycjaDokumentuMagazynowegoList = new List<magPozycjaDokumentuMagazynowegoSimple>();
				foreach( SELTENIX.ERP.Mag.Interfaces.ImagPozycjaDokumentuMagazynowego magPozycjaDokumentuMagazynowegoItem in item.magPozycjaDokumentuMagazynowegos )
				{
					magPozycjaDokumentuMagazynowegoSimple magPozycjaDokumentuMagazynowegoNew = new magPozycjaDokumentuMagazynowegoSimple(magPozycjaDokumentuMagazynowegoItem); magPozycjaDokumentuMagazynowegoNew.sloStawkaVat = this;magPozycjaDokumentuMagazynowegoList.Add(magPozycjaDokumentuMagazynowegoNew);
				}
			}
			if(item.magPozycjaRemanentus != null)
			{
				magPozycjaRemanentuList = new List<magPozycjaRemanentuSimple>();
				foreach( SELTENIX.ERP.Mag.Interfaces.ImagPozycjaRemanentu magPozycjaRemanentuItem in item.magPozycjaRemanentus )
				{
					magPozycjaRemanentuSimple magPozycjaRemanentuNew = new magPozycjaRemanentuSimple(magPozycjaRemanentuItem); magPozycjaRemanentuNew.sloStawkaVat = this;magPozycjaRemanentuList.Add(magPozycjaRemanentuNew);
				}
			}
			if(item.towTowars != null)
			{
				towTowarList = new List<towTowarSimple>();
				foreach( SELTENIX.ERP.Mag.Interfaces.ItowTowar towTowarItem in item.towTowars )
				{
					// A source object that appears in both towTowars and towTowar1s becomes two
					// separate towTowarSimple objects, one with each back-reference set.
					towTowarSimple towTowarNew = new towTowarSimple(towTowarItem); towTowarNew.sloStawkaVatSprzedazy = this;towTowarList.Add(towTowarNew);
				}
			}
			if(item.towTowar1s != null)
			{
				towTowar1List = new List<towTowarSimple>();
				foreach( SELTENIX.ERP.Mag.Interfaces.ItowTowar towTowarItem in item.towTowar1s )
				{
					towTowarSimple towTowarNew = new towTowarSimple(towTowarItem); towTowarNew.sloStawkaVatZakupu = this;towTowar1List.Add(towTowarNew);
				}
			}
			
		}
		
		public sloStawkaVatSimple(XmlNode node)
		{
		    // Numbers parse with en-US rules, so "19.5" gives 19.5 whatever the thread's culture;
		    // a missing child element leaves the default (IdStawkiVat 0, Nazwa and Wartosc null).
		    System.Globalization.CultureInfo enUS = new System.Globalization.CultureInfo("en-US");
		    XmlNode sub = null;
		    XmlNodeList subList = null;
		sub = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "IdStawkiVat");
		// There is no empty-text check here, so an empty IdStawkiVat element makes int.Parse throw
		// FormatException.
		if(sub != null) IdStawkiVat = int.Parse(sub.InnerText, enUS);
		
		sub = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "Nazwa");
		// An empty Nazwa element sets "" rather than null.
		if(sub != null) Nazwa = sub.InnerText;
		
		sub = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "Wartosc");
		if(sub != null && sub.InnerText.Length > 0) Wartosc = decimal.Parse(sub.InnerText, enUS);
		
	}public sloStawkaVatSimple(XmlNode node, string wersja)
		{
		    // Reads the same three columns from attributes of node instead of child elements; when
		    // GetAttributeValue returns null the property keeps its default.
		    System.Globalization.CultureInfo enUS = new System.Globalization.CultureInfo("en-US");
		    String sub = String.Empty;
		    XmlNodeList subList = null;
		sub = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "IdStawkiVat", false);
		if(sub != null) IdStawkiVat = int.Parse(sub, enUS);
		
		sub = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "Nazwa", false);
		if(sub != null) Nazwa = sub;
		
		sub = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "Wartosc", false);
		// Unlike the element reader there is no length check, so an empty Wartosc attribute makes
		// decimal.Parse throw FormatException instead of giving null.
		if(sub != null) Wartosc = decimal.Parse(sub, enUS);
		
	}
		
		/// <summary>
		/// A null Wartosc gives an empty Wartosc element, which the element constructor reads back
		/// as null.
		/// </summary>
		public XElement CreateXElementForColumns()
		{
		    // Only the columns are written, so the child lists are lost on an XML round trip.
		    // XElement writes int and decimal in invariant form, so 19.5 becomes "19.5" and the
		    // en-US parse reads it back. A null Nazwa becomes an empty element and reads back as
		    // "".
		    XElement elements = new XElement( "sloStawkaVat",
			new XElement("IdStawkiVat", IdStawkiVat),
			new XElement("Nazwa", Nazwa),
			new XElement("Wartosc", Wartosc));
		    return elements;
		}
    }
}
