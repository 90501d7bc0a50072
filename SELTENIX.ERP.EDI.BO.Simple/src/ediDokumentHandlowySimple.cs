/*
 * Holds the scalar fields of an ediDokumentHandlowy record and moves them between three forms: a
 * copy of an IediDokumentHandlowy object, an XML node, and a LINQ to XML element. The copy
 * constructor also copies the record's variant and its positions. It links each copied position
 * back to the new record. A per-thread flag stops a record built during its own variant's copy
 * from copying a variant again. Two XmlNode constructors read the same scalar fields, one from
 * child elements and one from attributes, and parse numbers and dates with en-US culture; neither
 * fills the variant or the positions. CreateXElementForColumns writes the scalar fields as child
 * elements under the names the child-element constructor reads.
 */
namespace SELTENIX.ERP.EDI.BO.Simple
{
    #region Using...
    using EDI = SELTENIX.ERP.EDI.Interfaces;
    using CO = SELTENIX.Core.Interfaces;
    using System;
    using System.Collections.Generic;
    using System.Xml;
    using System.Xml.Linq;
    using System.Globalization;
    #endregion

    /// <summary>
    /// Every property getter and setter only reads or writes its backing field with no validation,
    /// so any value, including null strings and negative numbers, is stored as given.
    /// </summary>
    public class ediDokumentHandlowySimple : SELTENIX.ERP.EDI.Interfaces.IediDokumentHandlowyDal, SELTENIX.Core.Interfaces.IBusinessSimpleElement
    {
        #region Properties from IediDokumentHandlowyDal
        /// <summary>
        /// Non-nullable, so the default constructor, or XML with no IdDokumentu child or attribute,
        /// leaves 0 here; the nullable fields below use null for the same case.
        /// </summary>
        private long id_dokumentu;
        public long IdDokumentu
        {
            get { return id_dokumentu; }
            set { id_dokumentu = value; }
        }

        private Int32 status;
        public Int32 Status
        {
            get { return status; }
            set { status = value; }
        }

        private String numer;
        public String Numer
        {
            get { return numer; }
            set { numer = value; }
        }

        /// <summary>
        /// The three dates are nullable; the XML constructors set them with DateTime.Parse under
        /// en-US culture, and CreateXElementForColumns writes them in the LINQ to XML round-trip
        /// form, which that parse accepts.
        /// </summary>
        private DateTime? data_dokumentu;
        public DateTime? DataDokumentu
        {
            get { return data_dokumentu; }
            set { data_dokumentu = value; }
        }

        private DateTime? data_sprzedazy;
        public DateTime? DataSprzedazy
        {
            get { return data_sprzedazy; }
            set { data_sprzedazy = value; }
        }

        private DateTime? data_platnosci;
        public DateTime? DataPlatnosci
        {
            get { return data_platnosci; }
            set { data_platnosci = value; }
        }

        private String uwagi;
        public String Uwagi
        {
            get { return uwagi; }
            set { uwagi = value; }
        }

        private String waluta;
        public String Waluta
        {
            get { return waluta; }
            set { waluta = value; }
        }

        private String kontrahent_GLN;
        public String KontrahentGLN
        {
            get { return kontrahent_GLN; }
            set { kontrahent_GLN = value; }
        }

        private String kontrahent_NIP;
        public String KontrahentNIP
        {
            get { return kontrahent_NIP; }
            set { kontrahent_NIP = value; }
        }

        private String kontrahent_Nazwa;
        public String KontrahentNazwa
        {
            get { return kontrahent_Nazwa; }
            set { kontrahent_Nazwa = value; }
        }

        private String kontrahent_UlicaLokal;
        public String KontrahentUlicaLokal
        {
            get { return kontrahent_UlicaLokal; }
            set { kontrahent_UlicaLokal = value; }
        }

        private String kontrahent_Miejscowosc;
        public String KontrahentMiejscowosc
        {
            get { return kontrahent_Miejscowosc; }
            set { kontrahent_Miejscowosc = value; }
        }

