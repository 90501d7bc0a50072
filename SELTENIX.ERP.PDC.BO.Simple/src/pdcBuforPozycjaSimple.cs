/*
 * Holds one buffer line row as plain data, filled by copying an IpdcBuforPozycja, by reading child
 * elements of an XML node, or by reading its attributes. Copying a line also copies its header
 * through pdcBuforNaglowekSimple, whose constructor copies that header's lines again; a
 * thread-static flag stops this mutual recursion after one level. The XML constructors read only
 * the line columns and leave pdcBuforNaglowek null. CreateXElementForColumns writes those same
 * columns back, with the header present only as the IdNaglowka number.
 */
using System.Linq.Expressions;
using SELTENIX.ERP.PDC.Interfaces;
using SELTENIX.Core.Interfaces;
using System.Xml;
using System.Xml.Linq;
using System.Globalization;

namespace SELTENIX.ERP.PDC.BO.Simple
{
	public class pdcBuforPozycjaSimple : IpdcBuforPozycjaDal, IBusinessSimpleElement
	{
		/// <summary>
		/// Back-reference to the header copy. It is set by the copy constructor below or by the
		/// header's copy constructor, and it is null after either XML constructor or when the
		/// source line has no header.
		/// </summary>
		public pdcBuforNaglowekSimple pdcBuforNaglowek;
		long _IdPozycji;
		public long IdPozycji
		{
			get { return _IdPozycji; }
			set { _IdPozycji = value; }
		}

		int _Status;
		public int Status
		{
			get { return _Status; }
			set { _Status = value; }
		}

		long _IdNaglowka;
		public long IdNaglowka
		{
			get { return _IdNaglowka; }
			set { _IdNaglowka = value; }
		}

		string _KodKreskowy;
		public string KodKreskowy
		{
			get { return _KodKreskowy; }
			set { _KodKreskowy = value; }
		}

		decimal? _Ilosc;
		public decimal? Ilosc
		{
			get { return _Ilosc; }
			set { _Ilosc = value; }
		}

		decimal? _IloscDoRealizacji;
		public decimal? IloscDoRealizacji
		{
			get { return _IloscDoRealizacji; }
			set { _IloscDoRealizacji = value; }
		}

		decimal? _CenaNetto;
		public decimal? CenaNetto
		{
			get { return _CenaNetto; }
			set { _CenaNetto = value; }
		}

		decimal? _CenaBrutto;
		public decimal? CenaBrutto
		{
			get { return _CenaBrutto; }
			set { _CenaBrutto = value; }
		}

		long? _IdTowaru;
		public long? IdTowaru
		{
			get { return _IdTowaru; }
			set { _IdTowaru = value; }
		}

		long? _IdJednostki;
		public long? IdJednostki
		{
			get { return _IdJednostki; }
			set { _IdJednostki = value; }
		}

		string _Indeks;
		public string Indeks
		{
			get { return _Indeks; }
			set { _Indeks = value; }
		}
		/// <summary>
		/// True on this thread only while a header copy is being built from a line's copy
		/// constructor. A line copied during that time skips building its own header. This breaks
		/// the cycle of line to header to lines to header, which would otherwise recurse until the
		/// stack overflows. Because the flag is thread-static, a copy running on another thread is
		/// not affected.
		/// </summary>
		[System.ThreadStatic]
		private static bool _budowaNaglowka;

		public pdcBuforPozycjaSimple() { }

		/// <summary>
		/// Copies the eleven columns by value, then the header if the source has one; IdNaglowka is
		/// copied as given and not checked against that header.
		/// </summary>
		public pdcBuforPozycjaSimple(IpdcBuforPozycja item)
		{


			IdPozycji = item.IdPozycji;

			Status = item.Status;

			IdNaglowka = item.IdNaglowka;

			KodKreskowy = item.KodKreskowy;

			Ilosc = item.Ilosc;

			IloscDoRealizacji = item.IloscDoRealizacji;

			CenaNetto = item.CenaNetto;

			CenaBrutto = item.CenaBrutto;

			IdTowaru = item.IdTowaru;

			IdJednostki = item.IdJednostki;

			Indeks = item.Indeks;


			// Builds a separate header copy, which makes its own line copies; this object is not
			// in that list, and those line copies leave their own pdcBuforNaglowek null. A line
			// with no header leaves pdcBuforNaglowek null.
			if (item.pdcBuforNaglowek != null && !_budowaNaglowka)
			{
				// Raised before the header copy starts, so the line copies nested inside it see
				// the flag.
				_budowaNaglowka = true;
				try
				{
					pdcBuforNaglowek = new pdcBuforNaglowekSimple(item.pdcBuforNaglowek);
				}
				finally
				{
					// Reset in finally, so if the header copy throws, later copies on this thread
					// still build their headers.
					_budowaNaglowka = false;
				}
			}


		}

