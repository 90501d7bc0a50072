/*
 * Copies a context-action link record: its own id, the nullable ids of one context and one action,
 * and optional full copies of both related objects. Values come from an IuprInterKontekstAkcja,
 * from an XML node's child elements, or from its attributes. CreateXElementForColumns writes the
 * child-element form, which the XmlNode constructor reads back.
 */
using System.Data.Common;
using System.Data.SqlClient;
using System.Linq.Expressions;
using System.Xml;
using System.Xml.XPath;
using System.Xml.Linq;
using System.Globalization;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Uprawnienia.Interfaces;

namespace SELTENIX.ERP.Uprawnienia.BO.Simple
{
    public class uprInterKontekstAkcjaSimple : IuprInterKontekstAkcjaDal, IBusinessSimpleElement
    {
    public uprAkcjaSimple Akcja;
    public uprKontekstSimple Kontekst;

    private int _IdKontekstuAkcji;
    public int IdKontekstuAkcji
    {
    	get { return _IdKontekstuAkcji; }
    	set { _IdKontekstuAkcji = value; }
    }
    private int? _IdKontekstu;
    public int? IdKontekstu
    {
    	get { return _IdKontekstu; }
    	set { _IdKontekstu = value; }
    }
    private int? _IdAkcji;
    public int? IdAkcji
    {
    	get { return _IdAkcji; }
    	set { _IdAkcji = value; }
    }
    	
        public uprInterKontekstAkcjaSimple() {}
        public uprInterKontekstAkcjaSimple(IuprInterKontekstAkcja item)
        {
            IdKontekstuAkcji = item.IdKontekstuAkcji;
            IdKontekstu = item.IdKontekstu;
            IdAkcji = item.IdAkcji;
            // Related objects are copied only when loaded in the source and this copy is not built
            // into a list of one of them (that copy sets the link); the XML constructors never set
            // them, so they stay null there.
            if(item.Akcja != null && !KopiaSimple.WLiscie)
            {
            	Akcja = new uprAkcjaSimple(item.Akcja);
            }
            if(item.Kontekst != null && !KopiaSimple.WLiscie)
            {
            	Kontekst = new uprKontekstSimple(item.Kontekst);
            }
        }
        
        
        public uprInterKontekstAkcjaSimple(XmlNode node)
        {
        	// en-US fixes the number format used by int.Parse, independent of the thread culture.
        	CultureInfo ci = new CultureInfo("en-US");
            XmlNode temp = null;
        	
            temp = XmlHelper.GetChildWithName(node, "IdKontekstuAkcji");
            // IdKontekstuAkcji has no empty check, unlike the two nullable ids below, so an empty
            // element throws instead of being skipped.
            if (temp != null) IdKontekstuAkcji = int.Parse(temp.InnerText, ci);
            temp = XmlHelper.GetChildWithName(node, "IdKontekstu");
            // Present elements are parsed with en-US culture; an empty one leaves the id null, and
            // non-numeric text throws.
            if (temp != null && temp.InnerText.Length > 0) IdKontekstu = int.Parse(temp.InnerText, ci);
            temp = XmlHelper.GetChildWithName(node, "IdAkcji");
            if (temp != null && temp.InnerText.Length > 0) IdAkcji = int.Parse(temp.InnerText, ci);
        }
        /// <summary>
        /// Attribute form: a null result from GetAttributeValue leaves that field unchanged.
        /// </summary>
        public uprInterKontekstAkcjaSimple(XmlNode node, string wersja)
        {
        	CultureInfo ci = new CultureInfo("en-US");
            string temp = string.Empty;
        	
            temp = XmlHelper.GetAttributeValue(node, "IdKontekstuAkcji", false);
            if (temp != null) IdKontekstuAkcji = int.Parse(temp, ci);
            temp = XmlHelper.GetAttributeValue(node, "IdKontekstu", false);
            // There is no length check here, so an empty IdKontekstu or IdAkcji attribute makes
            // int.Parse throw instead of leaving the id null.
            if (temp != null) IdKontekstu = int.Parse(temp, ci);
            temp = XmlHelper.GetAttributeValue(node, "IdAkcji", false);
            if (temp != null) IdAkcji = int.Parse(temp, ci);
        }
        
    	public XElement CreateXElementForColumns()
        {
	        // IdKontekstuAkcji is always written as digits. A null IdKontekstu or IdAkcji becomes
	        // an empty element such as <IdAkcji />, which the XmlNode constructor turns back into
	        // null.
	        XElement itemXElement = new XElement("uprInterKontekstAkcja",
                                               new XElement("IdKontekstuAkcji", IdKontekstuAkcji),
                                               new XElement("IdKontekstu", IdKontekstu),
                                               new XElement("IdAkcji", IdAkcji)
                                               );
	        return itemXElement;
	    }
	           
    }
}
