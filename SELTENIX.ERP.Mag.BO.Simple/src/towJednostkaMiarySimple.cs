/*
 * Holds one unit-of-measure record for a product and fills it in one of three ways: by copying an
 * ItowJednostkaMiary along with its related records, by reading child elements of an XmlNode, or
 * by reading attributes of an XmlNode. The copy constructor wraps every related record in its own
 * simple type and points each wrapped child back at this instance, so the copied graph can be
 * walked in both directions. CreateXElementForColumns writes only the scalar columns as child
 * elements, in a form the element reader can parse again. The sync fields and the UID fields are
 * filled only by the element reader, and the two XML readers treat empty values and booleans
 * differently.
 */
using System;
using System.Collections.Generic;
using SELTENIX.ERP.Mag.Interfaces;
using System.Xml.Linq;
using SELTENIX.Core.Interfaces;
using System.Xml;
using System.Globalization;
namespace SELTENIX.ERP.Mag.BO.Simple
{
	public class towJednostkaMiarySimple : ItowJednostkaMiaryDal, IBusinessSimpleElement, ISynchronizable
	{
		/// <summary>
		/// Within this class only the element-reading constructor sets this. The copy and attribute
		/// constructors leave it null, and CreateXElementForColumns does not write it.
		/// </summary>
		public Guid? IdJednostkiPodstawowejUID;
		/// <summary>
		/// Stays null unless the copy constructor finds a non-null source object, which it wraps in
		/// a new simple object rather than sharing.
		/// </summary>
		public sloJednostkaMiarySimple sloJednostkaMiaryPodstawowa = null;
		public Guid? IdTowaruUID;
		public towTowarSimple towTowar = null;
		/// <summary>
		/// Each related-record list stays null when the source collection is null, but becomes an
		/// empty list when the source collection is empty, so null and empty are distinguishable
		/// after copying.
		/// </summary>
		public List<hanGrupaPozycjiDokumentuHandlowegoSimple> hanGrupaPozycjiDokumentuHandlowegoList = null;
		public List<hanPozycjaDokumentuHandlowegoSimple> hanPozycjaDokumentuHandlowegoList = null;
		public List<hanPozycjaZamowieniaSimple> hanPozycjaZamowieniaList = null;
		public List<magPartiaSimple> magPartiaList = null;
		public List<magPozycjaDokumentuMagazynowegoSimple> magPozycjaDokumentuMagazynowegoList = null;
		public List<magPozycjaRemanentuSimple> magPozycjaRemanentuList = null;
		public List<prdPlanPozycjaSimple> prdPlanPozycjaList = null;
		public List<prdZleceniePozycjaSimple> prdZleceniePozycjaList = null;
		public List<towKodKreskowySimple> towKodKreskowyList = null;
		public List<towOpakowanieJednostkiMiarySimple> towOpakowanieJednostkiMiaryList = null;
		public List<towRecepturaPozycjaSimple> towRecepturaPozycjaList = null;
		/// <summary>
		/// The three towTowarSimple lists differ only in which back-reference the copy constructor
		/// sets on each child: towJednostkaMiary here, towJednostkaMiarySprzedazy for towTowar1List
		/// and towJednostkaMiaryZakupu for towTowar2List.
		/// </summary>
		public List<towTowarSimple> towTowarList = null;
		public List<towTowarSimple> towTowar1List = null;
		public List<towTowarSimple> towTowar2List = null;
		/// <summary>
		/// Leaves every property at its default: false or 0 for the non-nullable ones, null for the
		/// rest.
		/// </summary>
		public towJednostkaMiarySimple()
		{}
		/// <summary>
		/// item must not be null, since its members are read without a check. SUID,
		/// DataOstatniejModyfikacji, the UID fields, NazwaJednostki and CzyPodstawowa are not
		/// copied and keep their defaults.
		/// </summary>
		public towJednostkaMiarySimple(ItowJednostkaMiary item)
		{
			this.IdJednostkiMiary = item.IdJednostkiMiary;
			this.IdTowaru = item.IdTowaru;
			this.IdJednostkiPodstawowej = item.IdJednostkiPodstawowej;
			this.CzyPodzielna = item.CzyPodzielna;
			this.Przelicznik = item.Przelicznik;
			this.Opis = item.Opis;
			this.IdS = item.IdS;
			this.Wysokosc = item.Wysokosc;
			this.Szerokosc = item.Szerokosc;
			this.Glebokosc = item.Glebokosc;
			this.WagaNetto = item.WagaNetto;
			this.WagaBrutto = item.WagaBrutto;
			this.CzyMaOpakowanie = item.CzyMaOpakowanie;
			if (item.sloJednostkaMiaryPodstawowa != null)
			{
				this.sloJednostkaMiaryPodstawowa = new sloJednostkaMiarySimple(item.sloJednostkaMiaryPodstawowa);
			}
			if (item.towTowar != null)
			{
				this.towTowar = new towTowarSimple(item.towTowar);
			}
			if (item.hanGrupaPozycjiDokumentuHandlowegos != null)
			{
				this.hanGrupaPozycjiDokumentuHandlowegoList = new List<hanGrupaPozycjiDokumentuHandlowegoSimple>();
				foreach (var i in item.hanGrupaPozycjiDokumentuHandlowegos)
				{
					hanGrupaPozycjiDokumentuHandlowegoSimple simple = new hanGrupaPozycjiDokumentuHandlowegoSimple(i);
					// The child's back-reference is set to this new instance, so navigating up
					// from a copied child reaches the copy and never the source item.
					simple.towJednostkaMiary = this;
					this.hanGrupaPozycjiDokumentuHandlowegoList.Add(simple);
				}
			}
			if (item.hanPozycjaDokumentuHandlowegos != null)
			{
				this.hanPozycjaDokumentuHandlowegoList = new List<hanPozycjaDokumentuHandlowegoSimple>();
				foreach (var i in item.hanPozycjaDokumentuHandlowegos)
				{
					hanPozycjaDokumentuHandlowegoSimple simple = new hanPozycjaDokumentuHandlowegoSimple(i);
					simple.towJednostkaMiary = this;
					this.hanPozycjaDokumentuHandlowegoList.Add(simple);
				}
			}
			if (item.hanPozycjaZamowienias != null)
			{
				this.hanPozycjaZamowieniaList = new List<hanPozycjaZamowieniaSimple>();
				foreach (var i in item.hanPozycjaZamowienias)
				{
					hanPozycjaZamowieniaSimple simple = new hanPozycjaZamowieniaSimple(i);
					simple.towJednostkaMiary = this;
					this.hanPozycjaZamowieniaList.Add(simple);
				}
			}
			if (item.magPartias != null)
			{
				this.magPartiaList = new List<magPartiaSimple>();
				foreach (var i in item.magPartias)
				{
					magPartiaSimple simple = new magPartiaSimple(i);
					simple.towJednostkaMiary = this;
					this.magPartiaList.Add(simple);
				}
			}
			if (item.magPozycjaDokumentuMagazynowegos != null)
			{
				this.magPozycjaDokumentuMagazynowegoList = new List<magPozycjaDokumentuMagazynowegoSimple>();
				foreach (var i in item.magPozycjaDokumentuMagazynowegos)
				{
					magPozycjaDokumentuMagazynowegoSimple simple = new magPozycjaDokumentuMagazynowegoSimple(i);
					simple.towJednostkaMiary = this;
					this.magPozycjaDokumentuMagazynowegoList.Add(simple);
				}
			}
			if (item.magPozycjaRemanentus != null)
			{
				this.magPozycjaRemanentuList = new List<magPozycjaRemanentuSimple>();
				foreach (var i in item.magPozycjaRemanentus)
				{
					magPozycjaRemanentuSimple simple = new magPozycjaRemanentuSimple(i);
					simple.towJednostkaMiary = this;
					this.magPozycjaRemanentuList.Add(simple);
				}
			}
			if (item.prdPlanPozycjas != null)
			{
				this.prdPlanPozycjaList = new List<prdPlanPozycjaSimple>();
				foreach (var i in item.prdPlanPozycjas)
				{
					prdPlanPozycjaSimple simple = new prdPlanPozycjaSimple(i);
					simple.towJednostkaMiary = this;
					this.prdPlanPozycjaList.Add(simple);
				}
			}
			if (item.prdZleceniePozycjas != null)
			{
				this.prdZleceniePozycjaList = new List<prdZleceniePozycjaSimple>();
				foreach (var i in item.prdZleceniePozycjas)
				{
					prdZleceniePozycjaSimple simple = new prdZleceniePozycjaSimple(i);
					simple.towJednostkaMiary = this;
					this.prdZleceniePozycjaList.Add(simple);
				}
			}
			if (item.towKodKreskowys != null)
			{
				this.towKodKreskowyList = new List<towKodKreskowySimple>();
				foreach (var i in item.towKodKreskowys)
				{
					towKodKreskowySimple simple = new towKodKreskowySimple(i);
					simple.towJednostkaMiary = this;
					this.towKodKreskowyList.Add(simple);
				}
			}
			if (item.towOpakowanieJednostkiMiarys != null)
			{
				this.towOpakowanieJednostkiMiaryList = new List<towOpakowanieJednostkiMiarySimple>();
				foreach (var i in item.towOpakowanieJednostkiMiarys)
				{
					towOpakowanieJednostkiMiarySimple simple = new towOpakowanieJednostkiMiarySimple(i);
					simple.towJednostkaMiary = this;
					this.towOpakowanieJednostkiMiaryList.Add(simple);
				}
			}
			if (item.towRecepturaPozycjas != null)
			{
				this.towRecepturaPozycjaList = new List<towRecepturaPozycjaSimple>();
				foreach (var i in item.towRecepturaPozycjas)
				{
					towRecepturaPozycjaSimple simple = new towRecepturaPozycjaSimple(i);
					simple.towJednostkaMiary = this;
					this.towRecepturaPozycjaList.Add(simple);
				}
			}
			if (item.towTowars != null)
			{
				this.towTowarList = new List<towTowarSimple>();
				foreach (var i in item.towTowars)
				{
					towTowarSimple simple = new towTowarSimple(i);
					simple.towJednostkaMiary = this;
					this.towTowarList.Add(simple);
				}
			}
			// Children from towTowar1s point back through towJednostkaMiarySprzedazy, not
			// towJednostkaMiary, so code walking up from them must use that property.
			if (item.towTowar1s != null)
			{
				this.towTowar1List = new List<towTowarSimple>();
				foreach (var i in item.towTowar1s)
				{
					towTowarSimple simple = new towTowarSimple(i);
					simple.towJednostkaMiarySprzedazy = this;
					this.towTowar1List.Add(simple);
				}
			}
			// Children from towTowar2s point back through towJednostkaMiaryZakupu.
			if (item.towTowar2s != null)
			{
				this.towTowar2List = new List<towTowarSimple>();
				foreach (var i in item.towTowar2s)
				{
					towTowarSimple simple = new towTowarSimple(i);
					simple.towJednostkaMiaryZakupu = this;
					this.towTowar2List.Add(simple);
				}
			}
		}

