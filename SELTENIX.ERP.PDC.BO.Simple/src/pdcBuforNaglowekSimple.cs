/*
 * Holds one buffer header row as plain data and fills it in one of three ways: by copying another
 * IpdcBuforNaglowek together with its lines, by reading child elements of an XML node, or by
 * reading attributes of a node. The copy constructor builds a pdcBuforPozycjaSimple for each
 * source line and points it back at this object, so the header and its lines reference each other.
 * The XML constructors fill only the columns and leave the line list null.
 * CreateXElementForColumns writes the columns back as child elements that the child-element
 * constructor can read again.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using SELTENIX.ERP.PDC.Interfaces;
using SELTENIX.Core.Interfaces;
using System.Xml;
using System.Xml.Linq;
using System.Globalization;

namespace SELTENIX.ERP.PDC.BO.Simple
{
	public class pdcBuforNaglowekSimple : IpdcBuforNaglowekDal, IBusinessSimpleElement
	{
		/// <summary>
		/// Null unless the copy constructor found a non-null source line collection; an empty
		/// source collection gives an empty list, not null.
		/// </summary>
		public List<pdcBuforPozycjaSimple> pdcBuforPozycjaList;
		long _IdNaglowka;
		public long IdNaglowka
		{
			get { return _IdNaglowka; }
			set { _IdNaglowka = value; }
		}

		int _Status;
		public int Status
		{
			get { return _Status; }
			set { _Status = value; }
		}

		string _Numer;
		public string Numer
		{
			get { return _Numer; }
			set { _Numer = value; }
		}

		DateTime _Data;
		public DateTime Data
		{
			get { return _Data; }
			set { _Data = value; }
		}

		DateTime? _DataDokumentu;
		public DateTime? DataDokumentu
		{
			get { return _DataDokumentu; }
			set { _DataDokumentu = value; }
		}

		int? _IdKolektora;
		public int? IdKolektora
		{
			get { return _IdKolektora; }
			set { _IdKolektora = value; }
		}

		string _NazwaTerminala;
		public string NazwaTerminala
		{
			get { return _NazwaTerminala; }
			set { _NazwaTerminala = value; }
		}

		int? _IdUzytkownika;
		public int? IdUzytkownika
		{
			get { return _IdUzytkownika; }
			set { _IdUzytkownika = value; }
		}
		public pdcBuforNaglowekSimple() { }

		/// <summary>
		/// Copies the eight columns, then the lines; a null source line collection leaves
		/// pdcBuforPozycjaList null.
		/// </summary>
		public pdcBuforNaglowekSimple(IpdcBuforNaglowek item)
		{


			IdNaglowka = item.IdNaglowka;

			Status = item.Status;

			Numer = item.Numer;

			Data = item.Data;

			DataDokumentu = item.DataDokumentu;

			IdKolektora = item.IdKolektora;

			NazwaTerminala = item.NazwaTerminala;

			IdUzytkownika = item.IdUzytkownika;


			if (item.pdcBuforPozycjas != null)
			{
				this.pdcBuforPozycjaList = new List<pdcBuforPozycjaSimple>();
				foreach (var element_pdcBuforPozycja in item.pdcBuforPozycjas)
				{
					pdcBuforPozycjaSimple subitem = new pdcBuforPozycjaSimple(element_pdcBuforPozycja);
					// Set after the line is built, so it replaces any header copy the line's own
					// constructor made, and each line in the list points to this object.
					subitem.pdcBuforNaglowek = this;
					pdcBuforPozycjaList.Add(subitem);
				}
			}
		}

		/// <summary>
		/// Reads the header columns from child elements; lines are not read here. Data is not
		/// nullable, so a missing Data child leaves it at DateTime.MinValue. An empty child of a
		/// nullable column leaves it null; any other empty or malformed child makes Parse throw.
		/// </summary>
		public pdcBuforNaglowekSimple(System.Xml.XmlNode node)
		{
			// A fixed culture keeps parsing independent of the thread's culture, so a month-first
			// date text is read the same way on any machine.
			CultureInfo ci = new CultureInfo("en-US");
			XmlNode work;
			work = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "IdNaglowka");
			if (work != null)
				IdNaglowka = long.Parse(work.InnerText, ci);
			work = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "Status");
			if (work != null)
				Status = int.Parse(work.InnerText, ci);
			work = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "Numer");
			if (work != null)
				Numer = work.InnerText;
			work = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "Data");
			if (work != null)
				Data = DateTime.Parse(work.InnerText, ci);
			work = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "DataDokumentu");
			if (work != null && work.InnerText.Length > 0)
				DataDokumentu = DateTime.Parse(work.InnerText, ci);
			work = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "IdKolektora");
			if (work != null && work.InnerText.Length > 0)
				IdKolektora = int.Parse(work.InnerText, ci);
			work = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "NazwaTerminala");
			if (work != null)
				NazwaTerminala = work.InnerText;
			work = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "IdUzytkownika");
			if (work != null && work.InnerText.Length > 0)
				IdUzytkownika = int.Parse(work.InnerText, ci);
		}

		/// <summary>
		/// Reads the same columns from attributes of node instead of child elements. A null from
		/// GetAttributeValue leaves that field at its default. Any other value, empty included,
		/// goes to Parse, which throws on empty text; so an empty DataDokumentu, IdKolektora or
		/// IdUzytkownika attribute throws here, while the child-element form leaves it null.
		/// </summary>
		public pdcBuforNaglowekSimple(System.Xml.XmlNode node, string wersja)
		{
			CultureInfo ci = new CultureInfo("en-US");
			string work = string.Empty;
			work = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "IdNaglowka", false);
			if (work != null)
				IdNaglowka = long.Parse(work, ci);
			work = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "Status", false);
			if (work != null)
				Status = int.Parse(work, ci);
			work = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "Numer", false);
			if (work != null)
				Numer = work;
			work = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "Data", false);
			if (work != null)
				Data = DateTime.Parse(work, ci);
			work = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "DataDokumentu", false);
			if (work != null)
				DataDokumentu = DateTime.Parse(work, ci);
			work = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "IdKolektora", false);
			if (work != null)
				IdKolektora = int.Parse(work, ci);
			work = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "NazwaTerminala", false);
			if (work != null)
				NazwaTerminala = work;
			work = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "IdUzytkownika", false);
			if (work != null)
				IdUzytkownika = int.Parse(work, ci);
		}

		/// <summary>
		/// Writes the header columns, not the lines, as child elements in the order the
		/// child-element constructor reads them. XElement drops null content, so a null
		/// DataDokumentu becomes an empty element, and the reader maps that empty text back to
		/// null. A null Numer likewise comes back as an empty string, not null. Dates are written
		/// by XElement in ISO 8601 form, which DateTime.Parse accepts.
		/// </summary>
		public XElement CreateXElementForColumns()
		{
			XElement result = new XElement("pdcBuforNaglowek",
				new XElement("IdNaglowka", IdNaglowka),
				new XElement("Status", Status),
				new XElement("Numer", Numer),
				new XElement("Data", Data),
				new XElement("DataDokumentu", DataDokumentu),
				new XElement("IdKolektora", IdKolektora),
				new XElement("NazwaTerminala", NazwaTerminala),
				new XElement("IdUzytkownika", IdUzytkownika)
			);
			return result;
		}
	}
}
