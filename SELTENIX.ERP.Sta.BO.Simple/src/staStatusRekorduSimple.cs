/*
 * Holds one status record as a plain copy: its scalar columns plus its status, comments, history
 * entries and attachments. It is filled from an IstaStatusRekordu source, from child elements of
 * an XML node, or from attributes of an XML node. CreateXElementForColumns writes the scalar
 * columns back as child elements. Numbers and dates are parsed with the en-US culture, so results
 * do not depend on the machine's culture.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Linq;
using System.Globalization;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Sta.Interfaces;

namespace SELTENIX.ERP.Sta.BO.Simple
{
	public class staStatusRekorduSimple : IstaStatusRekorduDal, IBusinessSimpleElement
	{
		/// <summary>
		/// Only the child-element XML constructor fills this. The other constructors and
		/// CreateXElementForColumns ignore it.
		/// </summary>
		public Nullable<Guid> IdStatusuUID;
		public staStatusSimple staStatus;
		public List<staKomentarzSimple> staKomentarzList;
		public List<staStatusHistoriaSimple> staStatusHistoriaList;
		public List<staZalacznikDanegoStatusuSimple> staZalacznikDanegoStatusuList;
	
		private long _IdTabeli;
		private long _IdRekordu;
		private Nullable<long> _IdStatusu;
		private string _Opis;
		private Nullable<DateTime> _Data;
		private Nullable<int> _IdUzytkownika;
		private long _Id;

		public long IdTabeli
		{ 
			get { return _IdTabeli; } 
			set { _IdTabeli = value; }
		}

		public long IdRekordu
		{ 
			get { return _IdRekordu; } 
			set { _IdRekordu = value; }
		}

		public Nullable<long> IdStatusu
		{ 
			get { return _IdStatusu; } 
			set { _IdStatusu = value; }
		}

		public string Opis
		{ 
			get { return _Opis; } 
			set { _Opis = value; }
		}

		public Nullable<DateTime> Data
		{ 
			get { return _Data; } 
			set { _Data = value; }
		}

		public Nullable<int> IdUzytkownika
		{ 
			get { return _IdUzytkownika; } 
			set { _IdUzytkownika = value; }
		}

		public long Id
		{ 
			get { return _Id; } 
			set { _Id = value; }
		}
	
	
		public staStatusRekorduSimple() { }

		/// <summary>
		/// The parent status and each child list stay null when the source has none. An empty
		/// source collection gives an empty list.
		/// </summary>
		public staStatusRekorduSimple(IstaStatusRekordu item)
		{
			this.IdTabeli = item.IdTabeli;
			this.IdRekordu = item.IdRekordu;
			this.IdStatusu = item.IdStatusu;
			this.Opis = item.Opis;
			this.Data = item.Data;
			this.IdUzytkownika = item.IdUzytkownika;
			this.Id = item.Id;
		
			if (item.staStatus!=null && !KopiaSimple.WLiscie)
			{
				this.staStatus = new staStatusSimple(item.staStatus);
			}
			
			if (item.staKomentarzs!=null)
			{
				this.staKomentarzList = new List<staKomentarzSimple>();
				foreach (var el in item.staKomentarzs)
				{
					var newEl = KopiaSimple.DoListy(() => new staKomentarzSimple(el));
					// Every child is pointed back at this instance, so all children share this
					// copy as their staStatusRekordu.
					newEl.staStatusRekordu = this;
					this.staKomentarzList.Add(newEl);
				}
			}
			if (item.staStatusHistorias!=null)
			{
				this.staStatusHistoriaList = new List<staStatusHistoriaSimple>();
				foreach (var el in item.staStatusHistorias)
				{
					var newEl = KopiaSimple.DoListy(() => new staStatusHistoriaSimple(el));
					newEl.staStatusRekordu = this;
					this.staStatusHistoriaList.Add(newEl);
				}
			}
			if (item.staZalacznikDanegoStatusus!=null)
			{
				this.staZalacznikDanegoStatusuList = new List<staZalacznikDanegoStatusuSimple>();
				foreach (var el in item.staZalacznikDanegoStatusus)
				{
					var newEl = KopiaSimple.DoListy(() => new staZalacznikDanegoStatusuSimple(el));
					newEl.staStatusRekordu = this;
					this.staZalacznikDanegoStatusuList.Add(newEl);
				}
			}
		}

		/// <summary>
		/// A missing child element leaves its column at the default, 0 or null.
		/// </summary>
		public staStatusRekorduSimple(XmlNode node)
		{
			CultureInfo prov = new CultureInfo("en-US");
			XmlNode n = null;
			XmlNodeList nl = null;
			
			n = node.GetChildWithName("IdTabeli");
			// Required columns have no empty check, so an empty element such as <IdTabeli /> makes
			// long.Parse throw FormatException.
			if (n!=null) this.IdTabeli = long.Parse(n.InnerText, prov);
			n = node.GetChildWithName("IdRekordu");
			if (n!=null) this.IdRekordu = long.Parse(n.InnerText, prov);
			n = node.GetChildWithName("IdStatusu");
			// Nullable columns skip empty text and stay null. This lets the empty <IdStatusu />
			// that CreateXElementForColumns writes for null read back as null.
			if (n!=null && !string.IsNullOrEmpty(n.InnerText)) this.IdStatusu = long.Parse(n.InnerText, prov);
			n = node.GetChildWithName("Opis");
			// A null Opis is written as an empty element and reads back as an empty string, not
			// null.
			if (n!=null) this.Opis = n.InnerText;
			n = node.GetChildWithName("Data");
			if (n!=null && !string.IsNullOrEmpty(n.InnerText)) this.Data = DateTime.Parse(n.InnerText, prov);
			n = node.GetChildWithName("IdUzytkownika");
			if (n!=null && !string.IsNullOrEmpty(n.InnerText)) this.IdUzytkownika = int.Parse(n.InnerText, prov);
			n = node.GetChildWithName("Id");
			if (n!=null) this.Id = long.Parse(n.InnerText, prov);
			n = node.GetChildWithName("IdStatusuUID");
			if (n!=null) this.IdStatusuUID = new Guid(n.InnerText);
		}

		/// <summary>
		/// Only a null attribute value is skipped. An empty string on a numeric or date column
		/// reaches Parse and throws, including on the nullable ones.
		/// </summary>
		public staStatusRekorduSimple(XmlNode node, string wersja)
		{
			CultureInfo prov = new CultureInfo("en-US");
			string s = string.Empty;
			XmlNodeList nl = null;
			
			s = node.GetAttributeValue("IdTabeli");
			if (s!=null) this.IdTabeli = long.Parse(s, prov);
			s = node.GetAttributeValue("IdRekordu");
			if (s!=null) this.IdRekordu = long.Parse(s, prov);
			s = node.GetAttributeValue("IdStatusu");
			if (s!=null) this.IdStatusu = long.Parse(s, prov);
			s = node.GetAttributeValue("Opis");
			if (s!=null) this.Opis = s;
			s = node.GetAttributeValue("Data");
			if (s!=null) this.Data = DateTime.Parse(s, prov);
			s = node.GetAttributeValue("IdUzytkownika");
			if (s!=null) this.IdUzytkownika = int.Parse(s, prov);
			s = node.GetAttributeValue("Id");
			if (s!=null) this.Id = long.Parse(s, prov);
		}
		
		/// <summary>
		/// Writes the seven scalar columns in a fixed order and leaves out the related objects. A
		/// null nullable value becomes an empty element, and XElement writes Data in XML date form,
		/// which DateTime.Parse reads back.
		/// </summary>
		public XElement CreateXElementForColumns()
		{	
			var res = new XElement("staStatusRekordu"
, new XElement("IdTabeli", this.IdTabeli)
, new XElement("IdRekordu", this.IdRekordu)
, new XElement("IdStatusu", this.IdStatusu)
, new XElement("Opis", this.Opis)
, new XElement("Data", this.Data)
, new XElement("IdUzytkownika", this.IdUzytkownika)
, new XElement("Id", this.Id)
			);

			return res;
		}
	}
}