		/// <summary>
		/// Reads values from child elements. A missing element leaves the property at its default,
		/// and an empty one leaves a nullable number null, but any other element that is present
		/// must parse. Malformed numbers, dates or GUIDs throw
		/// FormatException, and any properties already set stay set.
		/// </summary>
		public towJednostkaMiarySimple(XmlNode node)
		{
			// A fixed en-US culture makes '.' the decimal separator on every machine. For example,
			// "2.5" gives 2.5, while "2,5" is read with ',' as a group separator and gives 25.
			CultureInfo ci = new CultureInfo("en-US");
			XmlNode tmp = null;
			XmlNodeList nodes = null;
			tmp = XmlHelper.GetChildWithName(node, "IdJednostkiMiary");
			// IdJednostkiMiary is non-nullable, so there is no empty-text check here. An empty
			// element reaches int.Parse and throws, whereas an empty IdTowaru is skipped.
			if (tmp != null) this.IdJednostkiMiary = int.Parse(tmp.InnerText, ci);
			tmp = XmlHelper.GetChildWithName(node, "IdTowaru");
			// IdTowaru is parsed as long, so values beyond the int range are accepted, unlike the
			// two int identifiers.
			if (tmp != null && tmp.InnerText.Length > 0) this.IdTowaru = long.Parse(tmp.InnerText, ci);
			tmp = XmlHelper.GetChildWithName(node, "IdJednostkiPodstawowej");
			if (tmp != null && tmp.InnerText.Length > 0) this.IdJednostkiPodstawowej = int.Parse(tmp.InnerText, ci);
			tmp = XmlHelper.GetChildWithName(node, "CzyPodzielna");
			// Only the exact text "1" or "true" gives true. Every other value, including " 1",
			// gives false.
			if (tmp != null) this.CzyPodzielna = tmp.InnerText == "1" || tmp.InnerText == "true" ? true : false;
			tmp = XmlHelper.GetChildWithName(node, "Przelicznik");
			if (tmp != null) this.Przelicznik = decimal.Parse(tmp.InnerText, ci);
			tmp = XmlHelper.GetChildWithName(node, "Opis");
			// Text fields are taken as they are. An empty element gives "" rather than null, so a
			// null Opis written by CreateXElementForColumns comes back as "".
			if (tmp != null) this.Opis = tmp.InnerText;
			tmp = XmlHelper.GetChildWithName(node, "IdS");
			if (tmp != null) this.IdS = tmp.InnerText;
			tmp = XmlHelper.GetChildWithName(node, "Wysokosc");
			if (tmp != null && tmp.InnerText.Length > 0) this.Wysokosc = decimal.Parse(tmp.InnerText, ci);
			tmp = XmlHelper.GetChildWithName(node, "Szerokosc");
			if (tmp != null && tmp.InnerText.Length > 0) this.Szerokosc = decimal.Parse(tmp.InnerText, ci);
			tmp = XmlHelper.GetChildWithName(node, "Glebokosc");
			if (tmp != null && tmp.InnerText.Length > 0) this.Glebokosc = decimal.Parse(tmp.InnerText, ci);
			tmp = XmlHelper.GetChildWithName(node, "WagaNetto");
			if (tmp != null && tmp.InnerText.Length > 0) this.WagaNetto = decimal.Parse(tmp.InnerText, ci);
			tmp = XmlHelper.GetChildWithName(node, "WagaBrutto");
			if (tmp != null && tmp.InnerText.Length > 0) this.WagaBrutto = decimal.Parse(tmp.InnerText, ci);
			tmp = XmlHelper.GetChildWithName(node, "CzyMaOpakowanie");
			if (tmp != null) this.CzyMaOpakowanie = tmp.InnerText == "1" || tmp.InnerText == "true" ? true : false;
			// The next four fields are read only by this constructor. The attribute-based
			// constructor never sets them.
			tmp = XmlHelper.GetChildWithName(node, "SUID");
			if (tmp != null) this.SUID = new Guid(tmp.InnerText);
			tmp = XmlHelper.GetChildWithName(node, "DataOstatniejModyfikacji");
			// With en-US, an ambiguous all-numeric date is read month first.
			if (tmp != null) this.DataOstatniejModyfikacji = DateTime.Parse(tmp.InnerText, ci);
			tmp = XmlHelper.GetChildWithName(node, "IdJednostkiPodstawowejUID");
			if (tmp != null) this.IdJednostkiPodstawowejUID = new Guid(tmp.InnerText);
			tmp = XmlHelper.GetChildWithName(node, "IdTowaruUID");
			if (tmp != null) this.IdTowaruUID = new Guid(tmp.InnerText);			
		}

