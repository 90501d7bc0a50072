/*
 * Holds one stock transaction record as plain fields and moves it between forms: copied from an
 * ImagTransakcja object, read from an XML node's child elements or attributes, and written back
 * out as an XElement. Each constructor fills the same scalar fields on its own, with no shared
 * state between them. Only the interface copy also wraps the related location, batch, document
 * line and product objects, and only the child-element reader fills the Guid fields.
 * CreateXElementForColumns writes the scalar fields as child elements that the child-element
 * constructor can read back, because an empty element for a null value maps back to null.
 */
using System;
using System.Xml;
using System.Xml.Linq;
using System.Data.SqlClient;
using SELTENIX.ERP.Mag.Interfaces;
using SELTENIX.Core.Interfaces;
using System.Globalization;

namespace SELTENIX.ERP.Mag.BO.Simple
{
	public class magTransakcjaSimple : ImagTransakcjaDal, IBusinessSimpleElement
	{
		/// <summary>
		/// Each backing field keeps its type default until a constructor or setter assigns it: 0
		/// for the ids and amounts, DateTime.MinValue for Data, and null for the nullable ones.
		/// </summary>
		long _IdTransakcji;
		public long IdTransakcji { get { return _IdTransakcji; }	set { this._IdTransakcji = value; } }
		long _IdTowaru;
		public long IdTowaru { get { return _IdTowaru; }	set { this._IdTowaru = value; } }
		long _IdPartii;
		public long IdPartii { get { return _IdPartii; }	set { this._IdPartii = value; } }
		long _IdLokalizacji;
		public long IdLokalizacji { get { return _IdLokalizacji; }	set { this._IdLokalizacji = value; } }
		Nullable<long> _Z_IdLokalizacji;
		public Nullable<long> Z_IdLokalizacji { get { return _Z_IdLokalizacji; }	set { this._Z_IdLokalizacji = value; } }
		Nullable<long> _DoIdLokalizacji;
		public Nullable<long> DoIdLokalizacji { get { return _DoIdLokalizacji; }	set { this._DoIdLokalizacji = value; } }
		decimal _Ilosc;
		public decimal Ilosc { get { return _Ilosc; }	set { this._Ilosc = value; } }
		long _IdPozycjiDokumentu;
		public long IdPozycjiDokumentu { get { return _IdPozycjiDokumentu; }	set { this._IdPozycjiDokumentu = value; } }
		DateTime _Data;
		public DateTime Data { get { return _Data; }	set { this._Data = value; } }
		Nullable<decimal> _IloscPoTransakcji;
		public Nullable<decimal> IloscPoTransakcji { get { return _IloscPoTransakcji; }	set { this._IloscPoTransakcji = value; } }
		Nullable<decimal> _CenaNettoZakupu;
		public Nullable<decimal> CenaNettoZakupu { get { return _CenaNettoZakupu; }	set { this._CenaNettoZakupu = value; } }
		Nullable<decimal> _CenaBruttoZakupu;
		public Nullable<decimal> CenaBruttoZakupu { get { return _CenaBruttoZakupu; }	set { this._CenaBruttoZakupu = value; } }
		Nullable<decimal> _DodatkowyKosztNetto;
		public Nullable<decimal> DodatkowyKosztNetto { get { return _DodatkowyKosztNetto; }	set { this._DodatkowyKosztNetto = value; } }
		Nullable<decimal> _DodatkowyKosztBrutto;
		public Nullable<decimal> DodatkowyKosztBrutto { get { return _DodatkowyKosztBrutto; }	set { this._DodatkowyKosztBrutto = value; } }

		/// <summary>
		/// These Guid fields are public fields rather than properties. Only the child-element XML
		/// constructor fills them; every other path leaves them null.
		/// </summary>
		public Nullable<Guid> DoIdLokalizacjiUID;
		public Nullable<Guid> IdLokalizacjiUID;
		public Nullable<Guid> Z_IdLokalizacjiUID;
		public Nullable<Guid> IdTowaruUID;

