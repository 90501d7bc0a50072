/*
 * Holds a detached copy of one magPartia row and moves it between an ImagPartia object and XML.
 * The row has 25 scalar columns, optional related records wrapped in their own Simple types, and
 * child lists. One constructor copies from an ImagPartia: each non-null related record is wrapped,
 * and each child collection becomes a new list whose members point back to this instance. Two
 * constructors read XML, one from child elements (which also carry the five UID values) and one
 * from attributes, and both parse numbers and dates with the en-US culture.
 * CreateXElementForColumns writes only the 25 scalar columns as child elements, in the form the
 * element-reading constructor accepts, so related records, lists and UIDs do not survive an XML
 * round trip.
 */
using System;
using System.Xml.Linq;
using System.Xml;
using System.Collections.Generic;
using SELTENIX.ERP.Mag.Interfaces;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO.Simple
{
/// <summary>
/// Uproszczona klasa magPartia.
///
/// </summary>
public class magPartiaSimple 
	: ImagPartiaDal
		, IBusinessSimpleElement

{
	// default constructor
	public magPartiaSimple()
	{
	}
	
    // constructor 1
	public magPartiaSimple(ImagPartia item)
	{
			// Scalar columns are copied one to one in declaration order. The five UID fields are
			// not copied here and keep their null default.
			this.IdPartii = item.IdPartii;
			this.IdPozycjiDokumentuMagazynowego = item.IdPozycjiDokumentuMagazynowego;
			this.IdTowaru = item.IdTowaru;
			this.IdJednostkiMiary = item.IdJednostkiMiary;
			this.IdKontrahenta = item.IdKontrahenta;
			this.Waga = item.Waga;
			this.Wysokosc = item.Wysokosc;
			this.Szerokosc = item.Szerokosc;
			this.Glebokosc = item.Glebokosc;
			this.DataWaznosci = item.DataWaznosci;
			this.NumerPartii = item.NumerPartii;
			this.IdDokumentuMagazynowego = item.IdDokumentuMagazynowego;
			this.IdPozycjiDokumentuHandlowego = item.IdPozycjiDokumentuHandlowego;
			this.IdDokumentuHandlowego = item.IdDokumentuHandlowego;
			this.IdPozycjiRemanentu = item.IdPozycjiRemanentu;
			this.CenaNettoZakupu = item.CenaNettoZakupu;
			this.CenaBruttoZakupu = item.CenaBruttoZakupu;
			this.DodatkowyKosztNetto = item.DodatkowyKosztNetto;
			this.DodatkowyKosztBrutto = item.DodatkowyKosztBrutto;
			this.Tekst1 = item.Tekst1;
			this.Tekst2 = item.Tekst2;
			this.Data1 = item.Data1;
			this.Data2 = item.Data2;
			this.KodKreskowy = item.KodKreskowy;
			this.IdKodu = item.IdKodu;
			// Each related record is wrapped only when the source has one. Otherwise the field
			// keeps its null initializer, so anyone reading these references must check for null.
			if (item.hanPozycjaDokumentuHandlowego != null)
			{
	    		this.hanPozycjaDokumentuHandlowego = new hanPozycjaDokumentuHandlowegoSimple(item.hanPozycjaDokumentuHandlowego);
			}
			if (item.konKontrahent != null)
			{
	    		this.konKontrahent = new konKontrahentSimple(item.konKontrahent);
			}
			if (item.magDokumentMagazynowy != null)
			{
	    		this.magDokumentMagazynowy = new magDokumentMagazynowySimple(item.magDokumentMagazynowy);
			}
			if (item.magPozycjaDokumentuMagazynowego != null)
			{
	    		this.magPozycjaDokumentuMagazynowego = new magPozycjaDokumentuMagazynowegoSimple(item.magPozycjaDokumentuMagazynowego);
			}
			if (item.magPozycjaRemanentu != null)
			{
	    		this.magPozycjaRemanentu = new magPozycjaRemanentuSimple(item.magPozycjaRemanentu);
			}
			if (item.towJednostkaMiary != null)
			{
	    		this.towJednostkaMiary = new towJednostkaMiarySimple(item.towJednostkaMiary);
			}
			if (item.towKodKreskowy != null)
			{
	    		this.towKodKreskowy = new towKodKreskowySimple(item.towKodKreskowy);
			}
			if (item.towTowar != null)
			{
	    		this.towTowar = new towTowarSimple(item.towTowar);
			}
			// Every child collection follows the same pattern. A null source collection leaves the
			// list field null, while an empty one yields an empty list, so null and empty mean
			// different things to code that reads this object.
			if (item.hanPozycjaDokumentuHandlowegos != null)
			{
	    		 hanPozycjaDokumentuHandlowegoList = new List<hanPozycjaDokumentuHandlowegoSimple>();
        			foreach (IhanPozycjaDokumentuHandlowego child in item.hanPozycjaDokumentuHandlowegos)
        			{
						hanPozycjaDokumentuHandlowegoSimple simpleChild = new hanPozycjaDokumentuHandlowegoSimple(child);
						// Assigning magPartia after the child is built makes the wrapped child
						// point back to this Simple object rather than to the source item. Walking
						// from a child to its parent therefore stays inside the Simple graph.
						simpleChild.magPartia = this;
        				hanPozycjaDokumentuHandlowegoList.Add(simpleChild);
        			}
			}
			if (item.hanPozycjaZamowienias != null)
			{
	    		 hanPozycjaZamowieniaList = new List<hanPozycjaZamowieniaSimple>();
        			foreach (IhanPozycjaZamowienia child in item.hanPozycjaZamowienias)
        			{
						hanPozycjaZamowieniaSimple simpleChild = new hanPozycjaZamowieniaSimple(child);
						simpleChild.magPartia = this;
        				hanPozycjaZamowieniaList.Add(simpleChild);
        			}
			}
			if (item.magPartiaRemanentus != null)
			{
	    		 magPartiaRemanentuList = new List<magPartiaRemanentuSimple>();
        			foreach (ImagPartiaRemanentu child in item.magPartiaRemanentus)
        			{
						magPartiaRemanentuSimple simpleChild = new magPartiaRemanentuSimple(child);
						simpleChild.magPartia = this;
        				magPartiaRemanentuList.Add(simpleChild);
        			}
			}
			if (item.magPozycjaDokumentuMagazynowegos != null)
			{
	    		 magPozycjaDokumentuMagazynowegoList = new List<magPozycjaDokumentuMagazynowegoSimple>();
        			foreach (ImagPozycjaDokumentuMagazynowego child in item.magPozycjaDokumentuMagazynowegos)
        			{
						magPozycjaDokumentuMagazynowegoSimple simpleChild = new magPozycjaDokumentuMagazynowegoSimple(child);
						simpleChild.magPartia = this;
        				magPozycjaDokumentuMagazynowegoList.Add(simpleChild);
        			}
			}
			if (item.magSpecyfikacjaPartiiDokumentus != null)
			{
	    		 magSpecyfikacjaPartiiDokumentuList = new List<magSpecyfikacjaPartiiDokumentuSimple>();
        			foreach (ImagSpecyfikacjaPartiiDokumentu child in item.magSpecyfikacjaPartiiDokumentus)
        			{
						magSpecyfikacjaPartiiDokumentuSimple simpleChild = new magSpecyfikacjaPartiiDokumentuSimple(child);
						simpleChild.magPartia = this;
        				magSpecyfikacjaPartiiDokumentuList.Add(simpleChild);
        			}
			}
			if (item.magStanMagazynus != null)
			{
	    		 magStanMagazynuList = new List<magStanMagazynuSimple>();
        			foreach (ImagStanMagazynu child in item.magStanMagazynus)
        			{
						magStanMagazynuSimple simpleChild = new magStanMagazynuSimple(child);
						simpleChild.magPartia = this;
        				magStanMagazynuList.Add(simpleChild);
        			}
			}
			if (item.magTransakcjas != null)
			{
	    		 magTransakcjaList = new List<magTransakcjaSimple>();
        			foreach (ImagTransakcja child in item.magTransakcjas)
        			{
						magTransakcjaSimple simpleChild = new magTransakcjaSimple(child);
						simpleChild.magPartia = this;
        				magTransakcjaList.Add(simpleChild);
        			}
			}
			if (item.wspPozycjaDokumentuEdytowanegos != null)
			{
	    		 wspPozycjaDokumentuEdytowanegoList = new List<wspPozycjaDokumentuEdytowanegoSimple>();
        			foreach (IwspPozycjaDokumentuEdytowanego child in item.wspPozycjaDokumentuEdytowanegos)
        			{
						wspPozycjaDokumentuEdytowanegoSimple simpleChild = new wspPozycjaDokumentuEdytowanegoSimple(child);
						simpleChild.magPartia = this;
        				wspPozycjaDokumentuEdytowanegoList.Add(simpleChild);
        			}
			}
	}

    // constructor 2
	public magPartiaSimple(XmlNode node)
	{
        // The en-US culture fixes the decimal separator to a dot and reads numeric dates month
        // first, whatever the machine's own culture is. So "1.5" parses as 1.5 and a text like
        // "01/02" puts the month first.
        System.Globalization.CultureInfo culture = new System.Globalization.CultureInfo("en-US");
        XmlNode child = null;
        XmlNodeList childList = null;
			child = XmlHelper.GetChildWithName(node, "IdPartii");
         	// A missing element leaves the property at its default: 0 for IdPartii, because it is
         	// not nullable, and null for the nullable ones, which an empty element also leaves null.
         	// Any other element that is present but empty or malformed makes Parse throw
         	// FormatException, and out-of-range numbers throw OverflowException.
         	if (child != null) this.IdPartii = long.Parse(child.InnerText, culture);
			child = XmlHelper.GetChildWithName(node, "IdPozycjiDokumentuMagazynowego");
         	if (child != null && child.InnerText.Length > 0) this.IdPozycjiDokumentuMagazynowego = long.Parse(child.InnerText, culture);
			child = XmlHelper.GetChildWithName(node, "IdTowaru");
         	if (child != null && child.InnerText.Length > 0) this.IdTowaru = long.Parse(child.InnerText, culture);
			child = XmlHelper.GetChildWithName(node, "IdJednostkiMiary");
         	// IdJednostkiMiary is the only int column. A value such as 3000000000, which the long
         	// columns around it would accept, throws OverflowException here.
         	if (child != null && child.InnerText.Length > 0) this.IdJednostkiMiary = int.Parse(child.InnerText, culture);
			child = XmlHelper.GetChildWithName(node, "IdKontrahenta");
         	if (child != null && child.InnerText.Length > 0) this.IdKontrahenta = long.Parse(child.InnerText, culture);
			child = XmlHelper.GetChildWithName(node, "Waga");
         	// Decimal parsing with en-US treats a comma as a thousands separator. So "12.50" gives
         	// 12.50, but "12,50" reads as 1250 instead of failing.
         	if (child != null && child.InnerText.Length > 0) this.Waga = decimal.Parse(child.InnerText, culture);
			child = XmlHelper.GetChildWithName(node, "Wysokosc");
         	if (child != null && child.InnerText.Length > 0) this.Wysokosc = decimal.Parse(child.InnerText, culture);
			child = XmlHelper.GetChildWithName(node, "Szerokosc");
         	if (child != null && child.InnerText.Length > 0) this.Szerokosc = decimal.Parse(child.InnerText, culture);
			child = XmlHelper.GetChildWithName(node, "Glebokosc");
         	if (child != null && child.InnerText.Length > 0) this.Glebokosc = decimal.Parse(child.InnerText, culture);
			child = XmlHelper.GetChildWithName(node, "DataWaznosci");
         	// DateTime.Parse accepts the ISO 8601 text that CreateXElementForColumns produces, as
         	// well as en-US month-first forms. This is why dates survive a write and read through
         	// this class.
         	if (child != null && child.InnerText.Length > 0) this.DataWaznosci = DateTime.Parse(child.InnerText, culture);
			child = XmlHelper.GetChildWithName(node, "NumerPartii");
         	// Text columns skip the length check that the nullable numbers use, so an empty
         	// element gives an empty string, not null. A null NumerPartii written by
         	// CreateXElementForColumns as an empty element therefore comes back as "".
         	if (child != null) this.NumerPartii = child.InnerText;
			child = XmlHelper.GetChildWithName(node, "IdDokumentuMagazynowego");
         	if (child != null && child.InnerText.Length > 0) this.IdDokumentuMagazynowego = long.Parse(child.InnerText, culture);
			child = XmlHelper.GetChildWithName(node, "IdPozycjiDokumentuHandlowego");
         	if (child != null && child.InnerText.Length > 0) this.IdPozycjiDokumentuHandlowego = long.Parse(child.InnerText, culture);
			child = XmlHelper.GetChildWithName(node, "IdDokumentuHandlowego");
         	if (child != null && child.InnerText.Length > 0) this.IdDokumentuHandlowego = long.Parse(child.InnerText, culture);
			child = XmlHelper.GetChildWithName(node, "IdPozycjiRemanentu");
         	if (child != null && child.InnerText.Length > 0) this.IdPozycjiRemanentu = long.Parse(child.InnerText, culture);
			child = XmlHelper.GetChildWithName(node, "CenaNettoZakupu");
         	if (child != null && child.InnerText.Length > 0) this.CenaNettoZakupu = decimal.Parse(child.InnerText, culture);
			child = XmlHelper.GetChildWithName(node, "CenaBruttoZakupu");
         	if (child != null && child.InnerText.Length > 0) this.CenaBruttoZakupu = decimal.Parse(child.InnerText, culture);
			child = XmlHelper.GetChildWithName(node, "DodatkowyKosztNetto");
         	if (child != null && child.InnerText.Length > 0) this.DodatkowyKosztNetto = decimal.Parse(child.InnerText, culture);
			child = XmlHelper.GetChildWithName(node, "DodatkowyKosztBrutto");
         	if (child != null && child.InnerText.Length > 0) this.DodatkowyKosztBrutto = decimal.Parse(child.InnerText, culture);
			child = XmlHelper.GetChildWithName(node, "Tekst1");
         	if (child != null) this.Tekst1 = child.InnerText;
			child = XmlHelper.GetChildWithName(node, "Tekst2");
         	if (child != null) this.Tekst2 = child.InnerText;
			child = XmlHelper.GetChildWithName(node, "Data1");
         	if (child != null && child.InnerText.Length > 0) this.Data1 = DateTime.Parse(child.InnerText, culture);
			child = XmlHelper.GetChildWithName(node, "Data2");
         	if (child != null && child.InnerText.Length > 0) this.Data2 = DateTime.Parse(child.InnerText, culture);
			child = XmlHelper.GetChildWithName(node, "KodKreskowy");
         	if (child != null) this.KodKreskowy = child.InnerText;
			child = XmlHelper.GetChildWithName(node, "IdKodu");
         	if (child != null && child.InnerText.Length > 0) this.IdKodu = long.Parse(child.InnerText, culture);
			child = XmlHelper.GetChildWithName(node, "IdKontrahentaUID");
         	// Guid values are built with new Guid and no length check. So an empty
         	// IdKontrahentaUID element throws FormatException rather than leaving the field null,
         	// and only a missing element leaves it null.
         	if (child != null) this.IdKontrahentaUID = new Guid(child.InnerText);
			child = XmlHelper.GetChildWithName(node, "IdDokumentuMagazynowegoUID");
         	if (child != null) this.IdDokumentuMagazynowegoUID = new Guid(child.InnerText);
			child = XmlHelper.GetChildWithName(node, "IdJednostkiMiaryUID");
         	if (child != null) this.IdJednostkiMiaryUID = new Guid(child.InnerText);
			child = XmlHelper.GetChildWithName(node, "IdKoduUID");
         	if (child != null) this.IdKoduUID = new Guid(child.InnerText);
			child = XmlHelper.GetChildWithName(node, "IdTowaruUID");
         	if (child != null) this.IdTowaruUID = new Guid(child.InnerText);
	}

    // constructor 3
	public magPartiaSimple(XmlNode node, string wersja)
	{
        // Reads the same 25 columns as the element constructor, but from attributes of node. The
        // UID fields, related records and child lists are not read and stay null.
        System.Globalization.CultureInfo culture = new System.Globalization.CultureInfo("en-US");
        string attrValue = string.Empty;
        XmlNodeList childList = null;
			attrValue = XmlHelper.GetAttributeValue(node, "IdPartii", false);
         	// No attribute is checked for emptiness. IdPartii="" or Waga="" reaches Parse and
         	// throws FormatException, and only a null result from GetAttributeValue leaves a
         	// property at its default. The en-US rules for dots, commas and month-first dates
         	// apply exactly as in the element reader.
         	if (attrValue != null) this.IdPartii = long.Parse(attrValue, culture);
			attrValue = XmlHelper.GetAttributeValue(node, "IdPozycjiDokumentuMagazynowego", false);
         	if (attrValue != null) this.IdPozycjiDokumentuMagazynowego = long.Parse(attrValue, culture);
			attrValue = XmlHelper.GetAttributeValue(node, "IdTowaru", false);
         	if (attrValue != null) this.IdTowaru = long.Parse(attrValue, culture);
			attrValue = XmlHelper.GetAttributeValue(node, "IdJednostkiMiary", false);
         	if (attrValue != null) this.IdJednostkiMiary = int.Parse(attrValue, culture);
			attrValue = XmlHelper.GetAttributeValue(node, "IdKontrahenta", false);
         	if (attrValue != null) this.IdKontrahenta = long.Parse(attrValue, culture);
			attrValue = XmlHelper.GetAttributeValue(node, "Waga", false);
         	if (attrValue != null) this.Waga = decimal.Parse(attrValue, culture);
			attrValue = XmlHelper.GetAttributeValue(node, "Wysokosc", false);
         	if (attrValue != null) this.Wysokosc = decimal.Parse(attrValue, culture);
			attrValue = XmlHelper.GetAttributeValue(node, "Szerokosc", false);
         	if (attrValue != null) this.Szerokosc = decimal.Parse(attrValue, culture);
			attrValue = XmlHelper.GetAttributeValue(node, "Glebokosc", false);
         	if (attrValue != null) this.Glebokosc = decimal.Parse(attrValue, culture);
			attrValue = XmlHelper.GetAttributeValue(node, "DataWaznosci", false);
         	if (attrValue != null) this.DataWaznosci = DateTime.Parse(attrValue, culture);
			attrValue = XmlHelper.GetAttributeValue(node, "NumerPartii", false);
         	// String attributes are taken as returned, so an empty attribute sets NumerPartii,
         	// Tekst1, Tekst2 or KodKreskowy to an empty string.
         	if (attrValue != null) this.NumerPartii = attrValue;
			attrValue = XmlHelper.GetAttributeValue(node, "IdDokumentuMagazynowego", false);
         	if (attrValue != null) this.IdDokumentuMagazynowego = long.Parse(attrValue, culture);
			attrValue = XmlHelper.GetAttributeValue(node, "IdPozycjiDokumentuHandlowego", false);
         	if (attrValue != null) this.IdPozycjiDokumentuHandlowego = long.Parse(attrValue, culture);
			attrValue = XmlHelper.GetAttributeValue(node, "IdDokumentuHandlowego", false);
         	if (attrValue != null) this.IdDokumentuHandlowego = long.Parse(attrValue, culture);
			attrValue = XmlHelper.GetAttributeValue(node, "IdPozycjiRemanentu", false);
         	if (attrValue != null) this.IdPozycjiRemanentu = long.Parse(attrValue, culture);
			attrValue = XmlHelper.GetAttributeValue(node, "CenaNettoZakupu", false);
         	if (attrValue != null) this.CenaNettoZakupu = decimal.Parse(attrValue, culture);
			attrValue = XmlHelper.GetAttributeValue(node, "CenaBruttoZakupu", false);
         	if (attrValue != null) this.CenaBruttoZakupu = decimal.Parse(attrValue, culture);
			attrValue = XmlHelper.GetAttributeValue(node, "DodatkowyKosztNetto", false);
         	if (attrValue != null) this.DodatkowyKosztNetto = decimal.Parse(attrValue, culture);
			attrValue = XmlHelper.GetAttributeValue(node, "DodatkowyKosztBrutto", false);
         	if (attrValue != null) this.DodatkowyKosztBrutto = decimal.Parse(attrValue, culture);
			attrValue = XmlHelper.GetAttributeValue(node, "Tekst1", false);
         	if (attrValue != null) this.Tekst1 = attrValue;
			attrValue = XmlHelper.GetAttributeValue(node, "Tekst2", false);
         	if (attrValue != null) this.Tekst2 = attrValue;
			attrValue = XmlHelper.GetAttributeValue(node, "Data1", false);
         	if (attrValue != null) this.Data1 = DateTime.Parse(attrValue, culture);
			attrValue = XmlHelper.GetAttributeValue(node, "Data2", false);
         	if (attrValue != null) this.Data2 = DateTime.Parse(attrValue, culture);
			attrValue = XmlHelper.GetAttributeValue(node, "KodKreskowy", false);
         	if (attrValue != null) this.KodKreskowy = attrValue;
			attrValue = XmlHelper.GetAttributeValue(node, "IdKodu", false);
         	if (attrValue != null) this.IdKodu = long.Parse(attrValue, culture);
	}

	/// <summary>
	/// Produces one magPartia element with a child per scalar column, using the same names the
	/// XmlNode constructor looks up. The children follow the order in which the properties are
	/// declared.
	/// </summary>
	public XElement CreateXElementForColumns()
	{
		// A null property becomes an empty element, and XElement writes decimals with a dot and
		// dates in ISO 8601 form. For example, Waga 1.5 is written as <Waga>1.5</Waga> and read
		// back as 1.5, while a null Waga becomes <Waga /> and reads back as null. IdPartii is
		// non-nullable, so it is always written as a number.
		XElement xe = new XElement("magPartia", 
			new XElement("IdPartii", this.IdPartii),
			new XElement("IdPozycjiDokumentuMagazynowego", this.IdPozycjiDokumentuMagazynowego),
			new XElement("IdTowaru", this.IdTowaru),
			new XElement("IdJednostkiMiary", this.IdJednostkiMiary),
			new XElement("IdKontrahenta", this.IdKontrahenta),
			new XElement("Waga", this.Waga),
			new XElement("Wysokosc", this.Wysokosc),
			new XElement("Szerokosc", this.Szerokosc),
			new XElement("Glebokosc", this.Glebokosc),
			new XElement("DataWaznosci", this.DataWaznosci),
			new XElement("NumerPartii", this.NumerPartii),
			new XElement("IdDokumentuMagazynowego", this.IdDokumentuMagazynowego),
			new XElement("IdPozycjiDokumentuHandlowego", this.IdPozycjiDokumentuHandlowego),
			new XElement("IdDokumentuHandlowego", this.IdDokumentuHandlowego),
			new XElement("IdPozycjiRemanentu", this.IdPozycjiRemanentu),
			new XElement("CenaNettoZakupu", this.CenaNettoZakupu),
			new XElement("CenaBruttoZakupu", this.CenaBruttoZakupu),
			new XElement("DodatkowyKosztNetto", this.DodatkowyKosztNetto),
			new XElement("DodatkowyKosztBrutto", this.DodatkowyKosztBrutto),
			new XElement("Tekst1", this.Tekst1),
			new XElement("Tekst2", this.Tekst2),
			new XElement("Data1", this.Data1),
			new XElement("Data2", this.Data2),
			new XElement("KodKreskowy", this.KodKreskowy),
			new XElement("IdKodu", this.IdKodu));
		// The caller receives a new element tree built from the current property values; later
		// changes to this object do not alter it.
		return xe;
	}

		// fields
		public long IdPartii { get; set; }
		/// <summary>
		/// Every column from here on is nullable, unlike IdPartii. The ImagPartia constructor
		/// copies null as is, and the element reader keeps null for an empty element.
		/// </summary>
		public long? IdPozycjiDokumentuMagazynowego { get; set; }
		public long? IdTowaru { get; set; }
		public int? IdJednostkiMiary { get; set; }
		public long? IdKontrahenta { get; set; }
		public decimal? Waga { get; set; }
		public decimal? Wysokosc { get; set; }
		public decimal? Szerokosc { get; set; }
		public decimal? Glebokosc { get; set; }
		public DateTime? DataWaznosci { get; set; }
		/// <summary>
		/// Text columns cannot keep null through XML: both readers turn an empty value into "", so
		/// code comparing against null after a round trip sees an empty string instead.
		/// </summary>
		public string NumerPartii { get; set; }
		public long? IdDokumentuMagazynowego { get; set; }
		public long? IdPozycjiDokumentuHandlowego { get; set; }
		public long? IdDokumentuHandlowego { get; set; }
		public long? IdPozycjiRemanentu { get; set; }
		public decimal? CenaNettoZakupu { get; set; }
		public decimal? CenaBruttoZakupu { get; set; }
		public decimal? DodatkowyKosztNetto { get; set; }
		public decimal? DodatkowyKosztBrutto { get; set; }
		public string Tekst1 { get; set; }
		public string Tekst2 { get; set; }
		public DateTime? Data1 { get; set; }
		public DateTime? Data2 { get; set; }
		public string KodKreskowy { get; set; }
		public long? IdKodu { get; set; }
	    /// <summary>
	    /// Related records are set only by the ImagPartia constructor, and only when the source
	    /// holds the matching reference. The XML constructors never fill them, and
	    /// CreateXElementForColumns never writes them.
	    /// </summary>
	    public hanPozycjaDokumentuHandlowegoSimple hanPozycjaDokumentuHandlowego = null;
	    /// <summary>
	    /// Each UID field is set only by the element-reading constructor, from the element of the
	    /// same name. The other constructors leave it null, and no method here writes it out.
	    /// </summary>
	    public Guid? IdKontrahentaUID;
	    public konKontrahentSimple konKontrahent = null;
	    public Guid? IdDokumentuMagazynowegoUID;
	    public magDokumentMagazynowySimple magDokumentMagazynowy = null;
	    public magPozycjaDokumentuMagazynowegoSimple magPozycjaDokumentuMagazynowego = null;
	    public magPozycjaRemanentuSimple magPozycjaRemanentu = null;
	    public Guid? IdJednostkiMiaryUID;
	    public towJednostkaMiarySimple towJednostkaMiary = null;
	    public Guid? IdKoduUID;
	    public towKodKreskowySimple towKodKreskowy = null;
	    public Guid? IdTowaruUID;
	    public towTowarSimple towTowar = null;

	    /// <summary>
	    /// Child lists are filled only by the ImagPartia constructor, with each member's magPartia
	    /// pointing back to this instance. A list left null means the source collection was null,
	    /// not that it was empty.
	    /// </summary>
	    public List<hanPozycjaDokumentuHandlowegoSimple> hanPozycjaDokumentuHandlowegoList = null;
	    public List<hanPozycjaZamowieniaSimple> hanPozycjaZamowieniaList = null;
	    public List<magPartiaRemanentuSimple> magPartiaRemanentuList = null;
	    public List<magPozycjaDokumentuMagazynowegoSimple> magPozycjaDokumentuMagazynowegoList = null;
	    public List<magSpecyfikacjaPartiiDokumentuSimple> magSpecyfikacjaPartiiDokumentuList = null;
	    public List<magStanMagazynuSimple> magStanMagazynuList = null;
	    public List<magTransakcjaSimple> magTransakcjaList = null;
	    public List<wspPozycjaDokumentuEdytowanegoSimple> wspPozycjaDokumentuEdytowanegoList = null;


    } // end class
} // end namespace