		/// <summary>
		/// Unlike the element reader, this constructor performs no empty-value check on the
		/// nullable numbers and reads no SUID, date or UID values. Any non-null string returned by
		/// the helper is parsed, so an empty string for a field such as Wysokosc throws
		/// FormatException instead of leaving it null.
		/// </summary>
		public towJednostkaMiarySimple(XmlNode node, String wersja)
		{
			CultureInfo ci = new CultureInfo("en-US");
			string tmp = string.Empty;
			XmlNodeList nodes = null;
			tmp = XmlHelper.GetAttributeValue(node, "IdJednostkiMiary", false);
			if (tmp != null) this.IdJednostkiMiary = int.Parse(tmp, ci);
			tmp = XmlHelper.GetAttributeValue(node, "IdTowaru", false);
			if (tmp != null) this.IdTowaru = long.Parse(tmp, ci);
			tmp = XmlHelper.GetAttributeValue(node, "IdJednostkiPodstawowej", false);
			if (tmp != null) this.IdJednostkiPodstawowej = int.Parse(tmp, ci);
			tmp = XmlHelper.GetAttributeValue(node, "CzyPodzielna", false);
			// Only "1" counts as true here.
			if (tmp != null) this.CzyPodzielna = tmp == "1" ? true : false;
			tmp = XmlHelper.GetAttributeValue(node, "Przelicznik", false);
			if (tmp != null) this.Przelicznik = decimal.Parse(tmp, ci);
			tmp = XmlHelper.GetAttributeValue(node, "Opis", false);
			if (tmp != null) this.Opis = tmp;
			tmp = XmlHelper.GetAttributeValue(node, "IdS", false);
			if (tmp != null) this.IdS = tmp;
			tmp = XmlHelper.GetAttributeValue(node, "Wysokosc", false);
			if (tmp != null) this.Wysokosc = decimal.Parse(tmp, ci);
			tmp = XmlHelper.GetAttributeValue(node, "Szerokosc", false);
			if (tmp != null) this.Szerokosc = decimal.Parse(tmp, ci);
			tmp = XmlHelper.GetAttributeValue(node, "Glebokosc", false);
			if (tmp != null) this.Glebokosc = decimal.Parse(tmp, ci);
			tmp = XmlHelper.GetAttributeValue(node, "WagaNetto", false);
			if (tmp != null) this.WagaNetto = decimal.Parse(tmp, ci);
			tmp = XmlHelper.GetAttributeValue(node, "WagaBrutto", false);
			if (tmp != null) this.WagaBrutto = decimal.Parse(tmp, ci);
			tmp = XmlHelper.GetAttributeValue(node, "CzyMaOpakowanie", false);
			// As with CzyPodzielna in this constructor, only "1" gives true. The text "true",
			// which the element reader accepts and CreateXElementForColumns writes, gives false
			// here.
			if (tmp != null) this.CzyMaOpakowanie = tmp == "1" ? true : false;			
		}

