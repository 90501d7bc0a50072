/*
 * Holds a flat copy of a hanPozycjaDokumentuHandlowegoDataVAT row: a long IdPozycji, an optional
 * Data, an optional decimal Kurs and a simplified copy of its parent position. It is filled from
 * the interface, from an XmlNode's child elements or from its attributes. CreateXElementForColumns
 * writes the three scalar columns and leaves out the parent.
 */
using System;
using SELTENIX.ERP.Mag.Interfaces;
using SELTENIX.Core.Interfaces;
using System.Xml.Linq;
using System.Xml;
using System.Globalization;


namespace SELTENIX.ERP.Mag.BO.Simple
{
///<summary>Klasa wersji uproszczonej hanPozycjaDokumentuHandlowegoDataVAT</summary>
  public class hanPozycjaDokumentuHandlowegoDataVATSimple: IhanPozycjaDokumentuHandlowegoDataVATDal, SELTENIX.Core.Interfaces.IBusinessSimpleElement
  {
    
    /// <summary>
    /// Only the interface constructor sets this field, by building a new
    /// hanPozycjaDokumentuHandlowegoSimple from the source's parent. No back-reference is set on
    /// that parent here.
    /// </summary>
    public hanPozycjaDokumentuHandlowegoSimple hanPozycjaDokumentuHandlowego;
    
    private long idPozycji;
    
    public long IdPozycji
    {
      get { return idPozycji; }
      set { idPozycji = value; }
    }
    
    private System.Nullable<DateTime> data;
    
    public System.Nullable<DateTime> Data
    {
      get { return data; }
      set { data = value; }
    }
    
    private System.Nullable<decimal> kurs;
    
    public System.Nullable<decimal> Kurs
    {
      get { return kurs; }
      set { kurs = value; }
    }
    
    public hanPozycjaDokumentuHandlowegoDataVATSimple()
    {
    }
    public hanPozycjaDokumentuHandlowegoDataVATSimple(IhanPozycjaDokumentuHandlowegoDataVAT item)
    {
      this.IdPozycji = item.IdPozycji;
      this.Data = item.Data;
      this.Kurs = item.Kurs;

      if (item.hanPozycjaDokumentuHandlowego != null)
      {
        this.hanPozycjaDokumentuHandlowego = new hanPozycjaDokumentuHandlowegoSimple(item.hanPozycjaDokumentuHandlowego);
      }
    }
    public hanPozycjaDokumentuHandlowegoDataVATSimple(XmlNode node)
    {
      // With en-US, Kurs always uses a dot as the decimal separator, so the text 4.1234 becomes
      // 4.1234m under any thread culture.
      CultureInfo provider = new CultureInfo("en-US");
      XmlNode child = null;
      XmlNodeList children = null;
      child = XmlHelper.GetChildWithName(node, "IdPozycji");
      if (child != null)
        IdPozycji = long.Parse(child.InnerText, provider);
      child = XmlHelper.GetChildWithName(node, "Data");
      // Empty text counts as absent for the nullable fields, so an empty Data or Kurs element
      // leaves the value null. This is what lets nulls written by CreateXElementForColumns come
      // back as null.
      if (child != null && child.InnerText.Length > 0)
        Data = DateTime.Parse(child.InnerText, provider);
      child = XmlHelper.GetChildWithName(node, "Kurs");
      if (child != null && child.InnerText.Length > 0)
        Kurs = decimal.Parse(child.InnerText, provider);
    }
    
    public hanPozycjaDokumentuHandlowegoDataVATSimple(XmlNode node, string wersja)
    {
      CultureInfo provider = new CultureInfo("en-US");
      string value = string.Empty;
      XmlNodeList children = null;
      value = XmlHelper.GetAttributeValue(node, "IdPozycji", false);
      if (value != null)
        IdPozycji = long.Parse(value, provider);
      // Attribute values are checked only for null, so an attribute that is present but empty
      // still goes to the parser.
      value = XmlHelper.GetAttributeValue(node, "Data", false);
      if (value != null)
        Data = DateTime.Parse(value, provider);
      value = XmlHelper.GetAttributeValue(node, "Kurs", false);
      if (value != null)
        Kurs = decimal.Parse(value, provider);
    }
    
    
    /// <summary>
    /// Null values produce empty elements. A set Data is written in XML date-time form, which
    /// DateTime.Parse with en-US reads back.
    /// </summary>
    public XElement CreateXElementForColumns()
    {
      XElement element = new XElement("hanPozycjaDokumentuHandlowegoDataVAT",
       new XElement("IdPozycji", IdPozycji),
       new XElement("Data", Data),
       new XElement("Kurs", Kurs));
      return element;
      
    }
  }
}