		/// <summary>
		/// The related records are held as Simple wrappers. Only the ImagTransakcja constructor
		/// sets them, and only where the source has a non-null object.
		/// </summary>
		public magLokalizacjaSimple magDoLokalizacja;
		public magLokalizacjaSimple magLokalizacja;
		public magPartiaSimple magPartia;
		public magPozycjaDokumentuMagazynowegoSimple magPozycjaDokumentuMagazynowego;
		public magLokalizacjaSimple magZLokalizacja;
		public towTowarSimple towTowar;

		/// <summary>
		/// Leaves every field at its default, for callers that fill the properties afterwards.
		/// </summary>
		public magTransakcjaSimple() { }
		public magTransakcjaSimple(ImagTransakcja item)
		{
			// Scalar values are copied one by one, and each nullable keeps the source's null
			// state. A null item throws NullReferenceException on this first read.
			this.IdTransakcji = item.IdTransakcji;
			this.IdTowaru = item.IdTowaru;
			this.IdPartii = item.IdPartii;
			this.IdLokalizacji = item.IdLokalizacji;
			this.Z_IdLokalizacji = item.Z_IdLokalizacji;
			this.DoIdLokalizacji = item.DoIdLokalizacji;
			this.Ilosc = item.Ilosc;
			this.IdPozycjiDokumentu = item.IdPozycjiDokumentu;
			this.Data = item.Data;
			this.IloscPoTransakcji = item.IloscPoTransakcji;
			this.CenaNettoZakupu = item.CenaNettoZakupu;
			this.CenaBruttoZakupu = item.CenaBruttoZakupu;
			this.DodatkowyKosztNetto = item.DodatkowyKosztNetto;
			this.DodatkowyKosztBrutto = item.DodatkowyKosztBrutto;

			// Each related object is wrapped in its Simple type only when present. A missing
			// relation therefore stays null here instead of becoming an empty wrapper.
			if (item.magDoLokalizacja != null) { this.magDoLokalizacja = new magLokalizacjaSimple( item.magDoLokalizacja) ; }
			if (item.magLokalizacja != null) { this.magLokalizacja = new magLokalizacjaSimple( item.magLokalizacja) ; }
			if (item.magPartia != null) { this.magPartia = new magPartiaSimple( item.magPartia) ; }
			if (item.magPozycjaDokumentuMagazynowego != null) { this.magPozycjaDokumentuMagazynowego = new magPozycjaDokumentuMagazynowegoSimple( item.magPozycjaDokumentuMagazynowego) ; }
			if (item.magZLokalizacja != null) { this.magZLokalizacja = new magLokalizacjaSimple( item.magZLokalizacja) ; }
			if (item.towTowar != null) { this.towTowar = new towTowarSimple( item.towTowar) ; }

		}

