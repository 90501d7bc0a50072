/*
 * Holds one plan record as a plain object: a number, three optional dates, a document type id, an
 * optional location id, an author and remarks, plus the item and order lists declared in the
 * companion partial. The copy constructor builds those lists and points each child's prdPlan back
 * at this object. The two XML constructors read only the scalar fields, one from child elements
 * and the other from attributes. CreateXElementForColumns writes only those scalars, so the
 * element constructor can read its output back.
 */
namespace SELTENIX.ERP.Mag.BO.Simple
{
	using System;
	using System.Collections.Generic;
	using System.Xml;
	using SELTENIX.Core.Interfaces;
	using SELTENIX.ERP.Mag.Interfaces;
	using System.Xml.Linq;
	using System.Globalization;

	public partial class prdPlanSimple : IprdPlanDal, IBusinessSimpleElement
	{
		#region Public properties.
		long _IdPlanu;

		/// <summary>
		/// Opis pola: Klucz główny. Identyfikator planu.
		/// </summary>
		/// <summary>
		/// Pole to jest kluczem głównym w bazie danych.
		/// </summary>
		public long IdPlanu
		{
			get { return _IdPlanu; }
			set { _IdPlanu = value; }
		}

		string _Numer;

		/// <summary>
		/// Opis pola: Numer planu.
		/// </summary>
		public string Numer
		{
			get { return _Numer; }
			set { _Numer = value; }
		}

		DateTime? _DataUtworzenia;

		/// <summary>
		/// Opis pola: Data utworzenia planu.
		/// </summary>
		public DateTime? DataUtworzenia
		{
			get { return _DataUtworzenia; }
			set { _DataUtworzenia = value; }
		}

		DateTime? _DataOd;

		/// <summary>
		/// Opis pola: Data od której plan jest aktywny.
		/// </summary>
		public DateTime? DataOd
		{
			get { return _DataOd; }
			set { _DataOd = value; }
		}

		DateTime? _DataDo;

		/// <summary>
		/// Opis pola: Data do której plan jest aktywny.
		/// </summary>
		public DateTime? DataDo
		{
			get { return _DataDo; }
			set { _DataDo = value; }
		}

		int _IdTypuDokumentu;

		/// <summary>
		/// Opis pola: Typ dokumentu. Plan generowany na podstawie dokumentu.
		/// </summary>
		public int IdTypuDokumentu
		{
			get { return _IdTypuDokumentu; }
			set { _IdTypuDokumentu = value; }
		}

		long? _IdLokalizacji;

		/// <summary>
		/// Opis pola: Miejsce, w którym wprowadzono plan produkcji.
		/// </summary>
		public long? IdLokalizacji
		{
			get { return _IdLokalizacji; }
			set { _IdLokalizacji = value; }
		}

		string _Utworzyl;

		/// <summary>
		/// Opis pola: Użytkownik, który stworzył plan.
		/// </summary>
		public string Utworzyl
		{
			get { return _Utworzyl; }
			set { _Utworzyl = value; }
		}

		string _Uwagi;

		/// <summary>
		/// Opis pola: Uwagi do planu.
		/// </summary>
		public string Uwagi
		{
			get { return _Uwagi; }
			set { _Uwagi = value; }
		}

		#endregion
		
		#region Constructors.
		/// <summary>
		/// Leaves IdPlanu and IdTypuDokumentu at 0, and leaves the nullable dates, the location,
		/// the strings and both lists null.
		/// </summary>
		public prdPlanSimple()
		{
		}

		/// <summary>
		/// Copies the nine scalar values and then mirrors each child collection. A null source
		/// collection leaves its list null, while an empty one gives an empty list.
		/// </summary>
		public prdPlanSimple(IprdPlan item)
		{
			this.IdPlanu = item.IdPlanu;
			this.Numer = item.Numer;
			this.DataUtworzenia = item.DataUtworzenia;
			this.DataOd = item.DataOd;
			this.DataDo = item.DataDo;
			this.IdTypuDokumentu = item.IdTypuDokumentu;
			this.IdLokalizacji = item.IdLokalizacji;
			this.Utworzyl = item.Utworzyl;
			this.Uwagi = item.Uwagi;
			if(item.prdPlanPozycjas!=null)
			{
				this.prdPlanPozycjaList = new List<prdPlanPozycjaSimple>();
				foreach(IprdPlanPozycja it in item.prdPlanPozycjas)
				{
					prdPlanPozycjaSimple sim = new prdPlanPozycjaSimple(it);
					// Links the child back to this parent, so the parent and each child reference
					// each other.
					sim.prdPlan = this;
					this.prdPlanPozycjaList.Add(sim);
				}
			}
			if(item.prdZlecenies!=null)
			{
				this.prdZlecenieList = new List<prdZlecenieSimple>();
				foreach(IprdZlecenie it in item.prdZlecenies)
				{
					prdZlecenieSimple sim = new prdZlecenieSimple(it);
					sim.prdPlan = this;
					this.prdZlecenieList.Add(sim);
				}
			}
		}

