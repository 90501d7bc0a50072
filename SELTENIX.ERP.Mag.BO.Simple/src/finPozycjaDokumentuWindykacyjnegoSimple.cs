/*
 * Carries one finPozycjaDokumentuWindykacyjnego record as plain properties and moves it between
 * forms. It can be filled from an IfinPozycjaDokumentuWindykacyjnego object, from child elements
 * of an XML node, or from attributes of an XML node. CreateXElementForColumns writes the columns
 * back as child elements that the child-element constructor reads by the same names.
 * UstawRozrachunek overwrites only the settlement columns from an IhanRozrachunekDal and leaves
 * the payment, date range, Odsetki, Stopa, Saldo, IloscDniZwloki and SaldoDoObliczen columns as
 * they were.
 */
using System;
using System.Xml;
using System.Globalization;
using System.Xml.Linq;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.Interfaces;

namespace SELTENIX.ERP.Mag.BO.Simple
{
public class finPozycjaDokumentuWindykacyjnegoSimple : IfinPozycjaDokumentuWindykacyjnegoDal, IBusinessSimpleElement
{
/// <summary>
/// Set only by the child-element constructor, from an IdDokumentuUID child. The other constructors
/// and CreateXElementForColumns never touch it.
/// </summary>
public Nullable<System.Guid> IdDokumentuUID;
/// <summary>
/// Filled only by the object constructor, when the source item has a related document, and never
/// written by CreateXElementForColumns.
/// </summary>
public finDokumentWindykacyjnySimple finDokumentWindykacyjny;

/// <summary>
/// Overwrites the six settlement columns from rozrach, which must be non-null or the first read
/// throws NullReferenceException.
/// </summary>
public void UstawRozrachunek(SELTENIX.ERP.Mag.Interfaces.IhanRozrachunekDal rozrach)
{
	NumerRozrachunku = rozrach.Numer;
	// A null Kwota becomes 0, so KwotaRozrachunku is never null after this call.
	KwotaRozrachunku = rozrach.Kwota ?? 0;
	DataRozrachunku = rozrach.DataWystawienia;
	TerminPlatnosci = rozrach.TerminPlatnosci;
	// Stores the magnitude only: a Saldo of -150.25 becomes 150.25 and a null Saldo becomes 0, so
	// the sign of the settlement balance is dropped.
	SaldoRozrachunku = Math.Abs(rozrach.Saldo ?? 0);
	IdRozrachunku = rozrach.IdRozrachunku;
}

private long _IdPozycji;
public long IdPozycji
{
	get { return _IdPozycji; }
	set
	{
		_IdPozycji = value;
	}
}

private long _IdDokumentu;
public long IdDokumentu
{
	get { return _IdDokumentu; }
	set
	{
		_IdDokumentu = value;
	}
}

private string _NumerRozrachunku;
public string NumerRozrachunku
{
	get { return _NumerRozrachunku; }
	set
	{
		_NumerRozrachunku = value;
	}
}

private DateTime? _DataRozrachunku;
public DateTime? DataRozrachunku
{
	get { return _DataRozrachunku; }
	set
	{
		_DataRozrachunku = value;
	}
}

private decimal? _KwotaRozrachunku;
public decimal? KwotaRozrachunku
{
	get { return _KwotaRozrachunku; }
	set
	{
		_KwotaRozrachunku = value;
	}
}

private DateTime? _TerminPlatnosci;
public DateTime? TerminPlatnosci
{
	get { return _TerminPlatnosci; }
	set
	{
		_TerminPlatnosci = value;
	}
}

private string _NumerDokumentuWplaty;
public string NumerDokumentuWplaty
{
	get { return _NumerDokumentuWplaty; }
	set
	{
		_NumerDokumentuWplaty = value;
	}
}

private DateTime? _DataWplaty;
public DateTime? DataWplaty
{
	get { return _DataWplaty; }
	set
	{
		_DataWplaty = value;
	}
}

private decimal? _KwotaWplaty;
public decimal? KwotaWplaty
{
	get { return _KwotaWplaty; }
	set
	{
		_KwotaWplaty = value;
	}
}

private DateTime? _DataOd;
public DateTime? DataOd
{
	get { return _DataOd; }
	set
	{
		_DataOd = value;
	}
}

private DateTime? _DataDo;
public DateTime? DataDo
{
	get { return _DataDo; }
	set
	{
		_DataDo = value;
	}
}

/// <summary>
/// Odsetki and Saldo are plain decimals, unlike the other amounts. They default to 0, and the
/// child-element constructor parses them without the empty-text check.
/// </summary>
private decimal _Odsetki;
public decimal Odsetki
{
	get { return _Odsetki; }
	set
	{
		_Odsetki = value;
	}
}

private decimal? _Stopa;
public decimal? Stopa
{
	get { return _Stopa; }
	set
	{
		_Stopa = value;
	}
}

private decimal _Saldo;
public decimal Saldo
{
	get { return _Saldo; }
	set
	{
		_Saldo = value;
	}
}

private int? _IloscDniZwloki;
public int? IloscDniZwloki
{
	get { return _IloscDniZwloki; }
	set
	{
		_IloscDniZwloki = value;
	}
}

/// <summary>
/// Non-negative when set by UstawRozrachunek, but the constructors copy or parse it as given.
/// </summary>
private decimal? _SaldoRozrachunku;
public decimal? SaldoRozrachunku
{
	get { return _SaldoRozrachunku; }
	set
	{
		_SaldoRozrachunku = value;
	}
}

private long? _IdRozrachunku;
public long? IdRozrachunku
{
	get { return _IdRozrachunku; }
	set
	{
		_IdRozrachunku = value;
	}
}

private decimal? _SaldoDoObliczen;
public decimal? SaldoDoObliczen
{
	get { return _SaldoDoObliczen; }
	set
	{
		_SaldoDoObliczen = value;
	}
}

#region Konstruktory
public finPozycjaDokumentuWindykacyjnegoSimple() { }

/// <summary>
/// Copies every column from item, which must be non-null. IdDokumentuUID stays null here.
/// </summary>
public finPozycjaDokumentuWindykacyjnegoSimple(IfinPozycjaDokumentuWindykacyjnego item)
{
	this.IdPozycji = item.IdPozycji;
	this.IdDokumentu = item.IdDokumentu;
	this.NumerRozrachunku = item.NumerRozrachunku;
	this.DataRozrachunku = item.DataRozrachunku;
	this.KwotaRozrachunku = item.KwotaRozrachunku;
	this.TerminPlatnosci = item.TerminPlatnosci;
	this.NumerDokumentuWplaty = item.NumerDokumentuWplaty;
	this.DataWplaty = item.DataWplaty;
	this.KwotaWplaty = item.KwotaWplaty;
	this.DataOd = item.DataOd;
	this.DataDo = item.DataDo;
	this.Odsetki = item.Odsetki;
	this.Stopa = item.Stopa;
	this.Saldo = item.Saldo;
	this.IloscDniZwloki = item.IloscDniZwloki;
	this.SaldoRozrachunku = item.SaldoRozrachunku;
	this.IdRozrachunku = item.IdRozrachunku;
	this.SaldoDoObliczen = item.SaldoDoObliczen;
	// A null related document leaves the field null instead of reaching the
	// finDokumentWindykacyjnySimple constructor.
	if(item.finDokumentWindykacyjny != null)
	{
		this.finDokumentWindykacyjny = new finDokumentWindykacyjnySimple(item.finDokumentWindykacyjny);
	}
}

/// <summary>
/// Reads columns from child elements of node. A missing child leaves the property at its default,
/// an empty one leaves a nullable column null, while a malformed one makes Parse throw.
/// </summary>
public finPozycjaDokumentuWindykacyjnegoSimple(System.Xml.XmlNode node)
{
	// en-US makes '.' the decimal separator and ',' a group separator whatever the machine
	// culture. So "1234.56" parses as 1234.56, while "1234,56" parses as 123456.
	CultureInfo ci = new CultureInfo("en-US");
	System.Xml.XmlNode temp = null;
	System.Xml.XmlNodeList nodes = null;
	temp = XmlHelper.GetChildWithName(node, "IdPozycji");
	// IdPozycji, IdDokumentu, Odsetki and Saldo have no length check, so an empty element for any
	// of them reaches Parse and throws FormatException instead of leaving the default.
	if(temp != null) IdPozycji = long.Parse(temp.InnerText, ci);
	temp = XmlHelper.GetChildWithName(node, "IdDokumentu");
	if(temp != null) IdDokumentu = long.Parse(temp.InnerText, ci);
	temp = XmlHelper.GetChildWithName(node, "NumerRozrachunku");
	// Text columns take InnerText as is, so an empty element yields an empty string. A null
	// NumerRozrachunku written by CreateXElementForColumns therefore comes back as an empty
	// string, not null.
	if(temp != null) NumerRozrachunku = temp.InnerText;
	temp = XmlHelper.GetChildWithName(node, "DataRozrachunku");
	if(temp != null && temp.InnerText.Length > 0) DataRozrachunku = DateTime.Parse(temp.InnerText, ci);
	temp = XmlHelper.GetChildWithName(node, "KwotaRozrachunku");
	if(temp != null && temp.InnerText.Length > 0) KwotaRozrachunku = decimal.Parse(temp.InnerText, ci);
	temp = XmlHelper.GetChildWithName(node, "TerminPlatnosci");
	if(temp != null && temp.InnerText.Length > 0) TerminPlatnosci = DateTime.Parse(temp.InnerText, ci);
	temp = XmlHelper.GetChildWithName(node, "NumerDokumentuWplaty");
	if(temp != null) NumerDokumentuWplaty = temp.InnerText;
	temp = XmlHelper.GetChildWithName(node, "DataWplaty");
	if(temp != null && temp.InnerText.Length > 0) DataWplaty = DateTime.Parse(temp.InnerText, ci);
	temp = XmlHelper.GetChildWithName(node, "KwotaWplaty");
	if(temp != null && temp.InnerText.Length > 0) KwotaWplaty = decimal.Parse(temp.InnerText, ci);
	temp = XmlHelper.GetChildWithName(node, "DataOd");
	if(temp != null && temp.InnerText.Length > 0) DataOd = DateTime.Parse(temp.InnerText, ci);
	temp = XmlHelper.GetChildWithName(node, "DataDo");
	if(temp != null && temp.InnerText.Length > 0) DataDo = DateTime.Parse(temp.InnerText, ci);
	temp = XmlHelper.GetChildWithName(node, "Odsetki");
	if(temp != null) Odsetki = decimal.Parse(temp.InnerText, ci);
	temp = XmlHelper.GetChildWithName(node, "Stopa");
	if(temp != null && temp.InnerText.Length > 0) Stopa = decimal.Parse(temp.InnerText, ci);
	temp = XmlHelper.GetChildWithName(node, "Saldo");
	if(temp != null) Saldo = decimal.Parse(temp.InnerText, ci);
	temp = XmlHelper.GetChildWithName(node, "IloscDniZwloki");
	if(temp != null && temp.InnerText.Length > 0) IloscDniZwloki = int.Parse(temp.InnerText, ci);
	temp = XmlHelper.GetChildWithName(node, "SaldoRozrachunku");
	if(temp != null && temp.InnerText.Length > 0) SaldoRozrachunku = decimal.Parse(temp.InnerText, ci);
	temp = XmlHelper.GetChildWithName(node, "IdRozrachunku");
	if(temp != null && temp.InnerText.Length > 0) IdRozrachunku = long.Parse(temp.InnerText, ci);
	temp = XmlHelper.GetChildWithName(node, "SaldoDoObliczen");
	if(temp != null && temp.InnerText.Length > 0) SaldoDoObliczen = decimal.Parse(temp.InnerText, ci);
	temp = XmlHelper.GetChildWithName(node, "IdDokumentuUID");
	// Guid.Parse takes no culture, and with no length check an empty IdDokumentuUID element throws
	// FormatException.
	if(temp != null) IdDokumentuUID = Guid.Parse(temp.InnerText);
	#region nodes
	#endregion
}

/// <summary>
/// Reads the same columns from attributes of node instead of child elements, but not
/// IdDokumentuUID. Any non-null value, even an empty string, goes straight to Parse, so an empty
/// value for a nullable column throws rather than leaving it null.
/// </summary>
public finPozycjaDokumentuWindykacyjnegoSimple(System.Xml.XmlNode node, string wersja)
{
	CultureInfo ci = new CultureInfo("en-US");
	string temp = string.Empty;
	System.Xml.XmlNodeList nodes = null;
	temp = XmlHelper.GetAttributeValue(node, "IdPozycji", false);
	if(temp != null) IdPozycji = long.Parse(temp, ci);
	temp = XmlHelper.GetAttributeValue(node, "IdDokumentu", false);
	if(temp != null) IdDokumentu = long.Parse(temp, ci);
	temp = XmlHelper.GetAttributeValue(node, "NumerRozrachunku", false);
	if(temp != null) NumerRozrachunku = temp;
	temp = XmlHelper.GetAttributeValue(node, "DataRozrachunku", false);
	if(temp != null) DataRozrachunku = DateTime.Parse(temp, ci);
	temp = XmlHelper.GetAttributeValue(node, "KwotaRozrachunku", false);
	if(temp != null) KwotaRozrachunku = decimal.Parse(temp, ci);
	temp = XmlHelper.GetAttributeValue(node, "TerminPlatnosci", false);
	if(temp != null) TerminPlatnosci = DateTime.Parse(temp, ci);
	temp = XmlHelper.GetAttributeValue(node, "NumerDokumentuWplaty", false);
	if(temp != null) NumerDokumentuWplaty = temp;
	temp = XmlHelper.GetAttributeValue(node, "DataWplaty", false);
	if(temp != null) DataWplaty = DateTime.Parse(temp, ci);
	temp = XmlHelper.GetAttributeValue(node, "KwotaWplaty", false);
	if(temp != null) KwotaWplaty = decimal.Parse(temp, ci);
	temp = XmlHelper.GetAttributeValue(node, "DataOd", false);
	if(temp != null) DataOd = DateTime.Parse(temp, ci);
	temp = XmlHelper.GetAttributeValue(node, "DataDo", false);
	if(temp != null) DataDo = DateTime.Parse(temp, ci);
	temp = XmlHelper.GetAttributeValue(node, "Odsetki", false);
	if(temp != null) Odsetki = decimal.Parse(temp, ci);
	temp = XmlHelper.GetAttributeValue(node, "Stopa", false);
	if(temp != null) Stopa = decimal.Parse(temp, ci);
	temp = XmlHelper.GetAttributeValue(node, "Saldo", false);
	if(temp != null) Saldo = decimal.Parse(temp, ci);
	temp = XmlHelper.GetAttributeValue(node, "IloscDniZwloki", false);
	if(temp != null) IloscDniZwloki = int.Parse(temp, ci);
	temp = XmlHelper.GetAttributeValue(node, "SaldoRozrachunku", false);
	if(temp != null) SaldoRozrachunku = decimal.Parse(temp, ci);
	temp = XmlHelper.GetAttributeValue(node, "IdRozrachunku", false);
	if(temp != null) IdRozrachunku = long.Parse(temp, ci);
	temp = XmlHelper.GetAttributeValue(node, "SaldoDoObliczen", false);
	if(temp != null) SaldoDoObliczen = decimal.Parse(temp, ci);
}

/// <summary>
/// A null nullable column becomes an empty element, which the child-element constructor turns back
/// into null. XElement formats decimals and dates through XmlConvert, so a KwotaWplaty of 1234.5m
/// is written as 1234.5 in any culture. IdDokumentuUID and finDokumentWindykacyjny are not written.
/// </summary>
public XElement CreateXElementForColumns()
{
	return new XElement("finPozycjaDokumentuWindykacyjnego"
		, new XElement("IdPozycji", this.IdPozycji)
		, new XElement("IdDokumentu", this.IdDokumentu)
		, new XElement("NumerRozrachunku", this.NumerRozrachunku)
		, new XElement("DataRozrachunku", this.DataRozrachunku)
		, new XElement("KwotaRozrachunku", this.KwotaRozrachunku)
		, new XElement("TerminPlatnosci", this.TerminPlatnosci)
		, new XElement("NumerDokumentuWplaty", this.NumerDokumentuWplaty)
		, new XElement("DataWplaty", this.DataWplaty)
		, new XElement("KwotaWplaty", this.KwotaWplaty)
		, new XElement("DataOd", this.DataOd)
		, new XElement("DataDo", this.DataDo)
		, new XElement("Odsetki", this.Odsetki)
		, new XElement("Stopa", this.Stopa)
		, new XElement("Saldo", this.Saldo)
		, new XElement("IloscDniZwloki", this.IloscDniZwloki)
		, new XElement("SaldoRozrachunku", this.SaldoRozrachunku)
		, new XElement("IdRozrachunku", this.IdRozrachunku)
		, new XElement("SaldoDoObliczen", this.SaldoDoObliczen)
	);
}

#endregion
}
}
