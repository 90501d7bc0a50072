/*
 * Holds a flat copy of a towRodzajTowaru entry: a byte Rodzaj and a Nazwa, with no related
 * collections or parent links. It is copied from ItowRodzajTowaru, read from an XmlNode's child
 * elements or attributes, and written as an XElement that uses the same two names.
 */
using SELTENIX.ERP.Mag.Interfaces;
using SELTENIX.Core.Interfaces;
using System.Xml.Linq;
using System.Xml;
using System.Globalization;


namespace SELTENIX.ERP.Mag.BO.Simple
{
///<summary>Klasa wersji uproszczonej towRodzajTowaru</summary>
  public class towRodzajTowaruSimple: ItowRodzajTowaruDal, SELTENIX.Core.Interfaces.IBusinessSimpleElement
  {
    
    /// <summary>
    /// Because Rodzaj is a byte, parsing accepts only 0 to 255. Text such as 300 makes byte.Parse
    /// throw OverflowException.
    /// </summary>
    private byte rodzaj;
    
    public byte Rodzaj
    {
      get { return rodzaj; }
      set { rodzaj = value; }
    }
    
    private string nazwa;
    
    public string Nazwa
    {
      get { return nazwa; }
      set { nazwa = value; }
    }
    
    public towRodzajTowaruSimple()
    {
    }
    public towRodzajTowaruSimple(ItowRodzajTowaru item)
    {
      this.Rodzaj = item.Rodzaj;
      this.Nazwa = item.Nazwa;

    }
    public towRodzajTowaruSimple(XmlNode node)
    {
      CultureInfo provider = new CultureInfo("en-US");
      XmlNode child = null;
      XmlNodeList children = null;
      child = XmlHelper.GetChildWithName(node, "Rodzaj");
      if (child != null)
        Rodzaj = byte.Parse(child.InnerText, provider);
      child = XmlHelper.GetChildWithName(node, "Nazwa");
      if (child != null)
        Nazwa = child.InnerText;
    }
    
    public towRodzajTowaruSimple(XmlNode node, string wersja)
    {
      CultureInfo provider = new CultureInfo("en-US");
      string value = string.Empty;
      XmlNodeList children = null;
      value = XmlHelper.GetAttributeValue(node, "Rodzaj", false);
      if (value != null)
        Rodzaj = byte.Parse(value, provider);
      value = XmlHelper.GetAttributeValue(node, "Nazwa", false);
      if (value != null)
        Nazwa = value;
    }
    
    
    /// <summary>
    /// Rodzaj is written as decimal digits, so 7 becomes the text 7, which byte.Parse reads back
    /// unchanged.
    /// </summary>
    public XElement CreateXElementForColumns()
    {
      XElement element = new XElement("towRodzajTowaru",
       new XElement("Rodzaj", Rodzaj),
       new XElement("Nazwa", Nazwa));
      return element;
      
    }
  }
}