		/// <summary>
		/// Reads the columns from child elements. A missing child leaves the field at its default:
		/// 0 for the ids and Status, null for the rest. An empty child leaves a nullable number
		/// null; any other empty or non-numeric number child makes Parse throw.
		/// </summary>
		public pdcBuforPozycjaSimple(System.Xml.XmlNode node)
		{
			// en-US is fixed so that a decimal text such as 12.5 reads as twelve and a half on any
			// machine. Under de-DE, for example, the point is the group separator and
			// decimal.Parse would return 125.
			CultureInfo ci = new CultureInfo("en-US");
			XmlNode work;
			work = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "IdPozycji");
			if (work != null)
				IdPozycji = long.Parse(work.InnerText, ci);
			work = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "Status");
			if (work != null)
				Status = int.Parse(work.InnerText, ci);
			work = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "IdNaglowka");
			if (work != null)
				IdNaglowka = long.Parse(work.InnerText, ci);
			work = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "KodKreskowy");
			if (work != null)
				KodKreskowy = work.InnerText;
			work = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "Ilosc");
			if (work != null && work.InnerText.Length > 0)
				Ilosc = decimal.Parse(work.InnerText, ci);
			work = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "IloscDoRealizacji");
			if (work != null && work.InnerText.Length > 0)
				IloscDoRealizacji = decimal.Parse(work.InnerText, ci);
			work = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "CenaNetto");
			if (work != null && work.InnerText.Length > 0)
				CenaNetto = decimal.Parse(work.InnerText, ci);
			work = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "CenaBrutto");
			if (work != null && work.InnerText.Length > 0)
				CenaBrutto = decimal.Parse(work.InnerText, ci);
			work = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "IdTowaru");
			if (work != null && work.InnerText.Length > 0)
				IdTowaru = long.Parse(work.InnerText, ci);
			work = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "IdJednostki");
			if (work != null && work.InnerText.Length > 0)
				IdJednostki = long.Parse(work.InnerText, ci);
			work = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "Indeks");
			if (work != null)
				Indeks = work.InnerText;
		}

		/// <summary>
		/// Attribute form of the XML constructor. A null from GetAttributeValue leaves the field at
		/// its default, while any other value, empty included, goes straight to Parse. So an empty
		/// Ilosc or IdTowaru attribute throws here instead of staying null as in the child-element
		/// form.
		/// </summary>
		public pdcBuforPozycjaSimple(System.Xml.XmlNode node, string wersja)
		{
			CultureInfo ci = new CultureInfo("en-US");
			string work = string.Empty;
			work = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "IdPozycji", false);
			if (work != null)
				IdPozycji = long.Parse(work, ci);
			work = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "Status", false);
			if (work != null)
				Status = int.Parse(work, ci);
			work = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "IdNaglowka", false);
			if (work != null)
				IdNaglowka = long.Parse(work, ci);
			work = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "KodKreskowy", false);
			if (work != null)
				KodKreskowy = work;
			work = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "Ilosc", false);
			if (work != null)
				Ilosc = decimal.Parse(work, ci);
			work = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "IloscDoRealizacji", false);
			if (work != null)
				IloscDoRealizacji = decimal.Parse(work, ci);
			work = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "CenaNetto", false);
			if (work != null)
				CenaNetto = decimal.Parse(work, ci);
			work = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "CenaBrutto", false);
			if (work != null)
				CenaBrutto = decimal.Parse(work, ci);
			work = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "IdTowaru", false);
			if (work != null)
				IdTowaru = long.Parse(work, ci);
			work = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "IdJednostki", false);
			if (work != null)
				IdJednostki = long.Parse(work, ci);
			work = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "Indeks", false);
			if (work != null)
				Indeks = work;
		}

		/// <summary>
		/// Writes the eleven columns as child elements under pdcBuforPozycja, using the names the
		/// child-element constructor reads. A null decimal or id produces an empty element, which
		/// reads back as null. XElement writes decimals with a point separator, which the en-US
		/// parse accepts. pdcBuforNaglowek itself is not written.
		/// </summary>
		public XElement CreateXElementForColumns()
		{
			XElement result = new XElement("pdcBuforPozycja",
				new XElement("IdPozycji", IdPozycji),
				new XElement("Status", Status),
				new XElement("IdNaglowka", IdNaglowka),
				new XElement("KodKreskowy", KodKreskowy),
				new XElement("Ilosc", Ilosc),
				new XElement("IloscDoRealizacji", IloscDoRealizacji),
				new XElement("CenaNetto", CenaNetto),
				new XElement("CenaBrutto", CenaBrutto),
				new XElement("IdTowaru", IdTowaru),
				new XElement("IdJednostki", IdJednostki),
				new XElement("Indeks", Indeks)
			);
			return result;
		}
	}
}
