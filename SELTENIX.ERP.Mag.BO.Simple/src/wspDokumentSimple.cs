/*
 * Holds one wspDokument row as a plain object and converts it between three forms: an IwspDokument
 * item with its magDokumentMagazynowy children, an XML node read either by child elements or by
 * attributes, and an XElement of its columns. Copying from an item also builds
 * magDokumentMagazynowySimple children that point back to this object. The XML paths carry only
 * the fourteen scalar columns and leave the child list null. The child-element reader skips empty
 * elements for nullable columns, while the attribute reader converts every value it gets, so the
 * two forms differ on empty input. All numbers and dates are parsed with en-US rules.
 */
namespace SELTENIX.ERP.Mag.BO.Simple
{
	using System;
	using System.Collections.Generic;
	using SELTENIX.ERP.Mag.Interfaces;
	using SELTENIX.Core.Interfaces;
	using System.Xml.Linq;
	using System.Xml;
	using System.Data.Linq;
	using System.Globalization; 
	public class wspDokumentSimple : SELTENIX.ERP.Mag.Interfaces.IwspDokumentDal, SELTENIX.Core.Interfaces.IBusinessSimpleElement
	{
		/// <summary>
		/// Null, not empty, unless the constructor taking an IwspDokument found a child collection.
		/// Neither XML constructor nor CreateXElementForColumns touches it, so children do not
		/// survive an XML round trip.
		/// </summary>
		public List<magDokumentMagazynowySimple> magDokumentMagazynowyList;

