/*
 * Holds a flat copy of a towTypReceptury record: an int IdTypuReceptury, a Nazwa, a TypReceptury
 * string and an optional list of towRecepturaSimple items. It can be built from ItowTypReceptury,
 * from an XmlNode's child elements or from its attributes, and written out as an XElement. Only
 * the interface constructor fills the list, and the XElement carries just the three scalar
 * columns, so recipes are lost in an XML round trip.
 */
using SELTENIX.ERP.Mag.Interfaces;
using SELTENIX.Core.Interfaces;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Xml;
using System.Globalization;


namespace SELTENIX.ERP.Mag.BO.Simple
{
///<summary>Klasa wersji uproszczonej towTypReceptury</summary>
  public class towTypRecepturySimple: ItowTypRecepturyDal, SELTENIX.Core.Interfaces.IBusinessSimpleElement
  {
    
    /// <summary>
    /// Remains null when the source's towRecepturas is null, and becomes an empty list when that
    /// collection is empty.
    /// </summary>
    public List<towRecepturaSimple> towRecepturaList;
    
    private int idTypuReceptury;
    
    public int IdTypuReceptury
    {
      get { return idTypuReceptury; }
      set { idTypuReceptury = value; }
    }
    
    private string nazwa;
    
    public string Nazwa
    {
      get { return nazwa; }
      set { nazwa = value; }
    }
    
    private string typReceptury;
    
    public string TypReceptury
    {
      get { return typReceptury; }
      set { typReceptury = value; }
    }
    
    public towTypRecepturySimple()
    {
    }
    public towTypRecepturySimple(ItowTypReceptury item)
    {
      this.IdTypuReceptury = item.IdTypuReceptury;
      this.Nazwa = item.Nazwa;
      this.TypReceptury = item.TypReceptury;

      if (item.towRecepturas != null)
      {
        this.towRecepturaList = new List<towRecepturaSimple>();
        foreach (ItowReceptura o in item.towRecepturas)
        {
          towRecepturaSimple so = new towRecepturaSimple(o);
          // Each recipe gets a reference to this same object, so navigating from a recipe to its
          // type and back reaches the original list.
          so.towTypReceptury = this;
          this.towRecepturaList.Add(so);
        }
      }
    }
    public towTypRecepturySimple(XmlNode node)
    {
      // With en-US, the int id parses the same under any thread culture. Missing children leave
      // their fields at the defaults.
      CultureInfo provider = new CultureInfo("en-US");
      XmlNode child = null;
      XmlNodeList children = null;
      child = XmlHelper.GetChildWithName(node, "IdTypuReceptury");
      if (child != null)
        IdTypuReceptury = int.Parse(child.InnerText, provider);
      child = XmlHelper.GetChildWithName(node, "Nazwa");
      if (child != null)
        Nazwa = child.InnerText;
      // TypReceptury is stored as raw text with no check against any set of values. An empty
      // element gives an empty string.
      child = XmlHelper.GetChildWithName(node, "TypReceptury");
      if (child != null)
        TypReceptury = child.InnerText;
    }
    
    public towTypRecepturySimple(XmlNode node, string wersja)
    {
      CultureInfo provider = new CultureInfo("en-US");
      string value = string.Empty;
      XmlNodeList children = null;
      value = XmlHelper.GetAttributeValue(node, "IdTypuReceptury", false);
      if (value != null)
        IdTypuReceptury = int.Parse(value, provider);
      value = XmlHelper.GetAttributeValue(node, "Nazwa", false);
      if (value != null)
        Nazwa = value;
      value = XmlHelper.GetAttributeValue(node, "TypReceptury", false);
      if (value != null)
        TypReceptury = value;
    }
    
    
    /// <summary>
    /// Null Nazwa or TypReceptury values become empty elements, which the XmlNode constructor reads
    /// back as empty strings.
    /// </summary>
    public XElement CreateXElementForColumns()
    {
      XElement element = new XElement("towTypReceptury",
       new XElement("IdTypuReceptury", IdTypuReceptury),
       new XElement("Nazwa", Nazwa),
       new XElement("TypReceptury", TypReceptury));
      return element;
      
    }
  }
}
