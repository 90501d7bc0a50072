/*
 * Keeps one variant's five columns in a plain object that can be filled from an IediWariant, from
 * XML child elements or from XML attributes, and written back as an XElement. Only the IediWariant
 * constructor fills the three child lists; it wraps each child in its Simple type and points the
 * child back at this instance. The XML paths and the XElement output carry columns only.
 */
using System.Collections.Generic;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.EDI.Interfaces;
using System.Xml;
using System.Globalization;
using System.Xml.Linq;

namespace SELTENIX.ERP.EDI.BO.Simple
{
    public class ediWariantSimple : IediWariantDal, IBusinessSimpleElement
    {
        /// <summary>
        /// Each list stays null unless the IediWariant constructor finds a non-null source
        /// collection, so an absent source collection gives null while an empty one gives an empty
        /// list.
        /// </summary>
        public List<ediDokumentHandlowySimple> ediDokumentHandlowyList;
        public List<ediWariantPozycjaSimple> ediWariantPozycjaList;
        public List<ediZamowienieSimple> ediZamowienieList;
    
        public int IdWariantu { get; set; }
        public string Nazwa { get; set; }
        public string Opis { get; set; }
        public bool? CzyDomyslny { get; set; }
        public string Typ { get; set; }
    
    
    	#region Constructors
    	public ediWariantSimple()
    	{
    	}
    	
    	/// <summary>
    	/// Columns are read through a cast to IediWariantDal, so item must implement it or an
    	/// InvalidCastException is thrown. Each child's ediWariant is set to this new object rather
    	/// than to item, so the copied graph links only Simple objects.
    	/// </summary>
    	public ediWariantSimple(IediWariant item)
    	{
    		this.IdWariantu = ((IediWariantDal)item).IdWariantu;
    		this.Nazwa = ((IediWariantDal)item).Nazwa;
    		this.Opis = ((IediWariantDal)item).Opis;
    		this.CzyDomyslny = ((IediWariantDal)item).CzyDomyslny;
    		this.Typ = ((IediWariantDal)item).Typ;
    		if (item.ediDokumentHandlowys != null)
    		{
    			this.ediDokumentHandlowyList = new List<ediDokumentHandlowySimple>();
    			foreach (IediDokumentHandlowy childItem in item.ediDokumentHandlowys)
    			{
    				ediDokumentHandlowySimple newChildItem = new ediDokumentHandlowySimple(childItem);
    				newChildItem.ediWariant = this;
    				this.ediDokumentHandlowyList.Add(newChildItem);
    			}
    		}
    		if (item.ediWariantPozycjas != null)
    		{
    			this.ediWariantPozycjaList = new List<ediWariantPozycjaSimple>();
    			foreach (IediWariantPozycja childItem in item.ediWariantPozycjas)
    			{
    				ediWariantPozycjaSimple newChildItem = new ediWariantPozycjaSimple(childItem);
    				newChildItem.ediWariant = this;
    				this.ediWariantPozycjaList.Add(newChildItem);
    			}
    		}
    		if (item.ediZamowienies != null)
    		{
    			this.ediZamowienieList = new List<ediZamowienieSimple>();
    			foreach (IediZamowienie childItem in item.ediZamowienies)
    			{
    				ediZamowienieSimple newChildItem = new ediZamowienieSimple(childItem);
    				newChildItem.ediWariant = this;
    				this.ediZamowienieList.Add(newChildItem);
    			}
    		}
    	}
    	
    	#region Constructors XmlTransport
    	/// <summary>
    	/// Numbers are parsed with en-US culture. A missing element leaves the property at its
    	/// default, while an IdWariantu element with empty or non-numeric text throws
    	/// FormatException.
    	/// </summary>
    	public ediWariantSimple(XmlNode node)
    	{
    		CultureInfo usCulture = new CultureInfo("en-US");
    		XmlNode childNode = null;
    		
    		childNode = XmlHelper.GetChildWithName(node, "IdWariantu");
    		if (childNode != null)
    			this.IdWariantu = int.Parse(childNode.InnerText, usCulture);
    		childNode = XmlHelper.GetChildWithName(node, "Nazwa");
    		if (childNode != null)
    			this.Nazwa = childNode.InnerText;
    		childNode = XmlHelper.GetChildWithName(node, "Opis");
    		if (childNode != null)
    			this.Opis = childNode.InnerText;
    		childNode = XmlHelper.GetChildWithName(node, "CzyDomyslny");
    		// The text "1" or "true" gives true, other text gives false, and an empty element
    		// leaves the value null.
    		if (childNode != null)
    			this.CzyDomyslny = (childNode.InnerText == string.Empty ? (bool?)null : (childNode.InnerText == "1" || childNode.InnerText == "true"));
    		childNode = XmlHelper.GetChildWithName(node, "Typ");
    		if (childNode != null)
    			this.Typ = childNode.InnerText;
    	}
    	
    	/// <summary>
    	/// Reads attributes instead of child elements; wersja is not used. Here CzyDomyslny is true
    	/// only for the text "1", so "true" gives false. An empty IdWariantu attribute throws
    	/// FormatException.
    	/// </summary>
    	public ediWariantSimple(XmlNode node, string wersja)
    	{
    		CultureInfo usCulture = new CultureInfo("en-US");
    		string value = string.Empty;
    		
    		value = XmlHelper.GetAttributeValue(node, "IdWariantu", false);
    		if (value != null)
    			this.IdWariantu = int.Parse(value, usCulture);
    		value = XmlHelper.GetAttributeValue(node, "Nazwa", false);
    		if (value != null)
    			this.Nazwa = value;
    		value = XmlHelper.GetAttributeValue(node, "Opis", false);
    		if (value != null)
    			this.Opis = value;
    		value = XmlHelper.GetAttributeValue(node, "CzyDomyslny", false);
    		if (value != null)
    			this.CzyDomyslny = (value == "1" ? true : false);
    		value = XmlHelper.GetAttributeValue(node, "Typ", false);
    		if (value != null)
    			this.Typ = value;
    	}
    	#endregion
    	#endregion
    
    
    	#region Methods
    	/// <summary>
    	/// Child lists are not written. A null CzyDomyslny or a null string becomes an empty
    	/// element. The XmlNode constructor reads that back as null for CzyDomyslny but as an empty
    	/// string for Nazwa, Opis and Typ. A stored true is written as "true", which that
    	/// constructor reads back as true.
    	/// </summary>
    	public XElement CreateXElementForColumns()
    	{
    		XElement xElement = new XElement("ediWariant",
    		new XElement("IdWariantu", IdWariantu),new XElement("Nazwa", Nazwa),new XElement("Opis", Opis),new XElement("CzyDomyslny", CzyDomyslny),new XElement("Typ", Typ));
    
    		return xElement;
    
    	}
    	#endregion
    }
}
