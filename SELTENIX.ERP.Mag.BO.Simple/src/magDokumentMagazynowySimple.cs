/*
 * Holds one record of ImagDokumentMagazynowyDal as plain get/set properties, alongside GUID
 * references, related single objects and child lists, and converts it between three forms. The
 * ImagDokumentMagazynowy constructor copies the column values except WersjaRekordu, wraps each
 * non-null related object in its own Simple type, and rebuilds four child collections whose
 * members point back to the new object. Two XmlNode constructors read the columns from child
 * elements or from attributes of the same name, parsing with the en-US culture, and each rebuilds
 * only the position list. CreateXElementForColumns writes the columns back as child elements that
 * the element-form constructor can read. The ISynchronizable members SUID and
 * DataOstatniejModyfikacji are read only by the element form.
 */
using System;
using System.Collections.Generic;
using SELTENIX.ERP.Mag.Interfaces;
using SELTENIX.Core.Interfaces;
using System.Xml.Linq;

namespace SELTENIX.ERP.Mag.BO.Simple
{
	/// <summary>
	/// Every property here wraps a bare field with no validation or change notification, so any
	/// value is stored exactly as given, including null strings, negative amounts or a key that
	/// points nowhere; checks on the data happen, if at all, outside this class.
	/// </summary>
	public class magDokumentMagazynowySimple : ImagDokumentMagazynowyDal, IBusinessSimpleElement, ISynchronizable
	{
		#region elementy nawigacyjne
		/// <summary>
		/// stronka elementu nawigacyjnego z klasy finWalutaSimple
		/// </summary>
		public Nullable<Guid> IdWalutyUID = null;
		/// <summary>
		/// Set only by the ImagDokumentMagazynowy constructor, and only when item.finWaluta is
		/// non-null; both XML constructors leave it null. IdWalutyUID above is filled only by the
		/// element-form XmlNode constructor, so after a copy from ImagDokumentMagazynowy it stays
		/// null even when IdWaluty holds a value.
		/// </summary>
		public finWalutaSimple finWaluta;

		/// <summary>
		/// stronka elementu nawigacyjnego z klasy hanDokumentHandlowySimple
		/// </summary>
		public Nullable<Guid> IdDokumentuHandlowegoUID = null;
		/// <summary>
		/// Same pattern as finWaluta: built from item.hanDokumentHandlowy when present, while the
		/// numeric IdDokumentuHandlowego and the GUID IdDokumentuHandlowegoUID are filled from
		/// their own sources and are never derived from this object.
		/// </summary>
		public hanDokumentHandlowySimple hanDokumentHandlowy;

		/// <summary>
		/// stronka elementu nawigacyjnego z klasy hanZamowienieSimple
		/// </summary>
		public Nullable<Guid> IdZamowieniaUID = null;
		/// <summary>
		/// Built from item.hanZamowienie when present; IdZamowienia and IdZamowieniaUID are set
		/// independently, so nothing here keeps the three in agreement.
		/// </summary>
		public hanZamowienieSimple hanZamowienie;

		/// <summary>
		/// stronka elementu nawigacyjnego z klasy konKontrahentSimple
		/// </summary>
		public Nullable<Guid> IdKontrahentaUID = null;
		/// <summary>
		/// Built from item.konKontrahent when present. The columns NazwaKontrahenta, NipKontrahenta
		/// and the address fields are copied straight from item, not read from this object, so they
		/// can differ from it.
		/// </summary>
		public konKontrahentSimple konKontrahent;

		/// <summary>
		/// stronka elementu nawigacyjnego z klasy magLokalizacjaSimple
		/// </summary>
		public Nullable<Guid> DoIdLokalizacjiUID = null;
		/// <summary>
		/// Three fields share the type magLokalizacjaSimple; the copy constructor fills this one
		/// from item.magDoLokalizacja, and the next two from item.magLokalizacja and
		/// item.magZLokalizacja. A swap between them in the copy code would still compile, so keep
		/// the names paired when editing.
		/// </summary>
		public magLokalizacjaSimple magDoLokalizacja;

		/// <summary>
		/// stronka elementu nawigacyjnego z klasy magLokalizacjaSimple
		/// </summary>
		public Nullable<Guid> IdLokalizacjiUID = null;
		/// <summary>
		/// Filled from item.magLokalizacja; null after either XML constructor.
		/// </summary>
		public magLokalizacjaSimple magLokalizacja;

		/// <summary>
		/// stronka elementu nawigacyjnego z klasy magLokalizacjaSimple
		/// </summary>
		public Nullable<Guid> Z_IdLokalizacjiUID = null;
		/// <summary>
		/// Filled from item.magZLokalizacja; null after either XML constructor.
		/// </summary>
		public magLokalizacjaSimple magZLokalizacja;

		/// <summary>
		/// stronka elementu nawigacyjnego z klasy praPracownikSimple
		/// </summary>
		public Nullable<Guid> IdOpiekunaUID = null;
		/// <summary>
		/// Filled from item.Opiekun; the keys IdOpiekuna and IdOpiekunaUID are held separately and
		/// are not read from this object.
		/// </summary>
		public praPracownikSimple Opiekun;

		/// <summary>
		/// stronka elementu nawigacyjnego z klasy wspDokumentSimple
		/// </summary>
		public wspDokumentSimple wspDokument;

		/// <summary>
		/// stronka elementu nawigacyjnego z klasy wspTypDokumentuSimple
		/// </summary>
		public wspTypDokumentuSimple wspTypDokumentu;

		/// <summary>
		/// stronka elementu nawigacyjnego z klasy magDokumentMagazynowySimple
		/// </summary>
		public Nullable<Guid> Z_IdDokumentuUID = null;
		/// <summary>
		/// In a top-level copy this is a new object built from item.ZDokument with the public
		/// constructor, which in turn copies that document's own ZDokument, and so on up the chain.
		/// For an object placed in a parent's magDokumentMagazynowyList it is instead the parent
		/// instance itself, not a copy.
		/// </summary>
		public magDokumentMagazynowySimple ZDokument;

