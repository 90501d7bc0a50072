/*
 * Holds one hanPozycjaZamowienia line as a plain data object and converts it between three forms:
 * an IhanPozycjaZamowienia instance, XML read through XmlHelper, and an XElement built for output.
 * The copy constructor takes every scalar value, wraps each non-null related object in its Simple
 * counterpart and rebuilds the two child lists so that each child points back to the new object.
 * Two XML constructors fill the same scalar properties, one from child elements and one from
 * attributes, and both parse numbers with the en-US culture. Only the element reader also picks up
 * the four Guid references. CreateXElementForColumns writes the scalar properties as child
 * elements in the shape that the element constructor reads back.
 */
using System;
using System.Collections.Generic;
using SELTENIX.ERP.Mag.Interfaces;
using System.Xml;
using SELTENIX.Core.Interfaces;
using System.Xml.Linq;
using System.Globalization;

namespace SELTENIX.ERP.Mag.BO.Simple
{
    /// <summary>
    /// Setters store values exactly as given. Nothing here recomputes a derived value such as
    /// CenaNettoPoRabacie, WartoscNetto or IloscWJednostcePodstawowej from the others. Each value
    /// is therefore only as consistent as whatever set it or as the XML it was read from.
    /// </summary>
    public class hanPozycjaZamowieniaSimple : IhanPozycjaZamowieniaDal, IBusinessSimpleElement
    {
        #region MEMBERS

        #region IBusinessObject Members

        /// <summary>
        /// IdPozycji, IdZamowienia, IdTowaru and IdMetodyWydawaniaTowaru are the only non-nullable
        /// numeric fields. When never set they hold 0, and CreateXElementForColumns always writes
        /// them as a number. Every other numeric field is nullable, and null means that no value
        /// was given.
        /// </summary>
        private Int64 _IdPozycji;
        private Int64 _IdZamowienia;
        private Int32? _LP;
        private Int64 _IdTowaru;
        /// <summary>
        /// _Nazwa, _Opis and _Indeks are the string fields. After a round trip through
        /// CreateXElementForColumns and the element constructor, a null comes back as an empty
        /// string. This is because the writer emits an empty element and the reader takes its
        /// InnerText without a length check.
        /// </summary>
        private String _Nazwa;
        /// <summary>
        /// Byte? limits RodzajTowaru to the range 0 to 255. A value such as 256 in either XML form
        /// makes Byte.Parse throw OverflowException, so the whole constructor fails.
        /// </summary>
        private Byte? _RodzajTowaru;
        private String _Opis;
        /// <summary>
        /// The Decimal? fields keep exact decimal digits and scale. For example, "19.90" parses to
        /// 19.90m and is written back as "19.90" with no binary rounding.
        /// </summary>
        private Decimal? _CenaNetto;
        private Decimal? _CenaBrutto;
        private Decimal? _Rabat;
        private Decimal? _CenaNettoPoRabacie;
        private Decimal? _CenaBruttoPoRabacie;
        /// <summary>
        /// _IdStawkiVat and _IdJednostkiMiary are Int32?, while _IdLokalizacjiMagazynu and
        /// _IdPartii are Int64?. Both XML readers parse each field with the matching Int32.Parse or
        /// Int64.Parse, so changing a field's type means changing both readers and the copy
        /// constructor's source type.
        /// </summary>
        private Int32? _IdStawkiVat;
        private Decimal? _WartoscStawkiVat;
        private Int32? _IdJednostkiMiary;
        private Decimal? _Ilosc;
        private Decimal? _Przelicznik;
        private Decimal? _IloscWJednostcePodstawowej;
        private Decimal? _IloscZrealizowana;
        private Decimal? _IloscZarezerwowana;
        /// <summary>
        /// This is the one Int32 id without null. The element reader parses it whenever its element
        /// exists, so an empty element throws FormatException instead of leaving 0.
        /// </summary>
        private Int32 _IdMetodyWydawaniaTowaru;
        private Int64? _IdLokalizacjiMagazynu;
        private Int64? _IdPartii;
        private Decimal? _WartoscNetto;
        private Decimal? _WartoscBrutto;
        private Decimal? _WartoscNettoBazowa;
        private Decimal? _WartoscBruttoBazowa;
        private String _Indeks;
        private Decimal? _WagaBrutto;

