/*
 * Holds one transaction row as a plain data object and moves it between an IhanTransakcja instance
 * and XML. Scalar columns live in private fields behind pass-through properties, while related
 * records and their GUID keys sit in public fields. An instance is filled in one of three ways: by
 * copying an IhanTransakcja together with its loaded related objects, by reading child elements of
 * an XML node, or by reading attributes of a node. CreateXElementForColumns writes the scalar
 * columns back out as child elements. Only the copy constructor touches the related objects, and
 * only the child-element reader sets the GUID keys.
 */
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.Interfaces;
using System;
using System.Xml;
using System.Xml.Linq;
namespace SELTENIX.ERP.Mag.BO.Simple
{
	public class hanTransakcjaSimple : IhanTransakcjaDal, IBusinessSimpleElement
	{
		/// <summary>
		/// The GUID keys are filled only by the XmlNode constructor, from elements whose names end
		/// in UID. The copy constructor and the attribute reader leave them null, and
		/// CreateXElementForColumns does not write them.
		/// </summary>
		public Guid? IdWalutyUID;
		/// <summary>
		/// Each related-object field stays null unless the copy constructor finds the matching
		/// object on its source. None of them is read from or written to XML here.
		/// </summary>
		public finWalutaSimple finWaluta;
		public Guid? IdDokumentuFinansowegoUID;
		public hanDokumentFinansowySimple hanDokumentFinansowy;
		public Guid? IdDokumentuHandlowegoUID;
		public hanDokumentHandlowySimple hanDokumentHandlowy;
		/// <summary>
		/// Unlike the other related objects, this one and hanRozrachunek have no GUID key field
		/// beside them.
		/// </summary>
		public hanPozycjaDokumentuFinansowegoSimple hanPozycjaDokumentuFinansowego;
		public hanRozrachunekSimple hanRozrachunek;
		public Guid? IdKontrahentaUID;
		public konKontrahentSimple konKontrahent;
		public Guid? IdKasyUID;
		public finKasaSimple finKasa;
		/// <summary>
		/// IdTransakcji is the only non-nullable column, so it reads 0 until set. Every other
		/// column uses null to mean "no value", and that null survives the XML round trip as an
		/// empty element.
		/// </summary>
		private long _IdTransakcji;
		private long? _IdRozrachunku;
		private long? _Z_IdRozrachunku;
		private long? _DoIdRozrachunku;
		private long? _IdKontrahenta;
		private long? _IdDokumentuHandlowego;
		private long? _IdDokumentuFinansowego;
		private long? _IdPozycjiDokumentuFinansowego;
		/// <summary>
		/// Kwota, KursWaluty and KwotaBazowa are stored exactly as given. Nothing in this class
		/// computes one from the others or checks that they agree.
		/// </summary>
		private decimal? _Kwota;
		private long? _IdKasy;
		private decimal? _SaldoRozrachunkuPoTransakcji;
		private decimal? _SaldoKasyPoTransakcji;
		private DateTime? _Data;
		private int? _IdWaluty;
		private decimal? _KursWaluty;
		private decimal? _KwotaBazowa;
		private decimal? _SaldoBazoweRozrachunkuPoTransakcji;
		private decimal? _SaldoBazoweKasyPoTransakcji;
		/// <summary>
		/// Every property is a plain get/set over its backing field, with no validation, rounding
		/// or change tracking, so any value a caller assigns is kept as is.
		/// </summary>
		public long IdTransakcji
		{
			get
			{
				return this._IdTransakcji;
			}
			set
			{
				this._IdTransakcji = value;
			}
		}
		public long? IdRozrachunku
		{
			get
			{
				return this._IdRozrachunku;
			}
			set
			{
				this._IdRozrachunku = value;
			}
		}
		public long? Z_IdRozrachunku
		{
			get
			{
				return this._Z_IdRozrachunku;
			}
			set
			{
				this._Z_IdRozrachunku = value;
			}
		}
		public long? DoIdRozrachunku
		{
			get
			{
				return this._DoIdRozrachunku;
			}
			set
			{
				this._DoIdRozrachunku = value;
			}
		}
		public long? IdKontrahenta
		{
			get
			{
				return this._IdKontrahenta;
			}
			set
			{
				this._IdKontrahenta = value;
			}
		}
		public long? IdDokumentuHandlowego
		{
			get
			{
				return this._IdDokumentuHandlowego;
			}
			set
			{
				this._IdDokumentuHandlowego = value;
			}
		}
		public long? IdDokumentuFinansowego
		{
			get
			{
				return this._IdDokumentuFinansowego;
			}
			set
			{
				this._IdDokumentuFinansowego = value;
			}
		}
		public long? IdPozycjiDokumentuFinansowego
		{
			get
			{
				return this._IdPozycjiDokumentuFinansowego;
			}
			set
			{
				this._IdPozycjiDokumentuFinansowego = value;
			}
		}
		public decimal? Kwota
		{
			get
			{
				return this._Kwota;
			}
			set
			{
				this._Kwota = value;
			}
		}
		public long? IdKasy
		{
			get
			{
				return this._IdKasy;
			}
			set
			{
				this._IdKasy = value;
			}
		}
		public decimal? SaldoRozrachunkuPoTransakcji
		{
			get
			{
				return this._SaldoRozrachunkuPoTransakcji;
			}
			set
			{
				this._SaldoRozrachunkuPoTransakcji = value;
			}
		}
		public decimal? SaldoKasyPoTransakcji
		{
			get
			{
				return this._SaldoKasyPoTransakcji;
			}
			set
			{
				this._SaldoKasyPoTransakcji = value;
			}
		}
		public DateTime? Data
		{
			get
			{
				return this._Data;
			}
			set
			{
				this._Data = value;
			}
		}
		public int? IdWaluty
		{
			get
			{
				return this._IdWaluty;
			}
			set
			{
				this._IdWaluty = value;
			}
		}
		public decimal? KursWaluty
		{
			get
			{
				return this._KursWaluty;
			}
			set
			{
				this._KursWaluty = value;
			}
		}
		public decimal? KwotaBazowa
		{
			get
			{
				return this._KwotaBazowa;
			}
			set
			{
				this._KwotaBazowa = value;
			}
		}
		public decimal? SaldoBazoweRozrachunkuPoTransakcji
		{
			get
			{
				return this._SaldoBazoweRozrachunkuPoTransakcji;
			}
			set
			{
				this._SaldoBazoweRozrachunkuPoTransakcji = value;
			}
		}
		public decimal? SaldoBazoweKasyPoTransakcji
		{
			get
			{
				return this._SaldoBazoweKasyPoTransakcji;
			}
			set
			{
				this._SaldoBazoweKasyPoTransakcji = value;
			}
		}
		/// <summary>
		/// Leaves every field at its default: null for all nullable columns, GUIDs and related
		/// objects, and 0 for IdTransakcji.
		/// </summary>
		public hanTransakcjaSimple()
		{
		}
		/// <summary>
		/// Copies all 18 scalar columns one for one, then wraps each related object in its Simple
		/// counterpart. The GUID key fields are not assigned here, so they remain null after this
		/// constructor.
		/// </summary>
		public hanTransakcjaSimple(IhanTransakcja item)
		{
			this.IdTransakcji = item.IdTransakcji;
			this.IdRozrachunku = item.IdRozrachunku;
			this.Z_IdRozrachunku = item.Z_IdRozrachunku;
			this.DoIdRozrachunku = item.DoIdRozrachunku;
			this.IdKontrahenta = item.IdKontrahenta;
			this.IdDokumentuHandlowego = item.IdDokumentuHandlowego;
			this.IdDokumentuFinansowego = item.IdDokumentuFinansowego;
			this.IdPozycjiDokumentuFinansowego = item.IdPozycjiDokumentuFinansowego;
			this.Kwota = item.Kwota;
			this.IdKasy = item.IdKasy;
			this.SaldoRozrachunkuPoTransakcji = item.SaldoRozrachunkuPoTransakcji;
			this.SaldoKasyPoTransakcji = item.SaldoKasyPoTransakcji;
			this.Data = item.Data;
			this.IdWaluty = item.IdWaluty;
			this.KursWaluty = item.KursWaluty;
			this.KwotaBazowa = item.KwotaBazowa;
			this.SaldoBazoweRozrachunkuPoTransakcji = item.SaldoBazoweRozrachunkuPoTransakcji;
			this.SaldoBazoweKasyPoTransakcji = item.SaldoBazoweKasyPoTransakcji;
			// Each related object is wrapped only when the source has it. A null on the source
			// leaves the field null rather than creating an empty Simple object, so callers must
			// null-check these fields.
			bool flag = item.finWaluta != null;
			if (flag)
			{
				this.finWaluta = new finWalutaSimple(item.finWaluta);
			}
			flag = (item.hanDokumentFinansowy != null);
			if (flag)
			{
				this.hanDokumentFinansowy = new hanDokumentFinansowySimple(item.hanDokumentFinansowy);
			}
			flag = (item.hanDokumentHandlowy != null);
			if (flag)
			{
				this.hanDokumentHandlowy = new hanDokumentHandlowySimple(item.hanDokumentHandlowy);
			}
			flag = (item.hanPozycjaDokumentuFinansowego != null);
			if (flag)
			{
				this.hanPozycjaDokumentuFinansowego = new hanPozycjaDokumentuFinansowegoSimple(item.hanPozycjaDokumentuFinansowego);
			}
			flag = (item.hanRozrachunek != null);
			if (flag)
			{
				this.hanRozrachunek = new hanRozrachunekSimple(item.hanRozrachunek);
			}
			flag = (item.konKontrahent != null);
			if (flag)
			{
				this.konKontrahent = new konKontrahentSimple(item.konKontrahent);
			}
			flag = (item.finKasa != null);
			if (flag)
			{
				this.finKasa = new finKasaSimple(item.finKasa);
			}
		}
		/// <summary>
		/// Builds the transaction from child elements. A missing element leaves its field at the
		/// default: null, or 0 for IdTransakcji. An empty element leaves a nullable column null;
		/// any other element that is present is parsed, so malformed text throws a FormatException.
		/// </summary>
		public hanTransakcjaSimple(XmlNode node)
		{
			// Parsing goes through en-US so the text is read the same on any machine. A decimal
			// point is ".", so "1234.56" gives 1234.56. A text such as "1234,56" fails in
			// decimal.Parse because "," is only a group separator there.
			System.Globalization.CultureInfo culture = new System.Globalization.CultureInfo("en-US");
			XmlNode item = null;
			// IdTransakcji has no empty-text check, unlike the nullable columns below it. An
			// element <IdTransakcji/> therefore reaches long.Parse with an empty string and
			// throws.
			item = XmlHelper.GetChildWithName(node, "IdTransakcji");
			bool flag = item != null;
			if (flag)
			{
				this.IdTransakcji = long.Parse(item.InnerText, culture);
			}
			item = XmlHelper.GetChildWithName(node, "IdRozrachunku");
			flag = (item != null && item.InnerText.Length > 0);
			if (flag)
			{
				// long.Parse with only a format provider uses NumberStyles.Integer. Surrounding
				// whitespace and a leading sign are accepted, but "1,234" or "12.0" throw a
				// FormatException.
				this.IdRozrachunku = new long?(long.Parse(item.InnerText, culture));
			}
			item = XmlHelper.GetChildWithName(node, "Z_IdRozrachunku");
			flag = (item != null && item.InnerText.Length > 0);
			if (flag)
			{
				this.Z_IdRozrachunku = new long?(long.Parse(item.InnerText, culture));
			}
			item = XmlHelper.GetChildWithName(node, "DoIdRozrachunku");
			flag = (item != null && item.InnerText.Length > 0);
			if (flag)
			{
				this.DoIdRozrachunku = new long?(long.Parse(item.InnerText, culture));
			}
			item = XmlHelper.GetChildWithName(node, "IdKontrahenta");
			flag = (item != null && item.InnerText.Length > 0);
			if (flag)
			{
				this.IdKontrahenta = new long?(long.Parse(item.InnerText, culture));
			}
			item = XmlHelper.GetChildWithName(node, "IdDokumentuHandlowego");
			flag = (item != null && item.InnerText.Length > 0);
			if (flag)
			{
				this.IdDokumentuHandlowego = new long?(long.Parse(item.InnerText, culture));
			}
			item = XmlHelper.GetChildWithName(node, "IdDokumentuFinansowego");
			flag = (item != null && item.InnerText.Length > 0);
			if (flag)
			{
				this.IdDokumentuFinansowego = new long?(long.Parse(item.InnerText, culture));
			}
			item = XmlHelper.GetChildWithName(node, "IdPozycjiDokumentuFinansowego");
			flag = (item != null && item.InnerText.Length > 0);
			if (flag)
			{
				this.IdPozycjiDokumentuFinansowego = new long?(long.Parse(item.InnerText, culture));
			}
			item = XmlHelper.GetChildWithName(node, "Kwota");
			flag = (item != null && item.InnerText.Length > 0);
			if (flag)
			{
				// decimal.Parse with only a format provider uses NumberStyles.Number, which allows
				// group separators. "1,234.50" parses to 1234.50, keeping the trailing zero's
				// scale.
				this.Kwota = new decimal?(decimal.Parse(item.InnerText, culture));
			}
			item = XmlHelper.GetChildWithName(node, "IdKasy");
			flag = (item != null && item.InnerText.Length > 0);
			if (flag)
			{
				this.IdKasy = new long?(long.Parse(item.InnerText, culture));
			}
			item = XmlHelper.GetChildWithName(node, "SaldoRozrachunkuPoTransakcji");
			flag = (item != null && item.InnerText.Length > 0);
			if (flag)
			{
				this.SaldoRozrachunkuPoTransakcji = new decimal?(decimal.Parse(item.InnerText, culture));
			}
			item = XmlHelper.GetChildWithName(node, "SaldoKasyPoTransakcji");
			flag = (item != null && item.InnerText.Length > 0);
			if (flag)
			{
				this.SaldoKasyPoTransakcji = new decimal?(decimal.Parse(item.InnerText, culture));
			}
			item = XmlHelper.GetChildWithName(node, "Data");
			flag = (item != null && item.InnerText.Length > 0);
			if (flag)
			{
				// DateTime.Parse under en-US reads ambiguous numeric dates month first. ISO 8601
				// text, as CreateXElementForColumns produces, parses the same regardless of
				// culture.
				this.Data = new DateTime?(DateTime.Parse(item.InnerText, culture));
			}
			item = XmlHelper.GetChildWithName(node, "IdWaluty");
			flag = (item != null && item.InnerText.Length > 0);
			if (flag)
			{
				this.IdWaluty = new int?(int.Parse(item.InnerText, culture));
			}
			item = XmlHelper.GetChildWithName(node, "KursWaluty");
			flag = (item != null && item.InnerText.Length > 0);
			if (flag)
			{
				this.KursWaluty = new decimal?(decimal.Parse(item.InnerText, culture));
			}
			item = XmlHelper.GetChildWithName(node, "KwotaBazowa");
			flag = (item != null && item.InnerText.Length > 0);
			if (flag)
			{
				this.KwotaBazowa = new decimal?(decimal.Parse(item.InnerText, culture));
			}
			item = XmlHelper.GetChildWithName(node, "SaldoBazoweRozrachunkuPoTransakcji");
			flag = (item != null && item.InnerText.Length > 0);
			if (flag)
			{
				this.SaldoBazoweRozrachunkuPoTransakcji = new decimal?(decimal.Parse(item.InnerText, culture));
			}
			item = XmlHelper.GetChildWithName(node, "SaldoBazoweKasyPoTransakcji");
			flag = (item != null && item.InnerText.Length > 0);
			if (flag)
			{
				this.SaldoBazoweKasyPoTransakcji = new decimal?(decimal.Parse(item.InnerText, culture));
			}
			// Guid elements have no empty-text check. Any present element must hold a form the
			// Guid(string) constructor accepts, such as 32 hex digits with or without hyphens,
			// braces or parentheses; otherwise construction throws.
			item = XmlHelper.GetChildWithName(node, "IdWalutyUID");
			flag = (item != null);
			if (flag)
			{
				this.IdWalutyUID = new Guid?(new Guid(item.InnerText));
			}
			item = XmlHelper.GetChildWithName(node, "IdDokumentuFinansowegoUID");
			flag = (item != null);
			if (flag)
			{
				this.IdDokumentuFinansowegoUID = new Guid?(new Guid(item.InnerText));
			}
			item = XmlHelper.GetChildWithName(node, "IdDokumentuHandlowegoUID");
			flag = (item != null);
			if (flag)
			{
				this.IdDokumentuHandlowegoUID = new Guid?(new Guid(item.InnerText));
			}
			item = XmlHelper.GetChildWithName(node, "IdKontrahentaUID");
			flag = (item != null);
			if (flag)
			{
				this.IdKontrahentaUID = new Guid?(new Guid(item.InnerText));
			}
			item = XmlHelper.GetChildWithName(node, "IdKasyUID");
			flag = (item != null);
			if (flag)
			{
				this.IdKasyUID = new Guid?(new Guid(item.InnerText));
			}
		}
		/// <summary>
		/// Reads the same 18 scalar columns as the element-based constructor, but from attributes
		/// on the node itself. GUID keys and related objects are not read, so they remain null.
		/// </summary>
		public hanTransakcjaSimple(XmlNode node, string wersja)
		{
			System.Globalization.CultureInfo culture = new System.Globalization.CultureInfo("en-US");
			string text = string.Empty;
			// Each column is parsed whenever GetAttributeValue returns a non-null string. Unlike
			// the element reader, there is no separate empty-text test, so an empty string that
			// comes back is handed to the parser.
			text = XmlHelper.GetAttributeValue(node, "IdTransakcji", false);
			bool flag = text != null;
			if (flag)
			{
				// Parsing uses the same en-US rules as the element-based constructor, so attribute
				// text must use "." as the decimal point.
				this.IdTransakcji = long.Parse(text, culture);
			}
			text = XmlHelper.GetAttributeValue(node, "IdRozrachunku", false);
			flag = (text != null);
			if (flag)
			{
				this.IdRozrachunku = new long?(long.Parse(text, culture));
			}
			text = XmlHelper.GetAttributeValue(node, "Z_IdRozrachunku", false);
			flag = (text != null);
			if (flag)
			{
				this.Z_IdRozrachunku = new long?(long.Parse(text, culture));
			}
			text = XmlHelper.GetAttributeValue(node, "DoIdRozrachunku", false);
			flag = (text != null);
			if (flag)
			{
				this.DoIdRozrachunku = new long?(long.Parse(text, culture));
			}
			text = XmlHelper.GetAttributeValue(node, "IdKontrahenta", false);
			flag = (text != null);
			if (flag)
			{
				this.IdKontrahenta = new long?(long.Parse(text, culture));
			}
			text = XmlHelper.GetAttributeValue(node, "IdDokumentuHandlowego", false);
			flag = (text != null);
			if (flag)
			{
				this.IdDokumentuHandlowego = new long?(long.Parse(text, culture));
			}
			text = XmlHelper.GetAttributeValue(node, "IdDokumentuFinansowego", false);
			flag = (text != null);
			if (flag)
			{
				this.IdDokumentuFinansowego = new long?(long.Parse(text, culture));
			}
			text = XmlHelper.GetAttributeValue(node, "IdPozycjiDokumentuFinansowego", false);
			flag = (text != null);
			if (flag)
			{
				this.IdPozycjiDokumentuFinansowego = new long?(long.Parse(text, culture));
			}
			text = XmlHelper.GetAttributeValue(node, "Kwota", false);
			flag = (text != null);
			if (flag)
			{
				this.Kwota = new decimal?(decimal.Parse(text, culture));
			}
			text = XmlHelper.GetAttributeValue(node, "IdKasy", false);
			flag = (text != null);
			if (flag)
			{
				this.IdKasy = new long?(long.Parse(text, culture));
			}
			text = XmlHelper.GetAttributeValue(node, "SaldoRozrachunkuPoTransakcji", false);
			flag = (text != null);
			if (flag)
			{
				this.SaldoRozrachunkuPoTransakcji = new decimal?(decimal.Parse(text, culture));
			}
			text = XmlHelper.GetAttributeValue(node, "SaldoKasyPoTransakcji", false);
			flag = (text != null);
			if (flag)
			{
				this.SaldoKasyPoTransakcji = new decimal?(decimal.Parse(text, culture));
			}
			text = XmlHelper.GetAttributeValue(node, "Data", false);
			flag = (text != null);
			if (flag)
			{
				// Dates follow the same en-US, month-first reading as the element-based
				// constructor.
				this.Data = new DateTime?(DateTime.Parse(text, culture));
			}
			text = XmlHelper.GetAttributeValue(node, "IdWaluty", false);
			flag = (text != null);
			if (flag)
			{
				// IdWaluty is the only int column. A value above int.MaxValue throws an
				// OverflowException even though the other id columns would accept it as a long.
				this.IdWaluty = new int?(int.Parse(text, culture));
			}
			text = XmlHelper.GetAttributeValue(node, "KursWaluty", false);
			flag = (text != null);
			if (flag)
			{
				this.KursWaluty = new decimal?(decimal.Parse(text, culture));
			}
			text = XmlHelper.GetAttributeValue(node, "KwotaBazowa", false);
			flag = (text != null);
			if (flag)
			{
				this.KwotaBazowa = new decimal?(decimal.Parse(text, culture));
			}
			text = XmlHelper.GetAttributeValue(node, "SaldoBazoweRozrachunkuPoTransakcji", false);
			flag = (text != null);
			if (flag)
			{
				this.SaldoBazoweRozrachunkuPoTransakcji = new decimal?(decimal.Parse(text, culture));
			}
			text = XmlHelper.GetAttributeValue(node, "SaldoBazoweKasyPoTransakcji", false);
			flag = (text != null);
			if (flag)
			{
				this.SaldoBazoweKasyPoTransakcji = new decimal?(decimal.Parse(text, culture));
			}
		}
		/// <summary>
		/// Produces a hanTransakcja element with one child per scalar column, in the same order and
		/// under the same names that the XmlNode constructor looks up. Output from here can be fed
		/// back through that constructor to rebuild the columns.
		/// </summary>
		public XElement CreateXElementForColumns()
		{
			// A null nullable column gives an empty element such as <IdRozrachunku />, which the
			// element reader turns back into null. Non-null values are formatted by LINQ to XML
			// independent of culture: decimals with "." (12.50m becomes "12.50") and DateTime in
			// ISO 8601 form. GUID keys and related objects are left out, so a round trip through
			// XML keeps only the columns.
			return new XElement("hanTransakcja", new object[]
			{
				new XElement("IdTransakcji", this.IdTransakcji),
				new XElement("IdRozrachunku", this.IdRozrachunku),
				new XElement("Z_IdRozrachunku", this.Z_IdRozrachunku),
				new XElement("DoIdRozrachunku", this.DoIdRozrachunku),
				new XElement("IdKontrahenta", this.IdKontrahenta),
				new XElement("IdDokumentuHandlowego", this.IdDokumentuHandlowego),
				new XElement("IdDokumentuFinansowego", this.IdDokumentuFinansowego),
				new XElement("IdPozycjiDokumentuFinansowego", this.IdPozycjiDokumentuFinansowego),
				new XElement("Kwota", this.Kwota),
				new XElement("IdKasy", this.IdKasy),
				new XElement("SaldoRozrachunkuPoTransakcji", this.SaldoRozrachunkuPoTransakcji),
				new XElement("SaldoKasyPoTransakcji", this.SaldoKasyPoTransakcji),
				new XElement("Data", this.Data),
				new XElement("IdWaluty", this.IdWaluty),
				new XElement("KursWaluty", this.KursWaluty),
				new XElement("KwotaBazowa", this.KwotaBazowa),
				new XElement("SaldoBazoweRozrachunkuPoTransakcji", this.SaldoBazoweRozrachunkuPoTransakcji),
				new XElement("SaldoBazoweKasyPoTransakcji", this.SaldoBazoweKasyPoTransakcji)
			});
		}
	}
}
