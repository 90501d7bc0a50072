/*
 * Holds one document record as plain fields: ids, number, two optional dates, remarks, currency,
 * contractor identifiers and address, file path, and contractor and user ids, plus an optional
 * list of position objects. An instance is filled in one of four ways: left empty, copied from an
 * IediDokument together with its positions, read from the child elements of an XmlNode, or read
 * from the attributes of an XmlNode. CreateXElementForColumns writes the scalar fields back as
 * child elements with the same names the element-reading constructor looks up, so its output can
 * be read back by that constructor. Only the IediDokument constructor fills the position list;
 * neither XML path reads or writes positions.
 */
namespace SELTENIX.ERP.EDI.BO.Simple
{
    using SELTENIX.ERP.EDI.Interfaces;
    using System;
    using System.Collections.Generic;
    using System.Xml;
    using System.Xml.Linq;


#line 1 "ediDokumentSimple.gen.cs"


/// <summary>
/// Carries no behaviour beyond construction and XML output; every property is a plain get/set over
/// its backing field with no validation, so any value, including null or an empty string, is stored
/// as given.
/// </summary>
public class ediDokumentSimple:IediDokumentDal,Core.Interfaces.IBusinessSimpleElement
{
    /// <summary>
    /// Stays null unless the IediDokument constructor found a non-null position collection, so
    /// callers must check for null before enumerating; an empty source collection gives an empty
    /// list, not null.
    /// </summary>
    public List<ediDokumentPozycjaSimple> ediDokumentPozycjaList;
#pragma warning restore 1591

/// <summary>
/// Unlike the other ids this one is not nullable, so a record whose id was never set reports 0
/// rather than null.
/// </summary>
private long _idDokumentu;

	/// <summary>
	/// IdDokumentu
	/// </summary>
	public long IdDokumentu
	{
		get {return  _idDokumentu; }
		set {  _idDokumentu = value; }
	}

#pragma warning restore 1591

/// <summary>
/// Nullable, so null marks a value that was absent; the element-reading constructor leaves it null
/// when the element is missing or empty.
/// </summary>
private int? _idTypuDokumentu;

	/// <summary>
	/// IdTypuDokumentu
	/// </summary>
	public int? IdTypuDokumentu
	{
		get {return  _idTypuDokumentu; }
		set {  _idTypuDokumentu = value; }
	}

#pragma warning restore 1591

private string _numer;

	/// <summary>
	/// Numer
	/// </summary>
	public string Numer
	{
		get {return  _numer; }
		set {  _numer = value; }
	}

#pragma warning restore 1591

private DateTime? _dataDokumentu;

	/// <summary>
	/// DataDokumentu
	/// </summary>
	public DateTime? DataDokumentu
	{
		get {return  _dataDokumentu; }
		set {  _dataDokumentu = value; }
	}

#pragma warning restore 1591

private DateTime? _zadanaDataDostawy;

	/// <summary>
	/// ZadanaDataDostawy
	/// </summary>
	public DateTime? ZadanaDataDostawy
	{
		get {return  _zadanaDataDostawy; }
		set {  _zadanaDataDostawy = value; }
	}

#pragma warning restore 1591

private string _uwagi;

	/// <summary>
	/// Uwagi
	/// </summary>
	public string Uwagi
	{
		get {return  _uwagi; }
		set {  _uwagi = value; }
	}

#pragma warning restore 1591

private string _waluta;

	/// <summary>
	/// Waluta
	/// </summary>
	public string Waluta
	{
		get {return  _waluta; }
		set {  _waluta = value; }
	}

#pragma warning restore 1591

private string _kontrahentGLN;

	/// <summary>
	/// KontrahentGLN
	/// </summary>
	public string KontrahentGLN
	{
		get {return  _kontrahentGLN; }
		set {  _kontrahentGLN = value; }
	}

#pragma warning restore 1591

private string _kontrahentNIP;

	/// <summary>
	/// KontrahentNIP
	/// </summary>
	public string KontrahentNIP
	{
		get {return  _kontrahentNIP; }
		set {  _kontrahentNIP = value; }
	}

#pragma warning restore 1591

private string _kontrahentNazwa;

	/// <summary>
	/// KontrahentNazwa
	/// </summary>
	public string KontrahentNazwa
	{
		get {return  _kontrahentNazwa; }
		set {  _kontrahentNazwa = value; }
	}

#pragma warning restore 1591

private string _kontrahentUlicaLokal;

	/// <summary>
	/// KontrahentUlicaLokal
	/// </summary>
	public string KontrahentUlicaLokal
	{
		get {return  _kontrahentUlicaLokal; }
		set {  _kontrahentUlicaLokal = value; }
	}

#pragma warning restore 1591

private string _kontrahentMiejscowosc;