		public wspDokumentSimple() { }
		/// <summary>
		/// Copies all fourteen columns as they are, nulls included, then mirrors the child
		/// collection.
		/// </summary>
		public wspDokumentSimple(SELTENIX.ERP.Mag.Interfaces.IwspDokument item)
		{
			this.IdDokumentu = item.IdDokumentu;
			this.IdTypuDokumentu = item.IdTypuDokumentu;
			this.UID = item.UID;
			this.UIDSesjiZakladaSemafor = item.UIDSesjiZakladaSemafor;
			this.DataZakladaniaSemafor = item.DataZakladaniaSemafor;
			this.DataWygasnieciaSemafor = item.DataWygasnieciaSemafor;
			this.DataUtworzenia = item.DataUtworzenia;
			this.DataOstatniejModyfikacji = item.DataOstatniejModyfikacji;
			this.KtoWprowadzil = item.KtoWprowadzil;
			this.KtoZmodyfikowal = item.KtoZmodyfikowal;
			this.IdS = item.IdS;
			this.DataEksportuDoFK = item.DataEksportuDoFK;
			this.IdLicznika = item.IdLicznika;
			this.Licznik = item.Licznik;
			if (item.magDokumentMagazynowys != null)
			{
				this.magDokumentMagazynowyList = new List<magDokumentMagazynowySimple>();
				foreach (ImagDokumentMagazynowy elem in item.magDokumentMagazynowys)
				{
					magDokumentMagazynowySimple tempelem = new magDokumentMagazynowySimple(elem);
					// Each child copy gets this object as its wspDokument, so a child can reach
					// its header and the two reference each other.
					tempelem.wspDokument = this;
					this.magDokumentMagazynowyList.Add(tempelem);
				}
			}

		}
		/// <summary>
		/// Reads one child element per property; a missing element leaves that property at its
		/// default (null, or 0 for IdDokumentu), as an empty element does for a nullable one. A
		/// present but malformed element throws a format exception and nothing is returned.
		/// </summary>
		public wspDokumentSimple(XmlNode node) 
		{
			// Under en-US rules numeric dates are read month first on any machine, and the ISO
			// 8601 text that XElement writes for dates parses back the same way.
			System.Globalization.CultureInfo culture = new System.Globalization.CultureInfo("en-US");
			XmlNode subnode = null;
			XmlNodeList subnodeList = null;
			subnode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "IdDokumentu");
			// IdDokumentu has no length check, so an empty element reaches Convert.ToInt64 and
			// throws. Whenever the tag is present it must hold a number.
			if (subnode != null) IdDokumentu = System.Convert.ToInt64(subnode.InnerText,culture);
			subnode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "IdTypuDokumentu");
			if (subnode != null && subnode.InnerText.Length > 0) IdTypuDokumentu = System.Convert.ToInt32(subnode.InnerText,culture);
			subnode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "UID");
			// The Guid constructor takes no culture. An empty UID tag gives null.
			if (subnode != null && subnode.InnerText.Length > 0) UID = new System.Guid(subnode.InnerText);
			subnode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "UIDSesjiZakladaSemafor");
			if (subnode != null && subnode.InnerText.Length > 0) UIDSesjiZakladaSemafor = new System.Guid(subnode.InnerText);
			subnode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "DataZakladaniaSemafor");
			if (subnode != null && subnode.InnerText.Length > 0) DataZakladaniaSemafor = System.Convert.ToDateTime(subnode.InnerText, culture);
			subnode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "DataWygasnieciaSemafor");
			if (subnode != null && subnode.InnerText.Length > 0) DataWygasnieciaSemafor = System.Convert.ToDateTime(subnode.InnerText, culture);
			subnode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "DataUtworzenia");
			if (subnode != null && subnode.InnerText.Length > 0) DataUtworzenia = System.Convert.ToDateTime(subnode.InnerText, culture);
			subnode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "DataOstatniejModyfikacji");
			if (subnode != null && subnode.InnerText.Length > 0) DataOstatniejModyfikacji = System.Convert.ToDateTime(subnode.InnerText, culture);
			subnode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "KtoWprowadzil");
			// KtoWprowadzil and KtoZmodyfikowal parse as int. A value such as "12.0", or one
			// beyond int range, throws rather than being rounded or clipped.
			if (subnode != null && subnode.InnerText.Length > 0) KtoWprowadzil = System.Convert.ToInt32(subnode.InnerText,culture);
			subnode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "KtoZmodyfikowal");
			if (subnode != null && subnode.InnerText.Length > 0) KtoZmodyfikowal = System.Convert.ToInt32(subnode.InnerText,culture);
			subnode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "IdS");
			// IdS keeps the element text even when it is empty, so a null IdS written by
			// CreateXElementForColumns comes back as an empty string.
			if (subnode != null) IdS = subnode.InnerText;
			subnode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "DataEksportuDoFK");
			if (subnode != null && subnode.InnerText.Length > 0) DataEksportuDoFK = System.Convert.ToDateTime(subnode.InnerText, culture);
			subnode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "IdLicznika");
			// IdLicznika and Licznik are read independently, so either can be set while the other
			// stays null.
			if (subnode != null && subnode.InnerText.Length > 0) IdLicznika = System.Convert.ToInt32(subnode.InnerText,culture);
			subnode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "Licznik");
			if (subnode != null && subnode.InnerText.Length > 0) Licznik = System.Convert.ToInt32(subnode.InnerText,culture);
		}
		/// <summary>
		/// Every value present is converted without a length check, so an empty attribute throws
		/// for numbers, dates and Guids, where the child-element form would leave them null. A null
		/// from GetAttributeValue leaves the property at its default.
		/// </summary>
		public wspDokumentSimple(XmlNode node, string wersja)
		{
			System.Globalization.CultureInfo culture = new System.Globalization.CultureInfo("en-US");
			string subnode = string.Empty;
			XmlNodeList subnodeList = null;
			subnode = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "IdDokumentu",false);
			// This is a long conversion, so an identifier beyond int range, such as 3000000000, is
			// kept.
			if (subnode != null) IdDokumentu = System.Convert.ToInt64(subnode,culture);
			subnode = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "IdTypuDokumentu",false);
			if (subnode != null) IdTypuDokumentu = System.Convert.ToInt32(subnode,culture);
			subnode = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "UID",false);
			// The text must be in a form the Guid constructor accepts, such as the hyphenated
			// 32-digit form; culture plays no part.
			if (subnode != null) UID = new System.Guid(subnode);
			subnode = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "UIDSesjiZakladaSemafor",false);
			if (subnode != null) UIDSesjiZakladaSemafor = new System.Guid(subnode);
			subnode = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "DataZakladaniaSemafor",false);
			if (subnode != null) DataZakladaniaSemafor = System.Convert.ToDateTime(subnode, culture);
			subnode = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "DataWygasnieciaSemafor",false);
			if (subnode != null) DataWygasnieciaSemafor = System.Convert.ToDateTime(subnode, culture);
			subnode = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "DataUtworzenia",false);
			if (subnode != null) DataUtworzenia = System.Convert.ToDateTime(subnode, culture);
			subnode = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "DataOstatniejModyfikacji",false);
			if (subnode != null) DataOstatniejModyfikacji = System.Convert.ToDateTime(subnode, culture);
			subnode = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "KtoWprowadzil",false);
			if (subnode != null) KtoWprowadzil = System.Convert.ToInt32(subnode,culture);
			subnode = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "KtoZmodyfikowal",false);
			if (subnode != null) KtoZmodyfikowal = System.Convert.ToInt32(subnode,culture);
			subnode = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "IdS",false);
			if (subnode != null) IdS = subnode;
			subnode = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "DataEksportuDoFK",false);
			if (subnode != null) DataEksportuDoFK = System.Convert.ToDateTime(subnode, culture);
			subnode = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "IdLicznika",false);
			if (subnode != null) IdLicznika = System.Convert.ToInt32(subnode,culture);
			subnode = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "Licznik",false);
			if (subnode != null) Licznik = System.Convert.ToInt32(subnode,culture);
		}
		/// <summary>
		/// Writes every column, a null one as an empty element, which the XML constructor reads back
		/// as null for numbers, dates and Guids.
		/// </summary>
		public XElement CreateXElementForColumns()
		{
			// XElement writes dates in ISO 8601 form and Guids in hyphenated form, which the
			// readers' Convert.ToDateTime and Guid constructor accept. An unset record writes 0
			// for IdDokumentu.
			XElement xE = new XElement("wspDokument",
			 new XElement("IdDokumentu",IdDokumentu)
			,new XElement("IdTypuDokumentu",IdTypuDokumentu)
			,new XElement("UID",UID)
			,new XElement("UIDSesjiZakladaSemafor",UIDSesjiZakladaSemafor)
			,new XElement("DataZakladaniaSemafor",DataZakladaniaSemafor)
			,new XElement("DataWygasnieciaSemafor",DataWygasnieciaSemafor)
			,new XElement("DataUtworzenia",DataUtworzenia)
			,new XElement("DataOstatniejModyfikacji",DataOstatniejModyfikacji)
			,new XElement("KtoWprowadzil",KtoWprowadzil)
			,new XElement("KtoZmodyfikowal",KtoZmodyfikowal)
			,new XElement("IdS",IdS)
			,new XElement("DataEksportuDoFK",DataEksportuDoFK)
			,new XElement("IdLicznika",IdLicznika)
			,new XElement("Licznik",Licznik)
			);
			return xE;
		}
		/// <summary>
		/// This is the only non-nullable column. It is 0 until set, and 0 is what
		/// CreateXElementForColumns writes for an unset record.
		/// </summary>
		private long _IdDokumentu;
		public long IdDokumentu
		{
			get
			{
				return this._IdDokumentu;
			}
			set
			{
				this._IdDokumentu = value;
			}
		}
		private System.Nullable<int> _IdTypuDokumentu;
		public System.Nullable<int> IdTypuDokumentu
		{
			get
			{
				return this._IdTypuDokumentu;
			}
			set
			{
				this._IdTypuDokumentu = value;
			}
		}
		private System.Nullable<System.Guid> _UID;
		public System.Nullable<System.Guid> UID
		{
			get
			{
				return this._UID;
			}
			set
			{
				this._UID = value;
			}
		}
		private System.Nullable<System.Guid> _UIDSesjiZakladaSemafor;
		public System.Nullable<System.Guid> UIDSesjiZakladaSemafor
		{
			get
			{
				return this._UIDSesjiZakladaSemafor;
			}
			set
			{
				this._UIDSesjiZakladaSemafor = value;
			}
		}
		private System.Nullable<System.DateTime> _DataZakladaniaSemafor;
		public System.Nullable<System.DateTime> DataZakladaniaSemafor
		{
			get
			{
				return this._DataZakladaniaSemafor;
			}
			set
			{
				this._DataZakladaniaSemafor = value;
			}
		}
		private System.Nullable<System.DateTime> _DataWygasnieciaSemafor;
		public System.Nullable<System.DateTime> DataWygasnieciaSemafor
		{
			get
			{
				return this._DataWygasnieciaSemafor;
			}
			set
			{
				this._DataWygasnieciaSemafor = value;
			}
		}
		private System.Nullable<System.DateTime> _DataUtworzenia;
		public System.Nullable<System.DateTime> DataUtworzenia
		{
			get
			{
				return this._DataUtworzenia;
			}
			set
			{
				this._DataUtworzenia = value;
			}
		}
		/// <summary>
		/// Kept as given: no code here updates it when other properties change.
		/// </summary>
		private System.Nullable<System.DateTime> _DataOstatniejModyfikacji;
		public System.Nullable<System.DateTime> DataOstatniejModyfikacji
		{
			get
			{
				return this._DataOstatniejModyfikacji;
			}
			set
			{
				this._DataOstatniejModyfikacji = value;
			}
		}
		private System.Nullable<int> _KtoWprowadzil;
		public System.Nullable<int> KtoWprowadzil
		{
			get
			{
				return this._KtoWprowadzil;
			}
			set
			{
				this._KtoWprowadzil = value;
			}
		}
		private System.Nullable<int> _KtoZmodyfikowal;
		public System.Nullable<int> KtoZmodyfikowal
		{
			get
			{
				return this._KtoZmodyfikowal;
			}
			set
			{
				this._KtoZmodyfikowal = value;
			}
		}
		private string _IdS;
		public string IdS
		{
			get
			{
				return this._IdS;
			}
			set
			{
				this._IdS = value;
			}
		}
		private System.Nullable<System.DateTime> _DataEksportuDoFK;
		public System.Nullable<System.DateTime> DataEksportuDoFK
		{
			get
			{
				return this._DataEksportuDoFK;
			}
			set
			{
				this._DataEksportuDoFK = value;
			}
		}
		private System.Nullable<int> _IdLicznika;
		public System.Nullable<int> IdLicznika
		{
			get
			{
				return this._IdLicznika;
			}
			set
			{
				this._IdLicznika = value;
			}
		}
		/// <summary>
		/// Written and read as a plain int; no code here derives it from IdLicznika.
		/// </summary>
		private System.Nullable<int> _Licznik;
		public System.Nullable<int> Licznik
		{
			get
			{
				return this._Licznik;
			}
			set
			{
				this._Licznik = value;
			}
		}
	}
}