        #endregion

        #region IhanPozycjaZamowieniaSimple Members

        /// <summary>
        /// The four Guid? fields are set only by the element-based XML constructor. The copy
        /// constructor, the attribute reader and CreateXElementForColumns never touch them, so they
        /// stay null unless assigned directly or read from elements.
        /// </summary>
        public Guid? IdZamowieniaUID;
        /// <summary>
        /// The seven related objects are public fields, not properties, and only the copy
        /// constructor fills them. Each one is a new Simple wrapper around the source's related
        /// object and stays null when the source's is null. The XML constructors leave all of them
        /// null.
        /// </summary>
        public hanZamowienieSimple hanZamowienie;

        public Guid? IdLokalizacjiMagazynuUID;
        public magLokalizacjaSimple magLokalizacja;

        public magPartiaSimple magPartia;

        public sloStawkaVatSimple sloStawkaVat;

        public Guid? IdJednostkiMiaryUID;
        public towJednostkaMiarySimple towJednostkaMiary;

        public towMetodaWydawaniaTowaruSimple towMetodaWydawaniaTowaru;

        public Guid? IdTowaruUID;
        public towTowarSimple towTowar;

        /// <summary>
        /// Both lists are null, not empty, when the source collection was null and whenever the
        /// object was built from XML or by the default constructor. Iterating them without a null
        /// check then throws NullReferenceException. Entries added by the copy constructor have
        /// hanPozycjaZamowienia pointing back to the owning object.
        /// </summary>
        public List<hanPozycjaZamowieniaRealizacjaSimple> hanPozycjaZamowieniaRealizacjaList;
        public List<magSpecyfikacjaPartiiDokumentuSimple> magSpecyfikacjaPartiiDokumentuList;

        #endregion

        #endregion

        #region PROPERTIES

        #region IhanPozycjaZamowieniaSimple Members

        /// <summary>
        /// The properties only read and write their backing fields. The copy constructor and both
        /// XML readers assign through these setters, so any logic added to a setter also runs
        /// during construction.
        /// </summary>
        public Int64 IdPozycji
        {
            get { return _IdPozycji; }
            set { _IdPozycji = value; }
        }

        public Int64 IdZamowienia
        {
            get { return _IdZamowienia; }
            set { _IdZamowienia = value; }
        }

        public Int32? LP
        {
            get { return _LP; }
            set { _LP = value; }
        }

        public Int64 IdTowaru
        {
            get { return _IdTowaru; }
            set { _IdTowaru = value; }
        }

        public String Nazwa
        {
            get { return _Nazwa; }
            set { _Nazwa = value; }
        }

        public Byte? RodzajTowaru
        {
            get { return _RodzajTowaru; }
            set { _RodzajTowaru = value; }
        }

        public String Opis
        {
            get { return _Opis; }
            set { _Opis = value; }
        }

        public Decimal? CenaNetto
        {
            get { return _CenaNetto; }
            set { _CenaNetto = value; }
        }

        public Decimal? CenaBrutto
        {
            get { return _CenaBrutto; }
            set { _CenaBrutto = value; }
        }

        public Decimal? Rabat
        {
            get { return _Rabat; }
            set { _Rabat = value; }
        }

        public Decimal? CenaNettoPoRabacie
        {
            get { return _CenaNettoPoRabacie; }
            set { _CenaNettoPoRabacie = value; }
        }

        public Decimal? CenaBruttoPoRabacie
        {
            get { return _CenaBruttoPoRabacie; }
            set { _CenaBruttoPoRabacie = value; }
        }

        public Int32? IdStawkiVat
        {
            get { return _IdStawkiVat; }
            set { _IdStawkiVat = value; }
        }

        public Decimal? WartoscStawkiVat
        {
            get { return _WartoscStawkiVat; }
            set { _WartoscStawkiVat = value; }
        }

        public Int32? IdJednostkiMiary
        {
            get { return _IdJednostkiMiary; }
            set { _IdJednostkiMiary = value; }
        }

        public Decimal? Ilosc
        {
            get { return _Ilosc; }
            set { _Ilosc = value; }
        }

