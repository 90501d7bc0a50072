/*
 * Holds one EDI order header with its counterparty data, and fills it in one of four ways: empty,
 * copied from an IediZamowienie, read from an XML node's child elements, or read from that node's
 * attributes. Only the copy constructor also fills the variant and the position list, and it links
 * each copied position back to this header. CreateXElementForColumns writes the header columns
 * back out as child elements with the same names the child-element constructor reads, so its
 * output can be read back in. Neither the variant nor the positions are written, and neither XML
 * constructor reads them. Numbers and dates are parsed with a fixed en-US culture.
 */
using System;
using System.Collections.Generic;
using SELTENIX.ERP.EDI.Interfaces;
using SELTENIX.Core.Interfaces;
using System.Xml.Linq;
using System.Globalization;
using System.Xml;
namespace SELTENIX.ERP.EDI.BO.Simple
{
    /// <summary>
    /// Flat header object; only the copy constructor builds links to the variant and position
    /// wrappers.
    /// </summary>
    public class ediZamowienieSimple : IediZamowienieDal, IBusinessSimpleElement
    {
        /// <summary>
        /// Non-nullable, so a header read from XML without this value keeps 0 rather than null.
        /// </summary>
        public long IdDokumentu { get; set; }
        public int Status { get; set; }
        public string Numer { get; set; }
        public DateTime? DataDokumentu { get; set; }
        public DateTime? ZadanaDataDostawy { get; set; }
        public string Uwagi { get; set; }
        public string Waluta { get; set; }
        public string KontrahentGLN { get; set; }
        public string KontrahentNIP { get; set; }
        public string KontrahentNazwa { get; set; }
        public string KontrahentUlicaLokal { get; set; }
        public string KontrahentMiejscowosc { get; set; }
        public string KontrahentKodPocztowy { get; set; }
        public string KontrahentKraj { get; set; }
        public string KontrahentKontoBankowe { get; set; }
        public string SciezkaDoPliku { get; set; }
        public long? IdKontrahenta { get; set; }
        public int? IdUzytkownika { get; set; }
        public int? IdWariantu { get; set; }
        public long? IdDokumentuZaimportowanego { get; set; }
        /// <summary>
        /// Byte range is 0 to 255; the XML constructors throw OverflowException on values such as
        /// 256.
        /// </summary>
        public byte? SposobWyliczaniaDokumentu { get; set; }

        /// <summary>
        /// Filled only by the copy constructor, and only when the source has a variant and no
        /// variant copy is already running on this thread; otherwise null.
        /// </summary>
        public ediWariantSimple ediWariant;
        /// <summary>
        /// Each thread has its own copy of this flag, so headers built at the same time on
        /// different threads do not block each other's variant copy. If building the variant
        /// wrapper leads, on the same thread, to another ediZamowienieSimple being built, that
        /// inner header sees the flag set and leaves its ediWariant null, which stops a cycle of
        /// wrappers after one level.
        /// </summary>
        [System.ThreadStatic]
        private static bool _kopiowanieWariantu;
        /// <summary>
        /// Null when the source had no position collection; an empty list when the source had a
        /// collection with zero items.
        /// </summary>
        public List<ediZamowieniePozycjaSimple> ediZamowieniePozycjaList;
        #region Constructors

        /// <summary>
        /// Leaves every reference and nullable field null and the numeric fields at zero.
        /// </summary>
        public ediZamowienieSimple() { }