		/// <summary>
		/// stronka elementu nawigacyjnego z klasy magDokumentMagazynowySimple
		/// </summary>
		public List<magDokumentMagazynowySimple> magDokumentMagazynowyList;

		/// <summary>
		/// stronka elementu nawigacyjnego z klasy magPartiaSimple
		/// </summary>
		public List<magPartiaSimple> magPartiaList;

		/// <summary>
		/// stronka elementu nawigacyjnego z klasy magPozycjaDokumentuMagazynowegoSimple
		/// </summary>
		public List<magPozycjaDokumentuMagazynowegoSimple> magPozycjaDokumentuMagazynowegoList;

		/// <summary>
		/// stronka elementu nawigacyjnego z klasy magRozliczenieOpakowanSimple
		/// </summary>
		public List<magRozliczenieOpakowanSimple> magRozliczenieOpakowanList;

		#endregion elementy nawigacyjne
		#region implementacja interfejsu ImagDokumentMagazynowyDal

		private long idDokumentu;
		/// <summary>
		/// Non-nullable, so an object made by the default constructor, or from XML lacking this
		/// column, reports 0 rather than null.
		/// </summary>
		public long IdDokumentu
		{
			get { return idDokumentu; }
			set { idDokumentu = value; }
		}
		private String numer;
		public String Numer
		{
			get { return numer; }
			set { numer = value; }
		}
		/// <summary>
		/// Nullable: stays null when the element is missing or empty in element XML; the attribute
		/// form parses any attribute string it receives.
		/// </summary>
		private Nullable<DateTime> dataWystawienia;
		public Nullable<DateTime> DataWystawienia
		{
			get { return dataWystawienia; }
			set { dataWystawienia = value; }
		}
		private String miejsceWystawienia;
		public String MiejsceWystawienia
		{
			get { return miejsceWystawienia; }
			set { miejsceWystawienia = value; }
		}
		/// <summary>
		/// Declared as int? while the other numeric keys are long?, so XML text above
		/// Int32.MaxValue makes int.Parse throw an OverflowException.
		/// </summary>
		private Nullable<int> idTypuDokumentu;
		public Nullable<int> IdTypuDokumentu
		{
			get { return idTypuDokumentu; }
			set { idTypuDokumentu = value; }
		}
		private Nullable<long> idKontrahenta;
		public Nullable<long> IdKontrahenta
		{
			get { return idKontrahenta; }
			set { idKontrahenta = value; }
		}
		private Nullable<long> idDokumentuHandlowego;
		public Nullable<long> IdDokumentuHandlowego
		{
			get { return idDokumentuHandlowego; }
			set { idDokumentuHandlowego = value; }
		}
		/// <summary>
		/// A byte, so int.Parse-style input such as "300" or "-1" makes byte.Parse throw an
		/// OverflowException instead of wrapping.
		/// </summary>
		private byte sposobWyliczaniaDokumentu;
		public byte SposobWyliczaniaDokumentu
		{
			get { return sposobWyliczaniaDokumentu; }
			set { sposobWyliczaniaDokumentu = value; }
		}
		/// <summary>
		/// Non-nullable decimal: a missing element leaves 0, and with the en-US culture the text
		/// "12,50" parses as 1250 because the comma is taken as a group separator.
		/// </summary>
		private decimal wartoscNetto;
		public decimal WartoscNetto
		{
			get { return wartoscNetto; }
			set { wartoscNetto = value; }
		}
		private decimal wartoscBrutto;
		public decimal WartoscBrutto
		{
			get { return wartoscBrutto; }
			set { wartoscBrutto = value; }
		}
		private String nazwaKontrahenta;
		public String NazwaKontrahenta
		{
			get { return nazwaKontrahenta; }
			set { nazwaKontrahenta = value; }
		}
		private String nipKontrahenta;
		public String NipKontrahenta
		{
			get { return nipKontrahenta; }
			set { nipKontrahenta = value; }
		}
		private String ulicaLokalKontrahenta;
		public String UlicaLokalKontrahenta
		{
			get { return ulicaLokalKontrahenta; }
			set { ulicaLokalKontrahenta = value; }
		}
		private String miejscowoscKontrahenta;
		public String MiejscowoscKontrahenta
		{
			get { return miejscowoscKontrahenta; }
			set { miejscowoscKontrahenta = value; }
		}
		private String kodPocztowyKontrahenta;
		public String KodPocztowyKontrahenta
		{
			get { return kodPocztowyKontrahenta; }
			set { kodPocztowyKontrahenta = value; }
		}
		private String wojewodztwoKontrahenta;
		public String WojewodztwoKontrahenta
		{
			get { return wojewodztwoKontrahenta; }
			set { wojewodztwoKontrahenta = value; }
		}
		private String kodKrajuKontrahenta;
		public String KodKrajuKontrahenta
		{
			get { return kodKrajuKontrahenta; }
			set { kodKrajuKontrahenta = value; }
		}
		private String ulicaLokalDostawy;
		public String UlicaLokalDostawy
		{
			get { return ulicaLokalDostawy; }
			set { ulicaLokalDostawy = value; }
		}
		private String miejscowoscDostawy;
		public String MiejscowoscDostawy
		{
			get { return miejscowoscDostawy; }
			set { miejscowoscDostawy = value; }
		}
		private String kodPocztowyDostawy;
		public String KodPocztowyDostawy
		{
			get { return kodPocztowyDostawy; }
			set { kodPocztowyDostawy = value; }
		}
		private String wojewodztwoDostawy;
		public String WojewodztwoDostawy
		{
			get { return wojewodztwoDostawy; }
			set { wojewodztwoDostawy = value; }
		}
		private String kodKrajuDostawy;
		public String KodKrajuDostawy
		{
			get { return kodKrajuDostawy; }
			set { kodKrajuDostawy = value; }
		}
		private Nullable<long> idLokalizacji;
		public Nullable<long> IdLokalizacji
		{
			get { return idLokalizacji; }
			set { idLokalizacji = value; }
		}
		private Nullable<long> z_IdLokalizacji;
		public Nullable<long> Z_IdLokalizacji
		{
			get { return z_IdLokalizacji; }
			set { z_IdLokalizacji = value; }
		}
		private Nullable<long> doIdLokalizacji;
		public Nullable<long> DoIdLokalizacji
		{
			get { return doIdLokalizacji; }
			set { doIdLokalizacji = value; }
		}
		private Nullable<long> z_IdDokumentu;
		public Nullable<long> Z_IdDokumentu
		{
			get { return z_IdDokumentu; }
			set { z_IdDokumentu = value; }
		}
		private String wydal;
		public String Wydal
		{
			get { return wydal; }
			set { wydal = value; }
		}
		private String odebral;
		public String Odebral
		{
			get { return odebral; }
			set { odebral = value; }
		}
		private Nullable<DateTime> dataTransakcji;
		public Nullable<DateTime> DataTransakcji
		{
			get { return dataTransakcji; }
			set { dataTransakcji = value; }
		}
		private String wystawil;
		public String Wystawil
		{
			get { return wystawil; }
			set { wystawil = value; }
		}
		private String uwagi;
		public String Uwagi
		{
			get { return uwagi; }
			set { uwagi = value; }
		}
		private Nullable<long> idZamowienia;
		public Nullable<long> IdZamowienia
		{
			get { return idZamowienia; }
			set { idZamowienia = value; }
		}
		/// <summary>
		/// Non-nullable int, read with no empty-text check in either XML form, so an empty element
		/// or attribute throws a FormatException.
		/// </summary>
		private int typIdentVATKontrahenta;
		public int TypIdentVATKontrahenta
		{
			get { return typIdentVATKontrahenta; }
			set { typIdentVATKontrahenta = value; }
		}
		private Nullable<long> idZlecenia;
		public Nullable<long> IdZlecenia
		{
			get { return idZlecenia; }
			set { idZlecenia = value; }
		}
		private Nullable<int> idWaluty;
		public Nullable<int> IdWaluty
		{
			get { return idWaluty; }
			set { idWaluty = value; }
		}
		/// <summary>
		/// Nullable decimal; an empty element leaves it null, while "1.25" parses as 1.25 under the
		/// en-US culture regardless of the machine's own culture.
		/// </summary>
		private Nullable<decimal> kursWaluty;
		public Nullable<decimal> KursWaluty
		{
			get { return kursWaluty; }
			set { kursWaluty = value; }
		}
		private Nullable<decimal> wartoscNettoBazowa;
		public Nullable<decimal> WartoscNettoBazowa
		{
			get { return wartoscNettoBazowa; }
			set { wartoscNettoBazowa = value; }
		}
		private Nullable<decimal> wartoscBruttoBazowa;
		public Nullable<decimal> WartoscBruttoBazowa
		{
			get { return wartoscBruttoBazowa; }
			set { wartoscBruttoBazowa = value; }
		}
		private Nullable<decimal> wagaBrutto;
		public Nullable<decimal> WagaBrutto
		{
			get { return wagaBrutto; }
			set { wagaBrutto = value; }
		}
		private Nullable<long> idOpiekuna;
		public Nullable<long> IdOpiekuna
		{
			get { return idOpiekuna; }
			set { idOpiekuna = value; }
		}
		private Nullable<DateTime> dataDostawy;
		public Nullable<DateTime> DataDostawy
		{
			get { return dataDostawy; }
			set { dataDostawy = value; }
		}
		private Nullable<decimal> kursDoVAT;
		public Nullable<decimal> KursDoVAT
		{
			get { return kursDoVAT; }
			set { kursDoVAT = value; }
		}
		/// <summary>
		/// No constructor in this class assigns it and CreateXElementForColumns does not write it,
		/// so it holds null unless set directly.
		/// </summary>
		private Byte[] wersjaRekordu;
		public byte[] WersjaRekordu
		{
			get { return wersjaRekordu; }
			set { wersjaRekordu = value; }
		}
		#endregion implementacja interfejsu ImagDokumentMagazynowyDal
		#region Konstruktory

