/*
 * Holds a plain copy of a functionality record: an id, a name, two nullable flags, an AppVars
 * string and optional copies of its role-functionality children. It can be filled from any
 * IdepFunkcjonalnosc, from an XML node whose fields are child elements, or from one whose fields
 * are attributes. CreateXElementForColumns writes the child-element form back out. Children copied
 * from the interface get their depFunkcjonalnosc link set to this instance, so the copied graph
 * can be walked both ways. The XML paths never touch the child list, so it stays null there.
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
    public class depFunkcjonalnoscSimple : IdepFunkcjonalnoscDal, IBusinessSimpleElement
    {
    /// <summary>
    /// Stays null unless the source object had a non-null uprFunkcjonalnoscRolis collection; an
    /// empty source collection gives an empty list, not null.
    /// </summary>
    public List<uprFunkcjonalnoscRoliSimple> uprFunkcjonalnoscRoliList;

    private int _IdFunkcjonalnosci;
    public int IdFunkcjonalnosci
    {
    	get { return _IdFunkcjonalnosci; }
    	set { _IdFunkcjonalnosci = value; }
    }
    private string _Nazwa;
    public string Nazwa
    {
    	get { return _Nazwa; }
    	set { _Nazwa = value; }
    }
    private bool? _CzyAktywna;
    public bool? CzyAktywna
    {
    	get { return _CzyAktywna; }
    	set { _CzyAktywna = value; }
    }
    private bool? _StopniowanieDostepu;
    public bool? StopniowanieDostepu
    {
    	get { return _StopniowanieDostepu; }
    	set { _StopniowanieDostepu = value; }
    }
    private string _AppVars;
    public string AppVars
    {
    	get { return _AppVars; }
    	set { _AppVars = value; }
    }
    	
        public depFunkcjonalnoscSimple() {}
        public depFunkcjonalnoscSimple(IdepFunkcjonalnosc item)
        {
            IdFunkcjonalnosci = item.IdFunkcjonalnosci;
            Nazwa = item.Nazwa;
            CzyAktywna = item.CzyAktywna;
            StopniowanieDostepu = item.StopniowanieDostepu;
            AppVars = item.AppVars;
            // A null source collection leaves the list null rather than creating an empty one.
            if(item.uprFunkcjonalnoscRolis != null)
            {
            	uprFunkcjonalnoscRoliList = new List<uprFunkcjonalnoscRoliSimple>();
            	foreach(IuprFunkcjonalnoscRoli dep in item.uprFunkcjonalnoscRolis)
        		{
        			// Each child is built through KopiaSimple.DoListy, and then its
        			// depFunkcjonalnosc link is set to this object, so every child in the list
        			// shares this one parent.
        			uprFunkcjonalnoscRoliSimple itemBO = KopiaSimple.DoListy(() => new uprFunkcjonalnoscRoliSimple(dep));
        			itemBO.depFunkcjonalnosc = this;
        			uprFunkcjonalnoscRoliList.Add(itemBO);
        		}
            }
        }
        
        
        public depFunkcjonalnoscSimple(XmlNode node)
        {
        	// Fixing en-US makes int.Parse read numbers the same way whatever the current thread
        	// culture is.
        	CultureInfo ci = new CultureInfo("en-US");
            XmlNode temp = null;
        	
            temp = XmlHelper.GetChildWithName(node, "IdFunkcjonalnosci");
            // A missing element leaves the field at its default of 0; a present but empty or
            // non-numeric element makes int.Parse throw.
            if (temp != null) IdFunkcjonalnosci = int.Parse(temp.InnerText, ci);
            temp = XmlHelper.GetChildWithName(node, "Nazwa");
            if (temp != null) Nazwa = temp.InnerText;
            temp = XmlHelper.GetChildWithName(node, "CzyAktywna");
            // "1" or "true" gives true, an empty element null, and any other text false.
            if (temp != null) CzyAktywna = (temp.InnerText == string.Empty ? (bool?)null : (temp.InnerText == "1" || temp.InnerText == "true"));
            temp = XmlHelper.GetChildWithName(node, "StopniowanieDostepu");
            // Same rule as CzyAktywna, and the match is case-sensitive, so
            // <StopniowanieDostepu>True</StopniowanieDostepu> reads as false.
            if (temp != null) StopniowanieDostepu = (temp.InnerText == string.Empty ? (bool?)null : (temp.InnerText == "1" || temp.InnerText == "true"));
            temp = XmlHelper.GetChildWithName(node, "AppVars");
            if (temp != null) AppVars = temp.InnerText;
        }
        /// <summary>
        /// Attribute form: each field is an attribute of node, and a null result from
        /// GetAttributeValue leaves that field unchanged.
        /// </summary>
        public depFunkcjonalnoscSimple(XmlNode node, string wersja)
        {
        	CultureInfo ci = new CultureInfo("en-US");
            string temp = string.Empty;
        	
            temp = XmlHelper.GetAttributeValue(node, "IdFunkcjonalnosci", false);
            if (temp != null) IdFunkcjonalnosci = int.Parse(temp, ci);
            temp = XmlHelper.GetAttributeValue(node, "Nazwa", false);
            if (temp != null) Nazwa = temp;
            temp = XmlHelper.GetAttributeValue(node, "CzyAktywna", false);
            // Here only "1" gives true; "true", an empty value and any other text give false, so
            // this form never produces a null flag.
            if (temp != null) CzyAktywna = (temp == "1");
            temp = XmlHelper.GetAttributeValue(node, "StopniowanieDostepu", false);
            if (temp != null) StopniowanieDostepu = (temp == "1");
            temp = XmlHelper.GetAttributeValue(node, "AppVars", false);
            if (temp != null) AppVars = temp;
        }
        
    	public XElement CreateXElementForColumns()
        {
	        // XElement writes a bool? as "true"/"false" and a null value as an empty element,
	        // which the child-element constructor reads back.
	        XElement itemXElement = new XElement("depFunkcjonalnosc",
                                               new XElement("IdFunkcjonalnosci", IdFunkcjonalnosci),
                                               new XElement("Nazwa", Nazwa),
                                               new XElement("CzyAktywna", CzyAktywna),
                                               new XElement("StopniowanieDostepu", StopniowanieDostepu),
                                               new XElement("AppVars", AppVars)
                                               );
	        return itemXElement;
	    }
	           
    }
}