        public Decimal? Przelicznik
        {
            get { return _Przelicznik; }
            set { _Przelicznik = value; }
        }

        public Decimal? IloscWJednostcePodstawowej
        {
            get { return _IloscWJednostcePodstawowej; }
            set { _IloscWJednostcePodstawowej = value; }
        }

        public Decimal? IloscZrealizowana
        {
            get { return _IloscZrealizowana; }
            set { _IloscZrealizowana = value; }
        }

        public Decimal? IloscZarezerwowana
        {
            get { return _IloscZarezerwowana; }
            set { _IloscZarezerwowana = value; }
        }

        /// <summary>
        /// Because this property is non-nullable, a source with no value for it still yields 0 here
        /// rather than null.
        /// </summary>
        public Int32 IdMetodyWydawaniaTowaru
        {
            get { return _IdMetodyWydawaniaTowaru; }
            set { _IdMetodyWydawaniaTowaru = value; }
        }

        public Int64? IdLokalizacjiMagazynu
        {
            get { return _IdLokalizacjiMagazynu; }
            set { _IdLokalizacjiMagazynu = value; }
        }

        public Int64? IdPartii
        {
            get { return _IdPartii; }
            set { _IdPartii = value; }
        }

        public Decimal? WartoscNetto
        {
            get { return _WartoscNetto; }
            set { _WartoscNetto = value; }
        }

        public Decimal? WartoscBrutto
        {
            get { return _WartoscBrutto; }
            set { _WartoscBrutto = value; }
        }

        public Decimal? WartoscNettoBazowa
        {
            get { return _WartoscNettoBazowa; }
            set { _WartoscNettoBazowa = value; }
        }

        public Decimal? WartoscBruttoBazowa
        {
            get { return _WartoscBruttoBazowa; }
            set { _WartoscBruttoBazowa = value; }
        }

        public String Indeks
        {
            get { return _Indeks; }
            set { _Indeks = value; }
        }


        public Decimal? WagaBrutto
        {
            get { return _WagaBrutto; }
            set { _WagaBrutto = value; }
        }
        #endregion

        #endregion

        #region CONSTRUCTOR
        /// <summary>
        /// Leaves every field at its default: 0 for the four non-nullable ids and null for
        /// everything else, including the Guid references, the related objects and both child
        /// lists.
        /// </summary>
        public hanPozycjaZamowieniaSimple()
        {
        }

