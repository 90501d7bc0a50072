/*
 * Holds one parameter record as plain values and moves it between three forms: an IparParametr
 * object, XML read from either the child elements or the attributes of a node, and a generated
 * XElement. Only the IparParametr constructor fills the related category, table and type objects
 * and the three child lists, and it links each child copy back to this instance. The two XML
 * readers and the writer handle scalar properties only. The element reader and
 * CreateXElementForColumns use the same element names, so written output can be read back by the
 * XmlNode constructor, with the differences noted below. Numbers are parsed with a fixed en-US
 * culture, so results do not depend on the machine's culture.
 */
using System.Xml;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Globalization;
using SELTENIX.ERP.Par.BO;
using SELTENIX.ERP.Par.Interfaces;
using SELTENIX.Core.Interfaces;

 
namespace SELTENIX.ERP.Par.BO.Simple
{ 
	/// <summary>
	/// Every scalar property below is a bare wrapper over its backing field with no checks, so any
	/// value, including null strings, can be stored and later written out.
	/// </summary>
	public class parParametrSimple : IparParametrDal
        , IBusinessSimpleElement
    { 
        /// <summary>
        /// These related objects and lists are public fields, not properties. Only the IparParametr
        /// constructor assigns them; the XML constructors leave them null, and
        /// CreateXElementForColumns does not write them.
        /// </summary>
        public parKategoriaSimple parKategoria;
        public parTabelaSimple parTabela;
        public parTypParametruSimple parTypParametru;
        /// <summary>
        /// Each element added to these lists gets its parParametr set to this instance, so parent
        /// and children reference each other and the graph is cyclic. Code that walks public fields
        /// recursively must not follow that back-reference.
        /// </summary>
        public List<parInterParametrKategoriaWykluczenieSimple> parInterParametrKategoriaWykluczenieList;
        public List<parInterRekordSlownikSimple> parInterRekordSlownikList;
        public List<parSlownikSimple> parSlownikList;
	
		private long _IdParametru;
        public long IdParametru 
		{
			get { return _IdParametru; }
			set { _IdParametru = value; }
		}

		private int _IdTabeli;
        public int IdTabeli 
		{
			get { return _IdTabeli; }
			set { _IdTabeli = value; }
		}

		/// <summary>
		/// In element form a null value is written as an empty element, and the element reader
		/// turns that empty element back into null.
		/// </summary>
		private long? _IdKategorii;
        public long? IdKategorii 
		{
			get { return _IdKategorii; }
			set { _IdKategorii = value; }
		}

		private string _Nazwa;
        public string Nazwa 
		{
			get { return _Nazwa; }
			set { _Nazwa = value; }
		}

		private bool _CzyPoleDodatkowe;
        public bool CzyPoleDodatkowe 
		{
			get { return _CzyPoleDodatkowe; }
			set { _CzyPoleDodatkowe = value; }
		}

		private string _TypDanych;
        public string TypDanych 
		{
			get { return _TypDanych; }
			set { _TypDanych = value; }
		}

		private string _NazwaPolaDodatkowego;
        public string NazwaPolaDodatkowego 
		{
			get { return _NazwaPolaDodatkowego; }
			set { _NazwaPolaDodatkowego = value; }
		}

		private bool _CzyMaSlownik;
        public bool CzyMaSlownik 
		{
			get { return _CzyMaSlownik; }
			set { _CzyMaSlownik = value; }
		}

		private bool _CzySlownikZewnetrzny;
        public bool CzySlownikZewnetrzny 
		{
			get { return _CzySlownikZewnetrzny; }
			set { _CzySlownikZewnetrzny = value; }
		}

		private int? _IdTabeliSlownikaZewnetrznego;
        public int? IdTabeliSlownikaZewnetrznego 
		{
			get { return _IdTabeliSlownikaZewnetrznego; }
			set { _IdTabeliSlownikaZewnetrznego = value; }
		}

		private string _NazwaTabeliSlownika;
        public string NazwaTabeliSlownika 
		{
			get { return _NazwaTabeliSlownika; }
			set { _NazwaTabeliSlownika = value; }
		}

		private bool _CzyDodacSlownikAutomatycznie;
        public bool CzyDodacSlownikAutomatycznie 
		{
			get { return _CzyDodacSlownikAutomatycznie; }
			set { _CzyDodacSlownikAutomatycznie = value; }
		}

		private bool _CzyMultiwybor;
        public bool CzyMultiwybor 
		{
			get { return _CzyMultiwybor; }
			set { _CzyMultiwybor = value; }
		}

		private string _WartoscDomyslna;
        public string WartoscDomyslna 
		{
			get { return _WartoscDomyslna; }
			set { _WartoscDomyslna = value; }
		}

		private bool _CzyWymagany;
        public bool CzyWymagany 
		{
			get { return _CzyWymagany; }
			set { _CzyWymagany = value; }
		}

		private int? _SposobPrezentacjiSlownika;
        public int? SposobPrezentacjiSlownika 
		{
			get { return _SposobPrezentacjiSlownika; }
			set { _SposobPrezentacjiSlownika = value; }
		}

		private decimal? _Kolejnosc;
        public decimal? Kolejnosc 
		{
			get { return _Kolejnosc; }
			set { _Kolejnosc = value; }
		}

		private int _IdTypu;
        public int IdTypu 
		{
			get { return _IdTypu; }
			set { _IdTypu = value; }
		}

		private int? _LiczbaMiejscPoPrzecinku;
        public int? LiczbaMiejscPoPrzecinku 
		{
			get { return _LiczbaMiejscPoPrzecinku; }
			set { _LiczbaMiejscPoPrzecinku = value; }
		}

		private string _WartoscMin;
        public string WartoscMin 
		{
			get { return _WartoscMin; }
			set { _WartoscMin = value; }
		}

		private string _WartoscMax;
        public string WartoscMax 
		{
			get { return _WartoscMax; }
			set { _WartoscMax = value; }
		}

		private int? _LiczbaZnakow;
        public int? LiczbaZnakow 
		{
			get { return _LiczbaZnakow; }
			set { _LiczbaZnakow = value; }
		}
 
		/// <summary>
		/// Leaves every member at its default: numbers 0, flags false, and strings, nullable
		/// values, related objects and lists null.
		/// </summary>
		public parParametrSimple () { }

        /// <summary>
        /// Copies every scalar value and then wraps each related object in its Simple counterpart;
        /// a copy built into a list of its category, table or type leaves all three to that copy.
        /// A source collection that is null stays null here rather than becoming an empty list, so
        /// callers must check for null before iterating.
        /// </summary>
        public parParametrSimple(IparParametr item)
        {
			this.IdParametru = item.IdParametru;
			this.IdTabeli = item.IdTabeli;
			this.IdKategorii = item.IdKategorii;
			this.Nazwa = item.Nazwa;
			this.CzyPoleDodatkowe = item.CzyPoleDodatkowe;
			this.TypDanych = item.TypDanych;
			this.NazwaPolaDodatkowego = item.NazwaPolaDodatkowego;
			this.CzyMaSlownik = item.CzyMaSlownik;
			this.CzySlownikZewnetrzny = item.CzySlownikZewnetrzny;
			this.IdTabeliSlownikaZewnetrznego = item.IdTabeliSlownikaZewnetrznego;
			this.NazwaTabeliSlownika = item.NazwaTabeliSlownika;
			this.CzyDodacSlownikAutomatycznie = item.CzyDodacSlownikAutomatycznie;
			this.CzyMultiwybor = item.CzyMultiwybor;
			this.WartoscDomyslna = item.WartoscDomyslna;
			this.CzyWymagany = item.CzyWymagany;
			this.SposobPrezentacjiSlownika = item.SposobPrezentacjiSlownika;
			this.Kolejnosc = item.Kolejnosc;
			this.IdTypu = item.IdTypu;
			this.LiczbaMiejscPoPrzecinku = item.LiczbaMiejscPoPrzecinku;
			this.WartoscMin = item.WartoscMin;
			this.WartoscMax = item.WartoscMax;
			this.LiczbaZnakow = item.LiczbaZnakow;

            // A null related object on the source leaves the matching field null whatever the list
            // flag says, because the null test runs first.
            if (item.parKategoria != null && !KopiaSimple.WLiscie)
            {
				this.parKategoria = new parKategoriaSimple(item.parKategoria);
            }
            if (item.parTabela != null && !KopiaSimple.WLiscie)
            {
				this.parTabela = new parTabelaSimple(item.parTabela);
            }
            if (item.parTypParametru != null && !KopiaSimple.WLiscie)
            {
				this.parTypParametru = new parTypParametruSimple(item.parTypParametru);
            }
            // An empty source collection still produces an empty list here, so an empty list and a
            // null list mean different things to callers.
            if (item.parInterParametrKategoriaWykluczenies != null)
            {
				this.parInterParametrKategoriaWykluczenieList = new List<parInterParametrKategoriaWykluczenieSimple>();
				foreach (IparInterParametrKategoriaWykluczenie element in item.parInterParametrKategoriaWykluczenies)
				{
					// The child is built inside KopiaSimple.DoListy from the lambda, so whatever
					// that call sets up is in effect while the child's own constructor runs.
					parInterParametrKategoriaWykluczenieSimple simple = KopiaSimple.DoListy(() => new parInterParametrKategoriaWykluczenieSimple(element));
					// Assigned after construction, so this replaces any parent reference the
					// child's constructor set. The child then points at this copy and not at a
					// separate copy of the same parameter.
					simple.parParametr = this;
					this.parInterParametrKategoriaWykluczenieList.Add(simple);
				}
            }
            if (item.parInterRekordSlowniks != null)
            {
				this.parInterRekordSlownikList = new List<parInterRekordSlownikSimple>();
				foreach (IparInterRekordSlownik element in item.parInterRekordSlowniks)
				{
					// Same pattern as the exclusion list above: build the copy through DoListy,
					// point it back at this instance, then append it in source order.
					parInterRekordSlownikSimple simple = KopiaSimple.DoListy(() => new parInterRekordSlownikSimple(element));
					simple.parParametr = this;
					this.parInterRekordSlownikList.Add(simple);
				}
            }
            if (item.parSlowniks != null)
            {
				this.parSlownikList = new List<parSlownikSimple>();
				foreach (IparSlownik element in item.parSlowniks)
				{
					// Same pattern again for the dictionary entries; each of the three lists is
					// built independently of the other two.
					parSlownikSimple simple = KopiaSimple.DoListy(() => new parSlownikSimple(element));
					simple.parParametr = this;
					this.parSlownikList.Add(simple);
				}
            }
        }
 
        /// <summary>
        /// A missing child element leaves its property at the default from field initialisation, so
        /// a node with no matching children yields the same values as the parameterless
        /// constructor.
        /// </summary>
        public parParametrSimple(XmlNode node)
        {
            // With a fixed en-US culture, "2.5" parses as 2.5 on every machine, matching the
            // culture-invariant text that CreateXElementForColumns writes.
            CultureInfo ci = new CultureInfo("en-US");
            XmlNode tmpNode = null;

			tmpNode = XmlHelper.GetChildWithName(node, "IdParametru");
			// If the element is present, its text must be a valid number. Empty or non-numeric
			// text makes Parse throw FormatException, and a value outside the target type's range
			// throws OverflowException. The same holds for every Parse call below, except that an
			// empty element leaves a nullable property null.
			if (tmpNode != null)
				this.IdParametru = long.Parse(tmpNode.InnerText, ci);
			
			tmpNode = XmlHelper.GetChildWithName(node, "IdTabeli");
			if (tmpNode != null)
				this.IdTabeli = int.Parse(tmpNode.InnerText, ci);
			
			tmpNode = XmlHelper.GetChildWithName(node, "IdKategorii");
			// The nullable property stays null when the element is absent or empty.
			if (tmpNode != null && tmpNode.InnerText.Length > 0)
				this.IdKategorii = long.Parse(tmpNode.InnerText, ci);
			
			// An empty element sets an empty string, not null. A null Nazwa written by
			// CreateXElementForColumns therefore comes back as "" after a round trip, and the same
			// holds for every string property.
			tmpNode = XmlHelper.GetChildWithName(node, "Nazwa");
			if (tmpNode != null)
				this.Nazwa = tmpNode.InnerText;
			
			tmpNode = XmlHelper.GetChildWithName(node, "CzyPoleDodatkowe");
			// Only the exact text "1" or "true" gives true. "True", " 1", "0" and empty text all
			// give false. The same rule applies to every Cz* flag below.
			if (tmpNode != null)
				this.CzyPoleDodatkowe = tmpNode.InnerText == "1" || tmpNode.InnerText == "true" ? true : false;
			
			tmpNode = XmlHelper.GetChildWithName(node, "TypDanych");
			if (tmpNode != null)
				this.TypDanych = tmpNode.InnerText;
			
			tmpNode = XmlHelper.GetChildWithName(node, "NazwaPolaDodatkowego");
			if (tmpNode != null)
				this.NazwaPolaDodatkowego = tmpNode.InnerText;
			
			tmpNode = XmlHelper.GetChildWithName(node, "CzyMaSlownik");
			if (tmpNode != null)
				this.CzyMaSlownik = tmpNode.InnerText == "1" || tmpNode.InnerText == "true" ? true : false;
			
			tmpNode = XmlHelper.GetChildWithName(node, "CzySlownikZewnetrzny");
			if (tmpNode != null)
				this.CzySlownikZewnetrzny = tmpNode.InnerText == "1" || tmpNode.InnerText == "true" ? true : false;
			
			tmpNode = XmlHelper.GetChildWithName(node, "IdTabeliSlownikaZewnetrznego");
			if (tmpNode != null && tmpNode.InnerText.Length > 0)
				this.IdTabeliSlownikaZewnetrznego = int.Parse(tmpNode.InnerText, ci);
			
			tmpNode = XmlHelper.GetChildWithName(node, "NazwaTabeliSlownika");
			if (tmpNode != null)
				this.NazwaTabeliSlownika = tmpNode.InnerText;
			
			tmpNode = XmlHelper.GetChildWithName(node, "CzyDodacSlownikAutomatycznie");
			if (tmpNode != null)
				this.CzyDodacSlownikAutomatycznie = tmpNode.InnerText == "1" || tmpNode.InnerText == "true" ? true : false;
			
			tmpNode = XmlHelper.GetChildWithName(node, "CzyMultiwybor");
			if (tmpNode != null)
				this.CzyMultiwybor = tmpNode.InnerText == "1" || tmpNode.InnerText == "true" ? true : false;
			
			tmpNode = XmlHelper.GetChildWithName(node, "WartoscDomyslna");
			if (tmpNode != null)
				this.WartoscDomyslna = tmpNode.InnerText;
			
			tmpNode = XmlHelper.GetChildWithName(node, "CzyWymagany");
			if (tmpNode != null)
				this.CzyWymagany = tmpNode.InnerText == "1" || tmpNode.InnerText == "true" ? true : false;
			
			tmpNode = XmlHelper.GetChildWithName(node, "SposobPrezentacjiSlownika");
			if (tmpNode != null && tmpNode.InnerText.Length > 0)
				this.SposobPrezentacjiSlownika = int.Parse(tmpNode.InnerText, ci);
			
			// decimal.Parse with this overload accepts thousands separators, so "2.5" gives 2.5
			// but "2,5" gives 25, not 2.5.
			tmpNode = XmlHelper.GetChildWithName(node, "Kolejnosc");
			if (tmpNode != null && tmpNode.InnerText.Length > 0)
				this.Kolejnosc = decimal.Parse(tmpNode.InnerText, ci);
			
			// IdTypu is not nullable and has no empty-text check, so an empty IdTypu element
			// throws FormatException instead of leaving 0.
			tmpNode = XmlHelper.GetChildWithName(node, "IdTypu");
			if (tmpNode != null)
				this.IdTypu = int.Parse(tmpNode.InnerText, ci);
			
			tmpNode = XmlHelper.GetChildWithName(node, "LiczbaMiejscPoPrzecinku");
			if (tmpNode != null && tmpNode.InnerText.Length > 0)
				this.LiczbaMiejscPoPrzecinku = int.Parse(tmpNode.InnerText, ci);
			
			tmpNode = XmlHelper.GetChildWithName(node, "WartoscMin");
			if (tmpNode != null)
				this.WartoscMin = tmpNode.InnerText;
			
			tmpNode = XmlHelper.GetChildWithName(node, "WartoscMax");
			if (tmpNode != null)
				this.WartoscMax = tmpNode.InnerText;
			
			tmpNode = XmlHelper.GetChildWithName(node, "LiczbaZnakow");
			if (tmpNode != null && tmpNode.InnerText.Length > 0)
				this.LiczbaZnakow = int.Parse(tmpNode.InnerText, ci);
		}

        /// <summary>
        /// Reads the same properties from attributes of the node instead of child elements. When
        /// GetAttributeValue returns null, the property keeps its default.
        /// </summary>
        public parParametrSimple(XmlNode node, string wersja)
        {
            CultureInfo ci = new CultureInfo("en-US");
            string tmpXml = string.Empty;

			tmpXml = XmlHelper.GetAttributeValue(node, "IdParametru", false);
			if (tmpXml != null)
				this.IdParametru = long.Parse(tmpXml, ci);
			
			tmpXml = XmlHelper.GetAttributeValue(node, "IdTabeli", false);
			if (tmpXml != null)
				this.IdTabeli = int.Parse(tmpXml, ci);
			
			// Unlike the element reader, this has no empty-text check for nullable properties.
			// IdKategorii="" throws FormatException instead of leaving the value null, and the
			// same applies to every nullable number below.
			tmpXml = XmlHelper.GetAttributeValue(node, "IdKategorii", false);
			if (tmpXml != null)
				this.IdKategorii = long.Parse(tmpXml, ci);
			
			// An empty attribute is not null, so it sets Nazwa to an empty string.
			tmpXml = XmlHelper.GetAttributeValue(node, "Nazwa", false);
			if (tmpXml != null)
				this.Nazwa = tmpXml;
			
			tmpXml = XmlHelper.GetAttributeValue(node, "CzyPoleDodatkowe", false);
			// Unlike the element reader, only "1" sets a flag. Any other attribute text sets it to
			// false.
			if (tmpXml != null)
				this.CzyPoleDodatkowe = tmpXml == "1" ? true : false;
			
			tmpXml = XmlHelper.GetAttributeValue(node, "TypDanych", false);
			if (tmpXml != null)
				this.TypDanych = tmpXml;
			
			tmpXml = XmlHelper.GetAttributeValue(node, "NazwaPolaDodatkowego", false);
			if (tmpXml != null)
				this.NazwaPolaDodatkowego = tmpXml;
			
			tmpXml = XmlHelper.GetAttributeValue(node, "CzyMaSlownik", false);
			if (tmpXml != null)
				this.CzyMaSlownik = tmpXml == "1" ? true : false;
			
			tmpXml = XmlHelper.GetAttributeValue(node, "CzySlownikZewnetrzny", false);
			if (tmpXml != null)
				this.CzySlownikZewnetrzny = tmpXml == "1" ? true : false;
			
			tmpXml = XmlHelper.GetAttributeValue(node, "IdTabeliSlownikaZewnetrznego", false);
			if (tmpXml != null)
				this.IdTabeliSlownikaZewnetrznego = int.Parse(tmpXml, ci);
			
			tmpXml = XmlHelper.GetAttributeValue(node, "NazwaTabeliSlownika", false);
			if (tmpXml != null)
				this.NazwaTabeliSlownika = tmpXml;
			
			tmpXml = XmlHelper.GetAttributeValue(node, "CzyDodacSlownikAutomatycznie", false);
			if (tmpXml != null)
				this.CzyDodacSlownikAutomatycznie = tmpXml == "1" ? true : false;
			
			tmpXml = XmlHelper.GetAttributeValue(node, "CzyMultiwybor", false);
			if (tmpXml != null)
				this.CzyMultiwybor = tmpXml == "1" ? true : false;
			
			tmpXml = XmlHelper.GetAttributeValue(node, "WartoscDomyslna", false);
			if (tmpXml != null)
				this.WartoscDomyslna = tmpXml;
			
			tmpXml = XmlHelper.GetAttributeValue(node, "CzyWymagany", false);
			if (tmpXml != null)
				this.CzyWymagany = tmpXml == "1" ? true : false;
			
			tmpXml = XmlHelper.GetAttributeValue(node, "SposobPrezentacjiSlownika", false);
			if (tmpXml != null)
				this.SposobPrezentacjiSlownika = int.Parse(tmpXml, ci);
			
			// Same parsing as in the element reader: Kolejnosc="2.5" gives 2.5, while "2,5" is
			// read as 25 because en-US treats the comma as a thousands separator.
			tmpXml = XmlHelper.GetAttributeValue(node, "Kolejnosc", false);
			if (tmpXml != null)
				this.Kolejnosc = decimal.Parse(tmpXml, ci);
			
			tmpXml = XmlHelper.GetAttributeValue(node, "IdTypu", false);
			if (tmpXml != null)
				this.IdTypu = int.Parse(tmpXml, ci);
			
			tmpXml = XmlHelper.GetAttributeValue(node, "LiczbaMiejscPoPrzecinku", false);
			// A missing attribute leaves this nullable value null, but a present one must hold a
			// whole number in int range.
			if (tmpXml != null)
				this.LiczbaMiejscPoPrzecinku = int.Parse(tmpXml, ci);
			
			tmpXml = XmlHelper.GetAttributeValue(node, "WartoscMin", false);
			if (tmpXml != null)
				this.WartoscMin = tmpXml;
			
			tmpXml = XmlHelper.GetAttributeValue(node, "WartoscMax", false);
			if (tmpXml != null)
				this.WartoscMax = tmpXml;
			
			tmpXml = XmlHelper.GetAttributeValue(node, "LiczbaZnakow", false);
			if (tmpXml != null)
				this.LiczbaZnakow = int.Parse(tmpXml, ci);		}

		/// <summary>
		/// Writes one child element per scalar property, under a parParametr root and in
		/// declaration order. XElement formats the values culture-invariantly: bools as "true" or
		/// "false", which the element reader accepts, and decimals with a dot. A null value becomes
		/// an empty element, so IdKategorii null gives an empty IdKategorii element, which reads
		/// back as null.
		/// </summary>
		public XElement CreateXElementForColumns()
		{
			// The element names here must match the names looked up by the XmlNode constructor;
			// renaming one on only one side leaves that property at its default when read back.
			XElement nXElement = new XElement("parParametr"
				, new XElement("IdParametru", this.IdParametru)
				, new XElement("IdTabeli", this.IdTabeli)
				, new XElement("IdKategorii", this.IdKategorii)
				, new XElement("Nazwa", this.Nazwa)
				, new XElement("CzyPoleDodatkowe", this.CzyPoleDodatkowe)
				, new XElement("TypDanych", this.TypDanych)
				, new XElement("NazwaPolaDodatkowego", this.NazwaPolaDodatkowego)
				, new XElement("CzyMaSlownik", this.CzyMaSlownik)
				, new XElement("CzySlownikZewnetrzny", this.CzySlownikZewnetrzny)
				, new XElement("IdTabeliSlownikaZewnetrznego", this.IdTabeliSlownikaZewnetrznego)
				, new XElement("NazwaTabeliSlownika", this.NazwaTabeliSlownika)
				, new XElement("CzyDodacSlownikAutomatycznie", this.CzyDodacSlownikAutomatycznie)
				, new XElement("CzyMultiwybor", this.CzyMultiwybor)
				, new XElement("WartoscDomyslna", this.WartoscDomyslna)
				, new XElement("CzyWymagany", this.CzyWymagany)
				, new XElement("SposobPrezentacjiSlownika", this.SposobPrezentacjiSlownika)
				, new XElement("Kolejnosc", this.Kolejnosc)
				, new XElement("IdTypu", this.IdTypu)
				, new XElement("LiczbaMiejscPoPrzecinku", this.LiczbaMiejscPoPrzecinku)
				, new XElement("WartoscMin", this.WartoscMin)
				, new XElement("WartoscMax", this.WartoscMax)
				, new XElement("LiczbaZnakow", this.LiczbaZnakow)
				);
			// The result is a new detached element on each call, so the caller may add it to any
			// document without affecting this object.
			return nXElement;
		}
	}
} 
