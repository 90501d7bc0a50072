/*
 * Holds a flat copy of a wspPlik record: a long IdPliku, an optional TypObiektu and IdObiektu
 * pair, several text fields, raw bytes in Dane, an optional DataDodania and a decimal Rozmiar. It
 * is copied field by field from IwspPlik, or read from an XmlNode either as child elements or as
 * attributes. CreateXElementForColumns writes every field back as a child element. Dane travels
 * through XML as base64 text and is decoded back to bytes on reading.
 */
using System;
using SELTENIX.ERP.Mag.Interfaces;
using SELTENIX.Core.Interfaces;
using System.Xml.Linq;
using System.Xml;
using System.Globalization;


namespace SELTENIX.ERP.Mag.BO.Simple
{
///<summary>Klasa wersji uproszczonej wspPlik</summary>
  public class wspPlikSimple: IwspPlikDal, SELTENIX.Core.Interfaces.IBusinessSimpleElement
  {
    
    private long idPliku;
    
    public long IdPliku
    {
      get { return idPliku; }
      set { idPliku = value; }
    }
    
    /// <summary>
    /// Nullable, so a record can leave its owning object unset. The XmlNode constructor keeps this
    /// null when the element is missing or empty.
    /// </summary>
    private System.Nullable<int> typObiektu;
    
    public System.Nullable<int> TypObiektu
    {
      get { return typObiektu; }
      set { typObiektu = value; }
    }
    
    private System.Nullable<long> idObiektu;
    
    public System.Nullable<long> IdObiektu
    {
      get { return idObiektu; }
      set { idObiektu = value; }
    }
    
    private string nazwa;
    
    public string Nazwa
    {
      get { return nazwa; }
      set { nazwa = value; }
    }
    
    private string typ;
    
    public string Typ
    {
      get { return typ; }
      set { typ = value; }
    }
    
    private string opis;
    
    public string Opis
    {
      get { return opis; }
      set { opis = value; }
    }
    
    private string sciezka;
    
    public string Sciezka
    {
      get { return sciezka; }
      set { sciezka = value; }
    }
    
    /// <summary>
    /// Holds the file's raw bytes. XML forms carry it as base64 text, not as bytes.
    /// </summary>
    private byte[] dane;
    
    public byte[] Dane
    {
      get { return dane; }
      set { dane = value; }
    }
    
    private System.Nullable<DateTime> dataDodania;
    
    public System.Nullable<DateTime> DataDodania
    {
      get { return dataDodania; }
      set { dataDodania = value; }
    }
    
    /// <summary>
    /// A nullable decimal. Its meaning and unit come from the caller, not from this class.
    /// </summary>
    private System.Nullable<decimal> rozmiar;
    
    public System.Nullable<decimal> Rozmiar
    {
      get { return rozmiar; }
      set { rozmiar = value; }
    }
    
