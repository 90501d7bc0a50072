/*
 * Converts one price list entry between the business entity, XML and this flat object. The entity
 * constructor copies every scalar and wraps the related price table, product and price type in
 * their own simple objects. The two XML constructors parse child elements or attributes and set
 * only the values they find. CreateXElementForColumns writes the scalars back as child elements,
 * so only the single-argument XML constructor can read its output. Instances share no state, and a
 * constructor leaves anything it does not set at its default.
 */
using System;
using SELTENIX.ERP.Mag.Interfaces;
using SELTENIX.Core.Interfaces;
using System.Xml;
using System.Xml.Serialization;
using System.Linq.Expressions;
using System.Globalization;

using System.Xml.Linq;


namespace SELTENIX.ERP.Mag.BO.Simple
{
  /// <summary>
  /// Flat copy of one price list entry with net and gross prices, discount and price type,
  /// buildable from the entity or from XML and writable back as XML.
  /// </summary>
  public class towPozycjaTabeliCenSimple: ItowPozycjaTabeliCenDal, IBusinessSimpleElement
  {
    #region InitCode

    /// <summary>
    /// Leaves IdPozycji and IdTabeli at 0 and every nullable value and reference null; writing such
    /// an object gives 0 for the two ids and empty elements for the rest.
    /// </summary>
    public towPozycjaTabeliCenSimple()
    {
      
    }

    /// <summary>
    /// Related price table, product and price type are wrapped only when set, so each may stay
    /// null.
    /// </summary>
    public towPozycjaTabeliCenSimple(ItowPozycjaTabeliCen item)
    {
      // The two UID fields are not copied from the entity, so they stay null on this path.
      this.IdPozycji = item.IdPozycji;
      this.IdTabeli = item.IdTabeli;
      this.IdTowaru = item.IdTowaru;
      this.Indeks = item.Indeks;
      this.Nazwa = item.Nazwa;
      this.Rodzaj = item.Rodzaj;
      this.CenaNetto = item.CenaNetto;
      this.CenaBrutto = item.CenaBrutto;
      this.Rabat = item.Rabat;
      this.IdTypuCeny = item.IdTypuCeny;
      this.CenaStala = item.CenaStala;
      this.CenaStalaBruttoNetto = item.CenaStalaBruttoNetto;
      this.RodzajRabatu = item.RodzajRabatu;
      // The wrapped objects are built by their own constructors, so their contents depend on those
      // classes; none of them is written back by CreateXElementForColumns.
      if (item.towTabelaCen != null)
      {
        this.towTabelaCen = new towTabelaCenSimple(item.towTabelaCen);

      }
      if (item.towTowar != null)
      {
        this.towTowar = new towTowarSimple(item.towTowar);

      }
      if (item.towTypCeny != null)
      {
        this.towTypCeny = new towTypCenySimple(item.towTypCeny);

      }

    }
      
