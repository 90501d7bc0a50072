using System;
using System.Globalization;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Linq;
using SELTENIX.ERP.CRM.Interfaces;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.CRM.BO.Simple
{
	/// <summary>
	/// Flat copy of a calendar row with its Google and Outlook sync settings. It also holds the
	/// linked Google account, the calendar's users and its events, each pointing back to this
	/// object.
	/// </summary>
	public class crmKalendarzSimple: IcrmKalendarzDal, IBusinessSimpleElement
	{
		#region Properities
		private int _idKalendarza;
		public int IdKalendarza
		{
			get { return _idKalendarza; }
			set { _idKalendarza = value; }
		}
		
		private string _nazwa;
		public string Nazwa
		{
			get { return _nazwa; }
			set { _nazwa = value; }
		}
		
		private int? _kolor;
		public int? Kolor
		{
			get { return _kolor; }
			set { _kolor = value; }
		}
		
		private int? _idUzytkownika;
		public int? IdUzytkownika
		{
			get { return _idUzytkownika; }
			set { _idUzytkownika = value; }
		}
		
		private bool _synchroGoogle;
		public bool SynchroGoogle
		{
			get { return _synchroGoogle; }
			set { _synchroGoogle = value; }
		}
		
		private int? _idKontaGoogle;
		public int? IdKontaGoogle
		{
			get { return _idKontaGoogle; }
			set { _idKontaGoogle = value; }
		}
		
		private string _googleUri;
		public string GoogleUri
		{
			get { return _googleUri; }
			set { _googleUri = value; }
		}
		
		private bool _synchroOutlook;
		public bool SynchroOutlook
		{
			get { return _synchroOutlook; }
			set { _synchroOutlook = value; }
		}
		
		private string _kalendarzOutlook;
		public string KalendarzOutlook
		{
			get { return _kalendarzOutlook; }
			set { _kalendarzOutlook = value; }
		}
		
		private string _nazwaKomputera;
		public string NazwaKomputera
		{
			get { return _nazwaKomputera; }
			set { _nazwaKomputera = value; }
		}
		
		private string _typSynchroOutlook;
		public string TypSynchroOutlook
		{
			get { return _typSynchroOutlook; }
			set { _typSynchroOutlook = value; }
		}
		
		
		/// <summary>
		/// Set only when the source has a linked account; otherwise it stays null.
		/// </summary>
		public crmKontoGoogleSimple crmKontoGoogle;
		/// <summary>
		/// Each of these lists stays null when the source collection is null, and is empty when the
		/// source collection is empty. Callers must tell these two cases apart.
		/// </summary>
		public List<crmKalendarzUzytkownikaSimple> crmKalendarzUzytkownikaList;
		public List<crmWydarzenieSimple> crmWydarzenieList;

		#endregion

		#region Constructor

		/// <summary>
		/// Konstruktor domyślny obiektu crmKalendarzSimple
		/// </summary>
		public crmKalendarzSimple()
		{
		}

		/// <summary>
		/// Konstruktor przypisujący wartości do właściwości obiektu crmKalendarzSimple na podstawie obiektu przekazanego jako parametr konstruktora
		/// </summary>
		/// <param name="item">obiekt na podstawie którego ma zostać utworzony obiekt crmKalendarzSimple</param>
		public crmKalendarzSimple(IcrmKalendarz item)
		{
			IdKalendarza = item.IdKalendarza;
			Nazwa = item.Nazwa;
			Kolor = item.Kolor;
			IdUzytkownika = item.IdUzytkownika;
			SynchroGoogle = item.SynchroGoogle;
			IdKontaGoogle = item.IdKontaGoogle;
			GoogleUri = item.GoogleUri;
			SynchroOutlook = item.SynchroOutlook;
			KalendarzOutlook = item.KalendarzOutlook;
			NazwaKomputera = item.NazwaKomputera;
			TypSynchroOutlook = item.TypSynchroOutlook;

			#region Aggregated lists

			// A crmKontoGoogleSimple built here copies its own calendars again; those copies, like
			// every copy built into a child list, do not build an account of their own. Each copy's
			// back-reference is then set to the object that created it, so the object graph has
			// cycles. Anything that walks it recursively must stop on objects it has already visited.
			if (item.crmKontoGoogle != null && !KopiaSimple.WLiscie)
				crmKontoGoogle = new crmKontoGoogleSimple(item.crmKontoGoogle);

			if (item.crmKalendarzUzytkownikas != null)
			{
				crmKalendarzUzytkownikaList = new List<crmKalendarzUzytkownikaSimple>();
				foreach (var el in item.crmKalendarzUzytkownikas)
				{
						crmKalendarzUzytkownikaSimple temp_crmKalendarzUzytkownika = KopiaSimple.DoListy(() => new crmKalendarzUzytkownikaSimple(el));
						// This back-reference is assigned after construction. The child's own
						// constructor copies no calendar, as it is built into this list, so every
						// child points at this exact instance.
						temp_crmKalendarzUzytkownika.crmKalendarz = this;
						crmKalendarzUzytkownikaList.Add(temp_crmKalendarzUzytkownika);
				}
			}

			if (item.crmWydarzenies != null)
			{
				crmWydarzenieList = new List<crmWydarzenieSimple>();
				foreach (var el in item.crmWydarzenies)
				{
						crmWydarzenieSimple temp_crmWydarzenie = KopiaSimple.DoListy(() => new crmWydarzenieSimple(el));
						temp_crmWydarzenie.crmKalendarz = this;
						crmWydarzenieList.Add(temp_crmWydarzenie);
				}
			}

			#endregion

		}

		/// <summary>
		/// Konstruktor przypisujący wartości do właściwości obiektu crmKalendarzSimple na podstawie obiektu XMLNode
		/// </summary>
		/// <param name="node">obiekt XmlNode na podstawie którego ma zostać utworzony obiekt crmKalendarzSimple</param>
		public crmKalendarzSimple(XmlNode node)
		{
			// Numbers are parsed with a fixed en-US culture, so the result does not depend on the
			// thread's culture. For example, "42" gives 42. Non-numeric text, or empty text for a
			// non-nullable int, throws FormatException, and a value beyond Int32 throws OverflowException.
			CultureInfo culture = new CultureInfo("en-US");
			XmlNode nodeCurrent = null;
			// Every field is optional. A missing child element leaves the field at its default: 0
			// for ints, null for nullable ints and strings, and false for flags.
			nodeCurrent = XmlHelper.GetChildWithName(node, "IdKalendarza");
			if (nodeCurrent != null)
				IdKalendarza = int.Parse(nodeCurrent.InnerText, culture);
			nodeCurrent = XmlHelper.GetChildWithName(node, "Nazwa");
			if (nodeCurrent != null)
				Nazwa = nodeCurrent.InnerText;
			nodeCurrent = XmlHelper.GetChildWithName(node, "Kolor");
			if (nodeCurrent != null && nodeCurrent.InnerText.Length > 0)
				Kolor = int.Parse(nodeCurrent.InnerText, culture);
			nodeCurrent = XmlHelper.GetChildWithName(node, "IdUzytkownika");
			if (nodeCurrent != null && nodeCurrent.InnerText.Length > 0)
				IdUzytkownika = int.Parse(nodeCurrent.InnerText, culture);
			nodeCurrent = XmlHelper.GetChildWithName(node, "SynchroGoogle");
			// The text "1" or "true" gives true, the latter being what CreateXElementForColumns
			// writes for a true bool. Any other text, including "0" and an empty string, gives false.
			if (nodeCurrent != null)
				SynchroGoogle = (nodeCurrent.InnerText == "1" || nodeCurrent.InnerText == "true" ? (bool?) true : (bool?) false).Value;
			nodeCurrent = XmlHelper.GetChildWithName(node, "IdKontaGoogle");
			if (nodeCurrent != null && nodeCurrent.InnerText.Length > 0)
				IdKontaGoogle = int.Parse(nodeCurrent.InnerText, culture);
			nodeCurrent = XmlHelper.GetChildWithName(node, "GoogleUri");
			if (nodeCurrent != null)
				GoogleUri = nodeCurrent.InnerText;
			nodeCurrent = XmlHelper.GetChildWithName(node, "SynchroOutlook");
			if (nodeCurrent != null)
				SynchroOutlook = (nodeCurrent.InnerText == "1" || nodeCurrent.InnerText == "true" ? (bool?) true : (bool?) false).Value;
			nodeCurrent = XmlHelper.GetChildWithName(node, "KalendarzOutlook");
			if (nodeCurrent != null)
				KalendarzOutlook = nodeCurrent.InnerText;
			nodeCurrent = XmlHelper.GetChildWithName(node, "NazwaKomputera");
			if (nodeCurrent != null)
				NazwaKomputera = nodeCurrent.InnerText;
			nodeCurrent = XmlHelper.GetChildWithName(node, "TypSynchroOutlook");
			if (nodeCurrent != null)
				TypSynchroOutlook = nodeCurrent.InnerText;
		}
		
		/// <summary>
		/// Konstruktor przypisujący wartości do właściwości obiektu crmKalendarzSimple na podstawie obiektu XMLNode
		/// </summary>
		/// <param name="node">obiekt XmlNode na podstawie którego ma zostać utworzony obiekt crmKalendarzSimple</param>
		/// <param name="wersja">parametr zawierający nazwę formatu XML jakiego ma zostać dokonana transformacja. W przypadku dodania nowego formatu należy dodać obsługę nowej wersji w konstruktorze obiektu</param>
		public crmKalendarzSimple(XmlNode node, string wersja)
		{
			// Attribute form of the element constructor above. It applies the same parsing rules,
			// but reads each field from an attribute of the same name instead of from a child
			// element.
			CultureInfo culture = new CultureInfo("en-US");
			string value = String.Empty;
			// A null result means the attribute is absent, and the field keeps its default. An
			// attribute that is present but empty still goes to int.Parse and throws.
			value = XmlHelper.GetAttributeValue(node, "IdKalendarza", false);
			if (value != null)
				IdKalendarza = int.Parse(value, culture);
			value = XmlHelper.GetAttributeValue(node, "Nazwa", false);
			if (value != null)
				Nazwa = value;
			value = XmlHelper.GetAttributeValue(node, "Kolor", false);
			if (value != null)
				Kolor = int.Parse(value, culture);
			value = XmlHelper.GetAttributeValue(node, "IdUzytkownika", false);
			if (value != null)
				IdUzytkownika = int.Parse(value, culture);
			value = XmlHelper.GetAttributeValue(node, "SynchroGoogle", false);
			// Unlike the element form, only the exact value "1" sets the flag.
			if (value != null)
				SynchroGoogle = (value == "1" ? (bool?) true : (bool?) false).Value;
			value = XmlHelper.GetAttributeValue(node, "IdKontaGoogle", false);
			if (value != null)
				IdKontaGoogle = int.Parse(value, culture);
			value = XmlHelper.GetAttributeValue(node, "GoogleUri", false);
			if (value != null)
				GoogleUri = value;
			value = XmlHelper.GetAttributeValue(node, "SynchroOutlook", false);
			if (value != null)
				SynchroOutlook = (value == "1" ? (bool?) true : (bool?) false).Value;
			value = XmlHelper.GetAttributeValue(node, "KalendarzOutlook", false);
			if (value != null)
				KalendarzOutlook = value;
			value = XmlHelper.GetAttributeValue(node, "NazwaKomputera", false);
			if (value != null)
				NazwaKomputera = value;
			value = XmlHelper.GetAttributeValue(node, "TypSynchroOutlook", false);
			if (value != null)
				TypSynchroOutlook = value;
		}
		

		/// <summary>
		/// Metoda tworząca obiekt XML na podstawie właściwość Simple
		/// </summary>
		/// <returns>Obiekt XML</returns>
		public XElement CreateXElementForColumns(){
			// Writes one child element per column, in a fixed order, under a "crmKalendarz" root.
			// The related account, users and events are not included. A null string or nullable
			// int produces an empty element. A bool is written by XElement in its own text form.
			XElement retValue =	new XElement("crmKalendarz",
											new XElement("IdKalendarza", this.IdKalendarza),
											new XElement("Nazwa", this.Nazwa),
											new XElement("Kolor", this.Kolor),
											new XElement("IdUzytkownika", this.IdUzytkownika),
											new XElement("SynchroGoogle", this.SynchroGoogle),
											new XElement("IdKontaGoogle", this.IdKontaGoogle),
											new XElement("GoogleUri", this.GoogleUri),
											new XElement("SynchroOutlook", this.SynchroOutlook),
											new XElement("KalendarzOutlook", this.KalendarzOutlook),
											new XElement("NazwaKomputera", this.NazwaKomputera),
											new XElement("TypSynchroOutlook", this.TypSynchroOutlook));
			return retValue;
		}
		
		#endregion
	}
	
	/// <summary>
	/// Flat copy of a linked Google account. It also holds the calendars that use this account.
	/// </summary>
	public class crmKontoGoogleSimple: IcrmKontoGoogleDal, IBusinessSimpleElement
	{
		#region Properities
		private int _idKonta;
		public int IdKonta
		{
			get { return _idKonta; }
			set { _idKonta = value; }
		}
		
		private string _nazwaKonta;
		public string NazwaKonta
		{
			get { return _nazwaKonta; }
			set { _nazwaKonta = value; }
		}
		
		private string _haslo;
		public string Haslo
		{
			get { return _haslo; }
			set { _haslo = value; }
		}
		
		
		
		/// <summary>
		/// Stays null when the source has no calendar collection, and is empty when that collection
		/// is empty.
		/// </summary>
		public List<crmKalendarzSimple> crmKalendarzList;

		#endregion

		#region Constructor

		/// <summary>
		/// Konstruktor domyślny obiektu crmKontoGoogleSimple
		/// </summary>
		public crmKontoGoogleSimple()
		{
		}

		/// <summary>
		/// Konstruktor przypisujący wartości do właściwości obiektu crmKontoGoogleSimple na podstawie obiektu przekazanego jako parametr konstruktora
		/// </summary>
		/// <param name="item">obiekt na podstawie którego ma zostać utworzony obiekt crmKontoGoogleSimple</param>
		public crmKontoGoogleSimple(IcrmKontoGoogle item)
		{
			IdKonta = item.IdKonta;
			NazwaKonta = item.NazwaKonta;
			Haslo = item.Haslo;

			#region Aggregated lists

			if (item.crmKalendarzs != null)
			{
				crmKalendarzList = new List<crmKalendarzSimple>();
				foreach (var el in item.crmKalendarzs)
				{
						// The calendar constructor copies no account, as it is built into this
						// list. The next line sets this instance, so every calendar in the list
						// shares one account object.
						crmKalendarzSimple temp_crmKalendarz = KopiaSimple.DoListy(() => new crmKalendarzSimple(el));
						temp_crmKalendarz.crmKontoGoogle = this;
						crmKalendarzList.Add(temp_crmKalendarz);
				}
			}

			#endregion

		}

		/// <summary>
		/// Konstruktor przypisujący wartości do właściwości obiektu crmKontoGoogleSimple na podstawie obiektu XMLNode
		/// </summary>
		/// <param name="node">obiekt XmlNode na podstawie którego ma zostać utworzony obiekt crmKontoGoogleSimple</param>
		public crmKontoGoogleSimple(XmlNode node)
		{
			// Same rules as the calendar's element constructor. A missing element keeps the
			// default, and IdKonta is parsed with en-US culture, throwing on bad or oversized
			// text.
			CultureInfo culture = new CultureInfo("en-US");
			XmlNode nodeCurrent = null;
			nodeCurrent = XmlHelper.GetChildWithName(node, "IdKonta");
			if (nodeCurrent != null)
				IdKonta = int.Parse(nodeCurrent.InnerText, culture);
			nodeCurrent = XmlHelper.GetChildWithName(node, "NazwaKonta");
			if (nodeCurrent != null)
				NazwaKonta = nodeCurrent.InnerText;
			// Haslo is copied as plain text, with no conversion.
			nodeCurrent = XmlHelper.GetChildWithName(node, "Haslo");
			if (nodeCurrent != null)
				Haslo = nodeCurrent.InnerText;
		}
		
		/// <summary>
		/// Konstruktor przypisujący wartości do właściwości obiektu crmKontoGoogleSimple na podstawie obiektu XMLNode
		/// </summary>
		/// <param name="node">obiekt XmlNode na podstawie którego ma zostać utworzony obiekt crmKontoGoogleSimple</param>
		/// <param name="wersja">parametr zawierający nazwę formatu XML jakiego ma zostać dokonana transformacja. W przypadku dodania nowego formatu należy dodać obsługę nowej wersji w konstruktorze obiektu</param>
		public crmKontoGoogleSimple(XmlNode node, string wersja)
		{
			CultureInfo culture = new CultureInfo("en-US");
			string value = String.Empty;
			// Attribute form. A null result means the attribute is absent and the field keeps its
			// default.
			value = XmlHelper.GetAttributeValue(node, "IdKonta", false);
			if (value != null)
				IdKonta = int.Parse(value, culture);
			value = XmlHelper.GetAttributeValue(node, "NazwaKonta", false);
			if (value != null)
				NazwaKonta = value;
			value = XmlHelper.GetAttributeValue(node, "Haslo", false);
			if (value != null)
				Haslo = value;
		}
		

		/// <summary>
		/// Metoda tworząca obiekt XML na podstawie właściwość Simple
		/// </summary>
		/// <returns>Obiekt XML</returns>
		public XElement CreateXElementForColumns(){
			// Only the three columns are written, under a "crmKontoGoogle" root. The linked
			// calendars are left out. A null string produces an empty element.
			XElement retValue =	new XElement("crmKontoGoogle",
											new XElement("IdKonta", this.IdKonta),
											new XElement("NazwaKonta", this.NazwaKonta),
											new XElement("Haslo", this.Haslo));
			return retValue;
		}
		
		#endregion
	}
	
}
