/*
 * Holds a flat copy of a finTypDrukuBankowego record: an int IdTypuDruku, a Nazwa and an optional
 * list of finDrukBankowySimple children. It can be copied from an IfinTypDrukuBankowego object,
 * read from an XmlNode's child elements or its attributes, and written out as an XElement. Only
 * the interface constructor fills the child list, and the XElement carries only the two scalar
 * columns.
 */
using SELTENIX.ERP.Mag.Interfaces;
using SELTENIX.Core.Interfaces;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Xml;
using System.Globalization;


namespace SELTENIX.ERP.Mag.BO.Simple
{
///<summary>Klasa wersji uproszczonej finTypDrukuBankowego</summary>
  public class finTypDrukuBankowegoSimple: IfinTypDrukuBankowegoDal, SELTENIX.Core.Interfaces.IBusinessSimpleElement
  {
    
    /// <summary>
    /// Stays null unless the interface constructor finds a non-null finDrukBankowys collection. An
    /// empty source collection gives an empty list instead.
    /// </summary>
    public List<finDrukBankowySimple> finDrukBankowyList;
    
    private int idTypuDruku;
    
    public int IdTypuDruku
    {
      get { return idTypuDruku; }
      set { idTypuDruku = value; }
    }
    
    private string nazwa;
    
    public string Nazwa
    {
      get { return nazwa; }
      set { nazwa = value; }
    }
    
    public finTypDrukuBankowegoSimple()
    {
    }
    public finTypDrukuBankowegoSimple(IfinTypDrukuBankowego item)
    {
      this.IdTypuDruku = item.IdTypuDruku;
      this.Nazwa = item.Nazwa;

      if (item.finDrukBankowys != null)
      {
        this.finDrukBankowyList = new List<finDrukBankowySimple>();
        foreach (IfinDrukBankowy o in item.finDrukBankowys)
        {
          finDrukBankowySimple so = new finDrukBankowySimple(o);
          // Each child points back to this same instance, so parent and children reference each
          // other and a walk that follows both links loops.
          so.finTypDrukuBankowego = this;
          this.finDrukBankowyList.Add(so);
        }
      }
    }
    public finTypDrukuBankowegoSimple(XmlNode node)
    {
      // Parsing with en-US keeps the id independent of the thread culture. A missing element
      // leaves its field at the default, 0 or null.
      CultureInfo provider = new CultureInfo("en-US");
      XmlNode child = null;
      XmlNodeList children = null;
      child = XmlHelper.GetChildWithName(node, "IdTypuDruku");
      if (child != null)
        IdTypuDruku = int.Parse(child.InnerText, provider);
      child = XmlHelper.GetChildWithName(node, "Nazwa");
      if (child != null)
        Nazwa = child.InnerText;
    }
    
    public finTypDrukuBankowegoSimple(XmlNode node, string wersja)
    {
      CultureInfo provider = new CultureInfo("en-US");
      string value = string.Empty;
      XmlNodeList children = null;
      value = XmlHelper.GetAttributeValue(node, "IdTypuDruku", false);
      if (value != null)
        IdTypuDruku = int.Parse(value, provider);
      value = XmlHelper.GetAttributeValue(node, "Nazwa", false);
      if (value != null)
        Nazwa = value;
    }
    
    
    /// <summary>
    /// A null Nazwa becomes an empty Nazwa element, which the XmlNode constructor reads back as an
    /// empty string rather than null.
    /// </summary>
    public XElement CreateXElementForColumns()
    {
      XElement element = new XElement("finTypDrukuBankowego",
       new XElement("IdTypuDruku", IdTypuDruku),
       new XElement("Nazwa", Nazwa));
      return element;
      
    }
  }
}