        private String kontrahent_KodPocztowy;
        public String KontrahentKodPocztowy
        {
            get { return kontrahent_KodPocztowy; }
            set { kontrahent_KodPocztowy = value; }
        }

        private String kontrahent_Kraj;
        public String KontrahentKraj
        {
            get { return kontrahent_Kraj; }
            set { kontrahent_Kraj = value; }
        }

        private String kontrahent_KontoBankowe;
        public String KontrahentKontoBankowe
        {
            get { return kontrahent_KontoBankowe; }
            set { kontrahent_KontoBankowe = value; }
        }

        private String sciezka_do_pliku;
        public String SciezkaDoPliku
        {
            get { return sciezka_do_pliku; }
            set { sciezka_do_pliku = value; }
        }

        private Int64? id_kontrahenta;
        public Int64? IdKontrahenta
        {
            get { return id_kontrahenta; }
            set { id_kontrahenta = value; }
        }

        private Int32? id_uzytkownika;
        public Int32? IdUzytkownika
        {
            get { return id_uzytkownika; }
            set { id_uzytkownika = value; }
        }

        private Int32? id_wariantu;
        public Int32? IdWariantu
        {
            get { return id_wariantu; }
            set { id_wariantu = value; }
        }

        /// <summary>
        /// Decimal fields are parsed with en-US culture, where the comma groups digits: text 12.5
        /// yields 12.5, while 12,5 yields 125 instead of failing.
        /// </summary>
        private Decimal? rabat;
        public Decimal? Rabat
        {
            get { return rabat; }
            set { rabat = value; }
        }

        private String forma_platnosci;
        public String FormaPlatnosci
        {
            get { return forma_platnosci; }
            set { forma_platnosci = value; }
        }

        private Decimal? zaplacono;
        public Decimal? Zaplacono
        {
            get { return zaplacono; }
            set { zaplacono = value; }
        }

        /// <summary>
        /// Filled by Byte.Parse in the XML constructors, so only 0 to 255 fits; text such as 256 or
        /// -1 throws OverflowException.
        /// </summary>
        private Byte? sposob_wyliczania_dokumentu;
        public Byte? SposobWyliczaniaDokumentu
        {
            get { return sposob_wyliczania_dokumentu; }
            set { sposob_wyliczania_dokumentu = value; }
        }

        private Decimal? wartosc_netto_zrodlowa;
        public Decimal? WartoscNettoZrodlowa
        {
            get { return wartosc_netto_zrodlowa; }
            set { wartosc_netto_zrodlowa = value; }
        }

        private Decimal? wartosc_brutto_zrodlowa;
        public Decimal? WartoscBruttoZrodlowa
        {
            get { return wartosc_brutto_zrodlowa; }
            set { wartosc_brutto_zrodlowa = value; }
        }

        private Int64? id_dokumentu_zaimportowanego;
        public Int64? IdDokumentuZaimportowanego
        {
            get { return id_dokumentu_zaimportowanego; }
            set { id_dokumentu_zaimportowanego = value; }
        }
        #endregion Properties from IediDokumentHandlowyDal
        #region Properties from IediDokumentHandlowy
        /// <summary>
        /// Filled only by the copy constructor; both XML constructors leave it null and
        /// CreateXElementForColumns does not write it, so it does not survive a pass through XML.
        /// </summary>
        public ediWariantSimple ediWariant;
        /// <summary>
        /// Null when the source had no position collection, empty when the source collection was
        /// empty; each entry's ediDokumentHandlowy points back at this object. No XML member reads
        /// or writes it.
        /// </summary>
        public List<ediDokumentHandlowyPozycjaSimple> ediDokumentHandlowyPozycjaList;

        /// <summary>
        /// Guards the variant copy in the copy constructor. ThreadStatic gives each thread its own
        /// flag, starting false, so a copy running on one thread never suppresses the variant of a
        /// copy on another.
        /// </summary>
        [System.ThreadStatic]
        private static bool _kopiowanieWariantu;