        /// <summary>
        /// Scalars are copied first, then related objects and child lists are converted. The item
        /// argument must not be null, because the first property read on it throws
        /// NullReferenceException. The copy is a new object graph of Simple types; nothing from
        /// item is stored as is.
        /// </summary>
        public hanPozycjaZamowieniaSimple(IhanPozycjaZamowienia item)
        {
            this.IdPozycji = item.IdPozycji;
            this.IdZamowienia = item.IdZamowienia;
            this.LP = item.LP;
            this.IdTowaru = item.IdTowaru;
            this.Nazwa = item.Nazwa;
            this.RodzajTowaru = item.RodzajTowaru;
            this.Opis = item.Opis;
            this.CenaNetto = item.CenaNetto;
            this.CenaBrutto = item.CenaBrutto;
            this.Rabat = item.Rabat;
            this.CenaNettoPoRabacie = item.CenaNettoPoRabacie;
            this.CenaBruttoPoRabacie = item.CenaBruttoPoRabacie;
            this.IdStawkiVat = item.IdStawkiVat;
            this.WartoscStawkiVat = item.WartoscStawkiVat;
            this.IdJednostkiMiary = item.IdJednostkiMiary;
            this.Ilosc = item.Ilosc;
            this.Przelicznik = item.Przelicznik;
            this.IloscWJednostcePodstawowej = item.IloscWJednostcePodstawowej;
            this.IloscZrealizowana = item.IloscZrealizowana;
            this.IloscZarezerwowana = item.IloscZarezerwowana;
            this.IdMetodyWydawaniaTowaru = item.IdMetodyWydawaniaTowaru;
            this.IdLokalizacjiMagazynu = item.IdLokalizacjiMagazynu;
            this.IdPartii = item.IdPartii;
            this.WartoscNetto = item.WartoscNetto;
            this.WartoscBrutto = item.WartoscBrutto;
            this.WartoscNettoBazowa = item.WartoscNettoBazowa;
            this.WartoscBruttoBazowa = item.WartoscBruttoBazowa;
            this.Indeks = item.Indeks;
            this.WagaBrutto = item.WagaBrutto;
            // Each related object is converted only when present, through its own Simple
            // constructor. How deep the copy reaches therefore depends on what those constructors
            // copy in turn.
            if (item.hanZamowienie != null)
            {
                this.hanZamowienie = new hanZamowienieSimple(item.hanZamowienie);
            }
            if (item.magLokalizacja != null)
            {
                this.magLokalizacja = new magLokalizacjaSimple(item.magLokalizacja);
            }
            if (item.magPartia != null)
            {
                this.magPartia = new magPartiaSimple(item.magPartia);
            }
            if (item.sloStawkaVat != null)
            {
                this.sloStawkaVat = new sloStawkaVatSimple(item.sloStawkaVat);
            }
            if (item.towJednostkaMiary != null)
            {
                this.towJednostkaMiary = new towJednostkaMiarySimple(item.towJednostkaMiary);
            }
            if (item.towMetodaWydawaniaTowaru != null)
            {
                this.towMetodaWydawaniaTowaru = new towMetodaWydawaniaTowaruSimple(item.towMetodaWydawaniaTowaru);
            }
            if (item.towTowar != null)
            {
                this.towTowar = new towTowarSimple(item.towTowar);
            }
            // The list is created only when the source collection exists. An empty source yields
            // an empty list, while a null source leaves the field null, so the two cases stay
            // distinguishable.
            if (item.hanPozycjaZamowieniaRealizacjas != null)
            {
                this.hanPozycjaZamowieniaRealizacjaList = new List<hanPozycjaZamowieniaRealizacjaSimple>();
                foreach(IhanPozycjaZamowieniaRealizacja subItem in item.hanPozycjaZamowieniaRealizacjas)
                {
                    hanPozycjaZamowieniaRealizacjaSimple newItem = new hanPozycjaZamowieniaRealizacjaSimple(subItem);
                    // The back-reference is assigned after the child's own constructor has run.
                    // Any value that constructor left in hanPozycjaZamowienia is overwritten, so
                    // every entry in the list points to this object and not to the source item.
                    newItem.hanPozycjaZamowienia = this;
                    hanPozycjaZamowieniaRealizacjaList.Add(newItem);
                }
            }

            // The same pattern applies to the magSpecyfikacjaPartiiDokumentus collection: a null
            // source stays null, and each new entry gets its back-reference to this object before
            // being added.
            if (item.magSpecyfikacjaPartiiDokumentus != null)
            {
                this.magSpecyfikacjaPartiiDokumentuList = new List<magSpecyfikacjaPartiiDokumentuSimple>();
                foreach (ImagSpecyfikacjaPartiiDokumentu subItem in item.magSpecyfikacjaPartiiDokumentus)
                {
                    magSpecyfikacjaPartiiDokumentuSimple newItem = new magSpecyfikacjaPartiiDokumentuSimple(subItem);
                    newItem.hanPozycjaZamowienia = this;
                    magSpecyfikacjaPartiiDokumentuList.Add(newItem);
                }
            }
        }
        #endregion

