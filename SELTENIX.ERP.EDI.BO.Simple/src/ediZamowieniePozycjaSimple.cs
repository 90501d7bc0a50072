/*
 * Keeps one order line's thirteen columns and an optional copy of its parent order. The object can
 * be filled from an IediZamowieniePozycja, from XML child elements or from XML attributes, and
 * written back as an XElement of columns. Copying from the interface also builds a new
 * ediZamowienieSimple for the parent, guarded by a per-thread flag. While that parent copy runs,
 * any line constructed on the same thread skips its own parent, so a line built inside the
 * parent's copy gets no second parent object. The XML constructors never set the parent link.
 */
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.EDI.Interfaces;
using System.Xml;
using System.Globalization;
using System.Xml.Linq;

namespace SELTENIX.ERP.EDI.BO.Simple
{
	public class ediZamowieniePozycjaSimple : IediZamowieniePozycjaDal, IBusinessSimpleElement
	{
		/// <summary>
		/// Set only by the IediZamowieniePozycja constructor, and only when the source has a parent
		/// and no parent copy is already running on this thread. It holds a fresh copy, not the
		/// source's parent object.
		/// </summary>
		public ediZamowienieSimple ediZamowienie;

		/// <summary>
		/// True only between the set and the finally that clears it. Being thread-static, it starts
		/// as false on each thread, and a copy running on one thread does not stop parent copies on
		/// another.
		/// </summary>
		[System.ThreadStatic]
		private static bool _kopiowanieZamowienia;
	
		public long IdPozycji { get; set; }
		public long IdDokumentu { get; set; }
		public int? NrLinii { get; set; }
		public string KodKreskowy { get; set; }
		public string NazwaProduktu { get; set; }
		public decimal? IloscZamawiana { get; set; }
		public string JednostkaMiary { get; set; }
		public decimal? CenaNetto { get; set; }
		public string Uwagi { get; set; }
		public long? IdTowaru { get; set; }
		public long? IdJednostki { get; set; }
		public string IndeksProduktu { get; set; }
		public decimal? CenaBrutto { get; set; }
	
	
		#region Constructors
		public ediZamowieniePozycjaSimple()
		{
		}
	    	
		/// <summary>
		/// Columns come through a cast to IediZamowieniePozycjaDal, so item must implement it or an
		/// InvalidCastException is thrown.
		/// </summary>
		public ediZamowieniePozycjaSimple(IediZamowieniePozycja item)
		{
			this.IdPozycji = ((IediZamowieniePozycjaDal)item).IdPozycji;
			this.IdDokumentu = ((IediZamowieniePozycjaDal)item).IdDokumentu;
			this.NrLinii = ((IediZamowieniePozycjaDal)item).NrLinii;
			this.KodKreskowy = ((IediZamowieniePozycjaDal)item).KodKreskowy;
			this.NazwaProduktu = ((IediZamowieniePozycjaDal)item).NazwaProduktu;
			this.IloscZamawiana = ((IediZamowieniePozycjaDal)item).IloscZamawiana;
			this.JednostkaMiary = ((IediZamowieniePozycjaDal)item).JednostkaMiary;
			this.CenaNetto = ((IediZamowieniePozycjaDal)item).CenaNetto;
			this.Uwagi = ((IediZamowieniePozycjaDal)item).Uwagi;
			this.IdTowaru = ((IediZamowieniePozycjaDal)item).IdTowaru;
			this.IdJednostki = ((IediZamowieniePozycjaDal)item).IdJednostki;
			this.IndeksProduktu = ((IediZamowieniePozycjaDal)item).IndeksProduktu;
			this.CenaBrutto = ((IediZamowieniePozycjaDal)item).CenaBrutto;
			if (item.ediZamowienie != null && !_kopiowanieZamowienia)
			{
				// The finally clears the flag even when the parent copy throws; without it, every
				// later line built on this thread would skip its parent.
				_kopiowanieZamowienia = true;
				try
				{
					this.ediZamowienie = new ediZamowienieSimple(item.ediZamowienie);
				}
				finally
				{
					_kopiowanieZamowienia = false;
				}
			}
		}
	    	
