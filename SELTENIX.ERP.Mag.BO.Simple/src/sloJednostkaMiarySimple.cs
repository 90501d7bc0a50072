/*
 * Holds one sloJednostkaMiary record as a plain object and moves it between three forms: a copy of
 * an IsloJednostkaMiary item with its towJednostkaMiary children, a node read either through child
 * elements or through attributes, and an XElement written by CreateXElementForColumns. The
 * constructors only fill properties, and no method here writes back to the source item. The
 * written element carries only IdJednostki, Nazwa, IdS, Opis and KodWgEcod. A round trip through
 * CreateXElementForColumns and the child-element constructor therefore leaves SUID and
 * DataOstatniejModyfikacji null.
 */
namespace SELTENIX.ERP.Mag.BO.Simple
{
	using System;
	using System.Collections.Generic;
	using SELTENIX.ERP.Mag.Interfaces;
	using System.Data.Linq;
	using SELTENIX.Core.Interfaces;
	using System.Xml.Linq;
	using System.Xml;
	using System.Globalization; 
	public class sloJednostkaMiarySimple : SELTENIX.ERP.Mag.Interfaces.IsloJednostkaMiaryDal, SELTENIX.Core.Interfaces.IBusinessSimpleElement, SELTENIX.Core.Interfaces.ISynchronizable
	{
		/// <summary>
		/// Stays null, not empty, when the source item had no child collection. Each entry points
		/// back to this object through sloJednostkaMiaryPodstawowa, so code that walks both
		/// directions must not loop.
		/// </summary>
		public List<towJednostkaMiarySimple> towJednostkaMiaryList;

		public sloJednostkaMiarySimple() { }
		public sloJednostkaMiarySimple(SELTENIX.ERP.Mag.Interfaces.IsloJednostkaMiary item)
		{
			this.IdJednostki = item.IdJednostki;
			this.Nazwa = item.Nazwa;
			this.IdS = item.IdS;
			this.Opis = item.Opis;
			this.KodWgEcod = item.KodWgEcod;
			if (item.towJednostkaMiarys != null)
			{
				this.towJednostkaMiaryList = new List<towJednostkaMiarySimple>();
				foreach (ItowJednostkaMiary elem in item.towJednostkaMiarys)
				{
					towJednostkaMiarySimple tempelem = new towJednostkaMiarySimple(elem);
					// Points each copy at this simple object, so the copied tree links simple
					// objects to one another rather than to the source items.
					tempelem.sloJednostkaMiaryPodstawowa = this;
					this.towJednostkaMiaryList.Add(tempelem);
				}
			}

		}
		public sloJednostkaMiarySimple(XmlNode node) 
		{
			// Numbers and dates are parsed with en-US rules whatever the thread culture, so a
			// numeric date is read month first on every machine.
			System.Globalization.CultureInfo culture = new System.Globalization.CultureInfo("en-US");
			XmlNode subnode = null;
			XmlNodeList subnodeList = null;
			subnode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "IdJednostki");
			// An absent element leaves IdJednostki at 0. A present but empty one is not skipped,
			// so Convert.ToInt32 throws a FormatException.
			if (subnode != null) IdJednostki = System.Convert.ToInt32(subnode.InnerText,culture);
			subnode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "Nazwa");
			if (subnode != null) Nazwa = subnode.InnerText;
			subnode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "IdS");
			if (subnode != null) IdS = subnode.InnerText;
			subnode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "Opis");
			if (subnode != null) Opis = subnode.InnerText;
			subnode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "KodWgEcod");
			if (subnode != null) KodWgEcod = subnode.InnerText;
			subnode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "SUID");
			// The Guid constructor ignores culture and throws on empty or malformed text; an
			// absent element leaves SUID null.
			if (subnode != null) SUID = new System.Guid(subnode.InnerText);
			subnode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "DataOstatniejModyfikacji");
			if (subnode != null) DataOstatniejModyfikacji = System.Convert.ToDateTime(subnode.InnerText, culture);
		}
		/// <summary>
		/// The attribute form reads only the five columns that CreateXElementForColumns writes,
		/// leaving SUID and DataOstatniejModyfikacji null. A null value from GetAttributeValue
		/// leaves its property unchanged.
		/// </summary>
		public sloJednostkaMiarySimple(XmlNode node, string wersja)
		{
			System.Globalization.CultureInfo culture = new System.Globalization.CultureInfo("en-US");
			string subnode = string.Empty;
			XmlNodeList subnodeList = null;
			subnode = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "IdJednostki",false);
			if (subnode != null) IdJednostki = System.Convert.ToInt32(subnode,culture);
			subnode = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "Nazwa",false);
			if (subnode != null) Nazwa = subnode;
			subnode = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "IdS",false);
			if (subnode != null) IdS = subnode;
			subnode = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "Opis",false);
			if (subnode != null) Opis = subnode;
			subnode = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "KodWgEcod",false);
			if (subnode != null) KodWgEcod = subnode;
		}
		/// <summary>
		/// A null string property becomes an empty element, which the child-element constructor
		/// reads back as an empty string, not null.
		/// </summary>
		public XElement CreateXElementForColumns()
		{
			XElement xE = new XElement("sloJednostkaMiary",
			 new XElement("IdJednostki",IdJednostki)
			,new XElement("Nazwa",Nazwa)
			,new XElement("IdS",IdS)
			,new XElement("Opis",Opis)
			,new XElement("KodWgEcod",KodWgEcod)
			);
			return xE;
		}
		private int _IdJednostki;
		public int IdJednostki
		{
			get
			{
				return this._IdJednostki;
			}
			set
			{
				this._IdJednostki = value;
			}
		}
		private string _Nazwa;
		public string Nazwa
		{
			get
			{
				return this._Nazwa;
			}
			set
			{
				this._Nazwa = value;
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
		private string _Opis;
		public string Opis
		{
			get
			{
				return this._Opis;
			}
			set
			{
				this._Opis = value;
			}
		}
		private string _KodWgEcod;
		public string KodWgEcod
		{
			get
			{
				return this._KodWgEcod;
			}
			set
			{
				this._KodWgEcod = value;
			}
		}
		private System.Nullable<System.Guid> _SUID;
		public System.Nullable<System.Guid> SUID
		{
			get
			{
				return this._SUID;
			}
			set
			{
				this._SUID = value;
			}
		}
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
	}
}
