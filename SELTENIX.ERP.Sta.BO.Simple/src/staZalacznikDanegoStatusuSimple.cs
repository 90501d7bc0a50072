/*
 * Holds one attachment-to-status link as a plain copy: its own id, an attachment id, a file id, an
 * optional history id and references to its history entry and status record. It is built from an
 * IstaZalacznikDanegoStatusu source or from the child elements or attributes of an XML node.
 * CreateXElementForColumns writes the four columns back as child elements.
 */
using System;
using System.Xml;
using System.Xml.Linq;
using System.Globalization;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Sta.Interfaces;

namespace SELTENIX.ERP.Sta.BO.Simple
{
	public class staZalacznikDanegoStatusuSimple : IstaZalacznikDanegoStatusuDal, IBusinessSimpleElement
	{
		/// <summary>
		/// The copy constructor sets these. When a status record copies its attachment list, it
		/// sets staStatusRekordu to itself. Neither XML constructor fills them.
		/// </summary>
		public staStatusHistoriaSimple staStatusHistoria;
		public staStatusRekorduSimple staStatusRekordu;
	
		private long _IdZalaczniku;
		private long _Id;
		private Nullable<long> _IdHistorii;
		private long _IdPliku;

		public long IdZalaczniku
		{ 
			get { return _IdZalaczniku; } 
			set { _IdZalaczniku = value; }
		}

		public long Id
		{ 
			get { return _Id; } 
			set { _Id = value; }
		}

		public Nullable<long> IdHistorii
		{ 
			get { return _IdHistorii; } 
			set { _IdHistorii = value; }
		}

		public long IdPliku
		{ 
			get { return _IdPliku; } 
			set { _IdPliku = value; }
		}
	
	
		public staZalacznikDanegoStatusuSimple() { }

		public staZalacznikDanegoStatusuSimple(IstaZalacznikDanegoStatusu item)
		{
			this.IdZalaczniku = item.IdZalaczniku;
			this.Id = item.Id;
			this.IdHistorii = item.IdHistorii;
			this.IdPliku = item.IdPliku;
		
			// Each parent is copied only if the source has it and this copy is not built into a
			// parent's list (that copy sets the link). Otherwise the field stays null.
			if (item.staStatusHistoria!=null && !KopiaSimple.WLiscie)
			{
				this.staStatusHistoria = new staStatusHistoriaSimple(item.staStatusHistoria);
			}
			
			if (item.staStatusRekordu!=null && !KopiaSimple.WLiscie)
			{
				this.staStatusRekordu = new staStatusRekorduSimple(item.staStatusRekordu);
			}
			
			
		}

		/// <summary>
		/// Only IdHistorii skips empty text. An empty IdZalaczniku, Id or IdPliku element throws
		/// FormatException, while the empty &lt;IdHistorii /&gt; written for null reads back as
		/// null.
		/// </summary>
		public staZalacznikDanegoStatusuSimple(XmlNode node)
		{
			CultureInfo prov = new CultureInfo("en-US");
			XmlNode n = null;
			XmlNodeList nl = null;
			
			n = node.GetChildWithName("IdZalaczniku");
			if (n!=null) this.IdZalaczniku = long.Parse(n.InnerText, prov);
			n = node.GetChildWithName("Id");
			if (n!=null) this.Id = long.Parse(n.InnerText, prov);
			n = node.GetChildWithName("IdHistorii");
			if (n!=null && !string.IsNullOrEmpty(n.InnerText)) this.IdHistorii = long.Parse(n.InnerText, prov);
			n = node.GetChildWithName("IdPliku");
			if (n!=null) this.IdPliku = long.Parse(n.InnerText, prov);
		}

		/// <summary>
		/// A null attribute value leaves the column unchanged. An empty one reaches long.Parse and
		/// throws, even for IdHistorii.
		/// </summary>
		public staZalacznikDanegoStatusuSimple(XmlNode node, string wersja)
		{
			CultureInfo prov = new CultureInfo("en-US");
			string s = string.Empty;
			XmlNodeList nl = null;
			
			s = node.GetAttributeValue("IdZalaczniku");
			if (s!=null) this.IdZalaczniku = long.Parse(s, prov);
			s = node.GetAttributeValue("Id");
			if (s!=null) this.Id = long.Parse(s, prov);
			s = node.GetAttributeValue("IdHistorii");
			if (s!=null) this.IdHistorii = long.Parse(s, prov);
			s = node.GetAttributeValue("IdPliku");
			if (s!=null) this.IdPliku = long.Parse(s, prov);
		}
		
		/// <summary>
		/// Leaves out both parent references. A null IdHistorii becomes an empty element.
		/// </summary>
		public XElement CreateXElementForColumns()
		{	
			var res = new XElement("staZalacznikDanegoStatusu"
, new XElement("IdZalaczniku", this.IdZalaczniku)
, new XElement("Id", this.Id)
, new XElement("IdHistorii", this.IdHistorii)
, new XElement("IdPliku", this.IdPliku)
			);

			return res;
		}
	}
}