		/// <summary>
		/// Leaves every field at its default: nullable values and strings null, numbers 0, every
		/// navigation object and list null.
		/// </summary>
		public magDokumentMagazynowySimple()
		{ }

		/// <summary>
		/// Copies the parent chain too, by passing copyParent as true to the private constructor.
		/// </summary>
		public magDokumentMagazynowySimple(ImagDokumentMagazynowy item)
			: this(item, true)
		{
		}

		/// <summary>
		/// copyParent is false only for objects built as members of magDokumentMagazynowyList. If a
		/// child's ZDokument points back to the document being copied and true were passed, the
		/// child would copy that parent again, that copy would copy the child again, and
		/// construction would not end.
		/// </summary>
		private magDokumentMagazynowySimple(ImagDokumentMagazynowy item, bool copyParent)
		{
			// Scalar columns are assigned one by one; WersjaRekordu, SUID,
			// DataOstatniejModyfikacji and the GUID reference fields are not among them and keep
			// their defaults.
			this.IdDokumentu = item.IdDokumentu;
			this.Numer = item.Numer;
			this.DataWystawienia = item.DataWystawienia;
			this.MiejsceWystawienia = item.MiejsceWystawienia;
			this.IdTypuDokumentu = item.IdTypuDokumentu;
			this.IdKontrahenta = item.IdKontrahenta;
			this.IdDokumentuHandlowego = item.IdDokumentuHandlowego;
			this.SposobWyliczaniaDokumentu = item.SposobWyliczaniaDokumentu;
			this.WartoscNetto = item.WartoscNetto;
			this.WartoscBrutto = item.WartoscBrutto;
			this.NazwaKontrahenta = item.NazwaKontrahenta;
			this.NipKontrahenta = item.NipKontrahenta;
			this.UlicaLokalKontrahenta = item.UlicaLokalKontrahenta;
			this.MiejscowoscKontrahenta = item.MiejscowoscKontrahenta;
			this.KodPocztowyKontrahenta = item.KodPocztowyKontrahenta;
			this.WojewodztwoKontrahenta = item.WojewodztwoKontrahenta;
			this.KodKrajuKontrahenta = item.KodKrajuKontrahenta;
			this.UlicaLokalDostawy = item.UlicaLokalDostawy;
			this.MiejscowoscDostawy = item.MiejscowoscDostawy;
			this.KodPocztowyDostawy = item.KodPocztowyDostawy;
			this.WojewodztwoDostawy = item.WojewodztwoDostawy;
			this.KodKrajuDostawy = item.KodKrajuDostawy;
			this.IdLokalizacji = item.IdLokalizacji;
			this.Z_IdLokalizacji = item.Z_IdLokalizacji;
			this.DoIdLokalizacji = item.DoIdLokalizacji;
			this.Z_IdDokumentu = item.Z_IdDokumentu;
			this.Wydal = item.Wydal;
			this.Odebral = item.Odebral;
			this.DataTransakcji = item.DataTransakcji;
			this.Wystawil = item.Wystawil;
			this.Uwagi = item.Uwagi;
			this.IdZamowienia = item.IdZamowienia;
			this.TypIdentVATKontrahenta = item.TypIdentVATKontrahenta;
			this.IdZlecenia = item.IdZlecenia;
			this.IdWaluty = item.IdWaluty;
			this.KursWaluty = item.KursWaluty;
			this.WartoscNettoBazowa = item.WartoscNettoBazowa;
			this.WartoscBruttoBazowa = item.WartoscBruttoBazowa;
			this.WagaBrutto = item.WagaBrutto;
			this.IdOpiekuna = item.IdOpiekuna;
			this.DataDostawy = item.DataDostawy;
			this.KursDoVAT = item.KursDoVAT;
			// Each related object is wrapped only when item exposes it; a null reference on item
			// leaves the matching field here null.
			if (item.finWaluta != null)
			{
				this.finWaluta = new finWalutaSimple(item.finWaluta);
			}
			if (item.hanDokumentHandlowy != null)
			{
				this.hanDokumentHandlowy = new hanDokumentHandlowySimple(item.hanDokumentHandlowy);
			}
			if (item.hanZamowienie != null)
			{
				this.hanZamowienie = new hanZamowienieSimple(item.hanZamowienie);
			}
			if (item.konKontrahent != null)
			{
				this.konKontrahent = new konKontrahentSimple(item.konKontrahent);
			}
			if (item.magDoLokalizacja != null)
			{
				this.magDoLokalizacja = new magLokalizacjaSimple(item.magDoLokalizacja);
			}
			if (item.magLokalizacja != null)
			{
				this.magLokalizacja = new magLokalizacjaSimple(item.magLokalizacja);
			}
			if (item.magZLokalizacja != null)
			{
				this.magZLokalizacja = new magLokalizacjaSimple(item.magZLokalizacja);
			}
			if (item.Opiekun != null)
			{
				this.Opiekun = new praPracownikSimple(item.Opiekun);
			}
			if (item.wspDokument != null)
			{
				this.wspDokument = new wspDokumentSimple(item.wspDokument);
			}
			if (item.wspTypDokumentu != null)
			{
				this.wspTypDokumentu = new wspTypDokumentuSimple(item.wspTypDokumentu);
			}
			// Skipped for child copies so the back-reference set by the parent in its loop is not
			// replaced by a separate copy.
			if (copyParent && item.ZDokument != null)
			{
				this.ZDokument = new magDokumentMagazynowySimple(item.ZDokument);
			}
			// A null collection on item leaves the list null, while an empty collection gives an
			// empty list, so callers see a difference between the two.
			if (item.magDokumentMagazynowys != null)
			{
				this.magDokumentMagazynowyList = new List<magDokumentMagazynowySimple>();
				foreach (ImagDokumentMagazynowy element in item.magDokumentMagazynowys)
				{
					// Built with copyParent false and then pointed at this object, so each child's
					// ZDokument is the very instance that holds it in its list.
					magDokumentMagazynowySimple elementX = new magDokumentMagazynowySimple(element, false);
					elementX.ZDokument = this;
					magDokumentMagazynowyList.Add(elementX);
				}
			}
			if (item.magPartias != null)
			{
				this.magPartiaList = new List<magPartiaSimple>();
				foreach (ImagPartia element in item.magPartias)
				{
					// Each partia is built from its item element and then given this object as its
					// magDokumentMagazynowy, linking child to parent by reference.
					magPartiaSimple elementX = new magPartiaSimple(element);
					elementX.magDokumentMagazynowy = this;
					magPartiaList.Add(elementX);
				}
			}
			if (item.magPozycjaDokumentuMagazynowegos != null)
			{
				this.magPozycjaDokumentuMagazynowegoList = new List<magPozycjaDokumentuMagazynowegoSimple>();
				foreach (ImagPozycjaDokumentuMagazynowego element in item.magPozycjaDokumentuMagazynowegos)
				{
					// Positions follow the same rule: built from the item element, then pointed
					// back at this object.
					magPozycjaDokumentuMagazynowegoSimple elementX = new magPozycjaDokumentuMagazynowegoSimple(element);
					elementX.magDokumentMagazynowy = this;
					magPozycjaDokumentuMagazynowegoList.Add(elementX);
				}
			}
			if (item.magRozliczenieOpakowans != null)
			{
				this.magRozliczenieOpakowanList = new List<magRozliczenieOpakowanSimple>();
				foreach (ImagRozliczenieOpakowan element in item.magRozliczenieOpakowans)
				{
					// Rozliczenie entries are linked to this object the same way; the order of
					// every child list follows the order item enumerates.
					magRozliczenieOpakowanSimple elementX = new magRozliczenieOpakowanSimple(element);
					elementX.magDokumentMagazynowy = this;
					magRozliczenieOpakowanList.Add(elementX);
				}
			}
		}