    public wspPlikSimple()
    {
    }
    public wspPlikSimple(IwspPlik item)
    {
      this.IdPliku = item.IdPliku;
      this.TypObiektu = item.TypObiektu;
      this.IdObiektu = item.IdObiektu;
      this.Nazwa = item.Nazwa;
      this.Typ = item.Typ;
      this.Opis = item.Opis;
      this.Sciezka = item.Sciezka;
      // The array returned by item.Dane is stored as is, not cloned.
      this.Dane = item.Dane;
      this.DataDodania = item.DataDodania;
      this.Rozmiar = item.Rozmiar;

    }
    public wspPlikSimple(XmlNode node)
    {
      // en-US fixes the formats for the numbers and the date. A missing child leaves its field at
      // the default.
      CultureInfo provider = new CultureInfo("en-US");
      XmlNode child = null;
      XmlNodeList children = null;
      child = XmlHelper.GetChildWithName(node, "IdPliku");
      if (child != null)
        IdPliku = long.Parse(child.InnerText, provider);
      child = XmlHelper.GetChildWithName(node, "TypObiektu");
      // For nullable numbers and dates, empty text is treated as absent, so an empty element keeps
      // the value null.
      if (child != null && child.InnerText.Length > 0)
        TypObiektu = int.Parse(child.InnerText, provider);
      child = XmlHelper.GetChildWithName(node, "IdObiektu");
      if (child != null && child.InnerText.Length > 0)
        IdObiektu = long.Parse(child.InnerText, provider);
      child = XmlHelper.GetChildWithName(node, "Nazwa");
      if (child != null)
        Nazwa = child.InnerText;
      child = XmlHelper.GetChildWithName(node, "Typ");
      if (child != null)
        Typ = child.InnerText;
      child = XmlHelper.GetChildWithName(node, "Opis");
      if (child != null)
        Opis = child.InnerText;
      child = XmlHelper.GetChildWithName(node, "Sciezka");
      if (child != null)
        Sciezka = child.InnerText;
      // Dane has no empty-text check. Convert.FromBase64String on empty text returns a zero-length
      // array, so a null Dane written out as an empty element comes back as an empty array, not
      // null.
      child = XmlHelper.GetChildWithName(node, "Dane");
      if (child != null)
        Dane = Convert.FromBase64String(child.InnerText);
      child = XmlHelper.GetChildWithName(node, "DataDodania");
      if (child != null && child.InnerText.Length > 0)
        DataDodania = DateTime.Parse(child.InnerText, provider);
      child = XmlHelper.GetChildWithName(node, "Rozmiar");
      // With the en-US provider, the text 1536.5 becomes 1536.5m. A comma as the decimal mark is
      // not read that way.
      if (child != null && child.InnerText.Length > 0)
        Rozmiar = decimal.Parse(child.InnerText, provider);
    }
    
    public wspPlikSimple(XmlNode node, string wersja)
    {
      CultureInfo provider = new CultureInfo("en-US");
      string value = string.Empty;
      XmlNodeList children = null;
      // This form reads the same fields from attributes of the node instead of child elements,
      // using the same parsers.
      value = XmlHelper.GetAttributeValue(node, "IdPliku", false);
      if (value != null)
        IdPliku = long.Parse(value, provider);
      // Only a null attribute is skipped here, so an empty attribute value still reaches
      // int.Parse.
      value = XmlHelper.GetAttributeValue(node, "TypObiektu", false);
      if (value != null)
        TypObiektu = int.Parse(value, provider);
      value = XmlHelper.GetAttributeValue(node, "IdObiektu", false);
      if (value != null)
        IdObiektu = long.Parse(value, provider);
      value = XmlHelper.GetAttributeValue(node, "Nazwa", false);
      if (value != null)
        Nazwa = value;
      value = XmlHelper.GetAttributeValue(node, "Typ", false);
      if (value != null)
        Typ = value;
      value = XmlHelper.GetAttributeValue(node, "Opis", false);
      if (value != null)
        Opis = value;
      value = XmlHelper.GetAttributeValue(node, "Sciezka", false);
      if (value != null)
        Sciezka = value;
      value = XmlHelper.GetAttributeValue(node, "Dane", false);
      // Attribute text must also be valid base64, or FromBase64String throws FormatException.
      if (value != null)
        Dane = Convert.FromBase64String(value);
      value = XmlHelper.GetAttributeValue(node, "DataDodania", false);
      if (value != null)
        DataDodania = DateTime.Parse(value, provider);
      value = XmlHelper.GetAttributeValue(node, "Rozmiar", false);
      if (value != null)
        Rozmiar = decimal.Parse(value, provider);
    }
    
    
    /// <summary>
    /// Dane is base64-encoded before writing, so the bytes 1, 2, 3 become AQID. A null Dane and
    /// other null values produce empty elements.
    /// </summary>
    public XElement CreateXElementForColumns()
    {
      XElement element = new XElement("wspPlik",
       new XElement("IdPliku", IdPliku),
       new XElement("TypObiektu", TypObiektu),
       new XElement("IdObiektu", IdObiektu),
       new XElement("Nazwa", Nazwa),
       new XElement("Typ", Typ),
       new XElement("Opis", Opis),
       new XElement("Sciezka", Sciezka),
       new XElement("Dane", Dane != null ? Convert.ToBase64String(Dane) : null),
       new XElement("DataDodania", DataDodania),
       new XElement("Rozmiar", Rozmiar));
      return element;
      
    }
  }
}
