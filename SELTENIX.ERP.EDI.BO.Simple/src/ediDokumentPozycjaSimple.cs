/*
 * Holds one line of an EDI document as plain values and converts it between forms: a copy of
 * another line object, XML read from child elements or from attributes, and an XElement of child
 * elements. The child-element constructor and CreateXElementForColumns use the same eleven element
 * names, so a written element can be read back, except that null strings come back as empty
 * strings. Only the copy constructor fills the parent document reference. It raises a per-thread
 * flag around that copy, so lines built during it leave their own parent empty.
 */
using System;
using System.Xml;
using System.Xml.Linq;
using System.Globalization;
using SELTENIX.ERP.EDI.Interfaces;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.EDI.BO.Simple
{
	#region ediDokumentPozycjaSimple
	public class ediDokumentPozycjaSimple : IediDokumentPozycjaDal, IBusinessSimpleElement
	{
		/// <summary>
		/// Parent document of this line. Only the copy constructor assigns it. Neither XML
		/// constructor nor CreateXElementForColumns reads or writes it, so a line passed through
		/// XML has no parent.
		/// </summary>
		public ediDokumentSimple ediDokument;

		/// <summary>
		/// Set while a parent document is being copied, so lines copied inside it do not copy it again.
		/// </summary>
		[ThreadStatic]
		private static bool kopiowanieDokumentu;

		#region Properties
			#region IdPozycji
			/// <summary>
			/// The two ids are not nullable and stay 0 when the source lacks them. All other values
			/// default to null.
			/// </summary>
			long idPozycji;
			public long IdPozycji
			{
				get
				{
					return this.idPozycji;
				}
				set
				{
					this.idPozycji = value;
				}
			}
			#endregion //IdPozycji

			#region IdDokumentu
			long idDokumentu;
			public long IdDokumentu
			{
				get
				{
					return this.idDokumentu;
				}
				set
				{
					this.idDokumentu = value;
				}
			}
			#endregion //IdDokumentu

			#region NrLinii
			int? nrLinii = null;
			public int? NrLinii
			{
				get
				{
					return this.nrLinii;
				}
				set
				{
					this.nrLinii = value;
				}
			}
			#endregion //NrLinii

			#region KodKreskowy
			string kodKreskowy = null;
			public string KodKreskowy
			{
				get
				{
					return this.kodKreskowy;
				}
				set
				{
					this.kodKreskowy = value;
				}
			}
			#endregion //KodKreskowy

			#region NazwaProduktu
			string nazwaProduktu = null;
			public string NazwaProduktu
			{
				get
				{
					return this.nazwaProduktu;
				}
				set
				{
					this.nazwaProduktu = value;
				}
			}
			#endregion //NazwaProduktu

			#region Ilosc
			decimal? ilosc = null;
			public decimal? Ilosc
			{
				get
				{
					return this.ilosc;
				}
				set
				{
					this.ilosc = value;
				}
			}
			#endregion //Ilosc

			#region JednostkaMiary
			string jednostkaMiary = null;
			public string JednostkaMiary
			{
				get
				{
					return this.jednostkaMiary;
				}
				set
				{
					this.jednostkaMiary = value;
				}
			}
			#endregion //JednostkaMiary

			#region CenaNetto
			decimal? cenaNetto = null;
			public decimal? CenaNetto
			{
				get
				{
					return this.cenaNetto;
				}
				set
				{
					this.cenaNetto = value;
				}
			}
			#endregion //CenaNetto

			#region Uwagi
			string uwagi = null;
			public string Uwagi
			{
				get
				{
					return this.uwagi;
				}
				set
				{
					this.uwagi = value;
				}
			}
			#endregion //Uwagi

			#region IdTowaru
			long? idTowaru = null;
			public long? IdTowaru
			{
				get
				{
					return this.idTowaru;
				}
				set
				{
					this.idTowaru = value;
				}
			}
			#endregion //IdTowaru

			#region IdJednostki
			long? idJednostki = null;
			public long? IdJednostki
			{
				get
				{
					return this.idJednostki;
				}
				set
				{
					this.idJednostki = value;
				}
			}
			#endregion //IdJednostki


		#endregion //Properties

		#region Constructors
		public ediDokumentPozycjaSimple ()
		{
		}
		/// <summary>
		/// Copies all eleven values from item, which must not be null: the first read of
		/// item.IdPozycji would throw NullReferenceException.
		/// </summary>
		public ediDokumentPozycjaSimple(IediDokumentPozycja item)
		{
			this.IdPozycji = item.IdPozycji;
			this.IdDokumentu = item.IdDokumentu;
			this.NrLinii = item.NrLinii;
			this.KodKreskowy = item.KodKreskowy;
			this.NazwaProduktu = item.NazwaProduktu;
			this.Ilosc = item.Ilosc;
			this.JednostkaMiary = item.JednostkaMiary;
			this.CenaNetto = item.CenaNetto;
			this.Uwagi = item.Uwagi;
			this.IdTowaru = item.IdTowaru;
			this.IdJednostki = item.IdJednostki;

			// The parent is left null when the source has none, or when this line is copied
			// while its parent document is itself being copied.
			if (item.ediDokument != null && !kopiowanieDokumentu)
			{
				// The flag is ThreadStatic, so copies running on other threads are not affected.
				// It is raised before the parent is built, so any line constructed during that
				// build sees it and leaves its own parent null.
				kopiowanieDokumentu = true;
				try
				{
					this.ediDokument = new ediDokumentSimple(item.ediDokument);
				}
				finally
				{
					// Cleared in finally so that an exception from the parent copy cannot leave
					// the flag set. If it stayed set, every later copy on this thread would drop
					// its parent.
					kopiowanieDokumentu = false;
				}
			}
		}
		/// <summary>
		/// Reads values from child elements, and a missing child leaves the field at its default.
		/// Strings take InnerText as is, so &lt;KodKreskowy /&gt; gives an empty string, not null.
		/// </summary>
		public ediDokumentPozycjaSimple (XmlNode node)
		{
			// en-US parsing fixes "." as the decimal separator, so "12.50" reads as 12.5 whatever
			// the machine culture is. Empty nullable numbers stay null. Parse throws FormatException
			// on an empty id or malformed text, and OverflowException when a value is out of range.
			CultureInfo ci = new CultureInfo("en-US");
			XmlNode tmpNode = null;

			tmpNode = XmlHelper.GetChildWithName(node, "IdPozycji");
			if (tmpNode != null)
				IdPozycji = long.Parse(tmpNode.InnerText, ci);

			tmpNode = XmlHelper.GetChildWithName(node, "IdDokumentu");
			if (tmpNode != null)
				IdDokumentu = long.Parse(tmpNode.InnerText, ci);

			tmpNode = XmlHelper.GetChildWithName(node, "NrLinii");
			// Example: <NrLinii></NrLinii> keeps null, and <NrLinii>7</NrLinii> gives 7.
			if (tmpNode != null && tmpNode.InnerText.Length > 0)
				NrLinii = int.Parse(tmpNode.InnerText, ci);
	
			tmpNode = XmlHelper.GetChildWithName(node, "KodKreskowy");
			if (tmpNode != null)
				KodKreskowy = tmpNode.InnerText;

			tmpNode = XmlHelper.GetChildWithName(node, "NazwaProduktu");
			if (tmpNode != null)
				NazwaProduktu = tmpNode.InnerText;

			tmpNode = XmlHelper.GetChildWithName(node, "Ilosc");
			// decimal.Parse with a provider uses NumberStyles.Number, which also accepts group
			// separators, so "1,250.5" reads as 1250.5.
			if (tmpNode != null && tmpNode.InnerText.Length > 0)
				Ilosc = decimal.Parse(tmpNode.InnerText, ci);

			tmpNode = XmlHelper.GetChildWithName(node, "JednostkaMiary");
			if (tmpNode != null)
				JednostkaMiary = tmpNode.InnerText;

			tmpNode = XmlHelper.GetChildWithName(node, "CenaNetto");
			if (tmpNode != null && tmpNode.InnerText.Length > 0)
				CenaNetto = decimal.Parse(tmpNode.InnerText, ci);

			tmpNode = XmlHelper.GetChildWithName(node, "Uwagi");
			if (tmpNode != null)
				Uwagi = tmpNode.InnerText;

			tmpNode = XmlHelper.GetChildWithName(node, "IdTowaru");
			if (tmpNode != null && tmpNode.InnerText.Length > 0)
				IdTowaru = long.Parse(tmpNode.InnerText, ci);

			tmpNode = XmlHelper.GetChildWithName(node, "IdJednostki");
			if (tmpNode != null && tmpNode.InnerText.Length > 0)
				IdJednostki = long.Parse(tmpNode.InnerText, ci);
		}
		/// <summary>
		/// Reads the same eleven values from attributes of node instead of child elements, and a
		/// null from GetAttributeValue leaves the default. Here the nullable numbers have no
		/// empty-text check, so an attribute such as NrLinii="" goes to int.Parse and throws
		/// FormatException.
		/// </summary>
		public ediDokumentPozycjaSimple (XmlNode node, string wersja)
		{
			CultureInfo ci = new CultureInfo("en-US");
			string strAttr = string.Empty;

			strAttr = XmlHelper.GetAttributeValue(node, "IdPozycji", false);
			if (strAttr != null)
				IdPozycji = long.Parse(strAttr, ci);

			strAttr = XmlHelper.GetAttributeValue(node, "IdDokumentu", false);
			if (strAttr != null)
				IdDokumentu = long.Parse(strAttr, ci);

			strAttr = XmlHelper.GetAttributeValue(node, "NrLinii", false);
			// Example: NrLinii="12" gives 12, and a missing attribute keeps null.
			if (strAttr != null)
				NrLinii = int.Parse(strAttr, ci);
	
			strAttr = XmlHelper.GetAttributeValue(node, "KodKreskowy", false);
			if (strAttr != null)
				KodKreskowy = strAttr;

			strAttr = XmlHelper.GetAttributeValue(node, "NazwaProduktu", false);
			if (strAttr != null)
				NazwaProduktu = strAttr;

			strAttr = XmlHelper.GetAttributeValue(node, "Ilosc", false);
			if (strAttr != null)
				Ilosc = decimal.Parse(strAttr, ci);

			strAttr = XmlHelper.GetAttributeValue(node, "JednostkaMiary", false);
			if (strAttr != null)
				JednostkaMiary = strAttr;

			strAttr = XmlHelper.GetAttributeValue(node, "CenaNetto", false);
			if (strAttr != null)
				CenaNetto = decimal.Parse(strAttr, ci);

			strAttr = XmlHelper.GetAttributeValue(node, "Uwagi", false);
			if (strAttr != null)
				Uwagi = strAttr;

			strAttr = XmlHelper.GetAttributeValue(node, "IdTowaru", false);
			if (strAttr != null)
				IdTowaru = long.Parse(strAttr, ci);

			strAttr = XmlHelper.GetAttributeValue(node, "IdJednostki", false);
			if (strAttr != null)
				IdJednostki = long.Parse(strAttr, ci);
		}
		#endregion //Constructors

		#region XML
		/// <summary>
		/// Builds a new, detached element on each call, with the eleven children in a fixed order.
		/// The parent document is not included.
		/// </summary>
		public XElement CreateXElementForColumns()
		{
			XElement tmp;

			// Null nullable values and null strings become empty elements (<NrLinii />), and they
			// are never omitted. The node constructor reads the empty numbers back as null.
			// Numbers are written in invariant form, which the en-US parsing accepts.
			tmp =
			new XElement("ediDokumentPozycja",
				new XElement("IdPozycji", IdPozycji),
				new XElement("IdDokumentu", IdDokumentu),
				new XElement("NrLinii", NrLinii),
				new XElement("KodKreskowy", KodKreskowy),
				new XElement("NazwaProduktu", NazwaProduktu),
				new XElement("Ilosc", Ilosc),
				new XElement("JednostkaMiary", JednostkaMiary),
				new XElement("CenaNetto", CenaNetto),
				new XElement("Uwagi", Uwagi),
				new XElement("IdTowaru", IdTowaru),
				new XElement("IdJednostki", IdJednostki)
				);

			return tmp;
		}
		#endregion //XML
	}
	#endregion //ediDokumentPozycjaSimple
}