		/// <summary>
		/// Reads the element-style XML, where each column is a child element with the column's
		/// name. A column whose element is missing keeps its default value: null for nullable
		/// fields and 0 for the others. An empty element for a nullable number or date leaves it
		/// null; other empty or malformed text throws a FormatException from Parse.
		/// </summary>
		public magDokumentMagazynowySimple(System.Xml.XmlNode node)
		{
			// A fixed en-US culture makes numbers and dates parse the same on every machine:
			// "12.5" reads as 12.5 even where the local decimal separator is a comma.
			System.Globalization.CultureInfo ic = new System.Globalization.CultureInfo("en-US");
			System.Xml.XmlNode childnode = null;
			System.Xml.XmlNodeList nodelist = null;

			childnode = node.GetChildWithName("IdDokumentu");
			if (childnode != null)
			{
				IdDokumentu = long.Parse(childnode.InnerText, ic);
			}
			childnode = node.GetChildWithName("Numer");
			if (childnode != null)
			{
				// A present but empty element gives an empty string, not null, so only a missing
				// element keeps a string column null.
				Numer = childnode.InnerText;
			}
			childnode = node.GetChildWithName("DataWystawienia");
			if (childnode != null && childnode.InnerText.Length > 0)
			{
				DataWystawienia = DateTime.Parse(childnode.InnerText, ic);
			}
			childnode = node.GetChildWithName("MiejsceWystawienia");
			if (childnode != null)
			{
				MiejsceWystawienia = childnode.InnerText;
			}
			childnode = node.GetChildWithName("IdTypuDokumentu");
			if (childnode != null && childnode.InnerText.Length > 0)
			{
				IdTypuDokumentu = int.Parse(childnode.InnerText, ic);
			}
			childnode = node.GetChildWithName("IdKontrahenta");
			if (childnode != null && childnode.InnerText.Length > 0)
			{
				IdKontrahenta = long.Parse(childnode.InnerText, ic);
			}
			childnode = node.GetChildWithName("IdDokumentuHandlowego");
			if (childnode != null && childnode.InnerText.Length > 0)
			{
				IdDokumentuHandlowego = long.Parse(childnode.InnerText, ic);
			}
			childnode = node.GetChildWithName("SposobWyliczaniaDokumentu");
			if (childnode != null)
			{
				// Read without the empty-text check, so an empty SposobWyliczaniaDokumentu element
				// throws rather than leaving 0.
				SposobWyliczaniaDokumentu = byte.Parse(childnode.InnerText, ic);
			}
			childnode = node.GetChildWithName("WartoscNetto");
			if (childnode != null)
			{
				WartoscNetto = decimal.Parse(childnode.InnerText, ic);
			}
			childnode = node.GetChildWithName("WartoscBrutto");
			if (childnode != null)
			{
				WartoscBrutto = decimal.Parse(childnode.InnerText, ic);
			}
			childnode = node.GetChildWithName("NazwaKontrahenta");
			if (childnode != null)
			{
				NazwaKontrahenta = childnode.InnerText;
			}
			childnode = node.GetChildWithName("NipKontrahenta");
			if (childnode != null)
			{
				NipKontrahenta = childnode.InnerText;
			}
			childnode = node.GetChildWithName("UlicaLokalKontrahenta");
			if (childnode != null)
			{
				UlicaLokalKontrahenta = childnode.InnerText;
			}
			childnode = node.GetChildWithName("MiejscowoscKontrahenta");
			if (childnode != null)
			{
				MiejscowoscKontrahenta = childnode.InnerText;
			}
			childnode = node.GetChildWithName("KodPocztowyKontrahenta");
			if (childnode != null)
			{
				KodPocztowyKontrahenta = childnode.InnerText;
			}
			childnode = node.GetChildWithName("WojewodztwoKontrahenta");
			if (childnode != null)
			{
				WojewodztwoKontrahenta = childnode.InnerText;
			}
			childnode = node.GetChildWithName("KodKrajuKontrahenta");
			if (childnode != null)
			{
				KodKrajuKontrahenta = childnode.InnerText;
			}
			childnode = node.GetChildWithName("UlicaLokalDostawy");
			if (childnode != null)
			{
				UlicaLokalDostawy = childnode.InnerText;
			}
			childnode = node.GetChildWithName("MiejscowoscDostawy");
			if (childnode != null)
			{
				MiejscowoscDostawy = childnode.InnerText;
			}
			childnode = node.GetChildWithName("KodPocztowyDostawy");
			if (childnode != null)
			{
				KodPocztowyDostawy = childnode.InnerText;
			}
			childnode = node.GetChildWithName("WojewodztwoDostawy");
			if (childnode != null)
			{
				WojewodztwoDostawy = childnode.InnerText;
			}
			childnode = node.GetChildWithName("KodKrajuDostawy");
			if (childnode != null)
			{
				KodKrajuDostawy = childnode.InnerText;
			}
			childnode = node.GetChildWithName("IdLokalizacji");
			if (childnode != null && childnode.InnerText.Length > 0)
			{
				IdLokalizacji = long.Parse(childnode.InnerText, ic);
			}
			childnode = node.GetChildWithName("Z_IdLokalizacji");
			if (childnode != null && childnode.InnerText.Length > 0)
			{
				Z_IdLokalizacji = long.Parse(childnode.InnerText, ic);
			}
			childnode = node.GetChildWithName("DoIdLokalizacji");
			if (childnode != null && childnode.InnerText.Length > 0)
			{
				DoIdLokalizacji = long.Parse(childnode.InnerText, ic);
			}
			childnode = node.GetChildWithName("Z_IdDokumentu");
			if (childnode != null && childnode.InnerText.Length > 0)
			{
				Z_IdDokumentu = long.Parse(childnode.InnerText, ic);
			}
			childnode = node.GetChildWithName("Wydal");
			if (childnode != null)
			{
				Wydal = childnode.InnerText;
			}
			childnode = node.GetChildWithName("Odebral");
			if (childnode != null)
			{
				Odebral = childnode.InnerText;
			}
			childnode = node.GetChildWithName("DataTransakcji");
			if (childnode != null && childnode.InnerText.Length > 0)
			{
				DataTransakcji = DateTime.Parse(childnode.InnerText, ic);
			}
			childnode = node.GetChildWithName("Wystawil");
			if (childnode != null)
			{
				Wystawil = childnode.InnerText;
			}
			childnode = node.GetChildWithName("Uwagi");
			if (childnode != null)
			{
				Uwagi = childnode.InnerText;
			}
			childnode = node.GetChildWithName("IdZamowienia");
			if (childnode != null && childnode.InnerText.Length > 0)
			{
				IdZamowienia = long.Parse(childnode.InnerText, ic);
			}
			childnode = node.GetChildWithName("TypIdentVATKontrahenta");
			if (childnode != null)
			{
				// No empty-text check here either, unlike the nullable IdZlecenia below, because
				// an int cannot hold null.
				TypIdentVATKontrahenta = int.Parse(childnode.InnerText, ic);
			}
			childnode = node.GetChildWithName("IdZlecenia");
			if (childnode != null && childnode.InnerText.Length > 0)
			{
				IdZlecenia = long.Parse(childnode.InnerText, ic);
			}
			childnode = node.GetChildWithName("IdWaluty");
			if (childnode != null && childnode.InnerText.Length > 0)
			{
				IdWaluty = int.Parse(childnode.InnerText, ic);
			}
			childnode = node.GetChildWithName("KursWaluty");
			if (childnode != null && childnode.InnerText.Length > 0)
			{
				KursWaluty = decimal.Parse(childnode.InnerText, ic);
			}
			childnode = node.GetChildWithName("WartoscNettoBazowa");
			if (childnode != null && childnode.InnerText.Length > 0)
			{
				WartoscNettoBazowa = decimal.Parse(childnode.InnerText, ic);
			}
			childnode = node.GetChildWithName("WartoscBruttoBazowa");
			if (childnode != null && childnode.InnerText.Length > 0)
			{
				WartoscBruttoBazowa = decimal.Parse(childnode.InnerText, ic);
			}
			childnode = node.GetChildWithName("WagaBrutto");
			if (childnode != null && childnode.InnerText.Length > 0)
			{
				WagaBrutto = decimal.Parse(childnode.InnerText, ic);
			}
			childnode = node.GetChildWithName("IdOpiekuna");
			if (childnode != null && childnode.InnerText.Length > 0)
			{
				IdOpiekuna = long.Parse(childnode.InnerText, ic);
			}
			childnode = node.GetChildWithName("DataDostawy");
			if (childnode != null && childnode.InnerText.Length > 0)
			{
				DataDostawy = DateTime.Parse(childnode.InnerText, ic);
			}
			childnode = node.GetChildWithName("KursDoVAT");
			if (childnode != null && childnode.InnerText.Length > 0)
			{
				KursDoVAT = decimal.Parse(childnode.InnerText, ic);
			}
			childnode = node.GetChildWithName("SUID");
			if (childnode != null)
			{
				// The Guid constructor runs on any present element, so an empty or malformed SUID
				// element throws a FormatException; only a missing element leaves SUID null.
				SUID = new Guid(childnode.InnerText);
			}
			childnode = node.GetChildWithName("DataOstatniejModyfikacji");
			if (childnode != null)
			{
				// Also read without an empty-text check, so an empty DataOstatniejModyfikacji
				// element throws although the property is nullable.
				DataOstatniejModyfikacji = DateTime.Parse(childnode.InnerText, ic);
			}
			childnode = node.GetChildWithName("IdWalutyUID");
			if (childnode != null)
			{
				// The GUID references are read only here; neither the copy constructor nor the
				// attribute-form constructor fills them.
				IdWalutyUID = new Guid(childnode.InnerText);
			}
			childnode = node.GetChildWithName("IdDokumentuHandlowegoUID");
			if (childnode != null)
			{
				IdDokumentuHandlowegoUID = new Guid(childnode.InnerText);
			}
			childnode = node.GetChildWithName("IdZamowieniaUID");
			if (childnode != null)
			{
				IdZamowieniaUID = new Guid(childnode.InnerText);
			}
			childnode = node.GetChildWithName("IdKontrahentaUID");
			if (childnode != null)
			{
				IdKontrahentaUID = new Guid(childnode.InnerText);
			}
			childnode = node.GetChildWithName("DoIdLokalizacjiUID");
			if (childnode != null)
			{
				DoIdLokalizacjiUID = new Guid(childnode.InnerText);
			}
			childnode = node.GetChildWithName("IdLokalizacjiUID");
			if (childnode != null)
			{
				IdLokalizacjiUID = new Guid(childnode.InnerText);
			}
			childnode = node.GetChildWithName("Z_IdLokalizacjiUID");
			if (childnode != null)
			{
				Z_IdLokalizacjiUID = new Guid(childnode.InnerText);
			}
			childnode = node.GetChildWithName("IdOpiekunaUID");
			if (childnode != null)
			{
				IdOpiekunaUID = new Guid(childnode.InnerText);
			}
			childnode = node.GetChildWithName("Z_IdDokumentuUID");
			if (childnode != null)
			{
				Z_IdDokumentuUID = new Guid(childnode.InnerText);
			}
			// SelectNodes returns an empty list rather than null when nothing matches, so the
			// position list is created, possibly empty, even when the FK element is missing. Other
			// child lists and navigation objects stay null after this constructor.
			nodelist = node.SelectNodes("FK_magPozycjaDokumentuMagazynowego_magDokumentMagazynowy/node()");
			if (nodelist != null)
			{
				this.magPozycjaDokumentuMagazynowegoList = new List<magPozycjaDokumentuMagazynowegoSimple>();
				foreach (System.Xml.XmlNode xn in nodelist)
				{
					magPozycjaDokumentuMagazynowegoSimple element = new magPozycjaDokumentuMagazynowegoSimple(xn);
					// Each position is linked back to this object after it is parsed, the same way
					// the copy constructor links its children.
					element.magDokumentMagazynowy = this;
					this.magPozycjaDokumentuMagazynowegoList.Add(element);
				}
			}
		}

