/*
 * Holds one price row for a barcode as a plain serializable object with flat ID, net and gross
 * price, margin, markup and exchange-rate fields, plus related barcode and price-type objects. It
 * can be built three ways: by copying an ItowCenaKoduKreskowego, by reading child elements of an
 * XmlNode, or by reading attributes of an XmlNode. CreateXElementForColumns writes the scalar
 * columns back out as child elements, so its output fits the child-element constructor and not the
 * attribute one. Sync metadata (SUID, last-modification time) is held alongside.
 */
using System;
using System.Globalization;
using System.Xml;
using System.Xml.Serialization;
using SELTENIX.Core.Interfaces;
using System.Xml.Linq;
using SELTENIX.ERP.Mag.Interfaces;


namespace SELTENIX.ERP.Mag.BO.Simple
{
    /// <summary>
    /// Plain data carrier with no checks: every setter stores the value as given, so zero IDs or
    /// negative prices pass through unchanged.
    /// </summary>
    [Serializable]
	public class towCenaKoduKreskowegoSimple : ItowCenaKoduKreskowegoDal , IBusinessSimpleElement , ISynchronizable
	{
		
		/// <summary>
		/// GUID form of the barcode reference; the child-element XML constructor is the only code
		/// here that sets it, and CreateXElementForColumns does not write it.
		/// </summary>
		public Guid? IdKoduUID;
		
		/// <summary>
		/// Stays null unless the source item in the copying constructor has a related barcode; the
		/// XML constructors never set it.
		/// </summary>
		public towKodKreskowySimple towKodKreskowy;
		
		public Guid? IdTypuCenyUID;
		
		public towTypCenySimple towTypCeny;


		#region Properties

		private long _IdCenyKodu;
		private long _IdKodu;
		private int _IdTypuCeny;
		private decimal? _CenaNetto;
		private decimal? _CenaBrutto;
		private decimal? _Marza;
		private decimal? _Narzut;
		private decimal? _KursWaluty;

		public long IdCenyKodu
		{
			get { return _IdCenyKodu; }
			set { this._IdCenyKodu = value; }
		}

		public long IdKodu
		{
			get { return _IdKodu; }
			set { this._IdKodu = value; }
		}

		public int IdTypuCeny
		{
			get { return _IdTypuCeny; }
			set { this._IdTypuCeny = value; }
		}

		public decimal? CenaNetto
		{
			get { return _CenaNetto; }
			set { this._CenaNetto = value; }
		}

		public decimal? CenaBrutto
		{
			get { return _CenaBrutto; }
			set { this._CenaBrutto = value; }
		}

		public decimal? Marza
		{
			get { return _Marza; }
			set { this._Marza = value; }
		}

		public decimal? Narzut
		{
			get { return _Narzut; }
			set { this._Narzut = value; }
		}

		public decimal? KursWaluty
		{
			get { return _KursWaluty; }
			set { this._KursWaluty = value; }
		}

		#endregion


		#region Constructors

		public towCenaKoduKreskowegoSimple() {}

		/// <summary>
		/// Copies every scalar column and wraps related objects in their Simple types. SUID,
		/// DataOstatniejModyfikacji and the two UID fields are not copied, so they stay null on the
		/// new object.
		/// </summary>
		public towCenaKoduKreskowegoSimple(ItowCenaKoduKreskowego item)
		{
			this.IdCenyKodu = item.IdCenyKodu;
			this.IdKodu = item.IdKodu;
			this.IdTypuCeny = item.IdTypuCeny;
			this.CenaNetto = item.CenaNetto;
			this.CenaBrutto = item.CenaBrutto;
			this.Marza = item.Marza;
			this.Narzut = item.Narzut;
			this.KursWaluty = item.KursWaluty;

			// A null related object on the source leaves the field null instead of wrapping null.
			if (item.towKodKreskowy != null) 
			{
				this.towKodKreskowy = new towKodKreskowySimple(item.towKodKreskowy);
			}
			
			if (item.towTypCeny != null) 
			{
				this.towTypCeny = new towTypCenySimple(item.towTypCeny);
			}
		}