    /// <summary>
    /// Reads child elements; each absent element leaves its property unchanged, so nullable values
    /// stay null and IdPozycji and IdTabeli stay 0. An empty element leaves a nullable value null.
    /// </summary>
    public towPozycjaTabeliCenSimple(XmlNode node)
    {
      // A new en-US culture is created on each call rather than shared, so parsing does not depend
      // on the thread's current culture.
      CultureInfo ci = new CultureInfo("en-US");
      XmlNode targetNode = null;
      XmlNodeList list;

      // IdPozycji and IdTabeli are not checked for empty text, so an empty element throws
      // FormatException instead of leaving 0.
      targetNode = XmlHelper.GetChildWithName(node, "IdPozycji");
      if (targetNode != null) this.IdPozycji = Int64.Parse(targetNode.InnerText, ci);
      targetNode = XmlHelper.GetChildWithName(node, "IdTabeli");
      // IdTabeli and IdTypuCeny are parsed as 32-bit integers, so a value above 2147483647 throws
      // OverflowException.
      if (targetNode != null) this.IdTabeli = Int32.Parse(targetNode.InnerText, ci);
      targetNode = XmlHelper.GetChildWithName(node, "IdTowaru");
      // IdTowaru is checked for length, so an empty element leaves it null; text such as "abc"
      // still throws FormatException.
      if (targetNode != null && targetNode.InnerText.Length > 0) this.IdTowaru = Int64.Parse(targetNode.InnerText, ci);
      targetNode = XmlHelper.GetChildWithName(node, "Indeks");
      // Strings take the element text as is, so an empty element gives an empty string rather than
      // null.
      if (targetNode != null) this.Indeks = targetNode.InnerText;
      targetNode = XmlHelper.GetChildWithName(node, "Nazwa");
      if (targetNode != null) this.Nazwa = targetNode.InnerText;
      targetNode = XmlHelper.GetChildWithName(node, "Rodzaj");
      if (targetNode != null && targetNode.InnerText.Length > 0) this.Rodzaj = Int32.Parse(targetNode.InnerText, ci);
      targetNode = XmlHelper.GetChildWithName(node, "CenaNetto");
      // Prices use en-US parsing, so "12.50" reads as 12.50 while "12,50" throws FormatException.
      if (targetNode != null && targetNode.InnerText.Length > 0) this.CenaNetto = Decimal.Parse(targetNode.InnerText, ci);
      targetNode = XmlHelper.GetChildWithName(node, "CenaBrutto");
      // CenaBrutto is read on its own and is not derived from CenaNetto, so the two can disagree
      // after reading.
      if (targetNode != null && targetNode.InnerText.Length > 0) this.CenaBrutto = Decimal.Parse(targetNode.InnerText, ci);
      targetNode = XmlHelper.GetChildWithName(node, "Rabat");
      if (targetNode != null && targetNode.InnerText.Length > 0) this.Rabat = Decimal.Parse(targetNode.InnerText, ci);
      targetNode = XmlHelper.GetChildWithName(node, "IdTypuCeny");
      if (targetNode != null && targetNode.InnerText.Length > 0) this.IdTypuCeny = Int32.Parse(targetNode.InnerText, ci);
      targetNode = XmlHelper.GetChildWithName(node, "CenaStala");
      if (targetNode != null && targetNode.InnerText.Length > 0) this.CenaStala = Decimal.Parse(targetNode.InnerText, ci);
      targetNode = XmlHelper.GetChildWithName(node, "CenaStalaBruttoNetto");
      // Only "1" or "true" counts as true; an empty element leaves the value null, and any other
      // text sets false.
      if (targetNode != null && targetNode.InnerText.Length > 0) this.CenaStalaBruttoNetto = (targetNode.InnerText == "1" || targetNode.InnerText == "true") ? true : false;
      targetNode = XmlHelper.GetChildWithName(node, "RodzajRabatu");
      if (targetNode != null && targetNode.InnerText.Length > 0) this.RodzajRabatu = Int32.Parse(targetNode.InnerText, ci);
      // The two UIDs come only from elements; the attribute constructor and the writer both ignore
      // them.
      targetNode = XmlHelper.GetChildWithName(node, "IdTowaruUID");
      // This reads the element text without a length check, so an empty IdTowaruUID element throws
      // FormatException.
      if (targetNode != null) this.IdTowaruUID = new Guid(targetNode.InnerText);
      targetNode = XmlHelper.GetChildWithName(node, "IdTypuCenyUID");
      if (targetNode != null) this.IdTypuCenyUID = new Guid(targetNode.InnerText);      
    }

    /// <summary>
    /// Attribute form; wersja only distinguishes this overload and is never read.
    /// </summary>
    public towPozycjaTabeliCenSimple(XmlNode node, string wersja)
    {
      // Attribute values are parsed without a length check, so an empty attribute such as
      // IdTowaru="" throws FormatException instead of leaving the value null.
      CultureInfo ci = new CultureInfo("en-US");
      string targetNode = string.Empty;
      XmlNodeList list;

      // A missing attribute leaves the property at its default, just as a missing element does in
      // the element reader.
      targetNode = XmlHelper.GetAttributeValue(node, "IdPozycji");
      if (targetNode != null) this.IdPozycji = Int64.Parse(targetNode, ci);
      targetNode = XmlHelper.GetAttributeValue(node, "IdTabeli");
      if (targetNode != null) this.IdTabeli = Int32.Parse(targetNode, ci);
      targetNode = XmlHelper.GetAttributeValue(node, "IdTowaru");
      if (targetNode != null) this.IdTowaru = Int64.Parse(targetNode, ci);
      targetNode = XmlHelper.GetAttributeValue(node, "Indeks");
      if (targetNode != null) this.Indeks = targetNode;
      targetNode = XmlHelper.GetAttributeValue(node, "Nazwa");
      if (targetNode != null) this.Nazwa = targetNode;
      targetNode = XmlHelper.GetAttributeValue(node, "Rodzaj");
      if (targetNode != null) this.Rodzaj = Int32.Parse(targetNode, ci);
      targetNode = XmlHelper.GetAttributeValue(node, "CenaNetto");
      if (targetNode != null) this.CenaNetto = Decimal.Parse(targetNode, ci);
      targetNode = XmlHelper.GetAttributeValue(node, "CenaBrutto");
      if (targetNode != null) this.CenaBrutto = Decimal.Parse(targetNode, ci);
      targetNode = XmlHelper.GetAttributeValue(node, "Rabat");
      if (targetNode != null) this.Rabat = Decimal.Parse(targetNode, ci);
      targetNode = XmlHelper.GetAttributeValue(node, "IdTypuCeny");
      if (targetNode != null) this.IdTypuCeny = Int32.Parse(targetNode, ci);
      targetNode = XmlHelper.GetAttributeValue(node, "CenaStala");
      if (targetNode != null) this.CenaStala = Decimal.Parse(targetNode, ci);
      targetNode = XmlHelper.GetAttributeValue(node, "CenaStalaBruttoNetto");
      // Only "1" gives true here, so the text "true" that the writer produces reads as false on
      // this path while the element reader reads it as true.
      if (targetNode != null) this.CenaStalaBruttoNetto = (targetNode == "1") ? true : false;
      targetNode = XmlHelper.GetAttributeValue(node, "RodzajRabatu");
      if (targetNode != null) this.RodzajRabatu = Int32.Parse(targetNode, ci);
      
    }
          
