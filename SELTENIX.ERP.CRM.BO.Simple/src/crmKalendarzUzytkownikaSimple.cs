/*
 * Holds one link between a user and a calendar as plain data and converts it between three forms:
 * a copy of an IcrmKalendarzUzytkownika instance, XML read from child elements or from attributes,
 * and an XElement built from the properties. The element writer and the element reader use the
 * same field names, so output from CreateXElementForColumns can be read back by the XmlNode
 * constructor.
 */
using Interfacer = SELTENIX.ERP.CRM.Interfaces;
using SELTENIX.ERP.CRM.Interfaces;
using System.Xml.Linq;
using System.Globalization;
using System.Xml;
using SELTENIX.Core.Interfaces;


namespace SELTENIX.ERP.CRM.BO.Simple
{
	/// <summary>
	/// Opis do crmKalendarzUzytkownika: Powiazanie uzytkownika z kalendarzem
	/// </summary>
	public class crmKalendarzUzytkownikaSimple : IcrmKalendarzUzytkownikaDal, IBusinessSimpleElement
	{
		public int IdKalendarza { get; set; }
		public int IdUzytkownika { get; set; }
		public string Nazwa { get; set; }
		public int? Kolor { get; set; }
		public bool CzyZaznaczony { get; set; }
		/// <summary>
		/// Public field rather than property; the parameterless and both XML constructors leave it
		/// null.
		/// </summary>
		public crmKalendarzSimple crmKalendarz;
		public crmKalendarzUzytkownikaSimple()
		{
		}
		/// <summary>
		/// item is dereferenced at once, so a null argument throws NullReferenceException.
		/// </summary>
		public crmKalendarzUzytkownikaSimple(IcrmKalendarzUzytkownika item)
		{
			IdKalendarza = item.IdKalendarza;
			IdUzytkownika = item.IdUzytkownika;
			Nazwa = item.Nazwa;
			Kolor = item.Kolor;
			CzyZaznaczony = item.CzyZaznaczony;
			// The linked calendar is copied only when the source has one; otherwise crmKalendarz
			// stays null, as it does for a link built into a calendar copy's list.
			if(item.crmKalendarz != null && !KopiaSimple.WLiscie)
			{
				this.crmKalendarz = new crmKalendarzSimple(item.crmKalendarz);
			}
		}
		/// <summary>
		/// Each field is set only when its child element exists, so missing ones keep their
		/// defaults (0, null, false). Numbers parse with en-US culture, and non-numeric text throws
		/// FormatException. Only "1" or "true" give CzyZaznaczony true, so "True" reads as false.
		/// </summary>
		public crmKalendarzUzytkownikaSimple(XmlNode node)
		{
			CultureInfo en = new CultureInfo("en-US");
			XmlNode fieldnode = null;
			XmlNodeList nodes;
			//deserialize IdKalendarza
			fieldnode = XmlHelper.GetChildWithName(node, "IdKalendarza");
			if (fieldnode!=null)
				IdKalendarza = int.Parse(fieldnode.InnerText,en);
			//deserialize IdUzytkownika
			fieldnode = XmlHelper.GetChildWithName(node, "IdUzytkownika");
			if (fieldnode!=null)
				IdUzytkownika = int.Parse(fieldnode.InnerText,en);
			//deserialize Nazwa
			fieldnode = XmlHelper.GetChildWithName(node, "Nazwa");
			if (fieldnode!=null)
				Nazwa = fieldnode.InnerText;
			//deserialize Kolor
			fieldnode = XmlHelper.GetChildWithName(node, "Kolor");
			if (fieldnode!=null)
				Kolor =  int.Parse(fieldnode.InnerText,en);
			//deserialize CzyZaznaczony
			fieldnode = XmlHelper.GetChildWithName(node, "CzyZaznaczony");
			if (fieldnode!=null)
				CzyZaznaczony = fieldnode.InnerText == "1" || fieldnode.InnerText == "true" ? true : false;
		}
		/// <summary>
		/// Unlike the element form, only "1" counts as true here, so an attribute value "true"
		/// gives CzyZaznaczony false.
		/// </summary>
		public crmKalendarzUzytkownikaSimple(XmlNode node, string wersja)
		{
			CultureInfo en = new CultureInfo("en-US");
			string value = string.Empty;
			XmlNodeList nodes;
			//deserialize IdKalendarza
			value = XmlHelper.GetAttributeValue(node, "IdKalendarza", false);
			if (value!=null)
				IdKalendarza = int.Parse(value,en);
			//deserialize IdUzytkownika
			value = XmlHelper.GetAttributeValue(node, "IdUzytkownika", false);
			if (value!=null)
				IdUzytkownika = int.Parse(value,en);
			//deserialize Nazwa
			value = XmlHelper.GetAttributeValue(node, "Nazwa", false);
			if (value!=null)
				Nazwa = value;
			//deserialize Kolor
			value = XmlHelper.GetAttributeValue(node, "Kolor", false);
			if (value!=null)
				Kolor =  int.Parse(value,en);
			//deserialize CzyZaznaczony
			value = XmlHelper.GetAttributeValue(node, "CzyZaznaczony", false);
			if (value!=null)
				CzyZaznaczony = value == "1" ? true : false;
		}
		/// <summary>
		/// A null Kolor adds null content, which XElement skips, so the element is left out. A null
		/// Nazwa still writes an empty Nazwa element, which the XmlNode constructor reads back as
		/// "" rather than null.
		/// </summary>
		public XElement CreateXElementForColumns()
		{
			XElement entityElement = new XElement("crmKalendarzUzytkownika",
				new XElement("IdKalendarza", IdKalendarza),
				new XElement("IdUzytkownika", IdUzytkownika),
				new XElement("Nazwa", Nazwa),
				Kolor.HasValue ? new XElement("Kolor", Kolor) : null,
				new XElement("CzyZaznaczony", CzyZaznaczony)
            );
			return entityElement;
        }
    }
}