        /// <summary>
        /// The item must not be null; reading its first property would throw. Scalar columns are
        /// copied first, so the positions linked to this header below already see a filled header.
        /// </summary>
        public ediZamowienieSimple(IediZamowienie item)
        {
            this.IdDokumentu = item.IdDokumentu;
            this.Status = item.Status;
            this.Numer = item.Numer;
            this.DataDokumentu = item.DataDokumentu;
            this.ZadanaDataDostawy = item.ZadanaDataDostawy;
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
            this.IdDokumentuZaimportowanego = item.IdDokumentuZaimportowanego;
            this.SposobWyliczaniaDokumentu = item.SposobWyliczaniaDokumentu;

            // The variant is wrapped only when present and not already being copied. Otherwise the
            // field stays null.
            if (item.ediWariant != null && !_kopiowanieWariantu)
            {
                // The flag is raised before the variant wrapper is built, so any nested header
                // built on this thread during that step skips its own variant.
                _kopiowanieWariantu = true;
                try
                {
                    this.ediWariant = new ediWariantSimple(item.ediWariant);
                }
                finally
                {
                    // Reset in finally so that an exception while wrapping the variant does not
                    // leave this thread skipping variants in every later header it builds.
                    _kopiowanieWariantu = false;
                }
            }
            // A null collection leaves ediZamowieniePozycjaList null instead of empty.
            if (item.ediZamowieniePozycjas != null)
            {
                ediZamowieniePozycjaList = new List<ediZamowieniePozycjaSimple>();
                foreach (IediZamowieniePozycja tmp in item.ediZamowieniePozycjas)
                {
                    ediZamowieniePozycjaSimple x = new ediZamowieniePozycjaSimple(tmp);
                    // The back-reference is assigned after the position's constructor has run, so
                    // it replaces anything that constructor stored in this field.
                    x.ediZamowienie = this;
                    ediZamowieniePozycjaList.Add(x);
                }
            }
        }
        #endregion

        #region IConstructors
        /// <summary>
        /// Reads columns from child elements named after the properties; an absent element leaves
        /// its field at the default. Each present element is treated by type: text columns take its
        /// InnerText as is, IdDokumentu and Status are parsed without an empty check, and the dates
        /// and nullable ids are parsed only when the text is non-empty.
        /// </summary>
        public ediZamowienieSimple(System.Xml.XmlNode node)
        {
            // A fixed culture makes parsing independent of the thread's current culture; for
            // DateTime.Parse it fixes month-before-day order in slash-separated dates.
            System.Globalization.CultureInfo culture = new System.Globalization.CultureInfo("en-US");
            System.Xml.XmlNode curNode = null;
            // A null result is taken to mean the element is absent.
            curNode = Core.Interfaces.XmlHelper.GetChildWithName(node, "IdDokumentu");
            // With no length check here, an empty IdDokumentu element reaches Int64.Parse and
            // throws FormatException.
            if (curNode != null)
                this.IdDokumentu = Int64.Parse(curNode.InnerText, culture);

            curNode = Core.Interfaces.XmlHelper.GetChildWithName(node, "Status");
            if (curNode != null)
                this.Status = Int32.Parse(curNode.InnerText, culture);

            // An empty element sets Numer to an empty string, not null; the same holds for every
            // text column below.
            curNode = Core.Interfaces.XmlHelper.GetChildWithName(node, "Numer");
            if (curNode != null)
                this.Numer = curNode.InnerText;

            curNode = Core.Interfaces.XmlHelper.GetChildWithName(node, "DataDokumentu");
            // The length check keeps an empty element from reaching DateTime.Parse, so the date
            // stays null.
            if (curNode != null && curNode.InnerText.Length > 0)
                this.DataDokumentu = DateTime.Parse(curNode.InnerText, culture);

            curNode = Core.Interfaces.XmlHelper.GetChildWithName(node, "ZadanaDataDostawy");
            if (curNode != null && curNode.InnerText.Length > 0)
                this.ZadanaDataDostawy = DateTime.Parse(curNode.InnerText, culture);

            curNode = Core.Interfaces.XmlHelper.GetChildWithName(node, "Uwagi");
            if (curNode != null)
                this.Uwagi = curNode.InnerText;

            curNode = Core.Interfaces.XmlHelper.GetChildWithName(node, "Waluta");
            if (curNode != null)
                this.Waluta = curNode.InnerText;

            curNode = Core.Interfaces.XmlHelper.GetChildWithName(node, "KontrahentGLN");
            if (curNode != null)
                this.KontrahentGLN = curNode.InnerText;

            curNode = Core.Interfaces.XmlHelper.GetChildWithName(node, "KontrahentNIP");
            if (curNode != null)
                this.KontrahentNIP = curNode.InnerText;

            curNode = Core.Interfaces.XmlHelper.GetChildWithName(node, "KontrahentNazwa");
            if (curNode != null)
                this.KontrahentNazwa = curNode.InnerText;

            curNode = Core.Interfaces.XmlHelper.GetChildWithName(node, "KontrahentUlicaLokal");
            if (curNode != null)
                this.KontrahentUlicaLokal = curNode.InnerText;

            curNode = Core.Interfaces.XmlHelper.GetChildWithName(node, "KontrahentMiejscowosc");
            if (curNode != null)
                this.KontrahentMiejscowosc = curNode.InnerText;

            curNode = Core.Interfaces.XmlHelper.GetChildWithName(node, "KontrahentKodPocztowy");
            if (curNode != null)
                this.KontrahentKodPocztowy = curNode.InnerText;

            curNode = Core.Interfaces.XmlHelper.GetChildWithName(node, "KontrahentKraj");
            if (curNode != null)
                this.KontrahentKraj = curNode.InnerText;

            curNode = Core.Interfaces.XmlHelper.GetChildWithName(node, "KontrahentKontoBankowe");
            if (curNode != null)
                this.KontrahentKontoBankowe = curNode.InnerText;

            curNode = Core.Interfaces.XmlHelper.GetChildWithName(node, "SciezkaDoPliku");
            if (curNode != null)
                this.SciezkaDoPliku = curNode.InnerText;

            curNode = Core.Interfaces.XmlHelper.GetChildWithName(node, "IdKontrahenta");
            // For example, an empty IdKontrahenta element leaves the field null, while one
            // containing 42 sets it to 42.
            if (curNode != null && curNode.InnerText.Length > 0)
                this.IdKontrahenta = Int64.Parse(curNode.InnerText, culture);

            curNode = Core.Interfaces.XmlHelper.GetChildWithName(node, "IdUzytkownika");
            if (curNode != null && curNode.InnerText.Length > 0)
                this.IdUzytkownika = Int32.Parse(curNode.InnerText, culture);

            curNode = Core.Interfaces.XmlHelper.GetChildWithName(node, "IdWariantu");
            if (curNode != null && curNode.InnerText.Length > 0)
                this.IdWariantu = Int32.Parse(curNode.InnerText, culture);

            curNode = Core.Interfaces.XmlHelper.GetChildWithName(node, "IdDokumentuZaimportowanego");
            if (curNode != null && curNode.InnerText.Length > 0)
                this.IdDokumentuZaimportowanego = Int64.Parse(curNode.InnerText, culture);

            curNode = Core.Interfaces.XmlHelper.GetChildWithName(node, "SposobWyliczaniaDokumentu");
            // Same empty check as the other nullable columns; a value above 255 throws
            // OverflowException.
            if (curNode != null && curNode.InnerText.Length > 0)
                this.SposobWyliczaniaDokumentu = Byte.Parse(curNode.InnerText, culture);

        }

