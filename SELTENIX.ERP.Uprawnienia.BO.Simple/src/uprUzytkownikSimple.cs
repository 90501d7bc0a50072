/*
 * Holds one user record as a plain object with an identifier, name, login, password, password
 * hash, description and creation and modification dates. It can be filled by copying from an
 * IuprUzytkownik, from an XML node's child elements, or from an XML node's attributes.
 * CreateXElementForColumns writes it out as child elements in the layout the child-element
 * constructor reads back. Dates and the identifier are parsed with the en-US culture.
 */
namespace SELTENIX.ERP.Uprawnienia.BO.Simple {
using System;using System.Collections.Generic;using System.Linq;using System.Text;
using System.Xml;
using System.Xml.Linq;
using SELTENIX.ERP.Uprawnienia.Interfaces;
using SELTENIX.Core.Interfaces;
using System.Globalization;


public class uprUzytkownikSimple : IuprUzytkownikDal, IBusinessSimpleElement, ISynchronizable {
	/// <summary>
	/// Stays null unless the copy constructor receives a source whose InterRolaUzytkowniks is not
	/// null.
	/// </summary>
	public List<uprInterRolaUzytkownikSimple> InterRolaUzytkownikList;
	private int _idUzytkownika;
	public int IdUzytkownika {
		get { return _idUzytkownika; }
		set { _idUzytkownika = value; }
	}
	private string _nazwa;
	public string Nazwa {
		get { return _nazwa; }
		set { _nazwa = value; }
	}
	private string _haslo;
	public string Haslo {
		get { return _haslo; }
		set { _haslo = value; }
	}
	private string _login;
	public string Login {
		get { return _login; }
		set { _login = value; }
	}
	private string _opis;
	public string Opis {
		get { return _opis; }
		set { _opis = value; }
	}
	private byte[] _hasloHash;
	public byte[] HasloHash {
		get { return _hasloHash; }
		set { _hasloHash = value; }
	}
	private DateTime? _dataUtworzenia;
	public DateTime? DataUtworzenia {
		get { return _dataUtworzenia; }
		set { _dataUtworzenia = value; }
	}
	private DateTime? _dataModyfikacji;
	public DateTime? DataModyfikacji {
		get { return _dataModyfikacji; }
		set { _dataModyfikacji = value; }
	}