	/// <summary>
	/// KontrahentMiejscowosc
	/// </summary>
	public string KontrahentMiejscowosc
	{
		get {return  _kontrahentMiejscowosc; }
		set {  _kontrahentMiejscowosc = value; }
	}

#pragma warning restore 1591

private string _kontrahentKodPocztowy;

	/// <summary>
	/// KontrahentKodPocztowy
	/// </summary>
	public string KontrahentKodPocztowy
	{
		get {return  _kontrahentKodPocztowy; }
		set {  _kontrahentKodPocztowy = value; }
	}

#pragma warning restore 1591

private string _kontrahentKraj;

	/// <summary>
	/// KontrahentKraj
	/// </summary>
	public string KontrahentKraj
	{
		get {return  _kontrahentKraj; }
		set {  _kontrahentKraj = value; }
	}

#pragma warning restore 1591

private string _kontrahentKontoBankowe;

	/// <summary>
	/// KontrahentKontoBankowe
	/// </summary>
	public string KontrahentKontoBankowe
	{
		get {return  _kontrahentKontoBankowe; }
		set {  _kontrahentKontoBankowe = value; }
	}

#pragma warning restore 1591

private string _sciezkaDoPliku;

	/// <summary>
	/// SciezkaDoPliku
	/// </summary>
	public string SciezkaDoPliku
	{
		get {return  _sciezkaDoPliku; }
		set {  _sciezkaDoPliku = value; }
	}

#pragma warning restore 1591

private long? _idKontrahenta;

	/// <summary>
	/// IdKontrahenta
	/// </summary>
	public long? IdKontrahenta
	{
		get {return  _idKontrahenta; }
		set {  _idKontrahenta = value; }
	}

#pragma warning restore 1591

private int? _idUzytkownika;

