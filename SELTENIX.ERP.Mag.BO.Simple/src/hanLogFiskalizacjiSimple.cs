/*
 * Holds one log entry of scalar values: a log id, a timestamp, document id, type and number, an
 * amount, a status, an error code and description, and a user. The entry is built from an
 * IhanLogFiskalizacji object, from XML child elements or from XML attributes.
 * CreateXElementForColumns writes all ten values back as child elements under the names the
 * element constructor looks up. There are no related objects, so every path deals only with these
 * columns.
 */
using System;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.Interfaces;

namespace SELTENIX.ERP.Mag.BO.Simple
{
	public class hanLogFiskalizacjiSimple : IhanLogFiskalizacjiDal, IBusinessSimpleElement
	{
		
		public hanLogFiskalizacjiSimple()
		{
		}
		
		/// <summary>
		/// Copies all ten values one to one, so nullable columns stay null when the source has no
		/// value.
		/// </summary>
		public hanLogFiskalizacjiSimple(IhanLogFiskalizacji item)
		{
			this.IdLogu =  item.IdLogu; 
			this.Data =  item.Data; 
			this.IdDokumentu =  item.IdDokumentu; 
			this.IdTypuDokumentu =  item.IdTypuDokumentu; 
			this.NumerDokumentu =  item.NumerDokumentu; 
			this.Kwota =  item.Kwota; 
			this.Status =  item.Status; 
			this.KodBledu =  item.KodBledu; 
			this.OpisBledu =  item.OpisBledu; 
			this.Uzytkownik =  item.Uzytkownik; 
		}
		
		public hanLogFiskalizacjiSimple(System.Xml.XmlNode node)
		{
			System.Globalization.CultureInfo info = new System.Globalization.CultureInfo("en-US");
			System.Xml.XmlNode node2 = null;
			System.Xml.XmlNodeList nodes = null;
			// An absent child element leaves the property at its default (0, DateTime.MinValue or
			// null). A present but empty element makes the IdLogu and Data parses throw
			// FormatException, while the nullable numeric columns become null when their element
			// is empty or absent.
			node2 = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, @"IdLogu");
			// Int64.Parse throws OverflowException for values beyond the long range.
			if (node2 != null) this.IdLogu = Int64.Parse(node2.InnerText, info); 
			node2 = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, @"Data");
			// DateTime.Parse accepts the ISO 8601 text that XElement writes for a DateTime, so a
			// value written by CreateXElementForColumns reads back here.
			if (node2 != null) this.Data = DateTime.Parse(node2.InnerText, info); 
			node2 = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, @"IdDokumentu");
			if (node2 != null && node2.InnerText.Length > 0) this.IdDokumentu = Int64.Parse(node2.InnerText, info); 
			node2 = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, @"IdTypuDokumentu");
			if (node2 != null && node2.InnerText.Length > 0) this.IdTypuDokumentu = Int32.Parse(node2.InnerText, info); 
			node2 = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, @"NumerDokumentu");
			if (node2 != null) this.NumerDokumentu = node2.InnerText; 
			node2 = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, @"Kwota");
			// The en-US culture makes '.' the decimal separator and ',' a group separator.
			// "1234.56" therefore gives 1234.56, while "1234,56" gives 123456.
			if (node2 != null && node2.InnerText.Length > 0) this.Kwota = Decimal.Parse(node2.InnerText, info); 
			node2 = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, @"Status");
			if (node2 != null) this.Status = node2.InnerText; 
			node2 = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, @"KodBledu");
			if (node2 != null) this.KodBledu = node2.InnerText; 
			node2 = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, @"OpisBledu");
			if (node2 != null) this.OpisBledu = node2.InnerText; 
			node2 = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, @"Uzytkownik");
			if (node2 != null) this.Uzytkownik = node2.InnerText; 
		}
		
		/// <summary>
		/// Reads the same ten columns from attributes, and a missing attribute leaves the default,
		/// which is null for the nullable columns. An attribute that is present but empty is still
		/// parsed, so IdDokumentu, IdTypuDokumentu, Kwota, IdLogu or Data would throw
		/// FormatException rather than become null.
		/// </summary>
		public hanLogFiskalizacjiSimple(System.Xml.XmlNode node, string wersja)
		{
			System.Globalization.CultureInfo info = new System.Globalization.CultureInfo("en-US");
			string value2 = String.Empty;
			System.Xml.XmlNodeList nodes = null;
			value2 = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, @"IdLogu", false);
			if (value2 != null) this.IdLogu = Int64.Parse(value2, info); 
			value2 = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, @"Data", false);
			if (value2 != null) this.Data = DateTime.Parse(value2, info); 
			value2 = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, @"IdDokumentu", false);
			if (value2 != null) this.IdDokumentu = Int64.Parse(value2, info); 
			value2 = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, @"IdTypuDokumentu", false);
			if (value2 != null) this.IdTypuDokumentu = Int32.Parse(value2, info); 
			value2 = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, @"NumerDokumentu", false);
			if (value2 != null) this.NumerDokumentu = value2; 
			value2 = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, @"Kwota", false);
			if (value2 != null) this.Kwota = Decimal.Parse(value2, info); 
			value2 = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, @"Status", false);
			if (value2 != null) this.Status = value2; 
			value2 = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, @"KodBledu", false);
			if (value2 != null) this.KodBledu = value2; 
			value2 = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, @"OpisBledu", false);
			if (value2 != null) this.OpisBledu = value2; 
			value2 = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, @"Uzytkownik", false);
			if (value2 != null) this.Uzytkownik = value2; 
		}
		
		/// <summary>
		/// Null nullable values and null strings become empty elements. When read back through the
		/// element constructor, IdDokumentu, IdTypuDokumentu and Kwota return to null, but the text
		/// columns become empty strings. Kwota is written with '.' as the separator, for example
		/// 1234.56, which the en-US parse reads back unchanged.
		/// </summary>
		public System.Xml.Linq.XElement CreateXElementForColumns()
		{
			System.Xml.Linq.XName elementName = "hanLogFiskalizacji";
			System.Xml.Linq.XElement parameters = new System.Xml.Linq.XElement(elementName,
					new System.Xml.Linq.XElement(@"IdLogu", this.IdLogu),
					new System.Xml.Linq.XElement(@"Data", this.Data),
					new System.Xml.Linq.XElement(@"IdDokumentu", this.IdDokumentu),
					new System.Xml.Linq.XElement(@"IdTypuDokumentu", this.IdTypuDokumentu),
					new System.Xml.Linq.XElement(@"NumerDokumentu", this.NumerDokumentu),
					new System.Xml.Linq.XElement(@"Kwota", this.Kwota),
					new System.Xml.Linq.XElement(@"Status", this.Status),
					new System.Xml.Linq.XElement(@"KodBledu", this.KodBledu),
					new System.Xml.Linq.XElement(@"OpisBledu", this.OpisBledu),
					new System.Xml.Linq.XElement(@"Uzytkownik", this.Uzytkownik)
			);
			return parameters;
		}
		#region Properties ------------------------------------------------------
		public long IdLogu { get; set; }
		public DateTime Data { get; set; }
		public long? IdDokumentu { get; set; }
		public int? IdTypuDokumentu { get; set; }
		public string NumerDokumentu { get; set; }
		public decimal? Kwota { get; set; }
		public string Status { get; set; }
		public string KodBledu { get; set; }
		public string OpisBledu { get; set; }
		public string Uzytkownik { get; set; }
		#endregion Properties ----------------------------------------------------
	}
}