		/// <summary>
		/// Reads each column from an attribute of the same name on node; it reads no SUID,
		/// DataOstatniejModyfikacji or GUID reference fields, so those stay null.
		/// </summary>
		public magDokumentMagazynowySimple(System.Xml.XmlNode node, string wersja)
		{
			System.Globalization.CultureInfo ic = new System.Globalization.CultureInfo("en-US");
			string s = string.Empty;
			System.Xml.XmlNodeList nodelist = null;

			// A null result skips the column and keeps its default; any non-null string it
			// returns, empty included, goes straight to Parse, so unlike the element form an empty
			// attribute for a nullable number or date throws a FormatException.
			s = node.GetAttributeValue("IdDokumentu", false);
			if (s != null)
			{
				IdDokumentu = long.Parse(s, ic);
			}
			s = node.GetAttributeValue("Numer", false);
			if (s != null)
			{
				// String columns take the attribute text as is, so an empty attribute sets an
				// empty string rather than null.
				Numer = s;
			}
			s = node.GetAttributeValue("DataWystawienia", false);
			if (s != null)
			{
				DataWystawienia = DateTime.Parse(s, ic);
			}
			s = node.GetAttributeValue("MiejsceWystawienia", false);
			if (s != null)
			{
				MiejsceWystawienia = s;
			}
			s = node.GetAttributeValue("IdTypuDokumentu", false);
			if (s != null)
			{
				IdTypuDokumentu = int.Parse(s, ic);
			}
			s = node.GetAttributeValue("IdKontrahenta", false);
			if (s != null)
			{
				IdKontrahenta = long.Parse(s, ic);
			}
			s = node.GetAttributeValue("IdDokumentuHandlowego", false);
			if (s != null)
			{
				IdDokumentuHandlowego = long.Parse(s, ic);
			}
			s = node.GetAttributeValue("SposobWyliczaniaDokumentu", false);
			if (s != null)
			{
				SposobWyliczaniaDokumentu = byte.Parse(s, ic);
			}
			s = node.GetAttributeValue("WartoscNetto", false);
			if (s != null)
			{
				WartoscNetto = decimal.Parse(s, ic);
			}
			s = node.GetAttributeValue("WartoscBrutto", false);
			if (s != null)
			{
				WartoscBrutto = decimal.Parse(s, ic);
			}
			s = node.GetAttributeValue("NazwaKontrahenta", false);
			if (s != null)
			{
				NazwaKontrahenta = s;
			}
			s = node.GetAttributeValue("NipKontrahenta", false);
			if (s != null)
			{
				NipKontrahenta = s;
			}
			s = node.GetAttributeValue("UlicaLokalKontrahenta", false);
			if (s != null)
			{
				UlicaLokalKontrahenta = s;
			}
			s = node.GetAttributeValue("MiejscowoscKontrahenta", false);
			if (s != null)
			{
				MiejscowoscKontrahenta = s;
			}
			s = node.GetAttributeValue("KodPocztowyKontrahenta", false);
			if (s != null)
			{
				KodPocztowyKontrahenta = s;
			}
			s = node.GetAttributeValue("WojewodztwoKontrahenta", false);
			if (s != null)
			{
				WojewodztwoKontrahenta = s;
			}
			s = node.GetAttributeValue("KodKrajuKontrahenta", false);
			if (s != null)
			{
				KodKrajuKontrahenta = s;
			}
			s = node.GetAttributeValue("UlicaLokalDostawy", false);
			if (s != null)
			{
				UlicaLokalDostawy = s;
			}
			s = node.GetAttributeValue("MiejscowoscDostawy", false);
			if (s != null)
			{
				MiejscowoscDostawy = s;
			}
			s = node.GetAttributeValue("KodPocztowyDostawy", false);
			if (s != null)
			{
				KodPocztowyDostawy = s;
			}
			s = node.GetAttributeValue("WojewodztwoDostawy", false);
			if (s != null)
			{
				WojewodztwoDostawy = s;
			}
			s = node.GetAttributeValue("KodKrajuDostawy", false);
			if (s != null)
			{
				KodKrajuDostawy = s;
			}
			s = node.GetAttributeValue("IdLokalizacji", false);
			if (s != null)
			{
				IdLokalizacji = long.Parse(s, ic);
			}
			s = node.GetAttributeValue("Z_IdLokalizacji", false);
			if (s != null)
			{
				Z_IdLokalizacji = long.Parse(s, ic);
			}
			s = node.GetAttributeValue("DoIdLokalizacji", false);
			if (s != null)
			{
				DoIdLokalizacji = long.Parse(s, ic);
			}
			s = node.GetAttributeValue("Z_IdDokumentu", false);
			if (s != null)
			{
				Z_IdDokumentu = long.Parse(s, ic);
			}
			s = node.GetAttributeValue("Wydal", false);
			if (s != null)
			{
				Wydal = s;
			}
			s = node.GetAttributeValue("Odebral", false);
			if (s != null)
			{
				Odebral = s;
			}
			s = node.GetAttributeValue("DataTransakcji", false);
			if (s != null)
			{
				DataTransakcji = DateTime.Parse(s, ic);
			}
			s = node.GetAttributeValue("Wystawil", false);
			if (s != null)
			{
				Wystawil = s;
			}
			s = node.GetAttributeValue("Uwagi", false);
			if (s != null)
			{
				Uwagi = s;
			}
			s = node.GetAttributeValue("IdZamowienia", false);
			if (s != null)
			{
				IdZamowienia = long.Parse(s, ic);
			}
			s = node.GetAttributeValue("TypIdentVATKontrahenta", false);
			if (s != null)
			{
				TypIdentVATKontrahenta = int.Parse(s, ic);
			}
			s = node.GetAttributeValue("IdZlecenia", false);
			if (s != null)
			{
				IdZlecenia = long.Parse(s, ic);
			}
			s = node.GetAttributeValue("IdWaluty", false);
			if (s != null)
			{
				IdWaluty = int.Parse(s, ic);
			}
			s = node.GetAttributeValue("KursWaluty", false);
			if (s != null)
			{
				KursWaluty = decimal.Parse(s, ic);
			}
			s = node.GetAttributeValue("WartoscNettoBazowa", false);
			if (s != null)
			{
				WartoscNettoBazowa = decimal.Parse(s, ic);
			}
			s = node.GetAttributeValue("WartoscBruttoBazowa", false);
			if (s != null)
			{
				WartoscBruttoBazowa = decimal.Parse(s, ic);
			}
			s = node.GetAttributeValue("WagaBrutto", false);
			if (s != null)
			{
				WagaBrutto = decimal.Parse(s, ic);
			}
			s = node.GetAttributeValue("IdOpiekuna", false);
			if (s != null)
			{
				IdOpiekuna = long.Parse(s, ic);
			}
			s = node.GetAttributeValue("DataDostawy", false);
			if (s != null)
			{
				DataDostawy = DateTime.Parse(s, ic);
			}
			s = node.GetAttributeValue("KursDoVAT", false);
			if (s != null)
			{
				KursDoVAT = decimal.Parse(s, ic);
			}
			nodelist = node.SelectNodes("FK_magPozycjaDokumentuMagazynowego_magDokumentMagazynowy/node()");
			if (nodelist != null)
			{
				this.magPozycjaDokumentuMagazynowegoList = new List<magPozycjaDokumentuMagazynowegoSimple>();
				foreach (System.Xml.XmlNode xn in nodelist)
				{
					// Positions are built with the two-argument constructor and a null second
					// argument, unlike the element form, which uses the one-argument constructor.
					magPozycjaDokumentuMagazynowegoSimple element = new magPozycjaDokumentuMagazynowegoSimple(xn, null);
					element.magDokumentMagazynowy = this;
					this.magPozycjaDokumentuMagazynowegoList.Add(element);
				}
			}
		}