		/// <summary>
		/// Writes the scalar columns through XElement's content conversion, which formats decimals
		/// with '.' and bools as "true"/"false", both of which the element reader parses back. For
		/// example, Przelicznik 2.5 is written as "2.5" and read back as 2.5. A null nullable value
		/// produces an empty element, which the element reader skips and leaves null. SUID,
		/// DataOstatniejModyfikacji, the UID fields, NazwaJednostki, CzyPodstawowa and all lists
		/// are not written.
		/// </summary>
		public XElement CreateXElementForColumns()
		{
			XElement node = new XElement("towJednostkaMiary",
			new XElement("IdJednostkiMiary", IdJednostkiMiary),
			new XElement("IdTowaru", IdTowaru),
			new XElement("IdJednostkiPodstawowej", IdJednostkiPodstawowej),
			new XElement("CzyPodzielna", CzyPodzielna),
			new XElement("Przelicznik", Przelicznik),
			new XElement("Opis", Opis),
			new XElement("IdS", IdS),
			new XElement("Wysokosc", Wysokosc),
			new XElement("Szerokosc", Szerokosc),
			new XElement("Glebokosc", Glebokosc),
			new XElement("WagaNetto", WagaNetto),
			new XElement("WagaBrutto", WagaBrutto),
			new XElement("CzyMaOpakowanie", CzyMaOpakowanie));
			return node;
		}