	/// <summary>
	/// IdUzytkownika
	/// </summary>
	public int? IdUzytkownika
	{
		get {return  _idUzytkownika; }
		set {  _idUzytkownika = value; }
	}

#pragma warning disable 1591

/// <summary>
/// Leaves every reference and nullable field null, IdDokumentu at 0 and the position list null.
/// </summary>
public ediDokumentSimple()
{
}

/// <summary>
/// Copies each scalar from the source by plain assignment, then rebuilds the positions; a null item
/// fails on the first property read.
/// </summary>
public ediDokumentSimple(IediDokument item)
{
	  this.IdDokumentu=item.IdDokumentu;
	  this.IdTypuDokumentu=item.IdTypuDokumentu;
	  this.Numer=item.Numer;
	  this.DataDokumentu=item.DataDokumentu;
	  this.ZadanaDataDostawy=item.ZadanaDataDostawy;
	  this.Uwagi=item.Uwagi;
	  this.Waluta=item.Waluta;
	  this.KontrahentGLN=item.KontrahentGLN;
	  this.KontrahentNIP=item.KontrahentNIP;
	  this.KontrahentNazwa=item.KontrahentNazwa;
	  this.KontrahentUlicaLokal=item.KontrahentUlicaLokal;
	  this.KontrahentMiejscowosc=item.KontrahentMiejscowosc;
	  this.KontrahentKodPocztowy=item.KontrahentKodPocztowy;
	  this.KontrahentKraj=item.KontrahentKraj;
	  this.KontrahentKontoBankowe=item.KontrahentKontoBankowe;
	  this.SciezkaDoPliku=item.SciezkaDoPliku;
	  this.IdKontrahenta=item.IdKontrahenta;
	  this.IdUzytkownika=item.IdUzytkownika;
	  // A null position collection on the source leaves the list null instead of creating an empty
	  // one.
	  if (item.ediDokumentPozycjas!=null)
	  {
	  this.ediDokumentPozycjaList=new List<ediDokumentPozycjaSimple>();
	  foreach (var elem in item.ediDokumentPozycjas)
	  {
	  // Each source position is wrapped in its own new ediDokumentPozycjaSimple, and the list
	  // keeps the source's enumeration order.
	  ediDokumentPozycjaSimple newElem=new ediDokumentPozycjaSimple(elem);
	  // Points the new position back at this object, not at the source item, so code walking from
	  // a position to its document stays inside the copied objects.
	  newElem.ediDokument=this;
	  this.ediDokumentPozycjaList.Add(newElem);
	  }
	  }
}

/// <summary>
/// Reads each field from a child element of the given name; a null lookup result leaves the field
/// at its default, so a node with no matching children yields the same state as the parameterless
/// constructor.
/// </summary>
public ediDokumentSimple(XmlNode node)
{
  // A fixed culture makes the numeric and date parses independent of the machine's current
  // culture; with en-US, ambiguous numeric dates are read month before day, and ISO 8601 text such
  // as CreateXElementForColumns writes is still accepted.
  var culture = new System.Globalization.CultureInfo("en-US");
  // One variable is reused for every lookup, so each field's check must immediately follow its own
  // lookup.
  XmlNode item=null;
  item=Core.Interfaces.XmlHelper.GetChildWithName(node,"IdDokumentu");
  // An IdDokumentu element that is present but empty is not treated as absent. Parse throws on the
  // empty text instead of leaving the field unset. Empty nullable fields stay null.
  if (item!=null) this.IdDokumentu=long.Parse(item.InnerText,culture);
  item=Core.Interfaces.XmlHelper.GetChildWithName(node,"IdTypuDokumentu");
  // The length check turns an empty element into null rather than a parse error; text that is
  // present but not a valid integer, such as "abc", still throws FormatException.
  if (item!=null && item.InnerText.Length>0) this.IdTypuDokumentu=int.Parse(item.InnerText,culture);
  item=Core.Interfaces.XmlHelper.GetChildWithName(node,"Numer");
  // Text fields take InnerText even when it is empty, so an empty element gives "" while a missing
  // one leaves null.
  if (item!=null) this.Numer=item.InnerText;
  item=Core.Interfaces.XmlHelper.GetChildWithName(node,"DataDokumentu");
  // Parsed only when the element has text; a value written by CreateXElementForColumns as a null
  // date comes back null.
  if (item!=null && item.InnerText.Length>0) this.DataDokumentu=DateTime.Parse(item.InnerText,culture);
  item=Core.Interfaces.XmlHelper.GetChildWithName(node,"ZadanaDataDostawy");
  if (item!=null && item.InnerText.Length>0) this.ZadanaDataDostawy=DateTime.Parse(item.InnerText,culture);
  item=Core.Interfaces.XmlHelper.GetChildWithName(node,"Uwagi");
  if (item!=null) this.Uwagi=item.InnerText;
  item=Core.Interfaces.XmlHelper.GetChildWithName(node,"Waluta");
  if (item!=null) this.Waluta=item.InnerText;
  item=Core.Interfaces.XmlHelper.GetChildWithName(node,"KontrahentGLN");
  if (item!=null) this.KontrahentGLN=item.InnerText;
  item=Core.Interfaces.XmlHelper.GetChildWithName(node,"KontrahentNIP");
  if (item!=null) this.KontrahentNIP=item.InnerText;
  item=Core.Interfaces.XmlHelper.GetChildWithName(node,"KontrahentNazwa");
  if (item!=null) this.KontrahentNazwa=item.InnerText;
  item=Core.Interfaces.XmlHelper.GetChildWithName(node,"KontrahentUlicaLokal");
  if (item!=null) this.KontrahentUlicaLokal=item.InnerText;
  item=Core.Interfaces.XmlHelper.GetChildWithName(node,"KontrahentMiejscowosc");
  if (item!=null) this.KontrahentMiejscowosc=item.InnerText;
  item=Core.Interfaces.XmlHelper.GetChildWithName(node,"KontrahentKodPocztowy");
  if (item!=null) this.KontrahentKodPocztowy=item.InnerText;
  item=Core.Interfaces.XmlHelper.GetChildWithName(node,"KontrahentKraj");
  if (item!=null) this.KontrahentKraj=item.InnerText;
  item=Core.Interfaces.XmlHelper.GetChildWithName(node,"KontrahentKontoBankowe");
  if (item!=null) this.KontrahentKontoBankowe=item.InnerText;
  item=Core.Interfaces.XmlHelper.GetChildWithName(node,"SciezkaDoPliku");
  if (item!=null) this.SciezkaDoPliku=item.InnerText;
  item=Core.Interfaces.XmlHelper.GetChildWithName(node,"IdKontrahenta");
  // Same empty-to-null rule as the other nullable numbers; an element with text such as "42" sets
  // the field to 42.
  if (item!=null && item.InnerText.Length>0) this.IdKontrahenta=long.Parse(item.InnerText,culture);
  item=Core.Interfaces.XmlHelper.GetChildWithName(node,"IdUzytkownika");
  if (item!=null && item.InnerText.Length>0) this.IdUzytkownika=int.Parse(item.InnerText,culture);
}

/// <summary>
/// Reads the same field names from the node's attributes instead of its child elements; a null
/// value from the helper leaves that field at its default.
/// </summary>
public ediDokumentSimple(XmlNode node,string wersja)
{
  var culture = new System.Globalization.CultureInfo("en-US");
  string item=string.Empty;
  item=Core.Interfaces.XmlHelper.GetAttributeValue(node,"IdDokumentu",false);
  if (item!=null) this.IdDokumentu=long.Parse(item,culture);
  item=Core.Interfaces.XmlHelper.GetAttributeValue(node,"IdTypuDokumentu",false);
  // Here any non-null string the helper returns goes straight to Parse, with none of the
  // empty-text check the element constructor applies.
  if (item!=null) this.IdTypuDokumentu=int.Parse(item,culture);
  item=Core.Interfaces.XmlHelper.GetAttributeValue(node,"Numer",false);
  if (item!=null) this.Numer=item;
  item=Core.Interfaces.XmlHelper.GetAttributeValue(node,"DataDokumentu",false);
  // Dates use the same en-US culture as in the element constructor, so the two readers interpret
  // the same date text identically.
  if (item!=null) this.DataDokumentu=DateTime.Parse(item,culture);
  item=Core.Interfaces.XmlHelper.GetAttributeValue(node,"ZadanaDataDostawy",false);
  if (item!=null) this.ZadanaDataDostawy=DateTime.Parse(item,culture);
  item=Core.Interfaces.XmlHelper.GetAttributeValue(node,"Uwagi",false);
  if (item!=null) this.Uwagi=item;
  item=Core.Interfaces.XmlHelper.GetAttributeValue(node,"Waluta",false);
  if (item!=null) this.Waluta=item;
  item=Core.Interfaces.XmlHelper.GetAttributeValue(node,"KontrahentGLN",false);
  if (item!=null) this.KontrahentGLN=item;
  item=Core.Interfaces.XmlHelper.GetAttributeValue(node,"KontrahentNIP",false);
  if (item!=null) this.KontrahentNIP=item;
  item=Core.Interfaces.XmlHelper.GetAttributeValue(node,"KontrahentNazwa",false);
  if (item!=null) this.KontrahentNazwa=item;
  item=Core.Interfaces.XmlHelper.GetAttributeValue(node,"KontrahentUlicaLokal",false);
  if (item!=null) this.KontrahentUlicaLokal=item;
  item=Core.Interfaces.XmlHelper.GetAttributeValue(node,"KontrahentMiejscowosc",false);
  if (item!=null) this.KontrahentMiejscowosc=item;
  item=Core.Interfaces.XmlHelper.GetAttributeValue(node,"KontrahentKodPocztowy",false);
  if (item!=null) this.KontrahentKodPocztowy=item;
  item=Core.Interfaces.XmlHelper.GetAttributeValue(node,"KontrahentKraj",false);
  if (item!=null) this.KontrahentKraj=item;
  item=Core.Interfaces.XmlHelper.GetAttributeValue(node,"KontrahentKontoBankowe",false);
  if (item!=null) this.KontrahentKontoBankowe=item;
  item=Core.Interfaces.XmlHelper.GetAttributeValue(node,"SciezkaDoPliku",false);
  if (item!=null) this.SciezkaDoPliku=item;
  item=Core.Interfaces.XmlHelper.GetAttributeValue(node,"IdKontrahenta",false);
  if (item!=null) this.IdKontrahenta=long.Parse(item,culture);
  item=Core.Interfaces.XmlHelper.GetAttributeValue(node,"IdUzytkownika",false);
  if (item!=null) this.IdUzytkownika=int.Parse(item,culture);
}

/// <summary>
/// Builds a new ediDokument element whose children follow the property order and use exactly the
/// names the XmlNode element constructor looks up; the position list is not written.
/// </summary>
public XElement CreateXElementForColumns()
{
	// A null string or nullable value becomes an empty element, not a missing one. Reading such an
	// element back through the XmlNode constructor gives an empty string for text fields and null
	// for the numeric and date fields. Dates are written by XElement in the ISO 8601
	// XML format, not in en-US form.
	var root=new XElement("ediDokument",
	new XElement("IdDokumentu",this.IdDokumentu),
	new XElement("IdTypuDokumentu",this.IdTypuDokumentu),
	new XElement("Numer",this.Numer),
	new XElement("DataDokumentu",this.DataDokumentu),
	new XElement("ZadanaDataDostawy",this.ZadanaDataDostawy),
	new XElement("Uwagi",this.Uwagi),
	new XElement("Waluta",this.Waluta),
	new XElement("KontrahentGLN",this.KontrahentGLN),
	new XElement("KontrahentNIP",this.KontrahentNIP),
	new XElement("KontrahentNazwa",this.KontrahentNazwa),
	new XElement("KontrahentUlicaLokal",this.KontrahentUlicaLokal),
	new XElement("KontrahentMiejscowosc",this.KontrahentMiejscowosc),
	new XElement("KontrahentKodPocztowy",this.KontrahentKodPocztowy),
	new XElement("KontrahentKraj",this.KontrahentKraj),
	new XElement("KontrahentKontoBankowe",this.KontrahentKontoBankowe),
	new XElement("SciezkaDoPliku",this.SciezkaDoPliku),
	new XElement("IdKontrahenta",this.IdKontrahenta),
	new XElement("IdUzytkownika",this.IdUzytkownika)
);
	// Each call builds a fresh, unattached tree, so later changes to the properties do not alter
	// an element already returned.
	return root;
}

}
#pragma warning restore 1591
}