		/// <summary>
		/// Reads values from child elements named after the properties. A missing element leaves
		/// that field at its default, and an empty one leaves a nullable field null. Any other
		/// present but empty or malformed element makes Parse throw a FormatException. A value
		/// beyond the Int64 or Decimal range throws an OverflowException.
		/// </summary>
		public magTransakcjaSimple(XmlNode node)
		{
			// The fixed en-US culture makes the point the decimal separator whatever the thread
			// culture. "12.5" reads as 12.5, while "12,5" reads as 125 because Decimal.Parse
			// treats the comma as a thousands separator.
			CultureInfo ci = new CultureInfo("en-US");
			XmlNode child = null;
			XmlNodeList childs = null;

			child = XmlHelper.GetChildWithName(node, "IdTransakcji");
			// A missing element skips the assignment. The non-nullable fields then keep their
			// defaults, so an absent IdTransakcji stays 0.
			if (child != null) this.IdTransakcji = Int64.Parse(child.InnerText, ci);
			child = XmlHelper.GetChildWithName(node, "IdTowaru");
			if (child != null) this.IdTowaru = Int64.Parse(child.InnerText, ci);
			child = XmlHelper.GetChildWithName(node, "IdPartii");
			if (child != null) this.IdPartii = Int64.Parse(child.InnerText, ci);
			child = XmlHelper.GetChildWithName(node, "IdLokalizacji");
			if (child != null) this.IdLokalizacji = Int64.Parse(child.InnerText, ci);
			child = XmlHelper.GetChildWithName(node, "Z_IdLokalizacji");
			// Assigning the parsed long gives the nullable field a value. The field stays null
			// when the element is absent or empty.
			if (child != null && child.InnerText.Length > 0) this.Z_IdLokalizacji = Int64.Parse(child.InnerText, ci);
			child = XmlHelper.GetChildWithName(node, "DoIdLokalizacji");
			if (child != null && child.InnerText.Length > 0) this.DoIdLokalizacji = Int64.Parse(child.InnerText, ci);
			child = XmlHelper.GetChildWithName(node, "Ilosc");
			if (child != null) this.Ilosc = Decimal.Parse(child.InnerText, ci);
			child = XmlHelper.GetChildWithName(node, "IdPozycjiDokumentu");
			if (child != null) this.IdPozycjiDokumentu = Int64.Parse(child.InnerText, ci);
			child = XmlHelper.GetChildWithName(node, "Data");
			// DateTime.Parse accepts the ISO text that CreateXElementForColumns writes as well as
			// en-US forms, where a slash-separated date puts the month first.
			if (child != null) this.Data = DateTime.Parse(child.InnerText, ci);
			child = XmlHelper.GetChildWithName(node, "IloscPoTransakcji");
			if (child != null && child.InnerText.Length > 0) this.IloscPoTransakcji = Decimal.Parse(child.InnerText, ci);
			child = XmlHelper.GetChildWithName(node, "CenaNettoZakupu");
			if (child != null && child.InnerText.Length > 0) this.CenaNettoZakupu = Decimal.Parse(child.InnerText, ci);
			child = XmlHelper.GetChildWithName(node, "CenaBruttoZakupu");
			if (child != null && child.InnerText.Length > 0) this.CenaBruttoZakupu = Decimal.Parse(child.InnerText, ci);
			child = XmlHelper.GetChildWithName(node, "DodatkowyKosztNetto");
			if (child != null && child.InnerText.Length > 0) this.DodatkowyKosztNetto = Decimal.Parse(child.InnerText, ci);
			child = XmlHelper.GetChildWithName(node, "DodatkowyKosztBrutto");
			if (child != null && child.InnerText.Length > 0) this.DodatkowyKosztBrutto = Decimal.Parse(child.InnerText, ci);

			// Guid elements are checked only for presence. An empty element reaches new Guid and
			// throws FormatException instead of leaving the field null.
			child = XmlHelper.GetChildWithName(node, "DoIdLokalizacjiUID");
			if (child != null) this.DoIdLokalizacjiUID = new Guid(child.InnerText);
			child = XmlHelper.GetChildWithName(node, "IdLokalizacjiUID");
			if (child != null) this.IdLokalizacjiUID = new Guid(child.InnerText);
			child = XmlHelper.GetChildWithName(node, "Z_IdLokalizacjiUID");
			if (child != null) this.Z_IdLokalizacjiUID = new Guid(child.InnerText);
			child = XmlHelper.GetChildWithName(node, "IdTowaruUID");
			if (child != null) this.IdTowaruUID = new Guid(child.InnerText);
		}

