/*
 * Carries one wspElementKontaktu record as plain properties plus optional related objects. It is
 * built from an IwspElementKontaktu object, from child elements of an XML node, or from attributes
 * of an XML node, and CreateXElementForColumns writes it back as five child elements. Only the
 * object constructor fills the related objects, and only the child-element constructor fills
 * IdPodmiotuUID; neither is written out.
 */
using System;
using System.Xml;
using System.Globalization;
using System.Xml.Linq;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.Interfaces;

namespace SELTENIX.ERP.Mag.BO.Simple
{
public partial class wspElementKontaktuSimple : IwspElementKontaktuDal, IBusinessSimpleElement
{
/// <summary>
/// Each related object is set only by the object constructor, as a new Simple object built from the
/// source's counterpart when that is non-null. Otherwise it stays null.
/// </summary>
public konKontaktSimple konKontakt;
public praPracownikSimple praPracownik;
public Nullable<System.Guid> IdPodmiotuUID;
public wspPodmiotSimple wspPodmiot;
public wspPodtypElementuKontaktuSimple wspPodtypElementuKontaktu;
public wspTypElementuKontaktuSimple wspTypElementuKontaktu;

private long _IdElementu;
public long IdElementu
{
	get { return _IdElementu; }
	set
	{
		_IdElementu = value;
	}
}

private int _IdTypu;
public int IdTypu
{
	get { return _IdTypu; }
	set
	{
		_IdTypu = value;
	}
}

private int _IdPodtypu;
public int IdPodtypu
{
	get { return _IdPodtypu; }
	set
	{
		_IdPodtypu = value;
	}
}

/// <summary>
/// The one nullable id. The child-element constructor leaves it null on an empty element, and
/// CreateXElementForColumns writes null as an empty element, so a null round-trips as null.
/// </summary>
private long? _IdPodmiotu;
public long? IdPodmiotu
{
	get { return _IdPodmiotu; }
	set
	{
		_IdPodmiotu = value;
	}
}

private string _Wartosc;
public string Wartosc
{
	get { return _Wartosc; }
	set
	{
		_Wartosc = value;
	}
}

#region Konstruktory
public wspElementKontaktuSimple() { }

/// <summary>
/// item must be non-null. Each related object is checked on its own, so any mix of present and
/// missing ones is accepted.
/// </summary>
public wspElementKontaktuSimple(IwspElementKontaktu item)
{
	this.IdElementu = item.IdElementu;
	this.IdTypu = item.IdTypu;
	this.IdPodtypu = item.IdPodtypu;
	this.IdPodmiotu = item.IdPodmiotu;
	this.Wartosc = item.Wartosc;
	if(item.konKontakt != null)
	{
		this.konKontakt = new konKontaktSimple(item.konKontakt);
	}
	if(item.praPracownik != null)
	{
		this.praPracownik = new praPracownikSimple(item.praPracownik);
	}
	if(item.wspPodmiot != null)
	{
		this.wspPodmiot = new wspPodmiotSimple(item.wspPodmiot);
	}
	if(item.wspPodtypElementuKontaktu != null)
	{
		this.wspPodtypElementuKontaktu = new wspPodtypElementuKontaktuSimple(item.wspPodtypElementuKontaktu);
	}
	if(item.wspTypElementuKontaktu != null)
	{
		this.wspTypElementuKontaktu = new wspTypElementuKontaktuSimple(item.wspTypElementuKontaktu);
	}
}

/// <summary>
/// Reads columns from child elements; missing children leave defaults, an empty IdPodmiotu
/// stays null, and other empty or malformed numbers and GUIDs throw. Numbers are parsed with
/// en-US rules.
/// </summary>
public wspElementKontaktuSimple(System.Xml.XmlNode node)
{
	CultureInfo ci = new CultureInfo("en-US");
	System.Xml.XmlNode temp = null;
	System.Xml.XmlNodeList nodes = null;
	temp = XmlHelper.GetChildWithName(node, "IdElementu");
	if(temp != null) IdElementu = long.Parse(temp.InnerText, ci);
	temp = XmlHelper.GetChildWithName(node, "IdTypu");
	if(temp != null) IdTypu = int.Parse(temp.InnerText, ci);
	temp = XmlHelper.GetChildWithName(node, "IdPodtypu");
	if(temp != null) IdPodtypu = int.Parse(temp.InnerText, ci);
	temp = XmlHelper.GetChildWithName(node, "IdPodmiotu");
	if(temp != null && temp.InnerText.Length > 0) IdPodmiotu = long.Parse(temp.InnerText, ci);
	temp = XmlHelper.GetChildWithName(node, "Wartosc");
	// An empty element gives an empty string, so a null Wartosc written by
	// CreateXElementForColumns comes back as an empty string.
	if(temp != null) Wartosc = temp.InnerText;
	temp = XmlHelper.GetChildWithName(node, "IdPodmiotuUID");
	if(temp != null) IdPodmiotuUID = Guid.Parse(temp.InnerText);
	#region nodes
	#endregion
}

/// <summary>
/// Reads the five columns from attributes instead, but not IdPodmiotuUID. Every non-null value,
/// even an empty string, goes straight to Parse, so an empty IdPodmiotu throws rather than staying
/// null.
/// </summary>
public wspElementKontaktuSimple(System.Xml.XmlNode node, string wersja)
{
	CultureInfo ci = new CultureInfo("en-US");
	string temp = string.Empty;
	System.Xml.XmlNodeList nodes = null;
	temp = XmlHelper.GetAttributeValue(node, "IdElementu", false);
	if(temp != null) IdElementu = long.Parse(temp, ci);
	temp = XmlHelper.GetAttributeValue(node, "IdTypu", false);
	if(temp != null) IdTypu = int.Parse(temp, ci);
	temp = XmlHelper.GetAttributeValue(node, "IdPodtypu", false);
	if(temp != null) IdPodtypu = int.Parse(temp, ci);
	temp = XmlHelper.GetAttributeValue(node, "IdPodmiotu", false);
	if(temp != null) IdPodmiotu = long.Parse(temp, ci);
	temp = XmlHelper.GetAttributeValue(node, "Wartosc", false);
	if(temp != null) Wartosc = temp;
}

/// <summary>
/// Leaves out Typ, Podtyp, IdPodmiotuUID and the related objects.
/// </summary>
public XElement CreateXElementForColumns()
{
	return new XElement("wspElementKontaktu"
		, new XElement("IdElementu", this.IdElementu)
		, new XElement("IdTypu", this.IdTypu)
		, new XElement("IdPodtypu", this.IdPodtypu)
		, new XElement("IdPodmiotu", this.IdPodmiotu)
		, new XElement("Wartosc", this.Wartosc)
	);
}

#endregion
}
}