        /// <summary>
        /// Reads the line from child elements named after the properties. An element that is absent
        /// leaves its property at the default: 0 for non-nullable ids, null for the rest. An empty
        /// element, as the writer gives a null value, leaves a nullable property null.
        /// </summary>
        public hanPozycjaZamowieniaSimple(XmlNode node)
        {
            // The en-US culture fixes '.' as the decimal separator regardless of the thread's
            // culture. This matches the culture-independent text that CreateXElementForColumns
            // writes, so "12.50" parses to 12.50m on any machine.
            CultureInfo provider = new CultureInfo("en-US");
            XmlNode innerNode = null;
            XmlNodeList innerNodeList = null;

            // Non-nullable ids are checked only for a missing element. An empty element still
            // reaches Int64.Parse and throws FormatException, which aborts the whole constructor.
            innerNode = XmlHelper.GetChildWithName(node, "IdPozycji");
            if (innerNode != null)
                this.IdPozycji = Int64.Parse(innerNode.InnerText, provider);
            innerNode = XmlHelper.GetChildWithName(node, "IdZamowienia");
            if (innerNode != null)
                this.IdZamowienia = Int64.Parse(innerNode.InnerText, provider);
            // The Length test catches only zero characters. Text made only of spaces still reaches
            // Int32.Parse and throws FormatException, while digits with surrounding spaces parse
            // because the default integer style allows leading and trailing white space.
            innerNode = XmlHelper.GetChildWithName(node, "LP");
            if (innerNode != null && innerNode.InnerText.Length > 0)
                this.LP = Int32.Parse(innerNode.InnerText, provider);
            innerNode = XmlHelper.GetChildWithName(node, "IdTowaru");
            if (innerNode != null)
                this.IdTowaru = Int64.Parse(innerNode.InnerText, provider);
            // String values are taken from InnerText without trimming or a null-versus-empty
            // distinction. Both a missing value and an empty element can end as an empty string,
            // depending on whether the element exists.
            innerNode = XmlHelper.GetChildWithName(node, "Nazwa");
            if (innerNode != null)
                this.Nazwa = innerNode.InnerText;
            innerNode = XmlHelper.GetChildWithName(node, "RodzajTowaru");
            if (innerNode != null && innerNode.InnerText.Length > 0)
                this.RodzajTowaru = Byte.Parse(innerNode.InnerText, provider);
            innerNode = XmlHelper.GetChildWithName(node, "Opis");
            if (innerNode != null)
                this.Opis = innerNode.InnerText;
            // Decimal.Parse with a format provider uses NumberStyles.Number. With en-US,
            // "1,234.56" is accepted with ',' as the group separator and gives 1234.56m, while
            // exponent text such as "1E3" throws FormatException.
            innerNode = XmlHelper.GetChildWithName(node, "CenaNetto");
            if (innerNode != null && innerNode.InnerText.Length > 0)
                this.CenaNetto = Decimal.Parse(innerNode.InnerText, provider);
            innerNode = XmlHelper.GetChildWithName(node, "CenaBrutto");
            if (innerNode != null && innerNode.InnerText.Length > 0)
                this.CenaBrutto = Decimal.Parse(innerNode.InnerText, provider);
            innerNode = XmlHelper.GetChildWithName(node, "Rabat");
            if (innerNode != null && innerNode.InnerText.Length > 0)
                this.Rabat = Decimal.Parse(innerNode.InnerText, provider);
            innerNode = XmlHelper.GetChildWithName(node, "CenaNettoPoRabacie");
            if (innerNode != null && innerNode.InnerText.Length > 0)
                this.CenaNettoPoRabacie = Decimal.Parse(innerNode.InnerText, provider);
            innerNode = XmlHelper.GetChildWithName(node, "CenaBruttoPoRabacie");
            if (innerNode != null && innerNode.InnerText.Length > 0)
                this.CenaBruttoPoRabacie = Decimal.Parse(innerNode.InnerText, provider);
            innerNode = XmlHelper.GetChildWithName(node, "IdStawkiVat");
            if (innerNode != null && innerNode.InnerText.Length > 0)
                this.IdStawkiVat = Int32.Parse(innerNode.InnerText, provider);
            innerNode = XmlHelper.GetChildWithName(node, "WartoscStawkiVat");
            if (innerNode != null && innerNode.InnerText.Length > 0)
                this.WartoscStawkiVat = Decimal.Parse(innerNode.InnerText, provider);
            innerNode = XmlHelper.GetChildWithName(node, "IdJednostkiMiary");
            if (innerNode != null && innerNode.InnerText.Length > 0)
                this.IdJednostkiMiary = Int32.Parse(innerNode.InnerText, provider);
            innerNode = XmlHelper.GetChildWithName(node, "Ilosc");
            if (innerNode != null && innerNode.InnerText.Length > 0)
                this.Ilosc = Decimal.Parse(innerNode.InnerText, provider);
            innerNode = XmlHelper.GetChildWithName(node, "Przelicznik");
            if (innerNode != null && innerNode.InnerText.Length > 0)
                this.Przelicznik = Decimal.Parse(innerNode.InnerText, provider);
            innerNode = XmlHelper.GetChildWithName(node, "IloscWJednostcePodstawowej");
            if (innerNode != null && innerNode.InnerText.Length > 0)
                this.IloscWJednostcePodstawowej = Decimal.Parse(innerNode.InnerText, provider);
            innerNode = XmlHelper.GetChildWithName(node, "IloscZrealizowana");
            if (innerNode != null && innerNode.InnerText.Length > 0)
                this.IloscZrealizowana = Decimal.Parse(innerNode.InnerText, provider);
            innerNode = XmlHelper.GetChildWithName(node, "IloscZarezerwowana");
            if (innerNode != null && innerNode.InnerText.Length > 0)
                this.IloscZarezerwowana = Decimal.Parse(innerNode.InnerText, provider);
            // Like the Int64 ids above, this Int32 id is checked only for presence. An empty
            // element therefore throws instead of leaving the default 0.
            innerNode = XmlHelper.GetChildWithName(node, "IdMetodyWydawaniaTowaru");
            if (innerNode != null)
                this.IdMetodyWydawaniaTowaru = Int32.Parse(innerNode.InnerText, provider);
            innerNode = XmlHelper.GetChildWithName(node, "IdLokalizacjiMagazynu");
            if (innerNode != null && innerNode.InnerText.Length > 0)
                this.IdLokalizacjiMagazynu = Int64.Parse(innerNode.InnerText, provider);
            innerNode = XmlHelper.GetChildWithName(node, "IdPartii");
            if (innerNode != null && innerNode.InnerText.Length > 0)
                this.IdPartii = Int64.Parse(innerNode.InnerText, provider);
            innerNode = XmlHelper.GetChildWithName(node, "WartoscNetto");
            if (innerNode != null && innerNode.InnerText.Length > 0)
                this.WartoscNetto = Decimal.Parse(innerNode.InnerText, provider);
            innerNode = XmlHelper.GetChildWithName(node, "WartoscBrutto");
            if (innerNode != null && innerNode.InnerText.Length > 0)
                this.WartoscBrutto = Decimal.Parse(innerNode.InnerText, provider);
            innerNode = XmlHelper.GetChildWithName(node, "WartoscNettoBazowa");
            if (innerNode != null && innerNode.InnerText.Length > 0)
                this.WartoscNettoBazowa = Decimal.Parse(innerNode.InnerText, provider);
            innerNode = XmlHelper.GetChildWithName(node, "WartoscBruttoBazowa");
            if (innerNode != null && innerNode.InnerText.Length > 0)
                this.WartoscBruttoBazowa = Decimal.Parse(innerNode.InnerText, provider);
            innerNode = XmlHelper.GetChildWithName(node, "Indeks");
            if (innerNode != null)
                this.Indeks = innerNode.InnerText;
            innerNode = XmlHelper.GetChildWithName(node, "WagaBrutto");
            if (innerNode != null && innerNode.InnerText.Length > 0)
                this.WagaBrutto = Decimal.Parse(innerNode.InnerText, provider);
            // The Guid references are checked only for presence. new Guid throws FormatException
            // on empty or malformed text. CreateXElementForColumns does not write these elements,
            // so XML produced by it leaves all four fields null.
            innerNode = XmlHelper.GetChildWithName(node, "IdZamowieniaUID");
            if (innerNode != null)
                this.IdZamowieniaUID = new System.Guid(innerNode.InnerText);
            innerNode = XmlHelper.GetChildWithName(node, "IdLokalizacjiMagazynuUID");
            if (innerNode != null)
                this.IdLokalizacjiMagazynuUID = new System.Guid(innerNode.InnerText);
            innerNode = XmlHelper.GetChildWithName(node, "IdJednostkiMiaryUID");
            if (innerNode != null)
                this.IdJednostkiMiaryUID = new System.Guid(innerNode.InnerText);
            innerNode = XmlHelper.GetChildWithName(node, "IdTowaruUID");
            if (innerNode != null)
                this.IdTowaruUID = new System.Guid(innerNode.InnerText);
        }