		/// <summary>
		/// Reads the same scalar fields from attributes of node instead of child elements, again
		/// parsing with a fixed en-US culture.
		/// </summary>
		public magTransakcjaSimple(XmlNode node, string wersja)
		{
			CultureInfo ci = new CultureInfo("en-US");
			XmlNode child = null;
			XmlNodeList childs = null;
			string nodeValue = string.Empty;

			// A null result from GetAttributeValue leaves the field at its default. Any other
			// result is parsed and assigned.
			nodeValue = XmlHelper.GetAttributeValue(node, "IdTransakcji", false);
			if (nodeValue != null) this.IdTransakcji = Int64.Parse(nodeValue, ci);
			nodeValue = XmlHelper.GetAttributeValue(node, "IdTowaru", false);
			if (nodeValue != null) this.IdTowaru = Int64.Parse(nodeValue, ci);
			nodeValue = XmlHelper.GetAttributeValue(node, "IdPartii", false);
			if (nodeValue != null) this.IdPartii = Int64.Parse(nodeValue, ci);
			nodeValue = XmlHelper.GetAttributeValue(node, "IdLokalizacji", false);
			if (nodeValue != null) this.IdLokalizacji = Int64.Parse(nodeValue, ci);
			// Unlike the element form, nullable fields get no empty-text check here, so any
			// non-null text that comes back goes straight to Parse.
			nodeValue = XmlHelper.GetAttributeValue(node, "Z_IdLokalizacji", false);
			if (nodeValue != null) this.Z_IdLokalizacji = Int64.Parse(nodeValue, ci);
			nodeValue = XmlHelper.GetAttributeValue(node, "DoIdLokalizacji", false);
			if (nodeValue != null) this.DoIdLokalizacji = Int64.Parse(nodeValue, ci);
			nodeValue = XmlHelper.GetAttributeValue(node, "Ilosc", false);
			if (nodeValue != null) this.Ilosc = Decimal.Parse(nodeValue, ci);
			nodeValue = XmlHelper.GetAttributeValue(node, "IdPozycjiDokumentu", false);
			if (nodeValue != null) this.IdPozycjiDokumentu = Int64.Parse(nodeValue, ci);
			nodeValue = XmlHelper.GetAttributeValue(node, "Data", false);
			if (nodeValue != null) this.Data = DateTime.Parse(nodeValue, ci);
			nodeValue = XmlHelper.GetAttributeValue(node, "IloscPoTransakcji", false);
			if (nodeValue != null) this.IloscPoTransakcji = Decimal.Parse(nodeValue, ci);
			nodeValue = XmlHelper.GetAttributeValue(node, "CenaNettoZakupu", false);
			if (nodeValue != null) this.CenaNettoZakupu = Decimal.Parse(nodeValue, ci);
			nodeValue = XmlHelper.GetAttributeValue(node, "CenaBruttoZakupu", false);
			if (nodeValue != null) this.CenaBruttoZakupu = Decimal.Parse(nodeValue, ci);
			nodeValue = XmlHelper.GetAttributeValue(node, "DodatkowyKosztNetto", false);
			if (nodeValue != null) this.DodatkowyKosztNetto = Decimal.Parse(nodeValue, ci);
			nodeValue = XmlHelper.GetAttributeValue(node, "DodatkowyKosztBrutto", false);
			// Neither the Guid fields nor the related objects are read in this form, so they stay
			// null.
			if (nodeValue != null) this.DodatkowyKosztBrutto = Decimal.Parse(nodeValue, ci);
		}

		public XElement CreateXElementForColumns()
		{
			// A nullable without a value becomes an empty element. For example, a null
			// Z_IdLokalizacji gives an empty Z_IdLokalizacji element, which the XmlNode
			// constructor reads back as null. LINQ to XML formats numbers and dates without regard
			// to culture, so an Ilosc of 12.5 is written as 12.5 and Data is written in ISO 8601
			// form. Both forms parse back under the en-US culture.
			XElement root = new XElement("magTransakcja", 
							new XElement("IdTransakcji", this.IdTransakcji),
							new XElement("IdTowaru", this.IdTowaru),
							new XElement("IdPartii", this.IdPartii),
							new XElement("IdLokalizacji", this.IdLokalizacji),
							new XElement("Z_IdLokalizacji", this.Z_IdLokalizacji),
							new XElement("DoIdLokalizacji", this.DoIdLokalizacji),
							new XElement("Ilosc", this.Ilosc),
							new XElement("IdPozycjiDokumentu", this.IdPozycjiDokumentu),
							new XElement("Data", this.Data),
							new XElement("IloscPoTransakcji", this.IloscPoTransakcji),
							new XElement("CenaNettoZakupu", this.CenaNettoZakupu),
							new XElement("CenaBruttoZakupu", this.CenaBruttoZakupu),
							new XElement("DodatkowyKosztNetto", this.DodatkowyKosztNetto),
							new XElement("DodatkowyKosztBrutto", this.DodatkowyKosztBrutto) );

			// The Guid fields and related objects are not written, so only the scalar columns
			// survive a round trip through this element.
			return root;
		}
	}
}