        #endregion Properties from IediDokumentHandlowy

        /// <summary>
        /// Leaves IdDokumentu and Status at 0, and every other field, the variant and the position
        /// list at null.
        /// </summary>
        public ediDokumentHandlowySimple()
        {
        }

        /// <summary>
        /// Copies every scalar property of item by plain assignment, then the variant, then the
        /// positions. A null item throws NullReferenceException on the first read, before any field
        /// is set.
        /// </summary>
        public ediDokumentHandlowySimple(SELTENIX.ERP.EDI.Interfaces.IediDokumentHandlowy item)
        {
            
            this.IdDokumentu = item.IdDokumentu;
            this.Status = item.Status;
            this.Numer = item.Numer;
            this.DataDokumentu = item.DataDokumentu;
            this.DataSprzedazy = item.DataSprzedazy;
            this.DataPlatnosci = item.DataPlatnosci;
            this.Uwagi = item.Uwagi;
            this.Waluta = item.Waluta;
            this.KontrahentGLN = item.KontrahentGLN;
            this.KontrahentNIP = item.KontrahentNIP;
            this.KontrahentNazwa = item.KontrahentNazwa;
            this.KontrahentUlicaLokal = item.KontrahentUlicaLokal;
            this.KontrahentMiejscowosc = item.KontrahentMiejscowosc;
            this.KontrahentKodPocztowy = item.KontrahentKodPocztowy;
            this.KontrahentKraj = item.KontrahentKraj;
            this.KontrahentKontoBankowe = item.KontrahentKontoBankowe;
            this.SciezkaDoPliku = item.SciezkaDoPliku;
            this.IdKontrahenta = item.IdKontrahenta;
            this.IdUzytkownika = item.IdUzytkownika;
            this.IdWariantu = item.IdWariantu;
            this.Rabat = item.Rabat;
            this.FormaPlatnosci = item.FormaPlatnosci;
            this.Zaplacono = item.Zaplacono;
            this.SposobWyliczaniaDokumentu = item.SposobWyliczaniaDokumentu;
            this.WartoscNettoZrodlowa = item.WartoscNettoZrodlowa;
            this.WartoscBruttoZrodlowa = item.WartoscBruttoZrodlowa;
            this.IdDokumentuZaimportowanego = item.IdDokumentuZaimportowanego;

            // ediWariant stays null when the source has no variant, or when this document is copied
            // while its variant is being copied.
            if (item.ediWariant != null && !_kopiowanieWariantu)
            {
                // Set before the variant constructor runs. Any ediDokumentHandlowySimple
                // constructed on this thread inside that call sees true and skips its own variant,
                // so a record and its variant cannot keep copying each other without end.
                _kopiowanieWariantu = true;
                try
                {
                    this.ediWariant = new ediWariantSimple(item.ediWariant);
                }
                finally
                {
                    // Reset in finally so that, if the variant constructor throws, the flag does
                    // not stay true and make later copies on this thread drop their variants.
                    _kopiowanieWariantu = false;
                }
            }

            // Positions are copied even when the guard skipped the variant, so a record built
            // inside a variant copy still gets its own positions.
            if (item.ediDokumentHandlowyPozycjas != null)
            {
                this.ediDokumentHandlowyPozycjaList = new List<ediDokumentHandlowyPozycjaSimple>();
                foreach (EDI.IediDokumentHandlowyPozycja i in item.ediDokumentHandlowyPozycjas)
                {
                    ediDokumentHandlowyPozycjaSimple simple = new ediDokumentHandlowyPozycjaSimple(i);
                    // The back-link is set only after the position is constructed, so the position
                    // constructor cannot reach its parent through it.
                    simple.ediDokumentHandlowy = this;
                    this.ediDokumentHandlowyPozycjaList.Add(simple);
                }
            }

            
        }