		/* XML Methods */
		public prdPlanSimple(XmlNode node)
		{
			// en-US fixes the decimal point and the day and month order that DateTime.Parse
			// expects, so reading does not depend on the machine's culture.
			CultureInfo info = new CultureInfo("en-US");
			XmlNode subNode = null; XmlNodeList subNodeList = null;
			// An absent element leaves the field at its default: 0 for keys, null for nullable
			// dates and strings; an empty one leaves a nullable date or id null. Malformed text makes
			// Parse throw instead.
			subNode = XmlHelper.GetChildWithName(node, "IdPlanu");
			if(subNode!=null) this.IdPlanu = long.Parse(subNode.InnerText, info);
			subNode = XmlHelper.GetChildWithName(node, "Numer");
			// Strings take the text as it is, so an empty element yields an empty string rather
			// than null.
			if(subNode!=null) this.Numer = subNode.InnerText;
			subNode = XmlHelper.GetChildWithName(node, "DataUtworzenia");
			if(subNode!=null && subNode.InnerText.Length > 0) this.DataUtworzenia = DateTime.Parse(subNode.InnerText, info);
			subNode = XmlHelper.GetChildWithName(node, "DataOd");
			if(subNode!=null && subNode.InnerText.Length > 0) this.DataOd = DateTime.Parse(subNode.InnerText, info);
			subNode = XmlHelper.GetChildWithName(node, "DataDo");
			if(subNode!=null && subNode.InnerText.Length > 0) this.DataDo = DateTime.Parse(subNode.InnerText, info);
			subNode = XmlHelper.GetChildWithName(node, "IdTypuDokumentu");
			// IdTypuDokumentu has no empty-text check, so an empty element reaches int.Parse. That
			// never happens with CreateXElementForColumns output, because this non-nullable int is
			// always written with a value.
			if(subNode!=null) this.IdTypuDokumentu = int.Parse(subNode.InnerText, info);
			subNode = XmlHelper.GetChildWithName(node, "IdLokalizacji");
			if(subNode!=null && subNode.InnerText.Length > 0) this.IdLokalizacji = long.Parse(subNode.InnerText, info);
			subNode = XmlHelper.GetChildWithName(node, "Utworzyl");
			if(subNode!=null) this.Utworzyl = subNode.InnerText;
			subNode = XmlHelper.GetChildWithName(node, "Uwagi");
			if(subNode!=null) this.Uwagi = subNode.InnerText;
		}

		/// <summary>
		/// Reads the same scalar fields from attributes of node. A value is skipped only when
		/// GetAttributeValue returns null, so an empty date or number attribute reaches Parse, and
		/// an empty Numer, Utworzyl or Uwagi becomes an empty string.
		/// </summary>
		public prdPlanSimple(XmlNode node, string wersja)
		{
			CultureInfo info = new CultureInfo("en-US");
			string attValue = string.Empty;
			XmlNodeList subNodeList = null;
			attValue = XmlHelper.GetAttributeValue(node, "IdPlanu", false);
			if(attValue!=null) this.IdPlanu = long.Parse(attValue, info);
			attValue = XmlHelper.GetAttributeValue(node, "Numer", false);
			if(attValue!=null) this.Numer = attValue;
			attValue = XmlHelper.GetAttributeValue(node, "DataUtworzenia", false);
			if(attValue!=null) this.DataUtworzenia = DateTime.Parse(attValue, info);
			attValue = XmlHelper.GetAttributeValue(node, "DataOd", false);
			if(attValue!=null) this.DataOd = DateTime.Parse(attValue, info);
			attValue = XmlHelper.GetAttributeValue(node, "DataDo", false);
			if(attValue!=null) this.DataDo = DateTime.Parse(attValue, info);
			attValue = XmlHelper.GetAttributeValue(node, "IdTypuDokumentu", false);
			if(attValue!=null) this.IdTypuDokumentu = int.Parse(attValue, info);
			attValue = XmlHelper.GetAttributeValue(node, "IdLokalizacji", false);
			if(attValue!=null) this.IdLokalizacji = long.Parse(attValue, info);
			attValue = XmlHelper.GetAttributeValue(node, "Utworzyl", false);
			if(attValue!=null) this.Utworzyl = attValue;
			attValue = XmlHelper.GetAttributeValue(node, "Uwagi", false);
			if(attValue!=null) this.Uwagi = attValue;
		}
		#endregion

		#region XML Methods.
		/// <summary>
		/// Writes the scalar columns only, not the item or order lists. A null date, location or
		/// string becomes an empty element. The element constructor reads that back as null for the
		/// dates and the location, but as an empty string for Numer, Utworzyl and Uwagi. Dates are
		/// written in the ISO 8601 form that XElement uses.
		/// </summary>
		public XElement CreateXElementForColumns()
		{
			XElement node = new XElement("prdPlan",
				new XElement("IdPlanu", this.IdPlanu),
				new XElement("Numer", this.Numer),
				new XElement("DataUtworzenia", this.DataUtworzenia),
				new XElement("DataOd", this.DataOd),
				new XElement("DataDo", this.DataDo),
				new XElement("IdTypuDokumentu", this.IdTypuDokumentu),
				new XElement("IdLokalizacji", this.IdLokalizacji),
				new XElement("Utworzyl", this.Utworzyl),
				new XElement("Uwagi", this.Uwagi));
			return node;
		}
		#endregion

	}
}