        /// <summary>
        /// Reads the same scalar properties from attributes of node instead of child elements, with
        /// the same en-US parsing. The Guid references, related objects and child lists are not
        /// read and stay at their defaults.
        /// </summary>
        public hanPozycjaZamowieniaSimple(XmlNode node, String wersja)
        {
            CultureInfo provider = new CultureInfo("en-US");
            String value = String.Empty;
            XmlNodeList innerNodeList = null;

            // A property is set only when the helper returns non-null. Unlike the element reader,
            // there is no empty-text test, so if the helper returns an empty string for a numeric
            // attribute, Parse throws FormatException.
            value = XmlHelper.GetAttributeValue(node, "IdPozycji", false);
            if (value != null)
                this.IdPozycji = Int64.Parse(value, provider);
            value = XmlHelper.GetAttributeValue(node, "IdZamowienia", false);
            if (value != null)
                this.IdZamowienia = Int64.Parse(value, provider);
            value = XmlHelper.GetAttributeValue(node, "LP", false);
            if (value != null)
                this.LP = Int32.Parse(value, provider);
            value = XmlHelper.GetAttributeValue(node, "IdTowaru", false);
            if (value != null)
                this.IdTowaru = Int64.Parse(value, provider);
            // String attributes are stored exactly as the helper returns them, with no trimming.
            value = XmlHelper.GetAttributeValue(node, "Nazwa", false);
            if (value != null)
                this.Nazwa = value;
            value = XmlHelper.GetAttributeValue(node, "RodzajTowaru", false);
            if (value != null)
                this.RodzajTowaru = Byte.Parse(value, provider);
            value = XmlHelper.GetAttributeValue(node, "Opis", false);
            if (value != null)
                this.Opis = value;
            value = XmlHelper.GetAttributeValue(node, "CenaNetto", false);
            if (value != null)
                this.CenaNetto = Decimal.Parse(value, provider);
            value = XmlHelper.GetAttributeValue(node, "CenaBrutto", false);
            if (value != null)
                this.CenaBrutto = Decimal.Parse(value, provider);
            value = XmlHelper.GetAttributeValue(node, "Rabat", false);
            if (value != null)
                this.Rabat = Decimal.Parse(value, provider);
            value = XmlHelper.GetAttributeValue(node, "CenaNettoPoRabacie", false);
            if (value != null)
                this.CenaNettoPoRabacie = Decimal.Parse(value, provider);
            value = XmlHelper.GetAttributeValue(node, "CenaBruttoPoRabacie", false);
            if (value != null)
                this.CenaBruttoPoRabacie = Decimal.Parse(value, provider);
            value = XmlHelper.GetAttributeValue(node, "IdStawkiVat", false);
            if (value != null)
                this.IdStawkiVat = Int32.Parse(value, provider);
            value = XmlHelper.GetAttributeValue(node, "WartoscStawkiVat", false);
            if (value != null)
                this.WartoscStawkiVat = Decimal.Parse(value, provider);
            value = XmlHelper.GetAttributeValue(node, "IdJednostkiMiary", false);
            if (value != null)
                this.IdJednostkiMiary = Int32.Parse(value, provider);
            value = XmlHelper.GetAttributeValue(node, "Ilosc", false);
            if (value != null)
                this.Ilosc = Decimal.Parse(value, provider);
            value = XmlHelper.GetAttributeValue(node, "Przelicznik", false);
            if (value != null)
                this.Przelicznik = Decimal.Parse(value, provider);
            value = XmlHelper.GetAttributeValue(node, "IloscWJednostcePodstawowej", false);
            if (value != null)
                this.IloscWJednostcePodstawowej = Decimal.Parse(value, provider);
            value = XmlHelper.GetAttributeValue(node, "IloscZrealizowana", false);
            if (value != null)
                this.IloscZrealizowana = Decimal.Parse(value, provider);
            value = XmlHelper.GetAttributeValue(node, "IloscZarezerwowana", false);
            if (value != null)
                this.IloscZarezerwowana = Decimal.Parse(value, provider);
            // As with the element reader, a missing attribute leaves this non-nullable id at 0
            // instead of null.
            value = XmlHelper.GetAttributeValue(node, "IdMetodyWydawaniaTowaru", false);
            if (value != null)
                this.IdMetodyWydawaniaTowaru = Int32.Parse(value, provider);
            value = XmlHelper.GetAttributeValue(node, "IdLokalizacjiMagazynu", false);
            if (value != null)
                this.IdLokalizacjiMagazynu = Int64.Parse(value, provider);
            value = XmlHelper.GetAttributeValue(node, "IdPartii", false);
            if (value != null)
                this.IdPartii = Int64.Parse(value, provider);
            value = XmlHelper.GetAttributeValue(node, "WartoscNetto", false);
            if (value != null)
                this.WartoscNetto = Decimal.Parse(value, provider);
            value = XmlHelper.GetAttributeValue(node, "WartoscBrutto", false);
            if (value != null)
                this.WartoscBrutto = Decimal.Parse(value, provider);
            value = XmlHelper.GetAttributeValue(node, "WartoscNettoBazowa", false);
            if (value != null)
                this.WartoscNettoBazowa = Decimal.Parse(value, provider);
            value = XmlHelper.GetAttributeValue(node, "WartoscBruttoBazowa", false);
            if (value != null)
                this.WartoscBruttoBazowa = Decimal.Parse(value, provider);
            value = XmlHelper.GetAttributeValue(node, "Indeks", false);
            if (value != null)
                this.Indeks = value;
            value = XmlHelper.GetAttributeValue(node, "WagaBrutto", false);
            if (value != null)
                this.WagaBrutto = Decimal.Parse(value, provider);
        }
        /// <summary>
        /// Builds a hanPozycjaZamowienia element with one child per scalar property, in declaration
        /// order. A null value adds no content, so the child is empty. Numbers are formatted by
        /// LINQ to XML through XmlConvert, independent of culture; for example, 1234.50m becomes
        /// "1234.50". The Guid references, related objects and child lists are not included.
        /// </summary>
        public XElement CreateXElementForColumns()
        {
            XElement element = null;

            element = new XElement(
                "hanPozycjaZamowienia"
                , new XElement("IdPozycji", this.IdPozycji)
                , new XElement("IdZamowienia", this.IdZamowienia)
                , new XElement("LP", this.LP)
                , new XElement("IdTowaru", this.IdTowaru)
                , new XElement("Nazwa", this.Nazwa)
                , new XElement("RodzajTowaru", this.RodzajTowaru)
                , new XElement("Opis", this.Opis)
                , new XElement("CenaNetto", this.CenaNetto)
                , new XElement("CenaBrutto", this.CenaBrutto)
                , new XElement("Rabat", this.Rabat)
                , new XElement("CenaNettoPoRabacie", this.CenaNettoPoRabacie)
                , new XElement("CenaBruttoPoRabacie", this.CenaBruttoPoRabacie)
                , new XElement("IdStawkiVat", this.IdStawkiVat)
                , new XElement("WartoscStawkiVat", this.WartoscStawkiVat)
                , new XElement("IdJednostkiMiary", this.IdJednostkiMiary)
                , new XElement("Ilosc", this.Ilosc)
                , new XElement("Przelicznik", this.Przelicznik)
                , new XElement("IloscWJednostcePodstawowej", this.IloscWJednostcePodstawowej)
                , new XElement("IloscZrealizowana", this.IloscZrealizowana)
                , new XElement("IloscZarezerwowana", this.IloscZarezerwowana)
                , new XElement("IdMetodyWydawaniaTowaru", this.IdMetodyWydawaniaTowaru)
                , new XElement("IdLokalizacjiMagazynu", this.IdLokalizacjiMagazynu)
                , new XElement("IdPartii", this.IdPartii)
                , new XElement("WartoscNetto", this.WartoscNetto)
                , new XElement("WartoscBrutto", this.WartoscBrutto)
                , new XElement("WartoscNettoBazowa", this.WartoscNettoBazowa)
                , new XElement("WartoscBruttoBazowa", this.WartoscBruttoBazowa)
                , new XElement("Indeks", this.Indeks)
                , new XElement("WagaBrutto", this.WagaBrutto)
                );

            // The new element has no parent, so the caller can add it to any container or
            // document.
            return element;
        }
    }
}
