/*
 * Holds one country's columns (id, code, name, optional currency id, EU flag) along with an
 * optional currency object, a currency GUID and a list of customers. It can be filled three ways:
 * from a business object (which also copies the currency and customers), from XML child elements,
 * or from XML attributes. CreateXElementForColumns writes only the five columns back as child
 * elements, and the child-element constructor can read that output back. Fields with no source
 * value keep their defaults: 0, null or false.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Xml;
using System.Globalization;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.Interfaces;

namespace SELTENIX.ERP.Mag.BO.Simple
{
    /// <summary>
    /// Flat copy of a country with its currency and customers.
    /// </summary>
    public class sloPanstwoSimple : IsloPanstwoDal, IBusinessSimpleElement
	{
		#region IsloPanstwoDal Members

		  
		#region IsloPanstwoDal Members


		private int _IdPanstwa;
		public int IdPanstwa
		{
			get { return _IdPanstwa; }
			set { _IdPanstwa = value; }
		}

		private string _Kod;
		public string Kod
		{
			get { return _Kod; }
			set { _Kod = value; }
		}

		private string _Nazwa;
		public string Nazwa
		{
			get { return _Nazwa; }
			set { _Nazwa = value; }
		}

		private int? _IdWaluty;
		public int? IdWaluty
		{
			get { return _IdWaluty; }
			set { _IdWaluty = value; }
		}

		private bool _CzyUE;
		public bool CzyUE
		{
			get { return _CzyUE; }
			set { _CzyUE = value; }
		}
		#endregion


		#endregion


		/// <summary>
		/// Only the child-element XML constructor sets this. CreateXElementForColumns does not
		/// write it.
		/// </summary>
		public Guid? IdWalutyUID;

		public finWalutaSimple finWaluta;

		/// <summary>
		/// Stays null unless the business-object constructor finds a customer collection.
		/// </summary>
		public List<konKontrahentSimple> konKontrahentList;

		public sloPanstwoSimple()
		{
			
		}

		/// <summary>
		/// Item must also implement IsloPanstwoDal or the casts throw. The currency object is
		/// copied, but IdWalutyUID is left unset here.
		/// </summary>
		public sloPanstwoSimple(IsloPanstwo item)
		{
			  
			this.IdPanstwa = ((IsloPanstwoDal)item).IdPanstwa;
			  
			this.Kod = ((IsloPanstwoDal)item).Kod;
			  
			this.Nazwa = ((IsloPanstwoDal)item).Nazwa;
			  
			this.IdWaluty = ((IsloPanstwoDal)item).IdWaluty;
			  
			this.CzyUE = ((IsloPanstwoDal)item).CzyUE;
    
            if ( item.finWaluta != null )
			{
				this.finWaluta = new finWalutaSimple(item.finWaluta);
			}   
              
			// Null list means the source had no customer collection. Each child points back to
			// this country.
			if(item.konKontrahents != null) {
				this.konKontrahentList = new List<konKontrahentSimple>();
				foreach(IkonKontrahent childItem in item.konKontrahents)
				{
					// Each customer is copied by its own constructor, and its sloPanstwo field is
					// then set to this instance, so the country and its customers reference each
					// other.
					konKontrahentSimple tmpChild = new konKontrahentSimple(childItem);
					tmpChild.sloPanstwo = this;
						konKontrahentList.Add(tmpChild);
			}
				}
		}


		#region Xml SYNC methods
		public sloPanstwoSimple(XmlNode node)
		{
			// Numbers are parsed with a fixed en-US culture, so the result does not depend on the
			// machine's current culture.
			CultureInfo ci = new CultureInfo("en-US");
			XmlNode node2 = null;
			XmlNodeList nodesList = null;
			

			node2 = XmlHelper.GetChildWithName(node, "IdPanstwa");
			// An IdPanstwa element with empty text makes int.Parse throw, because there is no
			// length check as there is for IdWaluty.
			if(node2 != null)
				this.IdPanstwa = int.Parse(node2.InnerText, ci);

			node2 = XmlHelper.GetChildWithName(node, "Kod");
			if(node2 != null)
				this.Kod = node2.InnerText;

			node2 = XmlHelper.GetChildWithName(node, "Nazwa");
			if(node2 != null)
				this.Nazwa = node2.InnerText;

			// A missing or empty IdWaluty node gives null.
			node2 = XmlHelper.GetChildWithName(node, "IdWaluty");
			if(node2 != null && node2.InnerText.Length > 0)
				this.IdWaluty = int.Parse(node2.InnerText, ci);

			// Only the exact text "1" or "true" gives true; "True" or " 1" read as false.
			node2 = XmlHelper.GetChildWithName(node, "CzyUE");
			if(node2 != null)
				this.CzyUE = (node2.InnerText == "1" || node2.InnerText == "true" ? true : false);

			node2 = XmlHelper.GetChildWithName(node, "IdWalutyUID");
			// new Guid throws a FormatException if the text is not a GUID, and that includes empty
			// text.
			if(node2 != null)
				this.IdWalutyUID = new Guid(node2.InnerText);
		}


		/// <summary>
		/// Reads the same columns from attributes instead of child elements. A missing attribute
		/// returns null and leaves the default. IdWalutyUID is not read here.
		/// </summary>
		public sloPanstwoSimple(XmlNode node, string wersja)
		{
			CultureInfo ci = new CultureInfo("en-US");
			string attr = string.Empty;
			XmlNodeList nodesList = null;
			

			attr = XmlHelper.GetAttributeValue(node, "IdPanstwa", false);
			if(attr != null)
				this.IdPanstwa = int.Parse(attr, ci);
			attr = XmlHelper.GetAttributeValue(node, "Kod", false);
			if(attr != null)
				this.Kod = attr;
			attr = XmlHelper.GetAttributeValue(node, "Nazwa", false);
			if(attr != null)
				this.Nazwa = attr;
			attr = XmlHelper.GetAttributeValue(node, "IdWaluty", false);
			if(attr != null)
				this.IdWaluty = int.Parse(attr, ci);
			attr = XmlHelper.GetAttributeValue(node, "CzyUE", false);
			// This form accepts only "1" as true; the element form also accepts "true".
			if(attr != null)
				this.CzyUE = (attr == "1" ? true : false);

		}

		/// <summary>
		/// A null IdWaluty or Kod produces an empty element. CzyUE is written as "true" or "false".
		/// Read back through the child-element constructor, the empty IdWaluty becomes null and
		/// "true" becomes true.
		/// </summary>
		public XElement CreateXElementForColumns()
		{
			XElement me = new XElement(XName.Get("sloPanstwo"),
				new XElement(XName.Get("IdPanstwa"), this.IdPanstwa),
				new XElement(XName.Get("Kod"), this.Kod),
				new XElement(XName.Get("Nazwa"), this.Nazwa),
				new XElement(XName.Get("IdWaluty"), this.IdWaluty),
				new XElement(XName.Get("CzyUE"), this.CzyUE));
			return me;
		}
		#endregion
		}
}
