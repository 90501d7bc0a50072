/*
 * Holds the five numeric identifiers of one link record, joining an order item with an RW item, a
 * PW item and a recipe item, plus an identifier of the link itself. It can be filled from an
 * IprdInterZlecenieElementy, from an XML node whose child elements carry the values, or from a
 * node whose attributes carry them. It can be written back out in the child-element layout. Any
 * value the source lacks stays 0.
 */
using System.Xml.Linq;
using System.Xml;
using System.Globalization;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.Interfaces;

namespace SELTENIX.ERP.Mag.BO.Simple
{
    public class prdInterZlecenieElementySimple : IprdInterZlecenieElementyDal, IBusinessSimpleElement
	{
		#region IprdInterZlecenieElementyDal Members

		  
		#region IprdInterZlecenieElementyDal Members


		private long _IdIntersekcji;
		public long IdIntersekcji
		{
			get { return _IdIntersekcji; }
			set { _IdIntersekcji = value; }
		}

		private long _IdPozycjiZlecenia;
		public long IdPozycjiZlecenia
		{
			get { return _IdPozycjiZlecenia; }
			set { _IdPozycjiZlecenia = value; }
		}

		private long _IdPozycjiRw;
		public long IdPozycjiRw
		{
			get { return _IdPozycjiRw; }
			set { _IdPozycjiRw = value; }
		}

		private long _IdPozycjiPw;
		public long IdPozycjiPw
		{
			get { return _IdPozycjiPw; }
			set { _IdPozycjiPw = value; }
		}

		private long _IdPozycjiReceptury;
		public long IdPozycjiReceptury
		{
			get { return _IdPozycjiReceptury; }
			set { _IdPozycjiReceptury = value; }
		}
		#endregion


		#endregion


		
		public prdInterZlecenieElementySimple()
		{
			
		}

		/// <summary>
		/// Reads every identifier through a cast to IprdInterZlecenieElementyDal, so an item that
		/// does not also implement that interface makes the cast throw InvalidCastException.
		/// </summary>
		public prdInterZlecenieElementySimple(IprdInterZlecenieElementy item)
		{
			  
			this.IdIntersekcji = ((IprdInterZlecenieElementyDal)item).IdIntersekcji;
			  
			this.IdPozycjiZlecenia = ((IprdInterZlecenieElementyDal)item).IdPozycjiZlecenia;
			  
			this.IdPozycjiRw = ((IprdInterZlecenieElementyDal)item).IdPozycjiRw;
			  
			this.IdPozycjiPw = ((IprdInterZlecenieElementyDal)item).IdPozycjiPw;
			  
			this.IdPozycjiReceptury = ((IprdInterZlecenieElementyDal)item).IdPozycjiReceptury;
    	}


		/// <summary>
		/// Each property is read from the child element of the same name, and a missing child
		/// leaves that property at 0. Parsing with en-US culture keeps the result independent of
		/// the thread culture, so "42" gives 42 everywhere. Text that is not an integer throws
		/// FormatException, and text beyond the long range throws OverflowException.
		/// </summary>
		public prdInterZlecenieElementySimple(XmlNode node)
		{
			CultureInfo ci = new CultureInfo("en-US");
			XmlNode node2 = null;
			XmlNodeList nodesList = null;
			

			node2 = XmlHelper.GetChildWithName(node, "IdIntersekcji");
			if(node2 != null)
				this.IdIntersekcji = long.Parse(node2.InnerText, ci);

			node2 = XmlHelper.GetChildWithName(node, "IdPozycjiZlecenia");
			if(node2 != null)
				this.IdPozycjiZlecenia = long.Parse(node2.InnerText, ci);

			node2 = XmlHelper.GetChildWithName(node, "IdPozycjiRw");
			if(node2 != null)
				this.IdPozycjiRw = long.Parse(node2.InnerText, ci);

			node2 = XmlHelper.GetChildWithName(node, "IdPozycjiPw");
			if(node2 != null)
				this.IdPozycjiPw = long.Parse(node2.InnerText, ci);

			node2 = XmlHelper.GetChildWithName(node, "IdPozycjiReceptury");
			if(node2 != null)
				this.IdPozycjiReceptury = long.Parse(node2.InnerText, ci);
		}


		/// <summary>
		/// Reads the same five values from attributes of the node instead of child elements.
		/// Whenever GetAttributeValue yields null, the property keeps 0. Parse errors behave as in
		/// the child-element constructor.
		/// </summary>
		public prdInterZlecenieElementySimple(XmlNode node, string wersja)
		{
			CultureInfo ci = new CultureInfo("en-US");
			string attr = string.Empty;
			XmlNodeList nodesList = null;
			

			attr = XmlHelper.GetAttributeValue(node, "IdIntersekcji", false);
			if(attr != null)
				this.IdIntersekcji = long.Parse(attr, ci);
			attr = XmlHelper.GetAttributeValue(node, "IdPozycjiZlecenia", false);
			if(attr != null)
				this.IdPozycjiZlecenia = long.Parse(attr, ci);
			attr = XmlHelper.GetAttributeValue(node, "IdPozycjiRw", false);
			if(attr != null)
				this.IdPozycjiRw = long.Parse(attr, ci);
			attr = XmlHelper.GetAttributeValue(node, "IdPozycjiPw", false);
			if(attr != null)
				this.IdPozycjiPw = long.Parse(attr, ci);
			attr = XmlHelper.GetAttributeValue(node, "IdPozycjiReceptury", false);
			if(attr != null)
				this.IdPozycjiReceptury = long.Parse(attr, ci);

		}

		/// <summary>
		/// Emits a prdInterZlecenieElementy element with one child per identifier, the layout the
		/// XmlNode constructor reads, so the output can be parsed back. For example, IdPozycjiRw 7
		/// becomes &lt;IdPozycjiRw&gt;7&lt;/IdPozycjiRw&gt;.
		/// </summary>
		public XElement CreateXElementForColumns()
		{
			XElement me = new XElement(XName.Get("prdInterZlecenieElementy"),
				new XElement(XName.Get("IdIntersekcji"), this.IdIntersekcji),
				new XElement(XName.Get("IdPozycjiZlecenia"), this.IdPozycjiZlecenia),
				new XElement(XName.Get("IdPozycjiRw"), this.IdPozycjiRw),
				new XElement(XName.Get("IdPozycjiPw"), this.IdPozycjiPw),
				new XElement(XName.Get("IdPozycjiReceptury"), this.IdPozycjiReceptury));
			return me;
		}
	}
}
