/*
 * Holds one position of a recipe as a plain serializable object: the product, quantity, sales and
 * net purchase price, warehouse, unit, conversion factor, ordinal, barcode and description,
 * together with related Simple objects. It is built by copying an ItowRecepturaPozycja, by reading
 * child elements of an XmlNode, or by reading attributes. CreateXElementForColumns writes only the
 * scalar columns. Copying builds the child cost list and points each child back at this position,
 * so the object graph holds a parent-child cycle.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml;
using System.Xml.Serialization;
using SELTENIX.Core.Interfaces;
using System.Xml.Linq;
using SELTENIX.ERP.Mag.Interfaces;


namespace SELTENIX.ERP.Mag.BO.Simple
{
    /// <summary>
    /// No setter validates anything; Ilosc, prices and Przelicznik are stored as given, including
    /// zero or negative values.
    /// </summary>
    [Serializable]
	public class towRecepturaPozycjaSimple : ItowRecepturaPozycjaDal , IBusinessSimpleElement
	{
		
		/// <summary>
		/// The UID fields (warehouse, unit, barcode, product) are filled only by the child-element
		/// XML constructor; the copying constructor and CreateXElementForColumns leave them
		/// untouched.
		/// </summary>
		public Guid? IdMagazynuUID;
		
		public magLokalizacjaSimple magLokalizacja;
		
		public Guid? IdJednostkiUID;
		
		public towJednostkaMiarySimple towJednostkaMiary;
		
		public Guid? IdKoduKreskowegoUID;
		
		public towKodKreskowySimple towKodKreskowy;
		
		/// <summary>
		/// Unlike the other related objects it has no UID field, so XML input never yields any link
		/// to the recipe except the numeric IdReceptury.
		/// </summary>
		public towRecepturaSimple towReceptura;
		
		public Guid? IdTowaruUID;
		
		public towTowarSimple towTowar;
		
		/// <summary>
		/// Null unless the copying constructor finds a source collection; an empty source
		/// collection gives an empty list, not null.
		/// </summary>
		public List<prdInterKosztPozycjiZleceniaSimple> prdInterKosztPozycjiZleceniaList;


		#region Properties

		private long _IdPozycjiReceptury;
		private long? _IdReceptury;
		private long? _IdTowaru;
		private decimal? _Ilosc;
		private decimal? _CenaSprzedazy;
		private long? _IdMagazynu;
		/// <summary>
		/// Not nullable, so an absent value reads as 0 and is written as 0, never as an empty
		/// element.
		/// </summary>
		private decimal _CenaZakupuNetto;
		private int? _IdJednostki;
		/// <summary>
		/// Also non-nullable: a position read from XML without this value ends up with a factor of
		/// 0, not 1.
		/// </summary>
		private decimal _Przelicznik;
		private int? _Lp;
		private long? _IdKoduKreskowego;
		private string _Opis;

		public long IdPozycjiReceptury
		{
			get { return _IdPozycjiReceptury; }
			set { this._IdPozycjiReceptury = value; }
		}

		public long? IdReceptury
		{
			get { return _IdReceptury; }
			set { this._IdReceptury = value; }
		}

		public long? IdTowaru
		{
			get { return _IdTowaru; }
			set { this._IdTowaru = value; }
		}

		public decimal? Ilosc
		{
			get { return _Ilosc; }
			set { this._Ilosc = value; }
		}

		public decimal? CenaSprzedazy
		{
			get { return _CenaSprzedazy; }
			set { this._CenaSprzedazy = value; }
		}

		public long? IdMagazynu
		{
			get { return _IdMagazynu; }
			set { this._IdMagazynu = value; }
		}

		public decimal CenaZakupuNetto
		{
			get { return _CenaZakupuNetto; }
			set { this._CenaZakupuNetto = value; }
		}

		public int? IdJednostki
		{
			get { return _IdJednostki; }
			set { this._IdJednostki = value; }
		}

		public decimal Przelicznik
		{
			get { return _Przelicznik; }
			set { this._Przelicznik = value; }
		}

		public int? Lp
		{
			get { return _Lp; }
			set { this._Lp = value; }
		}

		public long? IdKoduKreskowego
		{
			get { return _IdKoduKreskowego; }
			set { this._IdKoduKreskowego = value; }
		}

		public string Opis
		{
			get { return _Opis; }
			set { this._Opis = value; }
		}

		#endregion


		#region Constructors

		public towRecepturaPozycjaSimple() {}

		/// <summary>
		/// Copies all twelve scalar columns, then wraps each non-null related object in its Simple
		/// type. UID fields are not copied.
		/// </summary>
		public towRecepturaPozycjaSimple(ItowRecepturaPozycja item)
		{
			this.IdPozycjiReceptury = item.IdPozycjiReceptury;
			this.IdReceptury = item.IdReceptury;
			this.IdTowaru = item.IdTowaru;
			this.Ilosc = item.Ilosc;
			this.CenaSprzedazy = item.CenaSprzedazy;
			this.IdMagazynu = item.IdMagazynu;
			this.CenaZakupuNetto = item.CenaZakupuNetto;
			this.IdJednostki = item.IdJednostki;
			this.Przelicznik = item.Przelicznik;
			this.Lp = item.Lp;
			this.IdKoduKreskowego = item.IdKoduKreskowego;
			this.Opis = item.Opis;

			if (item.magLokalizacja != null) 
			{
				this.magLokalizacja = new magLokalizacjaSimple(item.magLokalizacja);
			}
			
			if (item.towJednostkaMiary != null) 
			{
				this.towJednostkaMiary = new towJednostkaMiarySimple(item.towJednostkaMiary);
			}
			
			if (item.towKodKreskowy != null) 
			{
				this.towKodKreskowy = new towKodKreskowySimple(item.towKodKreskowy);
			}
			
			if (item.towReceptura != null) 
			{
				this.towReceptura = new towRecepturaSimple(item.towReceptura);
			}
			
			if (item.towTowar != null) 
			{
				this.towTowar = new towTowarSimple(item.towTowar);
			}
			
			// Each source cost item is wrapped one by one in source order. A null source
			// collection leaves the list null.
			if(item.prdInterKosztPozycjiZlecenias != null)
			{
				this.prdInterKosztPozycjiZleceniaList = new List<prdInterKosztPozycjiZleceniaSimple>();
				foreach (var subItem in item.prdInterKosztPozycjiZlecenias) 
				{
					prdInterKosztPozycjiZleceniaSimple nItem = new prdInterKosztPozycjiZleceniaSimple(subItem);
					// Sets the child's back-reference to this object, not to the source item, so
					// walking from a cost item up to its position stays within the Simple graph.
					nItem.towRecepturaPozycja = this;
					this.prdInterKosztPozycjiZleceniaList.Add(nItem);
				}
			}
		}

		/// <summary>
		/// Reads each column only when its child element is found. Numbers use en-US, so "2.5" is
		/// two and a half. A present but empty numeric element throws FormatException.
		/// </summary>
		public towRecepturaPozycjaSimple(XmlNode node)
		{
			CultureInfo englishCulture = new System.Globalization.CultureInfo("en-US");

			XmlNode nChild = null;
			XmlNodeList nChildList = null;

			//Properties
			nChild = XmlHelper.GetChildWithName(node, "IdPozycjiReceptury");
			if (nChild != null) this._IdPozycjiReceptury = long.Parse(nChild.InnerText, englishCulture);
			
			nChild = XmlHelper.GetChildWithName(node, "IdReceptury");
			if (nChild != null) this._IdReceptury = long.Parse(nChild.InnerText, englishCulture);
			
			nChild = XmlHelper.GetChildWithName(node, "IdTowaru");
			if (nChild != null) this._IdTowaru = long.Parse(nChild.InnerText, englishCulture);
			
			nChild = XmlHelper.GetChildWithName(node, "Ilosc");
			if (nChild != null) this._Ilosc = decimal.Parse(nChild.InnerText, englishCulture);
			
			nChild = XmlHelper.GetChildWithName(node, "CenaSprzedazy");
			if (nChild != null) this._CenaSprzedazy = decimal.Parse(nChild.InnerText, englishCulture);
			
			nChild = XmlHelper.GetChildWithName(node, "IdMagazynu");
			if (nChild != null) this._IdMagazynu = long.Parse(nChild.InnerText, englishCulture);
			
			nChild = XmlHelper.GetChildWithName(node, "CenaZakupuNetto");
			// Missing element keeps CenaZakupuNetto at 0, because the field cannot hold null.
			if (nChild != null) this._CenaZakupuNetto = decimal.Parse(nChild.InnerText, englishCulture);
			
			nChild = XmlHelper.GetChildWithName(node, "IdJednostki");
			if (nChild != null) this._IdJednostki = int.Parse(nChild.InnerText, englishCulture);
			
			nChild = XmlHelper.GetChildWithName(node, "Przelicznik");
			if (nChild != null) this._Przelicznik = decimal.Parse(nChild.InnerText, englishCulture);
			
			nChild = XmlHelper.GetChildWithName(node, "Lp");
			if (nChild != null) this._Lp = int.Parse(nChild.InnerText, englishCulture);
			
			nChild = XmlHelper.GetChildWithName(node, "IdKoduKreskowego");
			if (nChild != null) this._IdKoduKreskowego = long.Parse(nChild.InnerText, englishCulture);
			
			nChild = XmlHelper.GetChildWithName(node, "Opis");
			// Taken verbatim; an empty element gives an empty string, so a null Opis written by
			// CreateXElementForColumns comes back as "" through this constructor.
			if (nChild != null) this._Opis = nChild.InnerText;
			
			nChild = XmlHelper.GetChildWithName(node, "IdMagazynuUID");
			// new Guid throws FormatException on text that is not in a GUID format it accepts.
			if (nChild != null) this.IdMagazynuUID = new Guid(nChild.InnerText);
			
			nChild = XmlHelper.GetChildWithName(node, "IdJednostkiUID");
			if (nChild != null) this.IdJednostkiUID = new Guid(nChild.InnerText);
			
			nChild = XmlHelper.GetChildWithName(node, "IdKoduKreskowegoUID");
			if (nChild != null) this.IdKoduKreskowegoUID = new Guid(nChild.InnerText);
			
			nChild = XmlHelper.GetChildWithName(node, "IdTowaruUID");
			if (nChild != null) this.IdTowaruUID = new Guid(nChild.InnerText);
		}

		/// <summary>
		/// Reads the same scalar columns from attributes instead of child elements. It does not
		/// read the UID fields or any related objects. A missing attribute leaves the field at its
		/// default, 0 or null.
		/// </summary>
		public towRecepturaPozycjaSimple(XmlNode node, string wersja)
		{
			CultureInfo englishCulture = new System.Globalization.CultureInfo("en-US");

			string atrybut = string.Empty;
			XmlNodeList nChildList = null;

			//Properties
			atrybut = XmlHelper.GetAttributeValue(node, "IdPozycjiReceptury", false);
			if (atrybut != null) this._IdPozycjiReceptury = long.Parse(atrybut, englishCulture);
			
			atrybut = XmlHelper.GetAttributeValue(node, "IdReceptury", false);
			if (atrybut != null) this._IdReceptury = long.Parse(atrybut, englishCulture);
			
			atrybut = XmlHelper.GetAttributeValue(node, "IdTowaru", false);
			if (atrybut != null) this._IdTowaru = long.Parse(atrybut, englishCulture);
			
			atrybut = XmlHelper.GetAttributeValue(node, "Ilosc", false);
			if (atrybut != null) this._Ilosc = decimal.Parse(atrybut, englishCulture);
			
			atrybut = XmlHelper.GetAttributeValue(node, "CenaSprzedazy", false);
			if (atrybut != null) this._CenaSprzedazy = decimal.Parse(atrybut, englishCulture);
			
			atrybut = XmlHelper.GetAttributeValue(node, "IdMagazynu", false);
			if (atrybut != null) this._IdMagazynu = long.Parse(atrybut, englishCulture);
			
			atrybut = XmlHelper.GetAttributeValue(node, "CenaZakupuNetto", false);
			if (atrybut != null) this._CenaZakupuNetto = decimal.Parse(atrybut, englishCulture);
			
			atrybut = XmlHelper.GetAttributeValue(node, "IdJednostki", false);
			if (atrybut != null) this._IdJednostki = int.Parse(atrybut, englishCulture);
			
			atrybut = XmlHelper.GetAttributeValue(node, "Przelicznik", false);
			if (atrybut != null) this._Przelicznik = decimal.Parse(atrybut, englishCulture);
			
			atrybut = XmlHelper.GetAttributeValue(node, "Lp", false);
			if (atrybut != null) this._Lp = int.Parse(atrybut, englishCulture);
			
			atrybut = XmlHelper.GetAttributeValue(node, "IdKoduKreskowego", false);
			if (atrybut != null) this._IdKoduKreskowego = long.Parse(atrybut, englishCulture);
			
			atrybut = XmlHelper.GetAttributeValue(node, "Opis", false);
			if (atrybut != null) this._Opis = atrybut;
		}


		#endregion


        #region Metody wirtualne

		/// <summary>
		/// Builds a "towRecepturaPozycja" element with one child per scalar column, in declaration
		/// order. LINQ to XML formats numbers invariantly, and null nullable values or a null Opis
		/// become empty elements. UIDs, related objects and the cost list are not written.
		/// </summary>
		public XElement CreateXElementForColumns()
		{
			XElement xItems = new XElement("towRecepturaPozycja",
				//Columns
				new XElement("IdPozycjiReceptury", this.IdPozycjiReceptury),
				new XElement("IdReceptury", this.IdReceptury),
				new XElement("IdTowaru", this.IdTowaru),
				new XElement("Ilosc", this.Ilosc),
				new XElement("CenaSprzedazy", this.CenaSprzedazy),
				new XElement("IdMagazynu", this.IdMagazynu),
				new XElement("CenaZakupuNetto", this.CenaZakupuNetto),
				new XElement("IdJednostki", this.IdJednostki),
				new XElement("Przelicznik", this.Przelicznik),
				new XElement("Lp", this.Lp),
				new XElement("IdKoduKreskowego", this.IdKoduKreskowego),
				new XElement("Opis", this.Opis)
			);
			
			return xItems;
		}
		
		#endregion
	}
}
