/*
 * Holds one report definition as a plain data object and converts it between the report interface,
 * XML and an XElement. The interface constructor copies all scalar properties and wraps each
 * related group, module, appearance kind, type and data view that is present in its own simple
 * class. The XmlNode constructor reads the scalars from child elements, and the second constructor
 * reads them from attributes with different rules for empty and boolean values.
 * CreateXElementForColumns writes them as child elements. None of the XML paths reads or writes
 * the related objects, so those stay null after an XML load.
 */
using System;
using System.Xml;
using System.Xml.Linq;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Report.BO.Simple
{
    public class rapRaportSimple : SELTENIX.ERP.Report.Interfaces.IrapRaportDal, SELTENIX.Core.Interfaces.IBusinessSimpleElement
    {
		/// <summary>
		/// The five related objects here are set only by the interface constructor, each only when
		/// the source has that relation; otherwise they stay null and only the matching id property
		/// links to them.
		/// </summary>
		public rapGrupaRaportowSimple rapGrupaRaportow;

		public rapModulSimple rapModul;

		public rapRodzajWygladuRaportuSimple rapRodzajWygladuRaportu;

		public rapTypRaportuSimple rapTypRaportu;

		public rapWidokDanychSimple rapWidokDanych;

			
        public long IdRaportu { get; set; }
        public long IdWidokuDanych { get; set; }
        public string DefinicjaRaportu { get; set; }
        public long IdTypuRaportu { get; set; }
        public string Nazwa { get; set; }
        public string Opis { get; set; }
        public long IdGrupyRaportow { get; set; }
        public long IdModulu { get; set; }
        public string Parametry { get; set; }
        public string KonfiguracjaWywolania { get; set; }
        public string KonfiguracjaPowiazanDokumentow { get; set; }
        /// <summary>
        /// Kept as a byte, not a bool, so CreateXElementForColumns writes a number such as 1 and
        /// both readers parse it with byte.Parse, which takes only whole numbers from 0 to 255.
        /// </summary>
        public byte CzyAktywny { get; set; }
        public string Klucz { get; set; }
        public int? IdRodzajuWygladuRaportu { get; set; }
        public string Aplikacje { get; set; }
        public string KodModuluBiznesowego { get; set; }
        /// <summary>
        /// Although both flags are bool?, the XML readers only ever set them to true or false; null
        /// survives an XML load only when the element or attribute is absent.
        /// </summary>
        public bool? Zmodyfikowany { get; set; }
        public bool? Systemowy { get; set; }
        public DateTime? DataUtworzenia { get; set; }
        public DateTime? DataModyfikacji { get; set; }
        public string Funkcjonalnosci { get; set; }
        /// <summary>
        /// The property shares its name with the System.Guid type; C# still resolves new Guid(...)
        /// in the readers to the type, not to this property.
        /// </summary>
        public Guid? Guid { get; set; }

        public rapRaportSimple()
        {
        }

        /// <summary>
        /// Each related object present in the source is wrapped in a new instance of its simple
        /// class; an absent one stays null.
        /// </summary>
        public rapRaportSimple(SELTENIX.ERP.Report.Interfaces.IrapRaport item)
        {			
            this.IdRaportu = item.IdRaportu;
            this.IdWidokuDanych = item.IdWidokuDanych;
            this.DefinicjaRaportu = item.DefinicjaRaportu;
            this.IdTypuRaportu = item.IdTypuRaportu;
            this.Nazwa = item.Nazwa;
            this.Opis = item.Opis;
            this.IdGrupyRaportow = item.IdGrupyRaportow;
            this.IdModulu = item.IdModulu;
            this.Parametry = item.Parametry;
            this.KonfiguracjaWywolania = item.KonfiguracjaWywolania;
            this.KonfiguracjaPowiazanDokumentow = item.KonfiguracjaPowiazanDokumentow;
            this.CzyAktywny = item.CzyAktywny;
            this.Klucz = item.Klucz;
            this.IdRodzajuWygladuRaportu = item.IdRodzajuWygladuRaportu;
            this.Aplikacje = item.Aplikacje;
            this.KodModuluBiznesowego = item.KodModuluBiznesowego;
            this.Zmodyfikowany = item.Zmodyfikowany;
            this.Systemowy = item.Systemowy;
            this.DataUtworzenia = item.DataUtworzenia;
            this.DataModyfikacji = item.DataModyfikacji;
            this.Funkcjonalnosci = item.Funkcjonalnosci;
            this.Guid = item.Guid;
			if (item.rapGrupaRaportow != null)
			{
				// The group built here wraps its own copies of the group's reports when the source
				// group lists them; when this report is itself created by rapGrupaRaportowSimple,
				// that class then replaces this reference with the group it is building.
				this.rapGrupaRaportow = new rapGrupaRaportowSimple(item.rapGrupaRaportow);
			}
			if (item.rapModul != null)
			{
				this.rapModul = new rapModulSimple(item.rapModul);
			}
			if (item.rapRodzajWygladuRaportu != null)
			{
				this.rapRodzajWygladuRaportu = new rapRodzajWygladuRaportuSimple(item.rapRodzajWygladuRaportu);
			}
			if (item.rapTypRaportu != null)
			{
				this.rapTypRaportu = new rapTypRaportuSimple(item.rapTypRaportu);
			}
			if (item.rapWidokDanych != null)
			{
				this.rapWidokDanych = new rapWidokDanychSimple(item.rapWidokDanych);
			}
        }

        /// <summary>
        /// Utworzenie obiektu na podstawie węzła XML.
        /// </summary>
        /// <param name="node">Węzeł XML.</param>
        public rapRaportSimple(XmlNode node)
        {
            // The en-US culture fixes the date format and number symbols for every parse in this
            // constructor, whatever the current thread culture is.
            System.Globalization.CultureInfo culture = new System.Globalization.CultureInfo("en-US");
			
            // A missing child element leaves the property at its default value (0, null or the
            // type default). An element that is present and empty leaves a nullable number, date
            // or Guid null, but makes the non-nullable numeric parses throw.
            XmlNode nodeTmp = null;

            nodeTmp = XmlHelper.GetChildWithName(node, "IdRaportu");       
            // "-5" parses to -5, but a group separator such as "1,234" throws, because integer
            // parsing allows only an optional sign and surrounding white space.
            if (nodeTmp != null) this.IdRaportu = long.Parse(nodeTmp.InnerText, culture);

            nodeTmp = XmlHelper.GetChildWithName(node, "IdWidokuDanych");       
            if (nodeTmp != null) this.IdWidokuDanych = long.Parse(nodeTmp.InnerText, culture);

            nodeTmp = XmlHelper.GetChildWithName(node, "DefinicjaRaportu");       
            // A present but empty element gives an empty string, not null, so a null string
            // written by CreateXElementForColumns comes back as an empty string.
            if (nodeTmp != null) this.DefinicjaRaportu = nodeTmp.InnerText;

            nodeTmp = XmlHelper.GetChildWithName(node, "IdTypuRaportu");       
            if (nodeTmp != null) this.IdTypuRaportu = long.Parse(nodeTmp.InnerText, culture);

            nodeTmp = XmlHelper.GetChildWithName(node, "Nazwa");       
            if (nodeTmp != null) this.Nazwa = nodeTmp.InnerText;

            nodeTmp = XmlHelper.GetChildWithName(node, "Opis");       
            if (nodeTmp != null) this.Opis = nodeTmp.InnerText;

            nodeTmp = XmlHelper.GetChildWithName(node, "IdGrupyRaportow");       
            if (nodeTmp != null) this.IdGrupyRaportow = long.Parse(nodeTmp.InnerText, culture);

            nodeTmp = XmlHelper.GetChildWithName(node, "IdModulu");       
            if (nodeTmp != null) this.IdModulu = long.Parse(nodeTmp.InnerText, culture);

            nodeTmp = XmlHelper.GetChildWithName(node, "Parametry");       
            if (nodeTmp != null) this.Parametry = nodeTmp.InnerText;

            nodeTmp = XmlHelper.GetChildWithName(node, "KonfiguracjaWywolania");       
            if (nodeTmp != null) this.KonfiguracjaWywolania = nodeTmp.InnerText;

            nodeTmp = XmlHelper.GetChildWithName(node, "KonfiguracjaPowiazanDokumentow");       
            if (nodeTmp != null) this.KonfiguracjaPowiazanDokumentow = nodeTmp.InnerText;

            nodeTmp = XmlHelper.GetChildWithName(node, "CzyAktywny");       
            if (nodeTmp != null) this.CzyAktywny = byte.Parse(nodeTmp.InnerText, culture);

            nodeTmp = XmlHelper.GetChildWithName(node, "Klucz");       
            if (nodeTmp != null) this.Klucz = nodeTmp.InnerText;

            nodeTmp = XmlHelper.GetChildWithName(node, "IdRodzajuWygladuRaportu");       
            // Unlike the long ids, an empty IdRodzajuWygladuRaportu element is skipped, so the
            // empty element written for a null value by CreateXElementForColumns reads back as
            // null instead of throwing.
            if (nodeTmp != null && nodeTmp.InnerText.Length > 0) this.IdRodzajuWygladuRaportu = int.Parse(nodeTmp.InnerText, culture);

            nodeTmp = XmlHelper.GetChildWithName(node, "Aplikacje");       
            if (nodeTmp != null) this.Aplikacje = nodeTmp.InnerText;

            nodeTmp = XmlHelper.GetChildWithName(node, "KodModuluBiznesowego");       
            if (nodeTmp != null) this.KodModuluBiznesowego = nodeTmp.InnerText;

            nodeTmp = XmlHelper.GetChildWithName(node, "Zmodyfikowany");       
            // The text "1" or "true" (in any letter case) gives true; "0", "false" and an empty
            // element all give false, so a value written by CreateXElementForColumns reads back
            // the same here.
            if (nodeTmp != null) this.Zmodyfikowany = nodeTmp.InnerText == "1" || string.Equals(nodeTmp.InnerText, "true", StringComparison.OrdinalIgnoreCase) ? true : false;

            nodeTmp = XmlHelper.GetChildWithName(node, "Systemowy");       
            if (nodeTmp != null) this.Systemowy = nodeTmp.InnerText == "1" || string.Equals(nodeTmp.InnerText, "true", StringComparison.OrdinalIgnoreCase) ? true : false;

            nodeTmp = XmlHelper.GetChildWithName(node, "DataUtworzenia");       
            // Text in month/day order is read that way on every machine because of the en-US
            // culture; the XML date form written by CreateXElementForColumns is also accepted by
            // DateTime.Parse.
            if (nodeTmp != null && nodeTmp.InnerText.Length > 0) this.DataUtworzenia = DateTime.Parse(nodeTmp.InnerText, culture);

            nodeTmp = XmlHelper.GetChildWithName(node, "DataModyfikacji");       
            if (nodeTmp != null && nodeTmp.InnerText.Length > 0) this.DataModyfikacji = DateTime.Parse(nodeTmp.InnerText, culture);

            nodeTmp = XmlHelper.GetChildWithName(node, "Funkcjonalnosci");       
            if (nodeTmp != null) this.Funkcjonalnosci = nodeTmp.InnerText;

            nodeTmp = XmlHelper.GetChildWithName(node, "Guid");       
            // new Guid accepts the usual forms, such as 32 hex digits with or without hyphens and
            // with optional braces; other text throws FormatException.
            if (nodeTmp != null && nodeTmp.InnerText.Length > 0) this.Guid = new Guid(nodeTmp.InnerText);

        }

        /// <summary>
        /// Utworzenie obiektu na podstawie atrybutów węzła XML.
        /// </summary>
        /// <param name="node">Atrybuty węzła XML.</param>
        /// <param name="wersja">Wersja schematu XML</param>
        public rapRaportSimple(XmlNode node, string wersja)
        {
            // Unlike the element reader, no length check guards the nullable number, date and Guid
            // parses, so any non-null value returned for those attributes is parsed as it stands
            // and an empty string throws.
            System.Globalization.CultureInfo culture = new System.Globalization.CultureInfo("en-US");
            string attributeValue = string.Empty;

            attributeValue = XmlHelper.GetAttributeValue(node, "IdRaportu", false);       
            // A null from GetAttributeValue leaves the property at its default, just as a missing
            // element does in the element reader.
            if (attributeValue != null) this.IdRaportu = long.Parse(attributeValue, culture);

            attributeValue = XmlHelper.GetAttributeValue(node, "IdWidokuDanych", false);       
            if (attributeValue != null) this.IdWidokuDanych = long.Parse(attributeValue, culture);

            attributeValue = XmlHelper.GetAttributeValue(node, "DefinicjaRaportu", false);       
            if (attributeValue != null) this.DefinicjaRaportu = attributeValue;

            attributeValue = XmlHelper.GetAttributeValue(node, "IdTypuRaportu", false);       
            if (attributeValue != null) this.IdTypuRaportu = long.Parse(attributeValue, culture);

            attributeValue = XmlHelper.GetAttributeValue(node, "Nazwa", false);       
            if (attributeValue != null) this.Nazwa = attributeValue;

            attributeValue = XmlHelper.GetAttributeValue(node, "Opis", false);       
            if (attributeValue != null) this.Opis = attributeValue;

            attributeValue = XmlHelper.GetAttributeValue(node, "IdGrupyRaportow", false);       
            if (attributeValue != null) this.IdGrupyRaportow = long.Parse(attributeValue, culture);

            attributeValue = XmlHelper.GetAttributeValue(node, "IdModulu", false);       
            if (attributeValue != null) this.IdModulu = long.Parse(attributeValue, culture);

            attributeValue = XmlHelper.GetAttributeValue(node, "Parametry", false);       
            if (attributeValue != null) this.Parametry = attributeValue;

            attributeValue = XmlHelper.GetAttributeValue(node, "KonfiguracjaWywolania", false);       
            if (attributeValue != null) this.KonfiguracjaWywolania = attributeValue;

            attributeValue = XmlHelper.GetAttributeValue(node, "KonfiguracjaPowiazanDokumentow", false);       
            if (attributeValue != null) this.KonfiguracjaPowiazanDokumentow = attributeValue;

            attributeValue = XmlHelper.GetAttributeValue(node, "CzyAktywny", false);       
            // CzyAktywny follows byte rules here, not the "1"-only rule used for the two flags
            // below, so any text from "0" to "255" is accepted.
            if (attributeValue != null) this.CzyAktywny = byte.Parse(attributeValue, culture);

            attributeValue = XmlHelper.GetAttributeValue(node, "Klucz", false);       
            if (attributeValue != null) this.Klucz = attributeValue;

            attributeValue = XmlHelper.GetAttributeValue(node, "IdRodzajuWygladuRaportu", false);       
            if (attributeValue != null) this.IdRodzajuWygladuRaportu = int.Parse(attributeValue, culture);

            attributeValue = XmlHelper.GetAttributeValue(node, "Aplikacje", false);       
            if (attributeValue != null) this.Aplikacje = attributeValue;

            attributeValue = XmlHelper.GetAttributeValue(node, "KodModuluBiznesowego", false);       
            if (attributeValue != null) this.KodModuluBiznesowego = attributeValue;

            attributeValue = XmlHelper.GetAttributeValue(node, "Zmodyfikowany", false);       
            // Only "1" maps to true; any other attribute text (also "true") maps to false.
            if (attributeValue != null) this.Zmodyfikowany = attributeValue == "1" ? true : false;

            attributeValue = XmlHelper.GetAttributeValue(node, "Systemowy", false);       
            if (attributeValue != null) this.Systemowy = attributeValue == "1" ? true : false;

            attributeValue = XmlHelper.GetAttributeValue(node, "DataUtworzenia", false);       
            if (attributeValue != null) this.DataUtworzenia = DateTime.Parse(attributeValue, culture);

            attributeValue = XmlHelper.GetAttributeValue(node, "DataModyfikacji", false);       
            if (attributeValue != null) this.DataModyfikacji = DateTime.Parse(attributeValue, culture);

            attributeValue = XmlHelper.GetAttributeValue(node, "Funkcjonalnosci", false);       
            if (attributeValue != null) this.Funkcjonalnosci = attributeValue;

            attributeValue = XmlHelper.GetAttributeValue(node, "Guid", false);       
            // The Guid is parsed as in the element reader, but without the empty-text check.
            if (attributeValue != null) this.Guid = new Guid(attributeValue);
        }

        /// <summary>
        /// Zwraca element z kolumnami obiektu
        /// </summary>
        /// <returns>Element XML</returns>
        public XElement CreateXElementForColumns()
        {            
            // Element names match the names read by the XmlNode constructor, but values are
            // written with XElement's own formatting, so bools become "true"/"false" and null
            // nullable values become empty elements, which the reader keeps null for numbers,
            // dates and Guids but reads as false for bools.
            XElement element = new XElement("rapRaport",
		        new XElement("IdRaportu", this.IdRaportu),
		        new XElement("IdWidokuDanych", this.IdWidokuDanych),
		        new XElement("DefinicjaRaportu", this.DefinicjaRaportu),
		        new XElement("IdTypuRaportu", this.IdTypuRaportu),
		        new XElement("Nazwa", this.Nazwa),
		        new XElement("Opis", this.Opis),
		        new XElement("IdGrupyRaportow", this.IdGrupyRaportow),
		        new XElement("IdModulu", this.IdModulu),
		        new XElement("Parametry", this.Parametry),
		        new XElement("KonfiguracjaWywolania", this.KonfiguracjaWywolania),
		        new XElement("KonfiguracjaPowiazanDokumentow", this.KonfiguracjaPowiazanDokumentow),
		        new XElement("CzyAktywny", this.CzyAktywny),
		        new XElement("Klucz", this.Klucz),
		        new XElement("IdRodzajuWygladuRaportu", this.IdRodzajuWygladuRaportu),
		        new XElement("Aplikacje", this.Aplikacje),
		        new XElement("KodModuluBiznesowego", this.KodModuluBiznesowego),
		        new XElement("Zmodyfikowany", this.Zmodyfikowany),
		        new XElement("Systemowy", this.Systemowy),
		        new XElement("DataUtworzenia", this.DataUtworzenia),
		        new XElement("DataModyfikacji", this.DataModyfikacji),
		        new XElement("Funkcjonalnosci", this.Funkcjonalnosci),
		        new XElement("Guid", this.Guid)
            );

            // The root is named rapRaport, but the XmlNode constructor never checks its node's own
            // name, only the names of the children; the returned element has no parent, so the
            // caller can place it in any tree.
            return element;
        }

		
    }
}