		#region ItowJednostkaMiary Members

		/// <summary>
		/// None of this class's constructors sets NazwaJednostki or CzyPodstawowa, and neither is
		/// serialized, so they hold values only when assigned from outside.
		/// </summary>
		public string NazwaJednostki
		{
			get;
			set;
		}

		public bool CzyPodstawowa
		{
			get;
			set;
		}
		#endregion

		#region ItowJednostkaMiaryDal Members

		/// <summary>
		/// Non-nullable, so it reads 0 when no constructor supplied a value, for instance after the
		/// attribute reader finds no IdJednostkiMiary attribute.
		/// </summary>
		public int IdJednostkiMiary
		{
			get;
			set;
		}

		public long? IdTowaru
		{
			get;
			set;
		}

		public int? IdJednostkiPodstawowej
		{
			get;
			set;
		}

		public bool CzyPodzielna
		{
			get;
			set;
		}

		/// <summary>
		/// Non-nullable decimal. It is 0 unless a constructor or caller sets it, and the element
		/// reader throws on an empty Przelicznik element rather than leaving it 0.
		/// </summary>
		public decimal Przelicznik
		{
			get;
			set;
		}

		public string Opis
		{
			get;
			set;
		}

		public string IdS
		{
			get;
			set;
		}

		public decimal? Wysokosc
		{
			get;
			set;
		}

		public decimal? Szerokosc
		{
			get;
			set;
		}

		public decimal? Glebokosc
		{
			get;
			set;
		}

		public decimal? WagaNetto
		{
			get;
			set;
		}

		public decimal? WagaBrutto
		{
			get;
			set;
		}

		public bool CzyMaOpakowanie
		{
			get;
			set;
		}

		#endregion

		#region ISynchronizable Members

		/// <summary>
		/// Set only by the element-reading constructor or by external assignment. The copy
		/// constructor, the attribute reader and CreateXElementForColumns all leave these two
		/// fields alone.
		/// </summary>
		public Guid? SUID
		{
			get;
			set;
		}

		public DateTime? DataOstatniejModyfikacji
		{
			get;
			set;
		}

		#endregion
	}
}