        /// <summary>
        /// Reads the scalar fields from child elements of node named like the properties; the
        /// variant and the position list stay null.
        /// </summary>
        public ediDokumentHandlowySimple(XmlNode node)
        {
            // The en-US culture held here decides how text is read: '.' is the decimal point, ','
            // groups digits, and slash-separated dates are read month first.
            CultureInfo invariantCulture = new CultureInfo("en-US");
            // One variable is reused for every lookup; each line overwrites it before testing it,
            // so no value carries over from the previous field.
            XmlNode childnode = null;

            // A missing child leaves the field at its default: null for the nullable fields, 0 for
            // IdDokumentu and Status. A child that is present but empty gives empty text. String
            // fields take it as "", nullable numeric and date fields stay null, while the parses of
            // IdDokumentu and Status throw FormatException. Any
            // exception from a parse propagates out of the constructor, so no object is produced.
            childnode = CO.XmlHelper.GetChildWithName(node, "IdDokumentu"); if (childnode != null) this.IdDokumentu = Int64.Parse(childnode.InnerText, invariantCulture);
            // Int32.Parse with the default integer style accepts a sign and surrounding white
            // space but no decimal point or group separator. Text such as 1.0 or 1,000 throws
            // FormatException, and a value outside the Int32 range throws OverflowException.
            childnode = CO.XmlHelper.GetChildWithName(node, "Status"); if (childnode != null) this.Status = Int32.Parse(childnode.InnerText, invariantCulture);
            childnode = CO.XmlHelper.GetChildWithName(node, "Numer"); if (childnode != null) this.Numer = childnode.InnerText;
            // The Length check makes an empty element mean null, but whitespace-only text has
            // nonzero length and goes to DateTime.Parse, which throws.
            childnode = CO.XmlHelper.GetChildWithName(node, "DataDokumentu"); if (childnode != null && childnode.InnerText.Length > 0) this.DataDokumentu = DateTime.Parse(childnode.InnerText, invariantCulture);
            childnode = CO.XmlHelper.GetChildWithName(node, "DataSprzedazy"); if (childnode != null && childnode.InnerText.Length > 0) this.DataSprzedazy = DateTime.Parse(childnode.InnerText, invariantCulture);
            childnode = CO.XmlHelper.GetChildWithName(node, "DataPlatnosci"); if (childnode != null && childnode.InnerText.Length > 0) this.DataPlatnosci = DateTime.Parse(childnode.InnerText, invariantCulture);
            childnode = CO.XmlHelper.GetChildWithName(node, "Uwagi"); if (childnode != null) this.Uwagi = childnode.InnerText;
            childnode = CO.XmlHelper.GetChildWithName(node, "Waluta"); if (childnode != null) this.Waluta = childnode.InnerText;
            childnode = CO.XmlHelper.GetChildWithName(node, "KontrahentGLN"); if (childnode != null) this.KontrahentGLN = childnode.InnerText;
            childnode = CO.XmlHelper.GetChildWithName(node, "KontrahentNIP"); if (childnode != null) this.KontrahentNIP = childnode.InnerText;
            childnode = CO.XmlHelper.GetChildWithName(node, "KontrahentNazwa"); if (childnode != null) this.KontrahentNazwa = childnode.InnerText;
            childnode = CO.XmlHelper.GetChildWithName(node, "KontrahentUlicaLokal"); if (childnode != null) this.KontrahentUlicaLokal = childnode.InnerText;
            childnode = CO.XmlHelper.GetChildWithName(node, "KontrahentMiejscowosc"); if (childnode != null) this.KontrahentMiejscowosc = childnode.InnerText;
            childnode = CO.XmlHelper.GetChildWithName(node, "KontrahentKodPocztowy"); if (childnode != null) this.KontrahentKodPocztowy = childnode.InnerText;
            childnode = CO.XmlHelper.GetChildWithName(node, "KontrahentKraj"); if (childnode != null) this.KontrahentKraj = childnode.InnerText;
            childnode = CO.XmlHelper.GetChildWithName(node, "KontrahentKontoBankowe"); if (childnode != null) this.KontrahentKontoBankowe = childnode.InnerText;
            childnode = CO.XmlHelper.GetChildWithName(node, "SciezkaDoPliku"); if (childnode != null) this.SciezkaDoPliku = childnode.InnerText;
            // The nullable identifiers follow the same rule as the dates: empty text keeps null,
            // and any other text must parse or the constructor throws.
            childnode = CO.XmlHelper.GetChildWithName(node, "IdKontrahenta"); if (childnode != null && childnode.InnerText.Length > 0) this.IdKontrahenta = Int64.Parse(childnode.InnerText, invariantCulture);
            childnode = CO.XmlHelper.GetChildWithName(node, "IdUzytkownika"); if (childnode != null && childnode.InnerText.Length > 0) this.IdUzytkownika = Int32.Parse(childnode.InnerText, invariantCulture);
            childnode = CO.XmlHelper.GetChildWithName(node, "IdWariantu"); if (childnode != null && childnode.InnerText.Length > 0) this.IdWariantu = Int32.Parse(childnode.InnerText, invariantCulture);
            childnode = CO.XmlHelper.GetChildWithName(node, "Rabat"); if (childnode != null && childnode.InnerText.Length > 0) this.Rabat = Decimal.Parse(childnode.InnerText, invariantCulture);
            childnode = CO.XmlHelper.GetChildWithName(node, "FormaPlatnosci"); if (childnode != null) this.FormaPlatnosci = childnode.InnerText;
            childnode = CO.XmlHelper.GetChildWithName(node, "Zaplacono"); if (childnode != null && childnode.InnerText.Length > 0) this.Zaplacono = Decimal.Parse(childnode.InnerText, invariantCulture);
            childnode = CO.XmlHelper.GetChildWithName(node, "SposobWyliczaniaDokumentu"); if (childnode != null && childnode.InnerText.Length > 0) this.SposobWyliczaniaDokumentu = Byte.Parse(childnode.InnerText, invariantCulture);
            childnode = CO.XmlHelper.GetChildWithName(node, "WartoscNettoZrodlowa"); if (childnode != null && childnode.InnerText.Length > 0) this.WartoscNettoZrodlowa = Decimal.Parse(childnode.InnerText, invariantCulture);
            childnode = CO.XmlHelper.GetChildWithName(node, "WartoscBruttoZrodlowa"); if (childnode != null && childnode.InnerText.Length > 0) this.WartoscBruttoZrodlowa = Decimal.Parse(childnode.InnerText, invariantCulture);
            childnode = CO.XmlHelper.GetChildWithName(node, "IdDokumentuZaimportowanego"); if (childnode != null && childnode.InnerText.Length > 0) this.IdDokumentuZaimportowanego = Int64.Parse(childnode.InnerText, invariantCulture);
        }



