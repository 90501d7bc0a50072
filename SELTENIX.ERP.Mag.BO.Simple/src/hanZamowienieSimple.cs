/*
 * Holds one sales order as a plain object with one property per column, optional wrappers for ten
 * related records and four child lists. An instance is filled from a data-layer order, column by
 * column, with related records and children wrapped in their own Simple types. It can also be
 * filled from XML in one of two forms, child elements or attributes, with numbers and dates parsed
 * under en-US rules. Only the element form also reads the sync id, modification time and GUID
 * links. Both XML forms load positions as the only children, each pointing back to its order.
 * CreateXElementForColumns writes the scalar columns as child elements that the element
 * constructor can read back.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Xml.Linq;
using System.Xml;

using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.Interfaces;

namespace SELTENIX.ERP.Mag.BO.Simple
{
    /// <summary>
    /// No property validates its value or keeps related members in step with their keys. The work
    /// happens in the filling constructors and the column writer. The parameterless constructor
    /// leaves every key at 0 or null and every wrapper and list null, so such an order has key 0
    /// until IdZamowienia is set.
    /// </summary>
    public class hanZamowienieSimple :IhanZamowienieDal, IBusinessSimpleElement,ISynchronizable
    {
        /// <summary>
        /// The UID fields carry the related records' GUIDs alongside the numeric keys. They are
        /// filled only by the element-based XML constructor and are never written by
        /// CreateXElementForColumns.
        /// </summary>
        public Guid? IdRachunkuBankowegoUID;
        /// <summary>
        /// Related wrappers are set only by the data-layer constructor, and both XML constructors
        /// leave all ten null. Changing IdRachunkuBankowego does not touch this object, and the
        /// reverse is also true. After edits, the key and the wrapper can disagree, and code using
        /// them must pick which one it relies on.
        /// </summary>
        public finRachunekBankowySimple finRachunekBankowy;
        /// <summary>
        /// IdWalutyUID and the integer IdWaluty come from separate XML elements, and nothing checks
        /// that they refer to the same record.
        /// </summary>
        public Guid? IdWalutyUID;
        public finWalutaSimple finWaluta;
        /// <summary>
        /// Pairs with the long IdLokalizacji. As with every UID field, it is never written back by
        /// the column writer.
        /// </summary>
        public Guid? IdLokalizacjiUID;
        public hanLokalizacjaSimple hanLokalizacja;
        /// <summary>
        /// The status, sloPriorytet and wspTypDokumentu have no GUID field, unlike the other seven
        /// related records. An order read from XML can refer to them only through
        /// IdStatusuRealizacji, IdPriorytetu and IdTypuDokumentu.
        /// </summary>
        public hanStatusRealizacjiZamowieniaSimple hanStatusRealizacjiZamowienia;
        public Guid? IdKontrahentaUID;
        /// <summary>
        /// The wrapper holds the linked record as loaded, while NazwaKontrahenta, NipKontrahenta
        /// and the address columns are the order's own columns. Nothing here compares or syncs the
        /// two.
        /// </summary>
        public konKontrahentSimple konKontrahent;
        public Guid? IdOpiekunaUID;
        /// <summary>
        /// Unlike the other related members, this one is named after its role, not its type. Its
        /// key is the long IdOpiekuna and its GUID is IdOpiekunaUID.
        /// </summary>
        public praPracownikSimple Opiekun;
        public Guid? IdMetodyPlatnosciUID;
        /// <summary>
        /// Pairs with the int IdMetodyPlatnosci, and in element XML with IdMetodyPlatnosciUID.
        /// </summary>
        public sloMetodaPlatnosciSimple sloMetodaPlatnosci;
        public sloPriorytetSimple sloPriorytet;
        public Guid? IdSposobuDostawyUID;
        /// <summary>
        /// Pairs with the int IdSposobuDostawy. The Dostawa address and addressee columns are
        /// stored on the order itself, independent of this wrapper.
        /// </summary>
        public sloSposobDostawySimple sloSposobDostawy;
        public wspTypDokumentuSimple wspTypDokumentu;
        /// <summary>
        /// The four lists are null until a constructor fills them. Their elements point back to
        /// this order.
        /// </summary>
        public List<hanDokumentFinansowySimple> hanDokumentFinansowyList;
        /// <summary>
        /// Filled only by the data-layer constructor. After either XML constructor, this list,
        /// hanDokumentHandlowyList and magDokumentMagazynowyList stay null, so null here means not
        /// loaded, while an empty list means loaded with no entries.
        /// </summary>
        public List<hanDokumentHandlowySimple> hanDokumentHandlowyList;
        /// <summary>
        /// The only list either XML constructor fills. Even so, positions survive an XML round trip
        /// only if the writer adds the FK_hanPozycjaZamowienia_hanZamowienie wrapper, since
        /// CreateXElementForColumns does not write it.
        /// </summary>
        public List<hanPozycjaZamowieniaSimple> hanPozycjaZamowieniaList;
        /// <summary>
        /// Filled from the data layer in the order the source collection yields its entries. No
        /// sorting is done.
        /// </summary>
        public List<magDokumentMagazynowySimple> magDokumentMagazynowyList;
        #region IhanZamowienieDal implementation
        /// <summary>
        /// IdZamowienia is not nullable, so an order built without it, or from XML lacking it, has
        /// the key 0.
        /// </summary>
        private long _IdZamowienia;
        /// <summary>
        /// The order's own key, read as Int64, so any long value round-trips through the column XML
        /// unchanged.
        /// </summary>
        public long IdZamowienia
        {
            set { _IdZamowienia = value; }
            get { return _IdZamowienia; }
        }
        private int? _IdTypuDokumentu;
        /// <summary>
        /// Key of wspTypDokumentu. It is parsed with Int32.Parse, so text such as 1,000 or 2.0
        /// throws a FormatException instead of becoming a number.
        /// </summary>
        public int? IdTypuDokumentu
        {
            set { _IdTypuDokumentu = value; }
            get { return _IdTypuDokumentu; }
        }
        private string _Numer;
        /// <summary>
        /// String columns are stored as given. After a column round trip, a null string comes back
        /// as empty text: the writer emits an empty Numer element, and the element reader assigns
        /// its InnerText because string columns are checked only for presence.
        /// </summary>
        public string Numer
        {
            set { _Numer = value; }
            get { return _Numer; }
        }
        private DateTime? _DataWystawienia;
        /// <summary>
        /// When written by CreateXElementForColumns, the DateTimeKind decides the text. A Utc value
        /// gets a trailing Z, and DateTime.Parse returns it converted to local time with Kind
        /// Local. An Unspecified value has no offset and comes back unchanged. TerminRealizacji and
        /// DataZamowieniaKlienta behave the same way.
        /// </summary>
        public DateTime? DataWystawienia
        {
            set { _DataWystawienia = value; }
            get { return _DataWystawienia; }
        }
        private long? _IdKontrahenta;
        /// <summary>
        /// Key of konKontrahent, held as a long. When the order is read from element XML,
        /// IdKontrahentaUID may carry the matching GUID alongside it.
        /// </summary>
        public long? IdKontrahenta
        {
            set { _IdKontrahenta = value; }
            get { return _IdKontrahenta; }
        }
        private string _NumerZamowieniaKlienta;
        public string NumerZamowieniaKlienta
        {
            set { _NumerZamowieniaKlienta = value; }
            get { return _NumerZamowieniaKlienta; }
        }
        private DateTime? _TerminRealizacji;
        /// <summary>
        /// No check relates this date to DataWystawienia, so either order of the two is accepted.
        /// </summary>
        public DateTime? TerminRealizacji
        {
            set { _TerminRealizacji = value; }
            get { return _TerminRealizacji; }
        }
        private int? _IdPriorytetu;
        public int? IdPriorytetu
        {
            set { _IdPriorytetu = value; }
            get { return _IdPriorytetu; }
        }
        private string _NazwaKontrahenta;
        public string NazwaKontrahenta
        {
            set { _NazwaKontrahenta = value; }
            get { return _NazwaKontrahenta; }
        }
        private string _NipKontrahenta;
        public string NipKontrahenta
        {
            set { _NipKontrahenta = value; }
            get { return _NipKontrahenta; }
        }
        private string _UlicaLokalKontrahenta;
        public string UlicaLokalKontrahenta
        {
            set { _UlicaLokalKontrahenta = value; }
            get { return _UlicaLokalKontrahenta; }
        }
        private string _MiejscowoscKontrahenta;
        public string MiejscowoscKontrahenta
        {
            set { _MiejscowoscKontrahenta = value; }
            get { return _MiejscowoscKontrahenta; }
        }
        private string _KodPocztowyKontrahenta;
        public string KodPocztowyKontrahenta
        {
            set { _KodPocztowyKontrahenta = value; }
            get { return _KodPocztowyKontrahenta; }
        }
        private string _OsobaZamawiajaca;
        public string OsobaZamawiajaca
        {
            set { _OsobaZamawiajaca = value; }
            get { return _OsobaZamawiajaca; }
        }
        private string _Uwagi;
        public string Uwagi
        {
            set { _Uwagi = value; }
            get { return _Uwagi; }
        }
        /// <summary>
        /// Not nullable: when not supplied it stays 0, and the element-based and attribute-based
        /// readers reject values above 255.
        /// </summary>
        private byte _SposobWyliczaniaDokumentu;
        /// <summary>
        /// Held as a byte. XmlConvert writes it as a plain number such as 1, and byte.Parse reads
        /// it back.
        /// </summary>
        public byte SposobWyliczaniaDokumentu
        {
            set { _SposobWyliczaniaDokumentu = value; }
            get { return _SposobWyliczaniaDokumentu; }
        }
        private decimal? _WartoscNetto;
        /// <summary>
        /// Totals are stored, not computed. Nothing in the class sums hanPozycjaZamowieniaList into
        /// WartoscNetto or WartoscBrutto, so after positions change these keep their old values
        /// until set again.
        /// </summary>
        public decimal? WartoscNetto
        {
            set { _WartoscNetto = value; }
            get { return _WartoscNetto; }
        }
        private decimal? _WartoscBrutto;
        /// <summary>
        /// Independent of WartoscNetto here. No relation between the net and gross totals is
        /// enforced.
        /// </summary>
        public decimal? WartoscBrutto
        {
            set { _WartoscBrutto = value; }
            get { return _WartoscBrutto; }
        }
        private int? _IdStatusuRealizacji;
        /// <summary>
        /// Key of hanStatusRealizacjiZamowienia. With no GUID field for the status, this int is all
        /// that XML carries.
        /// </summary>
        public int? IdStatusuRealizacji
        {
            set { _IdStatusuRealizacji = value; }
            get { return _IdStatusuRealizacji; }
        }
        private string _Wystawil;
        public string Wystawil
        {
            set { _Wystawil = value; }
            get { return _Wystawil; }
        }
        private string _MiejsceWystawienia;
        public string MiejsceWystawienia
        {
            set { _MiejsceWystawienia = value; }
            get { return _MiejsceWystawienia; }
        }
        private decimal? _Zaliczka;
        /// <summary>
        /// Decimal keeps its scale through XML. For example, 100.50 is written by XmlConvert as
        /// 100.50, and Decimal.Parse reads it back with both decimal places.
        /// </summary>
        public decimal? Zaliczka
        {
            set { _Zaliczka = value; }
            get { return _Zaliczka; }
        }
        private int? _IdTypuFaktury;
        /// <summary>
        /// No wrapper or GUID exists for this key in the class. It is carried only as the int.
        /// </summary>
        public int? IdTypuFaktury
        {
            set { _IdTypuFaktury = value; }
            get { return _IdTypuFaktury; }
        }
        /// <summary>
        /// Not nullable, so an absent value reads as 0, not as unknown.
        /// </summary>
        private int _TypIdentVATKontrahenta;
        /// <summary>
        /// Like IdZamowienia and SposobWyliczaniaDokumentu, the column writer always writes it with
        /// a number, so the column XML never holds an empty element for it.
        /// </summary>
        public int TypIdentVATKontrahenta
        {
            set { _TypIdentVATKontrahenta = value; }
            get { return _TypIdentVATKontrahenta; }
        }
        private int? _IdMetodyPlatnosci;
        public int? IdMetodyPlatnosci
        {
            set { _IdMetodyPlatnosci = value; }
            get { return _IdMetodyPlatnosci; }
        }
        private int? _IdSposobuDostawy;
        public int? IdSposobuDostawy
        {
            set { _IdSposobuDostawy = value; }
            get { return _IdSposobuDostawy; }
        }
        private string _KontaktOsoba;
        public string KontaktOsoba
        {
            set { _KontaktOsoba = value; }
            get { return _KontaktOsoba; }
        }
        private string _KontaktTelefon;
        public string KontaktTelefon
        {
            set { _KontaktTelefon = value; }
            get { return _KontaktTelefon; }
        }
        private string _KontaktEmail;
        public string KontaktEmail
        {
            set { _KontaktEmail = value; }
            get { return _KontaktEmail; }
        }
        private string _DostawaUlicaLokal;
        public string DostawaUlicaLokal
        {
            set { _DostawaUlicaLokal = value; }
            get { return _DostawaUlicaLokal; }
        }
        private string _DostawaMiejscowosc;
        public string DostawaMiejscowosc
        {
            set { _DostawaMiejscowosc = value; }
            get { return _DostawaMiejscowosc; }
        }
        private string _DostawaKodPocztowy;
        public string DostawaKodPocztowy
        {
            set { _DostawaKodPocztowy = value; }
            get { return _DostawaKodPocztowy; }
        }
        private decimal? _WartoscNettoBazowa;
        /// <summary>
        /// Set independently of WartoscNetto and KursWaluty. The class does no conversion between
        /// them.
        /// </summary>
        public decimal? WartoscNettoBazowa
        {
            set { _WartoscNettoBazowa = value; }
            get { return _WartoscNettoBazowa; }
        }
        private decimal? _WartoscBruttoBazowa;
        public decimal? WartoscBruttoBazowa
        {
            set { _WartoscBruttoBazowa = value; }
            get { return _WartoscBruttoBazowa; }
        }
        private int? _IdWaluty;
        public int? IdWaluty
        {
            set { _IdWaluty = value; }
            get { return _IdWaluty; }
        }
        private decimal? _KursWaluty;
        /// <summary>
        /// A rate written as 4.1234 is read back as exactly 4.1234 with its four places, because
        /// decimal stores base-ten digits without binary rounding.
        /// </summary>
        public decimal? KursWaluty
        {
            set { _KursWaluty = value; }
            get { return _KursWaluty; }
        }
        private decimal? _WagaBrutto;
        public decimal? WagaBrutto
        {
            set { _WagaBrutto = value; }
            get { return _WagaBrutto; }
        }
        private long? _IdOpiekuna;
        /// <summary>
        /// A long like IdKontrahenta and IdLokalizacji, so values above Int32.MaxValue are valid
        /// here.
        /// </summary>
        public long? IdOpiekuna
        {
            set { _IdOpiekuna = value; }
            get { return _IdOpiekuna; }
        }
        private long? _IdLokalizacji;
        public long? IdLokalizacji
        {
            set { _IdLokalizacji = value; }
            get { return _IdLokalizacji; }
        }
        private DateTime? _DataZamowieniaKlienta;
        public DateTime? DataZamowieniaKlienta
        {
            set { _DataZamowieniaKlienta = value; }
            get { return _DataZamowieniaKlienta; }
        }
        private int? _IdDefinicjiSklepu;
        /// <summary>
        /// Like IdTypuFaktury, this key has no wrapper or GUID in the class. It is carried only as
        /// the int.
        /// </summary>
        public int? IdDefinicjiSklepu
        {
            set { _IdDefinicjiSklepu = value; }
            get { return _IdDefinicjiSklepu; }
        }
        private string _DostawaAdresatFirma;
        public string DostawaAdresatFirma
        {
            set { _DostawaAdresatFirma = value; }
            get { return _DostawaAdresatFirma; }
        }
        private string _DostawaAdresatOsoba;
        public string DostawaAdresatOsoba
        {
            set { _DostawaAdresatOsoba = value; }
            get { return _DostawaAdresatOsoba; }
        }
        private long? _IdRachunkuBankowego;
        /// <summary>
        /// The last column written by CreateXElementForColumns and the last scalar read by both XML
        /// constructors.
        /// </summary>
        public long? IdRachunkuBankowego
        {
            set { _IdRachunkuBankowego = value; }
            get { return _IdRachunkuBankowego; }
        }
        #endregion

        //konstruktor domy鈰楲ny
        public hanZamowienieSimple() { }

        //konstruktor przyjmuj鈰楢cy obiekt z warstwy dost鈰別u danych jako parametr
        public hanZamowienieSimple(IhanZamowienie item)
        {
            // item must not be null: this first member access throws NullReferenceException before
            // any field is set. Scalar columns are assigned one to one, in declaration order, with
            // no conversion or checks.
            IdZamowienia = item.IdZamowienia;
            IdTypuDokumentu = item.IdTypuDokumentu;
            Numer = item.Numer;
            DataWystawienia = item.DataWystawienia;
            IdKontrahenta = item.IdKontrahenta;
            NumerZamowieniaKlienta = item.NumerZamowieniaKlienta;
            TerminRealizacji = item.TerminRealizacji;
            IdPriorytetu = item.IdPriorytetu;
            NazwaKontrahenta = item.NazwaKontrahenta;
            NipKontrahenta = item.NipKontrahenta;
            UlicaLokalKontrahenta = item.UlicaLokalKontrahenta;
            MiejscowoscKontrahenta = item.MiejscowoscKontrahenta;
            KodPocztowyKontrahenta = item.KodPocztowyKontrahenta;
            OsobaZamawiajaca = item.OsobaZamawiajaca;
            Uwagi = item.Uwagi;
            // Assigned without a cast, so the source value already fits a byte and needs no range
            // check, unlike the XML readers.
            SposobWyliczaniaDokumentu = item.SposobWyliczaniaDokumentu;
            WartoscNetto = item.WartoscNetto;
            WartoscBrutto = item.WartoscBrutto;
            IdStatusuRealizacji = item.IdStatusuRealizacji;
            Wystawil = item.Wystawil;
            MiejsceWystawienia = item.MiejsceWystawienia;
            Zaliczka = item.Zaliczka;
            IdTypuFaktury = item.IdTypuFaktury;
            TypIdentVATKontrahenta = item.TypIdentVATKontrahenta;
            IdMetodyPlatnosci = item.IdMetodyPlatnosci;
            IdSposobuDostawy = item.IdSposobuDostawy;
            KontaktOsoba = item.KontaktOsoba;
            KontaktTelefon = item.KontaktTelefon;
            KontaktEmail = item.KontaktEmail;
            DostawaUlicaLokal = item.DostawaUlicaLokal;
            DostawaMiejscowosc = item.DostawaMiejscowosc;
            DostawaKodPocztowy = item.DostawaKodPocztowy;
            WartoscNettoBazowa = item.WartoscNettoBazowa;
            WartoscBruttoBazowa = item.WartoscBruttoBazowa;
            IdWaluty = item.IdWaluty;
            KursWaluty = item.KursWaluty;
            WagaBrutto = item.WagaBrutto;
            IdOpiekuna = item.IdOpiekuna;
            IdLokalizacji = item.IdLokalizacji;
            DataZamowieniaKlienta = item.DataZamowieniaKlienta;
            IdDefinicjiSklepu = item.IdDefinicjiSklepu;
            DostawaAdresatFirma = item.DostawaAdresatFirma;
            DostawaAdresatOsoba = item.DostawaAdresatOsoba;
            // The seven UID fields are not taken from item and stay null, so an order built here
            // carries only numeric keys.
            IdRachunkuBankowego = item.IdRachunkuBankowego;
            // Each related object is wrapped only when present. Otherwise the member stays null,
            // and callers must check before use.
            if (item.finRachunekBankowy != null)
            {
                // Each wrapper is built by the related type's own constructor from the loaded
                // record, so whatever that constructor does with its own links also runs here.
                finRachunekBankowy = new finRachunekBankowySimple(item.finRachunekBankowy);
            }
            if (item.finWaluta != null)
            {
                finWaluta = new finWalutaSimple(item.finWaluta);
            }
            if (item.hanLokalizacja != null)
            {
                hanLokalizacja = new hanLokalizacjaSimple(item.hanLokalizacja);
            }
            if (item.hanStatusRealizacjiZamowienia != null)
            {
                hanStatusRealizacjiZamowienia = new hanStatusRealizacjiZamowieniaSimple(item.hanStatusRealizacjiZamowienia);
            }
            if (item.konKontrahent != null)
            {
                konKontrahent = new konKontrahentSimple(item.konKontrahent);
            }
            if (item.Opiekun != null)
            {
                Opiekun = new praPracownikSimple(item.Opiekun);
            }
            if (item.sloMetodaPlatnosci != null)
            {
                sloMetodaPlatnosci = new sloMetodaPlatnosciSimple(item.sloMetodaPlatnosci);
            }
            if (item.sloPriorytet != null)
            {
                sloPriorytet = new sloPriorytetSimple(item.sloPriorytet);
            }
            if (item.sloSposobDostawy != null)
            {
                sloSposobDostawy = new sloSposobDostawySimple(item.sloSposobDostawy);
            }
            if (item.wspTypDokumentu != null)
            {
                wspTypDokumentu = new wspTypDokumentuSimple(item.wspTypDokumentu);
            }
            // A null collection leaves the list null, while an empty collection gives an empty
            // list, so the two cases stay distinguishable.
            if (item.hanDokumentFinansowys != null)
            {
                // The list is created before the loop, so an empty source yields an empty list.
                // Entries keep the source's enumeration order.
                hanDokumentFinansowyList = new List<hanDokumentFinansowySimple>();
                foreach (IhanDokumentFinansowy element in item.hanDokumentFinansowys)
                {
                    // The back-reference is assigned only after the child's constructor returns.
                    // That constructor cannot use this order, and any value it put in
                    // hanZamowienie is replaced.
                    hanDokumentFinansowySimple simpleElement = new hanDokumentFinansowySimple(element);
                    // Each child gets a back-reference to this order, forming a cycle. Code that
                    // walks or serialises references must stop at hanZamowienie.
                    simpleElement.hanZamowienie = this;
                    hanDokumentFinansowyList.Add(simpleElement);
                }
            }
            if (item.hanDokumentHandlowys != null)
            {
                hanDokumentHandlowyList = new List<hanDokumentHandlowySimple>();
                foreach (IhanDokumentHandlowy element in item.hanDokumentHandlowys)
                {
                    hanDokumentHandlowySimple simpleElement = new hanDokumentHandlowySimple(element);
                    // Same back-reference rule as for the financial documents above.
                    simpleElement.hanZamowienie = this;
                    hanDokumentHandlowyList.Add(simpleElement);
                }
            }
            if (item.hanPozycjaZamowienias != null)
            {
                hanPozycjaZamowieniaList = new List<hanPozycjaZamowieniaSimple>();
                // Positions are appended in the order the source yields them. No sorting by any
                // column happens here.
                foreach (IhanPozycjaZamowienia element in item.hanPozycjaZamowienias)
                {
                    hanPozycjaZamowieniaSimple simpleElement = new hanPozycjaZamowieniaSimple(element);
                    // Same back-reference rule; every position in the list points to this order.
                    simpleElement.hanZamowienie = this;
                    hanPozycjaZamowieniaList.Add(simpleElement);
                }
            }
            if (item.magDokumentMagazynowys != null)
            {
                magDokumentMagazynowyList = new List<magDokumentMagazynowySimple>();
                foreach (ImagDokumentMagazynowy element in item.magDokumentMagazynowys)
                {
                    magDokumentMagazynowySimple simpleElement = new magDokumentMagazynowySimple(element);
                    // Same back-reference rule; every warehouse document points to this order.
                    simpleElement.hanZamowienie = this;
                    magDokumentMagazynowyList.Add(simpleElement);
                }
            }
        }

        //konstruktor przyjmuj鈰楢cy XmlNode
        public hanZamowienieSimple(XmlNode node)
        {
            // Every number and date is parsed with en-US rules regardless of the thread culture,
            // so files read the same on any machine.
            System.Globalization.CultureInfo providerENG = new System.Globalization.CultureInfo("en-US");

            // Every lookup overwrites childNode, so a missing element never lets the previous
            // element's text reach the next field.
            XmlNode childNode = null;
            XmlNodeList nodeList = null;
            childNode = XmlHelper.GetChildWithName(node, "IdZamowienia");
            // Only presence is checked here. A missing element leaves the key at 0, while an empty
            // element reaches Int64.Parse and throws a FormatException.
            if (childNode != null)
                this.IdZamowienia =  Int64.Parse(childNode.InnerText, providerENG);
            childNode = XmlHelper.GetChildWithName(node, "IdTypuDokumentu");
            // Nullable numbers use both checks, so a missing element and an empty one both leave
            // the field null, matching how the column writer emits null. Text such as 12 becomes
            // 12. Text such as 1,000 throws, because Int32.Parse does not allow thousands
            // separators.
            if (childNode != null && childNode.InnerText.Length > 0)
                this.IdTypuDokumentu = Int32.Parse(childNode.InnerText, providerENG);
            childNode = XmlHelper.GetChildWithName(node, "Numer");
            // Strings have only the presence check. A missing element leaves null, and an empty
            // element sets empty text.
            if (childNode != null)
                this.Numer = childNode.InnerText;
            childNode = XmlHelper.GetChildWithName(node, "DataWystawienia");
            // Under en-US a short date like "03/04" part is read month first (third month, fourth
            // day). ISO 8601 text, as written by CreateXElementForColumns, is read unambiguously.
            // Every DateTime.Parse in both constructors follows this rule.
            if (childNode != null && childNode.InnerText.Length > 0)
                this.DataWystawienia = DateTime.Parse(childNode.InnerText, providerENG);
            // Long keys accept the full Int64 range. A value such as 3000000000 is valid here but
            // would throw OverflowException for the int columns.
            childNode = XmlHelper.GetChildWithName(node, "IdKontrahenta");
            if (childNode != null && childNode.InnerText.Length > 0)
                this.IdKontrahenta = Int64.Parse(childNode.InnerText, providerENG);
            childNode = XmlHelper.GetChildWithName(node, "NumerZamowieniaKlienta");
            if (childNode != null)
                this.NumerZamowieniaKlienta = childNode.InnerText;
            childNode = XmlHelper.GetChildWithName(node, "TerminRealizacji");
            if (childNode != null && childNode.InnerText.Length > 0)
                this.TerminRealizacji = DateTime.Parse(childNode.InnerText, providerENG);
            childNode = XmlHelper.GetChildWithName(node, "IdPriorytetu");
            if (childNode != null && childNode.InnerText.Length > 0)
                this.IdPriorytetu = Int32.Parse(childNode.InnerText, providerENG);
            childNode = XmlHelper.GetChildWithName(node, "NazwaKontrahenta");
            if (childNode != null)
                this.NazwaKontrahenta = childNode.InnerText;
            childNode = XmlHelper.GetChildWithName(node, "NipKontrahenta");
            if (childNode != null)
                this.NipKontrahenta = childNode.InnerText;
            childNode = XmlHelper.GetChildWithName(node, "UlicaLokalKontrahenta");
            if (childNode != null)
                this.UlicaLokalKontrahenta = childNode.InnerText;
            childNode = XmlHelper.GetChildWithName(node, "MiejscowoscKontrahenta");
            if (childNode != null)
                this.MiejscowoscKontrahenta = childNode.InnerText;
            childNode = XmlHelper.GetChildWithName(node, "KodPocztowyKontrahenta");
            if (childNode != null)
                this.KodPocztowyKontrahenta = childNode.InnerText;
            childNode = XmlHelper.GetChildWithName(node, "OsobaZamawiajaca");
            if (childNode != null)
                this.OsobaZamawiajaca = childNode.InnerText;
            childNode = XmlHelper.GetChildWithName(node, "Uwagi");
            if (childNode != null)
                this.Uwagi = childNode.InnerText;
            childNode = XmlHelper.GetChildWithName(node, "SposobWyliczaniaDokumentu");
            // Checked only for presence, so empty text throws a FormatException. The element must
            // hold a number whenever it appears.
            if (childNode != null)
                this.SposobWyliczaniaDokumentu = byte.Parse(childNode.InnerText, providerENG);
            childNode = XmlHelper.GetChildWithName(node, "WartoscNetto");
            // Decimal.Parse with a provider allows thousands separators, and in en-US the comma is
            // one. So "1,5" is read as 15, not 1.5. Only "1.5" gives one and a half. The same
            // applies to every Decimal.Parse in both XML constructors.
            if (childNode != null && childNode.InnerText.Length > 0)
                this.WartoscNetto = Decimal.Parse(childNode.InnerText, providerENG);
            childNode = XmlHelper.GetChildWithName(node, "WartoscBrutto");
            if (childNode != null && childNode.InnerText.Length > 0)
                this.WartoscBrutto = Decimal.Parse(childNode.InnerText, providerENG);
            childNode = XmlHelper.GetChildWithName(node, "IdStatusuRealizacji");
            if (childNode != null && childNode.InnerText.Length > 0)
                this.IdStatusuRealizacji = Int32.Parse(childNode.InnerText, providerENG);
            childNode = XmlHelper.GetChildWithName(node, "Wystawil");
            if (childNode != null)
                this.Wystawil = childNode.InnerText;
            childNode = XmlHelper.GetChildWithName(node, "MiejsceWystawienia");
            if (childNode != null)
                this.MiejsceWystawienia = childNode.InnerText;
            childNode = XmlHelper.GetChildWithName(node, "Zaliczka");
            if (childNode != null && childNode.InnerText.Length > 0)
                this.Zaliczka = Decimal.Parse(childNode.InnerText, providerENG);
            childNode = XmlHelper.GetChildWithName(node, "IdTypuFaktury");
            if (childNode != null && childNode.InnerText.Length > 0)
                this.IdTypuFaktury = Int32.Parse(childNode.InnerText, providerENG);
            childNode = XmlHelper.GetChildWithName(node, "TypIdentVATKontrahenta");
            // Same presence-only rule as IdZamowienia. A missing element leaves 0, and an empty
            // one throws a FormatException.
            if (childNode != null)
                this.TypIdentVATKontrahenta = Int32.Parse(childNode.InnerText, providerENG);
            childNode = XmlHelper.GetChildWithName(node, "IdMetodyPlatnosci");
            if (childNode != null && childNode.InnerText.Length > 0)
                this.IdMetodyPlatnosci = Int32.Parse(childNode.InnerText, providerENG);
            childNode = XmlHelper.GetChildWithName(node, "IdSposobuDostawy");
            if (childNode != null && childNode.InnerText.Length > 0)
                this.IdSposobuDostawy = Int32.Parse(childNode.InnerText, providerENG);
            childNode = XmlHelper.GetChildWithName(node, "KontaktOsoba");
            if (childNode != null)
                this.KontaktOsoba = childNode.InnerText;
            childNode = XmlHelper.GetChildWithName(node, "KontaktTelefon");
            if (childNode != null)
                this.KontaktTelefon = childNode.InnerText;
            childNode = XmlHelper.GetChildWithName(node, "KontaktEmail");
            if (childNode != null)
                this.KontaktEmail = childNode.InnerText;
            childNode = XmlHelper.GetChildWithName(node, "DostawaUlicaLokal");
            if (childNode != null)
                this.DostawaUlicaLokal = childNode.InnerText;
            childNode = XmlHelper.GetChildWithName(node, "DostawaMiejscowosc");
            if (childNode != null)
                this.DostawaMiejscowosc = childNode.InnerText;
            childNode = XmlHelper.GetChildWithName(node, "DostawaKodPocztowy");
            if (childNode != null)
                this.DostawaKodPocztowy = childNode.InnerText;
            childNode = XmlHelper.GetChildWithName(node, "WartoscNettoBazowa");
            if (childNode != null && childNode.InnerText.Length > 0)
                this.WartoscNettoBazowa = Decimal.Parse(childNode.InnerText, providerENG);
            childNode = XmlHelper.GetChildWithName(node, "WartoscBruttoBazowa");
            if (childNode != null && childNode.InnerText.Length > 0)
                this.WartoscBruttoBazowa = Decimal.Parse(childNode.InnerText, providerENG);
            childNode = XmlHelper.GetChildWithName(node, "IdWaluty");
            if (childNode != null && childNode.InnerText.Length > 0)
                this.IdWaluty = Int32.Parse(childNode.InnerText, providerENG);
            childNode = XmlHelper.GetChildWithName(node, "KursWaluty");
            // Decimal.Parse with only a provider does not allow exponents. Text such as 4E-1
            // throws a FormatException, while 0.4 is read.
            if (childNode != null && childNode.InnerText.Length > 0)
                this.KursWaluty = Decimal.Parse(childNode.InnerText, providerENG);
            childNode = XmlHelper.GetChildWithName(node, "WagaBrutto");
            if (childNode != null && childNode.InnerText.Length > 0)
                this.WagaBrutto = Decimal.Parse(childNode.InnerText, providerENG);
            childNode = XmlHelper.GetChildWithName(node, "IdOpiekuna");
            if (childNode != null && childNode.InnerText.Length > 0)
                this.IdOpiekuna = Int64.Parse(childNode.InnerText, providerENG);
            childNode = XmlHelper.GetChildWithName(node, "IdLokalizacji");
            if (childNode != null && childNode.InnerText.Length > 0)
                this.IdLokalizacji = Int64.Parse(childNode.InnerText, providerENG);
            childNode = XmlHelper.GetChildWithName(node, "DataZamowieniaKlienta");
            if (childNode != null && childNode.InnerText.Length > 0)
                this.DataZamowieniaKlienta = DateTime.Parse(childNode.InnerText, providerENG);
            childNode = XmlHelper.GetChildWithName(node, "IdDefinicjiSklepu");
            if (childNode != null && childNode.InnerText.Length > 0)
                this.IdDefinicjiSklepu = Int32.Parse(childNode.InnerText, providerENG);
            childNode = XmlHelper.GetChildWithName(node, "DostawaAdresatFirma");
            if (childNode != null)
                this.DostawaAdresatFirma = childNode.InnerText;
            childNode = XmlHelper.GetChildWithName(node, "DostawaAdresatOsoba");
            if (childNode != null)
                this.DostawaAdresatOsoba = childNode.InnerText;
            childNode = XmlHelper.GetChildWithName(node, "IdRachunkuBankowego");
            if (childNode != null && childNode.InnerText.Length > 0)
                this.IdRachunkuBankowego = Int64.Parse(childNode.InnerText, providerENG);
            // SUID has only a presence check, so an empty SUID element throws a FormatException
            // from the Guid constructor, while a missing one leaves null.
            childNode = XmlHelper.GetChildWithName(node, "SUID");
            // SUID and DataOstatniejModyfikacji come only from this element-based constructor. The
            // attribute-based constructor and the data-layer constructor leave them null.
            if (childNode != null)
                this.SUID = new Guid(childNode.InnerText);
            // Also presence-only. An empty element throws a FormatException from DateTime.Parse,
            // and a missing one leaves the time null.
            childNode = XmlHelper.GetChildWithName(node, "DataOstatniejModyfikacji");
            if (childNode != null)
                this.DataOstatniejModyfikacji = DateTime.Parse(childNode.InnerText, providerENG);
            childNode = XmlHelper.GetChildWithName(node, "IdRachunkuBankowegoUID");
            // The UID links are read only here, and new Guid throws on text that is not a
            // well-formed GUID. The matching related objects stay null; only the key is carried.
            if (childNode != null)
                this.IdRachunkuBankowegoUID = new Guid(childNode.InnerText);
            childNode = XmlHelper.GetChildWithName(node, "IdWalutyUID");
            if (childNode != null)
                this.IdWalutyUID = new Guid(childNode.InnerText);
            childNode = XmlHelper.GetChildWithName(node, "IdLokalizacjiUID");
            if (childNode != null)
                this.IdLokalizacjiUID = new Guid(childNode.InnerText);
            childNode = XmlHelper.GetChildWithName(node, "IdKontrahentaUID");
            if (childNode != null)
                this.IdKontrahentaUID = new Guid(childNode.InnerText);
            childNode = XmlHelper.GetChildWithName(node, "IdOpiekunaUID");
            if (childNode != null)
                this.IdOpiekunaUID = new Guid(childNode.InnerText);
            childNode = XmlHelper.GetChildWithName(node, "IdMetodyPlatnosciUID");
            if (childNode != null)
                this.IdMetodyPlatnosciUID = new Guid(childNode.InnerText);
            childNode = XmlHelper.GetChildWithName(node, "IdSposobuDostawyUID");
            if (childNode != null)
                this.IdSposobuDostawyUID = new Guid(childNode.InnerText);
            // node() matches every child kind, not just elements. Comments, or whitespace text
            // kept by the document loader, under the wrapper are each passed to the position
            // constructor as if they were positions.
            nodeList = node.SelectNodes("FK_hanPozycjaZamowienia_hanZamowienie/node()");
            if (nodeList != null)
            {
                // The list is replaced, not appended to, so any positions set before are dropped.
                // When the wrapper element is absent, SelectNodes yields an empty list and the
                // order ends up with an empty, non-null list.
                hanPozycjaZamowieniaList = new List<hanPozycjaZamowieniaSimple>();
                // Nodes are visited in document order, so positions keep the order in which they
                // appear under the wrapper.
                foreach (XmlNode sChildNode in nodeList)
                {
                    // Each node under the wrapper goes to the element-based position constructor,
                    // which parses it by its own rules.
                    hanPozycjaZamowieniaSimple element = new hanPozycjaZamowieniaSimple(sChildNode);
                    // Each position points back to this order, so parent, list and child form a
                    // cycle. Any code walking references must stop at hanZamowienie.
                    element.hanZamowienie = this;
                    // Added only after the back-reference is set, so the list holds only positions
                    // already tied to this order.
                    this.hanPozycjaZamowieniaList.Add(element);
                }
            }
        }

        //konstruktor przyjmuj鈰楢cy XmlNode
        public hanZamowienieSimple(XmlNode node, string wersja)
        {
            // Numbers and dates here follow the same en-US rules as in the element form.
            System.Globalization.CultureInfo providerENG = new System.Globalization.CultureInfo("en-US");

            // The initial empty text is never used, because every field overwrites value with a
            // new GetAttributeValue result before testing it.
            string value = string.Empty;
            XmlNodeList nodeList = null;
            // Unlike the element reader, there is no empty-text test. Non-null text that is empty
            // goes straight to the parser and throws a FormatException, so a nullable column ends
            // up null only when the helper returns null.
            value = XmlHelper.GetAttributeValue(node, "IdZamowienia", false);
            if (value != null)
                this.IdZamowienia = Int64.Parse(value, providerENG);
            value = XmlHelper.GetAttributeValue(node, "IdTypuDokumentu", false);
            if (value != null)
                this.IdTypuDokumentu = Int32.Parse(value, providerENG);
            value = XmlHelper.GetAttributeValue(node, "Numer", false);
            // String attributes are assigned exactly as the helper returns them.
            if (value != null)
                this.Numer = value;
            value = XmlHelper.GetAttributeValue(node, "DataWystawienia", false);
            if (value != null)
                this.DataWystawienia = DateTime.Parse(value, providerENG);
            value = XmlHelper.GetAttributeValue(node, "IdKontrahenta", false);
            if (value != null)
                this.IdKontrahenta = Int64.Parse(value, providerENG);
            value = XmlHelper.GetAttributeValue(node, "NumerZamowieniaKlienta", false);
            if (value != null)
                this.NumerZamowieniaKlienta = value;
            value = XmlHelper.GetAttributeValue(node, "TerminRealizacji", false);
            if (value != null)
                this.TerminRealizacji = DateTime.Parse(value, providerENG);
            value = XmlHelper.GetAttributeValue(node, "IdPriorytetu", false);
            if (value != null)
                this.IdPriorytetu = Int32.Parse(value, providerENG);
            value = XmlHelper.GetAttributeValue(node, "NazwaKontrahenta", false);
            if (value != null)
                this.NazwaKontrahenta = value;
            value = XmlHelper.GetAttributeValue(node, "NipKontrahenta", false);
            if (value != null)
                this.NipKontrahenta = value;
            value = XmlHelper.GetAttributeValue(node, "UlicaLokalKontrahenta", false);
            if (value != null)
                this.UlicaLokalKontrahenta = value;
            value = XmlHelper.GetAttributeValue(node, "MiejscowoscKontrahenta", false);
            if (value != null)
                this.MiejscowoscKontrahenta = value;
            value = XmlHelper.GetAttributeValue(node, "KodPocztowyKontrahenta", false);
            if (value != null)
                this.KodPocztowyKontrahenta = value;
            value = XmlHelper.GetAttributeValue(node, "OsobaZamawiajaca", false);
            if (value != null)
                this.OsobaZamawiajaca = value;
            value = XmlHelper.GetAttributeValue(node, "Uwagi", false);
            if (value != null)
                this.Uwagi = value;
            value = XmlHelper.GetAttributeValue(node, "SposobWyliczaniaDokumentu", false);
            // As in the element-based constructor, a value outside 0..255 throws an
            // OverflowException.
            if (value != null)
                this.SposobWyliczaniaDokumentu = byte.Parse(value, providerENG);
            value = XmlHelper.GetAttributeValue(node, "WartoscNetto", false);
            // The same en-US thousands rule applies, so an attribute of "1,5" becomes 15.
            if (value != null)
                this.WartoscNetto = Decimal.Parse(value, providerENG);
            value = XmlHelper.GetAttributeValue(node, "WartoscBrutto", false);
            if (value != null)
                this.WartoscBrutto = Decimal.Parse(value, providerENG);
            value = XmlHelper.GetAttributeValue(node, "IdStatusuRealizacji", false);
            if (value != null)
                this.IdStatusuRealizacji = Int32.Parse(value, providerENG);
            value = XmlHelper.GetAttributeValue(node, "Wystawil", false);
            if (value != null)
                this.Wystawil = value;
            value = XmlHelper.GetAttributeValue(node, "MiejsceWystawienia", false);
            if (value != null)
                this.MiejsceWystawienia = value;
            value = XmlHelper.GetAttributeValue(node, "Zaliczka", false);
            if (value != null)
                this.Zaliczka = Decimal.Parse(value, providerENG);
            value = XmlHelper.GetAttributeValue(node, "IdTypuFaktury", false);
            if (value != null)
                this.IdTypuFaktury = Int32.Parse(value, providerENG);
            value = XmlHelper.GetAttributeValue(node, "TypIdentVATKontrahenta", false);
            // Stays 0 when the helper returns null, the same default as when the element is
            // absent.
            if (value != null)
                this.TypIdentVATKontrahenta = Int32.Parse(value, providerENG);
            value = XmlHelper.GetAttributeValue(node, "IdMetodyPlatnosci", false);
            if (value != null)
                this.IdMetodyPlatnosci = Int32.Parse(value, providerENG);
            value = XmlHelper.GetAttributeValue(node, "IdSposobuDostawy", false);
            if (value != null)
                this.IdSposobuDostawy = Int32.Parse(value, providerENG);
            value = XmlHelper.GetAttributeValue(node, "KontaktOsoba", false);
            if (value != null)
                this.KontaktOsoba = value;
            value = XmlHelper.GetAttributeValue(node, "KontaktTelefon", false);
            if (value != null)
                this.KontaktTelefon = value;
            value = XmlHelper.GetAttributeValue(node, "KontaktEmail", false);
            if (value != null)
                this.KontaktEmail = value;
            value = XmlHelper.GetAttributeValue(node, "DostawaUlicaLokal", false);
            if (value != null)
                this.DostawaUlicaLokal = value;
            value = XmlHelper.GetAttributeValue(node, "DostawaMiejscowosc", false);
            if (value != null)
                this.DostawaMiejscowosc = value;
            value = XmlHelper.GetAttributeValue(node, "DostawaKodPocztowy", false);
            if (value != null)
                this.DostawaKodPocztowy = value;
            value = XmlHelper.GetAttributeValue(node, "WartoscNettoBazowa", false);
            if (value != null)
                this.WartoscNettoBazowa = Decimal.Parse(value, providerENG);
            value = XmlHelper.GetAttributeValue(node, "WartoscBruttoBazowa", false);
            if (value != null)
                this.WartoscBruttoBazowa = Decimal.Parse(value, providerENG);
            value = XmlHelper.GetAttributeValue(node, "IdWaluty", false);
            if (value != null)
                this.IdWaluty = Int32.Parse(value, providerENG);
            value = XmlHelper.GetAttributeValue(node, "KursWaluty", false);
            if (value != null)
                this.KursWaluty = Decimal.Parse(value, providerENG);
            value = XmlHelper.GetAttributeValue(node, "WagaBrutto", false);
            if (value != null)
                this.WagaBrutto = Decimal.Parse(value, providerENG);
            value = XmlHelper.GetAttributeValue(node, "IdOpiekuna", false);
            if (value != null)
                this.IdOpiekuna = Int64.Parse(value, providerENG);
            value = XmlHelper.GetAttributeValue(node, "IdLokalizacji", false);
            if (value != null)
                this.IdLokalizacji = Int64.Parse(value, providerENG);
            value = XmlHelper.GetAttributeValue(node, "DataZamowieniaKlienta", false);
            if (value != null)
                this.DataZamowieniaKlienta = DateTime.Parse(value, providerENG);
            value = XmlHelper.GetAttributeValue(node, "IdDefinicjiSklepu", false);
            if (value != null)
                this.IdDefinicjiSklepu = Int32.Parse(value, providerENG);
            value = XmlHelper.GetAttributeValue(node, "DostawaAdresatFirma", false);
            if (value != null)
                this.DostawaAdresatFirma = value;
            value = XmlHelper.GetAttributeValue(node, "DostawaAdresatOsoba", false);
            if (value != null)
                this.DostawaAdresatOsoba = value;
            value = XmlHelper.GetAttributeValue(node, "IdRachunkuBankowego", false);
            if (value != null)
                this.IdRachunkuBankowego = Int64.Parse(value, providerENG);
            // The position nodes are found under the same wrapper element name as in the
            // element-based constructor. Each is built with the attribute-based position
            // constructor, so both levels must use the same XML form.
            nodeList = node.SelectNodes("FK_hanPozycjaZamowienia_hanZamowienie/node()");
            if (nodeList != null)
            {
                hanPozycjaZamowieniaList = new List<hanPozycjaZamowieniaSimple>();
                foreach (XmlNode sChildNode in nodeList)
                {
                    // The back-reference makes every loaded position belong to this order before
                    // it is added.
                    hanPozycjaZamowieniaSimple element = new hanPozycjaZamowieniaSimple(sChildNode,null);
                    element.hanZamowienie = this;
                    // The list is replaced outright, as in the element form, so positions set
                    // earlier on this instance are dropped.
                    this.hanPozycjaZamowieniaList.Add(element);
                }
            }
        }

        /// <summary>
        /// Writes only the scalar columns as child elements of one "hanZamowienie" element. Related
        /// objects, the four lists, SUID, DataOstatniejModyfikacji and the UID fields are never
        /// written, so reading this output back gives an order with no positions and no sync data.
        /// </summary>
        public XElement CreateXElementForColumns()
        {
            // A null nullable column becomes an empty element such as <IdWaluty />, which the
            // XmlNode constructor reads back as null. Non-null numbers and dates
            // are formatted by XmlConvert. Decimals use "." and dates use ISO 8601, and both parse
            // again under en-US.
            XElement element = new XElement("hanZamowienie",
                    new XElement("IdZamowienia",this.IdZamowienia),
                    new XElement("IdTypuDokumentu",this.IdTypuDokumentu),
                    new XElement("Numer",this.Numer),
                    new XElement("DataWystawienia",this.DataWystawienia),
                    new XElement("IdKontrahenta",this.IdKontrahenta),
                    new XElement("NumerZamowieniaKlienta",this.NumerZamowieniaKlienta),
                    new XElement("TerminRealizacji",this.TerminRealizacji),
                    new XElement("IdPriorytetu",this.IdPriorytetu),
                    new XElement("NazwaKontrahenta",this.NazwaKontrahenta),
                    new XElement("NipKontrahenta",this.NipKontrahenta),
                    new XElement("UlicaLokalKontrahenta",this.UlicaLokalKontrahenta),
                    new XElement("MiejscowoscKontrahenta",this.MiejscowoscKontrahenta),
                    new XElement("KodPocztowyKontrahenta",this.KodPocztowyKontrahenta),
                    new XElement("OsobaZamawiajaca",this.OsobaZamawiajaca),
                    new XElement("Uwagi",this.Uwagi),
                    new XElement("SposobWyliczaniaDokumentu",this.SposobWyliczaniaDokumentu),
                    new XElement("WartoscNetto",this.WartoscNetto),
                    new XElement("WartoscBrutto",this.WartoscBrutto),
                    new XElement("IdStatusuRealizacji",this.IdStatusuRealizacji),
                    new XElement("Wystawil",this.Wystawil),
                    new XElement("MiejsceWystawienia",this.MiejsceWystawienia),
                    new XElement("Zaliczka",this.Zaliczka),
                    new XElement("IdTypuFaktury",this.IdTypuFaktury),
                    new XElement("TypIdentVATKontrahenta",this.TypIdentVATKontrahenta),
                    new XElement("IdMetodyPlatnosci",this.IdMetodyPlatnosci),
                    new XElement("IdSposobuDostawy",this.IdSposobuDostawy),
                    new XElement("KontaktOsoba",this.KontaktOsoba),
                    new XElement("KontaktTelefon",this.KontaktTelefon),
                    new XElement("KontaktEmail",this.KontaktEmail),
                    new XElement("DostawaUlicaLokal",this.DostawaUlicaLokal),
                    new XElement("DostawaMiejscowosc",this.DostawaMiejscowosc),
                    new XElement("DostawaKodPocztowy",this.DostawaKodPocztowy),
                    new XElement("WartoscNettoBazowa",this.WartoscNettoBazowa),
                    new XElement("WartoscBruttoBazowa",this.WartoscBruttoBazowa),
                    new XElement("IdWaluty",this.IdWaluty),
                    new XElement("KursWaluty",this.KursWaluty),
                    new XElement("WagaBrutto",this.WagaBrutto),
                    new XElement("IdOpiekuna",this.IdOpiekuna),
                    new XElement("IdLokalizacji",this.IdLokalizacji),
                    new XElement("DataZamowieniaKlienta",this.DataZamowieniaKlienta),
                    new XElement("IdDefinicjiSklepu",this.IdDefinicjiSklepu),
                    new XElement("DostawaAdresatFirma",this.DostawaAdresatFirma),
                    new XElement("DostawaAdresatOsoba",this.DostawaAdresatOsoba),
                    new XElement("IdRachunkuBankowego",this.IdRachunkuBankowego)
                );
            // A new XElement is built on each call. Later changes to the order do not show in an
            // element already returned, and editing that element does not change the order. For
            // example, a Zaliczka of 100.50 becomes a Zaliczka element with text 100.50, and a
            // null IdWaluty becomes an empty IdWaluty element. An order holding only IdZamowienia
            // 7 still writes all 44 column elements.
            return element;
        }

        #region ISynchronizable implementation
        /// <summary>
        /// SUID and DataOstatniejModyfikacji are kept for ISynchronizable. Only the element-based
        /// XML constructor fills them, and the column output never includes them.
        /// </summary>
        private Guid? _SUID;
        /// <summary>
        /// Plain storage with no generation. An order gets a SUID only when the element XML
        /// supplies one or a caller sets it.
        /// </summary>
        public Guid? SUID
        {
            set { _SUID = value; }
            get { return _SUID; }
        }
        private DateTime? _DataOstatniejModyfikacji;
        /// <summary>
        /// No setter in the class touches this time, so it does not change when other properties
        /// are edited.
        /// </summary>
        public DateTime? DataOstatniejModyfikacji
        {
            set { _DataOstatniejModyfikacji = value; }
            get { return _DataOstatniejModyfikacji; }
        }
        #endregion
    }
}