		/// <summary>
		/// Each value is read only when its child element is found, so a missing element keeps the
		/// default: 0 for IdCenyKodu, IdKodu and IdTypuCeny, and null for the nullable fields.
		/// </summary>
		public towCenaKoduKreskowegoSimple(XmlNode node)
		{
			// en-US parsing makes "12.50" read as 12.5 whatever the machine's culture; under a
			// comma-decimal culture the same text would parse differently or fail.
			CultureInfo englishCulture = new System.Globalization.CultureInfo("en-US");

			XmlNode nChild = null;
			XmlNodeList nChildList = null;

			//Properties
			nChild = XmlHelper.GetChildWithName(node, "IdCenyKodu");
			if (nChild != null) this._IdCenyKodu = long.Parse(nChild.InnerText, englishCulture);
			
			nChild = XmlHelper.GetChildWithName(node, "IdKodu");
			if (nChild != null) this._IdKodu = long.Parse(nChild.InnerText, englishCulture);
			
			nChild = XmlHelper.GetChildWithName(node, "IdTypuCeny");
			if (nChild != null) this._IdTypuCeny = int.Parse(nChild.InnerText, englishCulture);
			
			nChild = XmlHelper.GetChildWithName(node, "CenaNetto");
			// A present but empty element makes decimal.Parse throw FormatException rather than
			// leave the price null.
			if (nChild != null) this._CenaNetto = decimal.Parse(nChild.InnerText, englishCulture);
			
			nChild = XmlHelper.GetChildWithName(node, "CenaBrutto");
			if (nChild != null) this._CenaBrutto = decimal.Parse(nChild.InnerText, englishCulture);
			
			nChild = XmlHelper.GetChildWithName(node, "Marza");
			if (nChild != null) this._Marza = decimal.Parse(nChild.InnerText, englishCulture);
			
			nChild = XmlHelper.GetChildWithName(node, "Narzut");
			if (nChild != null) this._Narzut = decimal.Parse(nChild.InnerText, englishCulture);
			
			nChild = XmlHelper.GetChildWithName(node, "KursWaluty");
			if (nChild != null) this._KursWaluty = decimal.Parse(nChild.InnerText, englishCulture);
			
			nChild = XmlHelper.GetChildWithName(node, "SUID");
			// new Guid throws FormatException when the text is not a GUID format it accepts.
			if (nChild != null) this._SUID = new Guid(nChild.InnerText);
			
			nChild = XmlHelper.GetChildWithName(node, "DataOstatniejModyfikacji");
			// Parsed with en-US conventions, so an ambiguous numeric date is read month first.
			if (nChild != null) this._DataOstatniejModyfikacji = DateTime.Parse(nChild.InnerText, englishCulture);
			
			nChild = XmlHelper.GetChildWithName(node, "IdKoduUID");
			if (nChild != null) this.IdKoduUID = new Guid(nChild.InnerText);
			
			nChild = XmlHelper.GetChildWithName(node, "IdTypuCenyUID");
			if (nChild != null) this.IdTypuCenyUID = new Guid(nChild.InnerText);
		}

		/// <summary>
		/// Reads the same scalar columns from attributes of the node instead of child elements.
		/// SUID, the modification time and the UID fields are not read here, and a missing
		/// attribute leaves the field at its default.
		/// </summary>
		public towCenaKoduKreskowegoSimple(XmlNode node, string wersja)
		{
			CultureInfo englishCulture = new System.Globalization.CultureInfo("en-US");

			string atrybut = string.Empty;
			XmlNodeList nChildList = null;

			//Properties
			atrybut = XmlHelper.GetAttributeValue(node, "IdCenyKodu", false);
			if (atrybut != null) this._IdCenyKodu = long.Parse(atrybut, englishCulture);
			
			atrybut = XmlHelper.GetAttributeValue(node, "IdKodu", false);
			if (atrybut != null) this._IdKodu = long.Parse(atrybut, englishCulture);
			
			atrybut = XmlHelper.GetAttributeValue(node, "IdTypuCeny", false);
			if (atrybut != null) this._IdTypuCeny = int.Parse(atrybut, englishCulture);
			
			atrybut = XmlHelper.GetAttributeValue(node, "CenaNetto", false);
			if (atrybut != null) this._CenaNetto = decimal.Parse(atrybut, englishCulture);
			
			atrybut = XmlHelper.GetAttributeValue(node, "CenaBrutto", false);
			if (atrybut != null) this._CenaBrutto = decimal.Parse(atrybut, englishCulture);
			
			atrybut = XmlHelper.GetAttributeValue(node, "Marza", false);
			if (atrybut != null) this._Marza = decimal.Parse(atrybut, englishCulture);
			
			atrybut = XmlHelper.GetAttributeValue(node, "Narzut", false);
			if (atrybut != null) this._Narzut = decimal.Parse(atrybut, englishCulture);
			
			atrybut = XmlHelper.GetAttributeValue(node, "KursWaluty", false);
			if (atrybut != null) this._KursWaluty = decimal.Parse(atrybut, englishCulture);
		}


		#endregion


        #region Metody wirtualne

		/// <summary>
		/// Builds a "towCenaKoduKreskowego" element with one child per column. LINQ to XML formats
		/// decimals invariantly, so the output parses back under en-US. A null nullable value
		/// becomes an empty element. SUID, the modification time, the UIDs and related objects are
		/// not written.
		/// </summary>
		public XElement CreateXElementForColumns()
		{
			XElement xItems = new XElement("towCenaKoduKreskowego",
				//Columns
				new XElement("IdCenyKodu", this.IdCenyKodu),
				new XElement("IdKodu", this.IdKodu),
				new XElement("IdTypuCeny", this.IdTypuCeny),
				new XElement("CenaNetto", this.CenaNetto),
				new XElement("CenaBrutto", this.CenaBrutto),
				new XElement("Marza", this.Marza),
				new XElement("Narzut", this.Narzut),
				new XElement("KursWaluty", this.KursWaluty)
			);
			
			return xItems;
		}
		
		#endregion
		
		#region Implementacja interfejsow

		/// <summary>
		/// Backing fields for the sync members; besides the setters, only the child-element XML
		/// constructor fills them.
		/// </summary>
		private Guid? _SUID;
		private DateTime? _DataOstatniejModyfikacji;

		public Guid? SUID
		{
			get { return _SUID; }
			set { this._SUID = value; }
		}
		
		public DateTime? DataOstatniejModyfikacji
		{
			get { return _DataOstatniejModyfikacji; }
			set { this._DataOstatniejModyfikacji = value; }
		}
		
		#endregion
	}
}