        /// <summary>
        /// Reads the same columns from attributes of the node instead of child elements. A null
        /// value from GetAttributeValue leaves the field at its default.
        /// </summary>
        public ediZamowienieSimple(System.Xml.XmlNode node, string wersja)
        {
            System.Globalization.CultureInfo culture = new System.Globalization.CultureInfo("en-US");
            string val = string.Empty;

            val = Core.Interfaces.XmlHelper.GetAttributeValue(node, "IdDokumentu", false);

            if (val != null)
                this.IdDokumentu = Int64.Parse(val, culture);

            val = Core.Interfaces.XmlHelper.GetAttributeValue(node, "Status", false);

            if (val != null)
                this.Status = Int32.Parse(val, culture);

            val = Core.Interfaces.XmlHelper.GetAttributeValue(node, "Numer", false);

            if (val != null)
                this.Numer = val;

            val = Core.Interfaces.XmlHelper.GetAttributeValue(node, "DataDokumentu", false);

            // Unlike the child-element form, there is no empty check, so an empty but present
            // attribute reaches DateTime.Parse and throws.
            if (val != null)
                this.DataDokumentu = DateTime.Parse(val, culture);

            val = Core.Interfaces.XmlHelper.GetAttributeValue(node, "ZadanaDataDostawy", false);

            if (val != null)
                this.ZadanaDataDostawy = DateTime.Parse(val, culture);

            val = Core.Interfaces.XmlHelper.GetAttributeValue(node, "Uwagi", false);

            if (val != null)
                this.Uwagi = val;

            val = Core.Interfaces.XmlHelper.GetAttributeValue(node, "Waluta", false);

            if (val != null)
                this.Waluta = val;

            val = Core.Interfaces.XmlHelper.GetAttributeValue(node, "KontrahentGLN", false);

            if (val != null)
                this.KontrahentGLN = val;

            val = Core.Interfaces.XmlHelper.GetAttributeValue(node, "KontrahentNIP", false);

            if (val != null)
                this.KontrahentNIP = val;

            val = Core.Interfaces.XmlHelper.GetAttributeValue(node, "KontrahentNazwa", false);

            if (val != null)
                this.KontrahentNazwa = val;

            val = Core.Interfaces.XmlHelper.GetAttributeValue(node, "KontrahentUlicaLokal", false);

            if (val != null)
                this.KontrahentUlicaLokal = val;

            val = Core.Interfaces.XmlHelper.GetAttributeValue(node, "KontrahentMiejscowosc", false);

            if (val != null)
                this.KontrahentMiejscowosc = val;

            val = Core.Interfaces.XmlHelper.GetAttributeValue(node, "KontrahentKodPocztowy", false);

            if (val != null)
                this.KontrahentKodPocztowy = val;

            val = Core.Interfaces.XmlHelper.GetAttributeValue(node, "KontrahentKraj", false);

            if (val != null)
                this.KontrahentKraj = val;

            val = Core.Interfaces.XmlHelper.GetAttributeValue(node, "KontrahentKontoBankowe", false);

            if (val != null)
                this.KontrahentKontoBankowe = val;

            val = Core.Interfaces.XmlHelper.GetAttributeValue(node, "SciezkaDoPliku", false);

            if (val != null)
                this.SciezkaDoPliku = val;

            val = Core.Interfaces.XmlHelper.GetAttributeValue(node, "IdKontrahenta", false);

            // A present but empty attribute throws FormatException here instead of leaving
            // IdKontrahenta null.
            if (val != null)
                this.IdKontrahenta = Int64.Parse(val, culture);

            val = Core.Interfaces.XmlHelper.GetAttributeValue(node, "IdUzytkownika", false);

            if (val != null)
                this.IdUzytkownika = Int32.Parse(val, culture);

            val = Core.Interfaces.XmlHelper.GetAttributeValue(node, "IdWariantu", false);

            if (val != null)
                this.IdWariantu = Int32.Parse(val, culture);

            val = Core.Interfaces.XmlHelper.GetAttributeValue(node, "IdDokumentuZaimportowanego", false);

            if (val != null)
                this.IdDokumentuZaimportowanego = Int64.Parse(val, culture);

            val = Core.Interfaces.XmlHelper.GetAttributeValue(node, "SposobWyliczaniaDokumentu", false);

            if (val != null)
                this.SposobWyliczaniaDokumentu = Byte.Parse(val, culture);

        }
        #endregion
        #region ICreate
        /// <summary>
        /// Builds a new element on each call, with one child per column in the order the properties
        /// are declared. A null value gives an empty child element. Read back by the child-element
        /// constructor, that becomes an empty string for text columns such as Numer, and null again
        /// for dates and nullable ids. For example, IdKontrahenta null is written as an empty
        /// IdKontrahenta element and read back as null.
        /// </summary>
        public XElement CreateXElementForColumns()
        {
            // The root name matches nothing the constructors check; the child-element constructor
            // reads only the children of whatever node it is given.
            XName node = "ediZamowienie";
            XElement xe = new XElement(node,
                new XElement("IdDokumentu", this.IdDokumentu),
                new XElement("Status", this.Status),
                new XElement("Numer", this.Numer),
                new XElement("DataDokumentu", this.DataDokumentu),
                new XElement("ZadanaDataDostawy", this.ZadanaDataDostawy),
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
                new XElement("IdDokumentuZaimportowanego", this.IdDokumentuZaimportowanego),
                new XElement("SposobWyliczaniaDokumentu", this.SposobWyliczaniaDokumentu));
            // The element has no parent, so the caller may attach it to any tree.
            return xe;
        }
        #endregion
    }
}
