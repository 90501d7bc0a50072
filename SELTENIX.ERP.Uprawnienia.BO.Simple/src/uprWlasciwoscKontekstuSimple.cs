/*
 * Copies a context property record: its id, an optional context id, a name, the nullable FromSql
 * and InUi flags, and optional copies of its role-access children. It is filled from an
 * IuprWlasciwoscKontekstu, from an XML node's child elements, or from that node's attributes.
 * CreateXElementForColumns writes the child-element form. Children copied from the interface point
 * back at this instance through their uprWlasciwoscKontekstu field, and the XML paths leave the
 * child list null.
 */
using System.Collections.Generic;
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
    public class uprWlasciwoscKontekstuSimple : IuprWlasciwoscKontekstuDal, IBusinessSimpleElement
    {
    /// <summary>
    /// Null unless the source had a non-null uprDostepRolis collection; an empty source collection
    /// gives an empty list.
    /// </summary>
    public List<uprDostepRoliSimple> uprDostepRoliList;

    private int _IdWlasciwosci;
    public int IdWlasciwosci
    {
    	get { return _IdWlasciwosci; }
    	set { _IdWlasciwosci = value; }
    }
    private int? _IdKontekstu;
    public int? IdKontekstu
    {
    	get { return _IdKontekstu; }
    	set { _IdKontekstu = value; }
    }
    private string _Nazwa;
    public string Nazwa
    {
    	get { return _Nazwa; }
    	set { _Nazwa = value; }
    }
    private bool? _FromSql;
    public bool? FromSql
    {
    	get { return _FromSql; }
    	set { _FromSql = value; }
    }
    private bool? _InUi;
    public bool? InUi
    {
    	get { return _InUi; }
    	set { _InUi = value; }
    }
    	
        public uprWlasciwoscKontekstuSimple() {}
        public uprWlasciwoscKontekstuSimple(IuprWlasciwoscKontekstu item)
        {
            IdWlasciwosci = item.IdWlasciwosci;
            IdKontekstu = item.IdKontekstu;
            Nazwa = item.Nazwa;
            FromSql = item.FromSql;
            InUi = item.InUi;
            if(item.uprDostepRolis != null)
            {
            	uprDostepRoliList = new List<uprDostepRoliSimple>();
            	foreach(IuprDostepRoli dep in item.uprDostepRolis)
        		{
        			// Each child is built through KopiaSimple.DoListy, and then its
        			// uprWlasciwoscKontekstu link is set to this object, so every child in the
        			// list shares this parent.
        			uprDostepRoliSimple itemBO = KopiaSimple.DoListy(() => new uprDostepRoliSimple(dep));
        			itemBO.uprWlasciwoscKontekstu = this;
        			uprDostepRoliList.Add(itemBO);
        		}
            }
        }
        
        
        public uprWlasciwoscKontekstuSimple(XmlNode node)
        {
        	// en-US makes int.Parse read numbers the same way whatever the current thread culture
        	// is.
        	CultureInfo ci = new CultureInfo("en-US");
            XmlNode temp = null;
        	
            temp = XmlHelper.GetChildWithName(node, "IdWlasciwosci");
            // A present IdWlasciwosci element must hold a number; an empty one throws, unlike
            // IdKontekstu below, which is checked first.
            if (temp != null) IdWlasciwosci = int.Parse(temp.InnerText, ci);
            temp = XmlHelper.GetChildWithName(node, "IdKontekstu");
            // A present IdKontekstu element holds a number; an empty element or a missing one
            // leaves the context null.
            if (temp != null && !string.IsNullOrEmpty(temp.InnerText)) IdKontekstu = int.Parse(temp.InnerText, ci);
            temp = XmlHelper.GetChildWithName(node, "Nazwa");
            if (temp != null) Nazwa = temp.InnerText;
            temp = XmlHelper.GetChildWithName(node, "FromSql");
            // "1" or "true" yields true, an empty element null, and any other text false.
            if (temp != null) FromSql = (temp.InnerText == string.Empty ? (bool?)null : (temp.InnerText == "1" || temp.InnerText == "true"));
            temp = XmlHelper.GetChildWithName(node, "InUi");
            // The check is case-sensitive like FromSql: "TRUE" reads as false, and an empty
            // element reads as null.
            if (temp != null) InUi = (temp.InnerText == string.Empty ? (bool?)null : (temp.InnerText == "1" || temp.InnerText == "true"));
        }
        /// <summary>
        /// Attribute form: a null result from GetAttributeValue leaves that field unchanged.
        /// </summary>
        public uprWlasciwoscKontekstuSimple(XmlNode node, string wersja)
        {
        	CultureInfo ci = new CultureInfo("en-US");
            string temp = string.Empty;
        	
            temp = XmlHelper.GetAttributeValue(node, "IdWlasciwosci", false);
            if (temp != null) IdWlasciwosci = int.Parse(temp, ci);
            temp = XmlHelper.GetAttributeValue(node, "IdKontekstu", false);
            // An empty IdKontekstu attribute makes int.Parse throw here, whereas the child-element
            // form would leave the id null.
            if (temp != null) IdKontekstu = int.Parse(temp, ci);
            temp = XmlHelper.GetAttributeValue(node, "Nazwa", false);
            if (temp != null) Nazwa = temp;
            temp = XmlHelper.GetAttributeValue(node, "FromSql", false);
            // Only "1" gives true; "true" or an empty value give false, so the attribute form
            // never yields a null FromSql or InUi.
            if (temp != null) FromSql = (temp == "1");
            temp = XmlHelper.GetAttributeValue(node, "InUi", false);
            if (temp != null) InUi = (temp == "1");
        }
        
    	public XElement CreateXElementForColumns()
        {
	        // Null nullable values become empty elements and bools become "true"/"false", which
	        // the child-element constructor reads back.
	        XElement itemXElement = new XElement("uprWlasciwoscKontekstu",
                                               new XElement("IdWlasciwosci", IdWlasciwosci),
                                               new XElement("IdKontekstu", IdKontekstu),
                                               new XElement("Nazwa", Nazwa),
                                               new XElement("FromSql", FromSql),
                                               new XElement("InUi", InUi)
                                               );
	        return itemXElement;
	    }
	           
    }
}