		#region Constructors XmlTransport
		/// <summary>
		/// Reads child elements; absent elements leave nullable fields null and IdPozycji or
		/// IdDokumentu at 0. A present element with unparsable text throws FormatException; an empty
		/// nullable numeric element leaves its field null, while an empty IdPozycji or IdDokumentu throws.
		/// </summary>
		public ediZamowieniePozycjaSimple(XmlNode node)
		{
			// Decimals are parsed with NumberStyles.Number under en-US, so "12.5" gives 12.5,
			// while a comma is taken as a group separator and "1,5" gives 15.
			CultureInfo usCulture = new CultureInfo("en-US");
			XmlNode childNode = null;
			
			childNode = XmlHelper.GetChildWithName(node, "IdPozycji");
			if (childNode != null)
				this.IdPozycji = long.Parse(childNode.InnerText, usCulture);
			childNode = XmlHelper.GetChildWithName(node, "IdDokumentu");
			if (childNode != null)
				this.IdDokumentu = long.Parse(childNode.InnerText, usCulture);
			childNode = XmlHelper.GetChildWithName(node, "NrLinii");
			// Values that are numeric but out of range, such as an NrLinii above 2147483647, throw
			// OverflowException rather than FormatException.
			if (childNode != null && !string.IsNullOrEmpty(childNode.InnerText))
				this.NrLinii = int.Parse(childNode.InnerText, usCulture);
			childNode = XmlHelper.GetChildWithName(node, "KodKreskowy");
			if (childNode != null)
				this.KodKreskowy = childNode.InnerText;
			childNode = XmlHelper.GetChildWithName(node, "NazwaProduktu");
			if (childNode != null)
				this.NazwaProduktu = childNode.InnerText;
			childNode = XmlHelper.GetChildWithName(node, "IloscZamawiana");
			if (childNode != null && !string.IsNullOrEmpty(childNode.InnerText))
				this.IloscZamawiana = decimal.Parse(childNode.InnerText, usCulture);
			childNode = XmlHelper.GetChildWithName(node, "JednostkaMiary");
			if (childNode != null)
				this.JednostkaMiary = childNode.InnerText;
			childNode = XmlHelper.GetChildWithName(node, "CenaNetto");
			if (childNode != null && !string.IsNullOrEmpty(childNode.InnerText))
				this.CenaNetto = decimal.Parse(childNode.InnerText, usCulture);
			childNode = XmlHelper.GetChildWithName(node, "Uwagi");
			if (childNode != null)
				this.Uwagi = childNode.InnerText;
			childNode = XmlHelper.GetChildWithName(node, "IdTowaru");
			if (childNode != null && !string.IsNullOrEmpty(childNode.InnerText))
				this.IdTowaru = long.Parse(childNode.InnerText, usCulture);
			childNode = XmlHelper.GetChildWithName(node, "IdJednostki");
			if (childNode != null && !string.IsNullOrEmpty(childNode.InnerText))
				this.IdJednostki = long.Parse(childNode.InnerText, usCulture);
			childNode = XmlHelper.GetChildWithName(node, "IndeksProduktu");
			if (childNode != null)
				this.IndeksProduktu = childNode.InnerText;
			childNode = XmlHelper.GetChildWithName(node, "CenaBrutto");
			if (childNode != null && !string.IsNullOrEmpty(childNode.InnerText))
				this.CenaBrutto = decimal.Parse(childNode.InnerText, usCulture);
		}
	    	
		/// <summary>
		/// Reads attributes instead of child elements; wersja is not used. Unlike the element form,
		/// nullable numeric fields have no empty-text check, so NrLinii="" or CenaNetto="" throws
		/// FormatException instead of leaving the field null. When GetAttributeValue returns null,
		/// the field keeps its default.
		/// </summary>
		public ediZamowieniePozycjaSimple(XmlNode node, string wersja)
		{
			CultureInfo usCulture = new CultureInfo("en-US");
			string value = string.Empty;
			
			value = XmlHelper.GetAttributeValue(node, "IdPozycji", false);
			if (value != null)
				this.IdPozycji = long.Parse(value, usCulture);
			value = XmlHelper.GetAttributeValue(node, "IdDokumentu", false);
			if (value != null)
				this.IdDokumentu = long.Parse(value, usCulture);
			value = XmlHelper.GetAttributeValue(node, "NrLinii", false);
			if (value != null)
				this.NrLinii = int.Parse(value, usCulture);
			value = XmlHelper.GetAttributeValue(node, "KodKreskowy", false);
			if (value != null)
				this.KodKreskowy = value;
			value = XmlHelper.GetAttributeValue(node, "NazwaProduktu", false);
			if (value != null)
				this.NazwaProduktu = value;
			value = XmlHelper.GetAttributeValue(node, "IloscZamawiana", false);
			if (value != null)
				this.IloscZamawiana = decimal.Parse(value, usCulture);
			value = XmlHelper.GetAttributeValue(node, "JednostkaMiary", false);
			if (value != null)
				this.JednostkaMiary = value;
			value = XmlHelper.GetAttributeValue(node, "CenaNetto", false);
			if (value != null)
				this.CenaNetto = decimal.Parse(value, usCulture);
			value = XmlHelper.GetAttributeValue(node, "Uwagi", false);
			if (value != null)
				this.Uwagi = value;
			value = XmlHelper.GetAttributeValue(node, "IdTowaru", false);
			if (value != null)
				this.IdTowaru = long.Parse(value, usCulture);
			value = XmlHelper.GetAttributeValue(node, "IdJednostki", false);
			if (value != null)
				this.IdJednostki = long.Parse(value, usCulture);
			value = XmlHelper.GetAttributeValue(node, "IndeksProduktu", false);
			if (value != null)
				this.IndeksProduktu = value;
			value = XmlHelper.GetAttributeValue(node, "CenaBrutto", false);
			if (value != null)
				this.CenaBrutto = decimal.Parse(value, usCulture);
		}
		#endregion
		#endregion
	
	
		#region Methods
		/// <summary>
		/// Writes the columns only, leaving out the ediZamowienie link. Nullable fields that are
		/// null become empty elements, which the XmlNode constructor reads back as null for the
		/// numeric fields.
		/// </summary>
		public XElement CreateXElementForColumns()
		{
			// Numbers are written through XmlConvert in invariant form, for example 12.5m as
			// "12.5", which the en-US parse reads back unchanged. A null string column becomes an
			// empty element and comes back as an empty string, not null.
			XElement xElement = new XElement("ediZamowieniePozycja",
			new XElement("IdPozycji", IdPozycji),new XElement("IdDokumentu", IdDokumentu),new XElement("NrLinii", NrLinii),new XElement("KodKreskowy", KodKreskowy),new XElement("NazwaProduktu", NazwaProduktu),new XElement("IloscZamawiana", IloscZamawiana),new XElement("JednostkaMiary", JednostkaMiary),new XElement("CenaNetto", CenaNetto),new XElement("Uwagi", Uwagi),new XElement("IdTowaru", IdTowaru),new XElement("IdJednostki", IdJednostki),new XElement("IndeksProduktu", IndeksProduktu),new XElement("CenaBrutto", CenaBrutto));
	
			return xElement;
	
		}
		#endregion
	}
}
