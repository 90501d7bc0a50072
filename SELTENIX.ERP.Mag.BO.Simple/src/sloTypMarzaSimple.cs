/*
 * Holds a flat copy of a sloTypMarza record: an int IdTypuMarza, a Nazwa and an optional list of
 * hanDokumentHandlowySimple documents. It is copied from IsloTypMarza, read from an XmlNode's
 * child elements or attributes, and written back as an XElement. The document list is filled only
 * from the interface and is never serialized.
 */
using SELTENIX.ERP.Mag.Interfaces;
using SELTENIX.Core.Interfaces;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Xml;
using System.Globalization;


namespace SELTENIX.ERP.Mag.BO.Simple
{
///<summary>Klasa wersji uproszczonej sloTypMarza</summary>
  public class sloTypMarzaSimple: IsloTypMarzaDal, SELTENIX.Core.Interfaces.IBusinessSimpleElement
  {
    
    /// <summary>
    /// Null unless the source's hanDokumentHandlowys collection is non-null. An empty source gives
    /// an empty list.
    /// </summary>
    public List<hanDokumentHandlowySimple> hanDokumentHandlowyList;
    
    private int idTypuMarza;
    
    public int IdTypuMarza
    {
      get { return idTypuMarza; }
      set { idTypuMarza = value; }
    }
    
    private string nazwa;
    
    public string Nazwa
    {
      get { return nazwa; }
      set { nazwa = value; }
    }
    
    public sloTypMarzaSimple()
    {
    }
    public sloTypMarzaSimple(IsloTypMarza item)
    {
      this.IdTypuMarza = item.IdTypuMarza;
      this.Nazwa = item.Nazwa;

      if (item.hanDokumentHandlowys != null)
      {
        this.hanDokumentHandlowyList = new List<hanDokumentHandlowySimple>();
        foreach (IhanDokumentHandlowy o in item.hanDokumentHandlowys)
        {
          hanDokumentHandlowySimple so = new hanDokumentHandlowySimple(o);
          // Each document is pointed back at this instance, so the list and its items form a
          // reference cycle.
          so.sloTypMarza = this;
          this.hanDokumentHandlowyList.Add(so);
        }
      }
    }
    public sloTypMarzaSimple(XmlNode node)
    {
      // With en-US, the id parses the same under any thread culture. A missing child element
      // leaves its field at the default.
      CultureInfo provider = new CultureInfo("en-US");
      XmlNode child = null;
      XmlNodeList children = null;
      child = XmlHelper.GetChildWithName(node, "IdTypuMarza");
      if (child != null)
        IdTypuMarza = int.Parse(child.InnerText, provider);
      child = XmlHelper.GetChildWithName(node, "Nazwa");
      if (child != null)
        Nazwa = child.InnerText;
    }
    
    public sloTypMarzaSimple(XmlNode node, string wersja)
    {
      CultureInfo provider = new CultureInfo("en-US");
      string value = string.Empty;
      XmlNodeList children = null;
      value = XmlHelper.GetAttributeValue(node, "IdTypuMarza", false);
      if (value != null)
        IdTypuMarza = int.Parse(value, provider);
      value = XmlHelper.GetAttributeValue(node, "Nazwa", false);
      if (value != null)
        Nazwa = value;
    }
    
    
    /// <summary>
    /// A null Nazwa is written as an empty element and comes back as an empty string.
    /// </summary>
    public XElement CreateXElementForColumns()
    {
      XElement element = new XElement("sloTypMarza",
       new XElement("IdTypuMarza", IdTypuMarza),
       new XElement("Nazwa", Nazwa));
      return element;
      
    }
  }
}