        /// <summary>
        /// Reads the same fields from attributes of node instead of child elements, with the same
        /// en-US parsing; the variant and the position list stay null.
        /// </summary>
        public ediDokumentHandlowySimple(XmlNode node, string wersja)
        {
            CultureInfo invariantCulture = new CultureInfo("en-US");
            String attributevalue = String.Empty;

            // There is no length check on this path, so an attribute that is present but empty
            // makes every numeric and date field throw FormatException, nullable ones included,
            // while string fields take the empty value.
            attributevalue = CO.XmlHelper.GetAttributeValue(node, "IdDokumentu", false); if (attributevalue != null) this.IdDokumentu = Int64.Parse(attributevalue, invariantCulture);
            attributevalue = CO.XmlHelper.GetAttributeValue(node, "Status", false); if (attributevalue != null) this.Status = Int32.Parse(attributevalue, invariantCulture);
            attributevalue = CO.XmlHelper.GetAttributeValue(node, "Numer", false); if (attributevalue != null) this.Numer = attributevalue;
            attributevalue = CO.XmlHelper.GetAttributeValue(node, "DataDokumentu", false); if (attributevalue != null) this.DataDokumentu = DateTime.Parse(attributevalue, invariantCulture);
            attributevalue = CO.XmlHelper.GetAttributeValue(node, "DataSprzedazy", false); if (attributevalue != null) this.DataSprzedazy = DateTime.Parse(attributevalue, invariantCulture);
            attributevalue = CO.XmlHelper.GetAttributeValue(node, "DataPlatnosci", false); if (attributevalue != null) this.DataPlatnosci = DateTime.Parse(attributevalue, invariantCulture);
            attributevalue = CO.XmlHelper.GetAttributeValue(node, "Uwagi", false); if (attributevalue != null) this.Uwagi = attributevalue;
            attributevalue = CO.XmlHelper.GetAttributeValue(node, "Waluta", false); if (attributevalue != null) this.Waluta = attributevalue;
            attributevalue = CO.XmlHelper.GetAttributeValue(node, "KontrahentGLN", false); if (attributevalue != null) this.KontrahentGLN = attributevalue;
            attributevalue = CO.XmlHelper.GetAttributeValue(node, "KontrahentNIP", false); if (attributevalue != null) this.KontrahentNIP = attributevalue;
            attributevalue = CO.XmlHelper.GetAttributeValue(node, "KontrahentNazwa", false); if (attributevalue != null) this.KontrahentNazwa = attributevalue;
            attributevalue = CO.XmlHelper.GetAttributeValue(node, "KontrahentUlicaLokal", false); if (attributevalue != null) this.KontrahentUlicaLokal = attributevalue;
            attributevalue = CO.XmlHelper.GetAttributeValue(node, "KontrahentMiejscowosc", false); if (attributevalue != null) this.KontrahentMiejscowosc = attributevalue;
            attributevalue = CO.XmlHelper.GetAttributeValue(node, "KontrahentKodPocztowy", false); if (attributevalue != null) this.KontrahentKodPocztowy = attributevalue;
            attributevalue = CO.XmlHelper.GetAttributeValue(node, "KontrahentKraj", false); if (attributevalue != null) this.KontrahentKraj = attributevalue;
            attributevalue = CO.XmlHelper.GetAttributeValue(node, "KontrahentKontoBankowe", false); if (attributevalue != null) this.KontrahentKontoBankowe = attributevalue;
            attributevalue = CO.XmlHelper.GetAttributeValue(node, "SciezkaDoPliku", false); if (attributevalue != null) this.SciezkaDoPliku = attributevalue;
            // For example, IdKontrahenta="" throws here, whereas an empty IdKontrahenta child
            // element leaves the field null in the child-element constructor.
            attributevalue = CO.XmlHelper.GetAttributeValue(node, "IdKontrahenta", false); if (attributevalue != null) this.IdKontrahenta = Int64.Parse(attributevalue, invariantCulture);
            attributevalue = CO.XmlHelper.GetAttributeValue(node, "IdUzytkownika", false); if (attributevalue != null) this.IdUzytkownika = Int32.Parse(attributevalue, invariantCulture);
            attributevalue = CO.XmlHelper.GetAttributeValue(node, "IdWariantu", false); if (attributevalue != null) this.IdWariantu = Int32.Parse(attributevalue, invariantCulture);
            attributevalue = CO.XmlHelper.GetAttributeValue(node, "Rabat", false); if (attributevalue != null) this.Rabat = Decimal.Parse(attributevalue, invariantCulture);
            attributevalue = CO.XmlHelper.GetAttributeValue(node, "FormaPlatnosci", false); if (attributevalue != null) this.FormaPlatnosci = attributevalue;
            attributevalue = CO.XmlHelper.GetAttributeValue(node, "Zaplacono", false); if (attributevalue != null) this.Zaplacono = Decimal.Parse(attributevalue, invariantCulture);
            attributevalue = CO.XmlHelper.GetAttributeValue(node, "SposobWyliczaniaDokumentu", false); if (attributevalue != null) this.SposobWyliczaniaDokumentu = Byte.Parse(attributevalue, invariantCulture);
            attributevalue = CO.XmlHelper.GetAttributeValue(node, "WartoscNettoZrodlowa", false); if (attributevalue != null) this.WartoscNettoZrodlowa = Decimal.Parse(attributevalue, invariantCulture);
            attributevalue = CO.XmlHelper.GetAttributeValue(node, "WartoscBruttoZrodlowa", false); if (attributevalue != null) this.WartoscBruttoZrodlowa = Decimal.Parse(attributevalue, invariantCulture);
            attributevalue = CO.XmlHelper.GetAttributeValue(node, "IdDokumentuZaimportowanego", false); if (attributevalue != null) this.IdDokumentuZaimportowanego = Int64.Parse(attributevalue, invariantCulture);
        }