		/// <summary>
		/// Values inside XElement are formatted by XmlConvert, independent of culture: 12.5m is
		/// written as "12.5" and a DateTime in ISO 8601 form, both of which the en-US parsing in
		/// the element-form constructor reads back. A null string column such as Numer becomes an
		/// empty element and reads back as "", not null. SUID, DataOstatniejModyfikacji, the GUID
		/// references, WersjaRekordu and all child lists are not written, so a round trip leaves
		/// them at defaults and the position list empty.
		/// </summary>
		public System.Xml.Linq.XElement CreateXElementForColumns()
		{
			// A null field is written as an empty element rather than left out. The XmlNode
			// constructor reads an empty nullable numeric or date element back as null.
			System.Xml.Linq.XElement elementOut = new System.Xml.Linq.XElement("magDokumentMagazynowy",
				new XElement("IdDokumentu", this.IdDokumentu)
				,new XElement("Numer", this.Numer)
				,new XElement("DataWystawienia", this.DataWystawienia)
				,new XElement("MiejsceWystawienia", this.MiejsceWystawienia)
				,new XElement("IdTypuDokumentu", this.IdTypuDokumentu)
				,new XElement("IdKontrahenta", this.IdKontrahenta)
				,new XElement("IdDokumentuHandlowego", this.IdDokumentuHandlowego)
				,new XElement("SposobWyliczaniaDokumentu", this.SposobWyliczaniaDokumentu)
				,new XElement("WartoscNetto", this.WartoscNetto)
				,new XElement("WartoscBrutto", this.WartoscBrutto)
				,new XElement("NazwaKontrahenta", this.NazwaKontrahenta)
				,new XElement("NipKontrahenta", this.NipKontrahenta)
				,new XElement("UlicaLokalKontrahenta", this.UlicaLokalKontrahenta)
				,new XElement("MiejscowoscKontrahenta", this.MiejscowoscKontrahenta)
				,new XElement("KodPocztowyKontrahenta", this.KodPocztowyKontrahenta)
				,new XElement("WojewodztwoKontrahenta", this.WojewodztwoKontrahenta)
				,new XElement("KodKrajuKontrahenta", this.KodKrajuKontrahenta)
				,new XElement("UlicaLokalDostawy", this.UlicaLokalDostawy)
				,new XElement("MiejscowoscDostawy", this.MiejscowoscDostawy)
				,new XElement("KodPocztowyDostawy", this.KodPocztowyDostawy)
				,new XElement("WojewodztwoDostawy", this.WojewodztwoDostawy)
				,new XElement("KodKrajuDostawy", this.KodKrajuDostawy)
				,new XElement("IdLokalizacji", this.IdLokalizacji)
				,new XElement("Z_IdLokalizacji", this.Z_IdLokalizacji)
				,new XElement("DoIdLokalizacji", this.DoIdLokalizacji)
				,new XElement("Z_IdDokumentu", this.Z_IdDokumentu)
				,new XElement("Wydal", this.Wydal)
				,new XElement("Odebral", this.Odebral)
				,new XElement("DataTransakcji", this.DataTransakcji)
				,new XElement("Wystawil", this.Wystawil)
				,new XElement("Uwagi", this.Uwagi)
				,new XElement("IdZamowienia", this.IdZamowienia)
				,new XElement("TypIdentVATKontrahenta", this.TypIdentVATKontrahenta)
				,new XElement("IdZlecenia", this.IdZlecenia)
				,new XElement("IdWaluty", this.IdWaluty)
				,new XElement("KursWaluty", this.KursWaluty)
				,new XElement("WartoscNettoBazowa", this.WartoscNettoBazowa)
				,new XElement("WartoscBruttoBazowa", this.WartoscBruttoBazowa)
				,new XElement("WagaBrutto", this.WagaBrutto)
				,new XElement("IdOpiekuna", this.IdOpiekuna)
				,new XElement("DataDostawy", this.DataDostawy)
				,new XElement("KursDoVAT", this.KursDoVAT));
			// The root element is named magDokumentMagazynowy; the element-form constructor reads
			// its children by name and does not check the root name.
			return elementOut;
		}
		#endregion Konstruktory

		#region implementacja interface ISynchronizable
		private Guid? suid;
		/// <summary>
		/// Set only by the element-form XmlNode constructor or by direct assignment; both the copy
		/// constructor and the attribute form leave it null.
		/// </summary>
		public Guid? SUID
		{
			get { return suid; }
			set { suid = value; }
		}

		private DateTime? dataOstatniejModyfikacji;
		/// <summary>
		/// Like SUID, filled only from element XML or by direct assignment, and not written by
		/// CreateXElementForColumns.
		/// </summary>
		public DateTime? DataOstatniejModyfikacji
		{
			get { return dataOstatniejModyfikacji; }
			set { dataOstatniejModyfikacji = value; }
		}
		#endregion //implementacja interface ISynchronizable
	}
}