	/// <summary>
	/// Leaves every property at its default, so all references and nullable dates are null.
	/// </summary>
	public uprUzytkownikSimple() { }
	public uprUzytkownikSimple(IuprUzytkownik item) {

		IdUzytkownika = item.IdUzytkownika;

		Nazwa = item.Nazwa;

		Haslo = item.Haslo;

		Login = item.Login;

		Opis = item.Opis;

		HasloHash = item.HasloHash;

		DataUtworzenia = item.DataUtworzenia;

		DataModyfikacji = item.DataModyfikacji;

		// A null source collection leaves the list null rather than empty.
		if (item.InterRolaUzytkowniks != null) {
			InterRolaUzytkownikList = new List<uprInterRolaUzytkownikSimple>();
			foreach (var innt in item.InterRolaUzytkowniks) {
				var interRolaUzytkownik = KopiaSimple.DoListy(() => new uprInterRolaUzytkownikSimple(innt));
				// Points each copied link back at this copy, not at the source item, so the copied
				// graph refers only to itself.
				interRolaUzytkownik.Uzytkownik = this;
				this.InterRolaUzytkownikList.Add(interRolaUzytkownik); 
			}
		}
	}
	/// <summary>
	/// A field is set only when its child element is found, and otherwise keeps its default. SUID
	/// and DataOstatniejModyfikacji are read here but are not written by CreateXElementForColumns.
	/// </summary>
	public uprUzytkownikSimple(XmlNode node) { 
		CultureInfo culture = new CultureInfo("en-US");
		XmlNode childNode = null;
		XmlNodeList childNodes = null;
		childNode = XmlHelper.GetChildWithName(node, "IdUzytkownika");
		if (childNode != null) IdUzytkownika = int.Parse(childNode.InnerText, culture);
		childNode = XmlHelper.GetChildWithName(node, "Nazwa");
		if (childNode != null) Nazwa = childNode.InnerText;
		childNode = XmlHelper.GetChildWithName(node, "Haslo");
		if (childNode != null) Haslo = childNode.InnerText;
		childNode = XmlHelper.GetChildWithName(node, "Login");
		if (childNode != null) Login = childNode.InnerText;
		childNode = XmlHelper.GetChildWithName(node, "Opis");
		if (childNode != null) Opis = childNode.InnerText;
		childNode = XmlHelper.GetChildWithName(node, "HasloHash");
		// An empty element decodes to a zero-length array, not null. So a null hash written by
		// CreateXElementForColumns comes back as an empty array.
		if (childNode != null) HasloHash = Convert.FromBase64String(childNode.InnerText);
		childNode = XmlHelper.GetChildWithName(node, "DataUtworzenia");
		// The length check matches CreateXElementForColumns, which writes a null date as an empty
		// element. Parsing that empty text would throw.
		if (childNode != null && childNode.InnerText.Length > 0) DataUtworzenia = DateTime.Parse(childNode.InnerText, culture);
		childNode = XmlHelper.GetChildWithName(node, "DataModyfikacji");
		if (childNode != null && childNode.InnerText.Length > 0) DataModyfikacji = DateTime.Parse(childNode.InnerText, culture);
		childNode = XmlHelper.GetChildWithName(node, "SUID");
		// The Guid constructor throws a FormatException on empty or malformed text.
		if (childNode != null) SUID = new Guid(childNode.InnerText);
		childNode = XmlHelper.GetChildWithName(node, "DataOstatniejModyfikacji");
		if (childNode != null) DataOstatniejModyfikacji = DateTime.Parse(childNode.InnerText, culture);
	}
	/// <summary>
	/// Reads the same fields from attributes. Unlike the child-element constructor, an empty date
	/// attribute is parsed without a length check, so it would throw.
	/// </summary>
	public uprUzytkownikSimple(XmlNode node, String wersja) { 
		CultureInfo culture = new CultureInfo("en-US");
		string attr = string.Empty;
		XmlNodeList childNodes = null;
		attr = XmlHelper.GetAttributeValue(node, "IdUzytkownika", false);
		if (attr != null) IdUzytkownika = int.Parse(attr, culture);
		attr = XmlHelper.GetAttributeValue(node, "Nazwa", false);
		if (attr != null) Nazwa = attr;
		attr = XmlHelper.GetAttributeValue(node, "Haslo", false);
		if (attr != null) Haslo = attr;
		attr = XmlHelper.GetAttributeValue(node, "Login", false);
		if (attr != null) Login = attr;
		attr = XmlHelper.GetAttributeValue(node, "Opis", false);
		if (attr != null) Opis = attr;
		attr = XmlHelper.GetAttributeValue(node, "HasloHash", false);
		if (attr != null) HasloHash = Convert.FromBase64String(attr);
		attr = XmlHelper.GetAttributeValue(node, "DataUtworzenia", false);
		if (attr != null) DataUtworzenia = DateTime.Parse(attr, culture);
		attr = XmlHelper.GetAttributeValue(node, "DataModyfikacji", false);
		if (attr != null) DataModyfikacji = DateTime.Parse(attr, culture);
	}

	public XElement CreateXElementForColumns() {
		// Null strings, a null hash and null dates become empty elements. Non-null dates are
		// written by XElement in ISO 8601 form, which the en-US DateTime.Parse in the reading
		// constructor accepts.
		XElement xx = new XElement("uprUzytkownik",
			new XElement("IdUzytkownika", this.IdUzytkownika),
			new XElement("Nazwa", this.Nazwa),
			new XElement("Haslo", this.Haslo),
			new XElement("Login", this.Login),
			new XElement("Opis", this.Opis),
			new XElement("HasloHash", this.HasloHash != null ? Convert.ToBase64String(this.HasloHash) : null),
			new XElement("DataUtworzenia", this.DataUtworzenia),
			new XElement("DataModyfikacji", this.DataModyfikacji));
		return xx;
	}
	/// <summary>
	/// Filled only by the child-element XML constructor. The copy constructor does not copy it.
	/// </summary>
	private Guid? _suid;
	public Guid? SUID {
		get { return _suid; }
		set { _suid = value; }
	}
	private DateTime? _dataOstatniejModyfikacji;
	public DateTime? DataOstatniejModyfikacji {
		get { return _dataOstatniejModyfikacji; }
		set { _dataOstatniejModyfikacji = value; }
	}
}
}