    #endregion InitCode

    #region CreateXmlFile

    /// <summary>
    /// Writes only the scalar columns; UIDs and related objects are dropped.
    /// </summary>
    public XElement CreateXElementForColumns()
    {
      // XElement formats values with XML rules that do not depend on culture, so 12.5m is written
      // as "12.5" and reads back through the en-US parse unchanged.
      XElement _target;
      // A null nullable value becomes an empty element, which reads back as null.
      _target = new XElement("towPozycjaTabeliCen",
        new XElement("IdPozycji", this.IdPozycji),
        new XElement("IdTabeli", this.IdTabeli),
        new XElement("IdTowaru", this.IdTowaru),
        new XElement("Indeks", this.Indeks),
        new XElement("Nazwa", this.Nazwa),
        new XElement("Rodzaj", this.Rodzaj),
        new XElement("CenaNetto", this.CenaNetto),
        new XElement("CenaBrutto", this.CenaBrutto),
        new XElement("Rabat", this.Rabat),
        new XElement("IdTypuCeny", this.IdTypuCeny),
        new XElement("CenaStala", this.CenaStala),
        new XElement("CenaStalaBruttoNetto", this.CenaStalaBruttoNetto),
        new XElement("RodzajRabatu", this.RodzajRabatu)
      );
      // The caller gets a new element with no parent and can attach it to a larger document.
      return _target;
    }
   
    #endregion CreateXmlFile

	#region Fields
  //1
		private long _IdPozycji;
    /// <summary>
    /// IdPozycji is 64-bit while IdTabeli is 32-bit, so the element and attribute readers parse
    /// them with Int64 and Int32 respectively.
    /// </summary>
    public long IdPozycji
    {
      get { return _IdPozycji; }
      set { _IdPozycji = value; }
    }
		//2
		private int _IdTabeli;
    public int IdTabeli
    {
      get { return _IdTabeli; }
      set { _IdTabeli = value; }
    }
		//3
		private long? _IdTowaru;
    /// <summary>
    /// The product reference is optional here, unlike the warehouse assignment where it is
    /// required.
    /// </summary>
    public long? IdTowaru
    {
      get { return _IdTowaru; }
      set { _IdTowaru = value; }
    }
		//4
		private string _Indeks;
    public string Indeks
    {
      get { return _Indeks; }
      set { _Indeks = value; }
    }
		//5
		private string _Nazwa;
    public string Nazwa
    {
      get { return _Nazwa; }
      set { _Nazwa = value; }
    }
		//6
		private int? _Rodzaj;
    public int? Rodzaj
    {
      get { return _Rodzaj; }
      set { _Rodzaj = value; }
    }
		//7
		private decimal? _CenaNetto;
    public decimal? CenaNetto
    {
      get { return _CenaNetto; }
      set { _CenaNetto = value; }
    }
		//8
		private decimal? _CenaBrutto;
    public decimal? CenaBrutto
    {
      get { return _CenaBrutto; }
      set { _CenaBrutto = value; }
    }
		//9
		private decimal? _Rabat;
    public decimal? Rabat
    {
      get { return _Rabat; }
      set { _Rabat = value; }
    }
		//10
		private int? _IdTypuCeny;
    /// <summary>
    /// IdTypuCeny is an int while IdTypuCenyUID is a Guid; the readers set them independently and
    /// do not check that they match.
    /// </summary>
    public int? IdTypuCeny
    {
      get { return _IdTypuCeny; }
      set { _IdTypuCeny = value; }
    }
		//11
		private decimal? _CenaStala;
    public decimal? CenaStala
    {
      get { return _CenaStala; }
      set { _CenaStala = value; }
    }
		//12
		private bool? _CenaStalaBruttoNetto;
    /// <summary>
    /// A null value is written as an empty element and reads back as null; true and false
    /// round-trip through the element reader.
    /// </summary>
    public bool? CenaStalaBruttoNetto
    {
      get { return _CenaStalaBruttoNetto; }
      set { _CenaStalaBruttoNetto = value; }
    }
		//13
		private int? _RodzajRabatu;
    public int? RodzajRabatu
    {
      get { return _RodzajRabatu; }
      set { _RodzajRabatu = value; }
    }
		//15
		public towTabelaCenSimple towTabelaCen;
		//17
		public Guid? IdTowaruUID;
		/// <summary>
		/// Set only by the entity constructor; both XML constructors leave it null.
		/// </summary>
		public towTowarSimple towTowar;		
		//19
		public Guid? IdTypuCenyUID;
		/// <summary>
		/// Like towTowar, this stays null when the object is read from XML and is not written out,
		/// so a round trip through XML drops it.
		/// </summary>
		public towTypCenySimple towTypCeny;		

	#endregion Fields
	
	#region Properties
	
	#endregion Properties


  }
}