        /// <summary>
        /// Builds an element named ediDokumentHandlowy with one child per scalar field, in the
        /// order and under the names the child-element constructor reads. A null field becomes an
        /// empty element, so reading it back gives null for nullable numbers and dates but the
        /// empty string for strings that were null.
        /// </summary>
        public XElement CreateXElementForColumns()
        {
            // The implicit conversion from string gives a name with no namespace, as do all the
            // child names below.
            XName tag = "ediDokumentHandlowy";

            // LINQ to XML converts the values with XmlConvert, so numbers come out
            // culture-independent with '.' as the point: Rabat 12.50 becomes 12.50. Dates use the
            // ISO round-trip form, which the en-US parsing reads back correctly.
            XElement xml = new XElement(tag,
                    new XElement("IdDokumentu", this.IdDokumentu),
                    new XElement("Status", this.Status),
                    new XElement("Numer", this.Numer),
                    new XElement("DataDokumentu", this.DataDokumentu),
                    new XElement("DataSprzedazy", this.DataSprzedazy),
                    new XElement("DataPlatnosci", this.DataPlatnosci),
                    new XElement("Uwagi", this.Uwagi),
                    new XElement("Waluta", this.Waluta),
                    new XElement("KontrahentGLN", this.KontrahentGLN),
                    new XElement("KontrahentNIP", this.KontrahentNIP),
                    new XElement("KontrahentNazwa", this.KontrahentNazwa),
                    new XElement("KontrahentUlicaLokal", this.KontrahentUlicaLokal),
                    new XElement("KontrahentMiejscowosc", this.KontrahentMiejscowosc),
                    new XElement("KontrahentKodPocztowy", this.KontrahentKodPocztowy),
                    new XElement("KontrahentKraj", this.KontrahentKraj),
                    new XElement("KontrahentKontoBankowe", this.KontrahentKontoBankowe),
                    new XElement("SciezkaDoPliku", this.SciezkaDoPliku),
                    new XElement("IdKontrahenta", this.IdKontrahenta),
                    new XElement("IdUzytkownika", this.IdUzytkownika),
                    new XElement("IdWariantu", this.IdWariantu),
                    new XElement("Rabat", this.Rabat),
                    new XElement("FormaPlatnosci", this.FormaPlatnosci),
                    new XElement("Zaplacono", this.Zaplacono),
                    new XElement("SposobWyliczaniaDokumentu", this.SposobWyliczaniaDokumentu),
                    new XElement("WartoscNettoZrodlowa", this.WartoscNettoZrodlowa),
                    new XElement("WartoscBruttoZrodlowa", this.WartoscBruttoZrodlowa),
                    new XElement("IdDokumentuZaimportowanego", this.IdDokumentuZaimportowanego) 
                    );


            // Each call returns a fresh element with no parent, and changing it does not affect
            // this object.
            return xml;
        }


    }
}
