/*
 * A data holder for one finWaluta record: six currency columns, a record-version byte array, the
 * two synchronization members SUID and DataOstatniejModyfikacji, and thirteen lists of related
 * child objects. The copy constructor reads the six columns through the Dal interface and
 * deep-copies every non-null child collection, pointing each child's finWaluta back at the new
 * instance. The element XML constructor reads the six columns plus SUID and
 * DataOstatniejModyfikacji. The attribute constructor reads only the six columns, and it treats
 * the boolean more strictly. CreateXElementForColumns writes the six columns only, in the form the
 * element constructor reads back.
 */
using System;
using System.Xml.Linq;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace SELTENIX.ERP.Mag.BO.Simple
{
    /// <summary>
    /// Simple Business class for the SELTENIX.ERP.Mag.DAL.finWaluta
    /// </summary>
    public class finWalutaSimple : SELTENIX.ERP.Mag.Interfaces.IfinWalutaDal, SELTENIX.Core.Interfaces.IBusinessSimpleElement, SELTENIX.Core.Interfaces.ISynchronizable
    {
        /// <summary>
        /// Each of these thirteen lists is filled only by the copy constructor, one list per source
        /// collection, and each entry's finWaluta refers back to this object. A list stays null
        /// when its source collection is null.
        /// </summary>
        public System.Collections.Generic.List<hanDokumentFinansowySimple> finDokumentFinansowyList;
        public System.Collections.Generic.List<finDokumentWindykacyjnySimple> finDokumentWindykacyjnyList;
        public System.Collections.Generic.List<finKasaSimple> finKasaList;
        public System.Collections.Generic.List<finKursWalutSimple> finKursWalutList;
        public System.Collections.Generic.List<finRaportKasowySaldoSimple> finRaportKasowySaldoList;
        public System.Collections.Generic.List<finStanKasySimple> finStanKasyList;
        public System.Collections.Generic.List<hanDokumentHandlowySimple> hanDokumentHandlowyList;
        public System.Collections.Generic.List<hanRozrachunekSimple> hanRozrachunekList;
        public System.Collections.Generic.List<hanTransakcjaSimple> hanTransakcjaList;
        public System.Collections.Generic.List<hanZamowienieSimple> hanZamowienieList;
        public System.Collections.Generic.List<magDokumentMagazynowySimple> magDokumentMagazynowyList;
        public System.Collections.Generic.List<sloPanstwoSimple> sloPanstwoList;
        public System.Collections.Generic.List<towTypCenySimple> towTypCenyList;

        private int _IdWaluty;
        /// <summary>
        /// Id waluty
        /// </summary>
        public int IdWaluty
        {
            get { return this._IdWaluty; }
            set { this._IdWaluty = value; }
        }
        private string _Symbol;
        /// <summary>
        /// Symbol
        /// </summary>
        public string Symbol
        {
            get { return this._Symbol; }
            set { this._Symbol = value; }
        }
        private string _Nazwa;
        /// <summary>
        /// Nazwa
        /// </summary>
        public string Nazwa
        {
            get { return this._Nazwa; }
            set { this._Nazwa = value; }
        }
        private string _Kraj;
        /// <summary>
        /// Kraj dla którego waluta jest podstawową
        /// </summary>
        public string Kraj
        {
            get { return this._Kraj; }
            set { this._Kraj = value; }
        }
        private decimal? _Przelicznik;
        /// <summary>
        /// Przelicznik na walutę bazową
        /// </summary>
        public decimal? Przelicznik
        {
            get { return this._Przelicznik; }
            set { this._Przelicznik = value; }
        }
        private bool _CzyWalutaBazowa;
        /// <summary>
        /// Czy waluta bazowa
        /// </summary>
        public bool CzyWalutaBazowa
        {
            get { return this._CzyWalutaBazowa; }
            set { this._CzyWalutaBazowa = value; }
        }
        private byte[] _WersjaRekordu;
        /// <summary>
        /// Wersja rekordu
        /// </summary>
        public byte[] WersjaRekordu
        {
            get { return this._WersjaRekordu; }
            set { this._WersjaRekordu = value; }
        }
        /// <summary>
        /// Simple constructor
        /// </summary>
        public finWalutaSimple() { }
        /// <summary>
        /// Constructor from a copy
        /// </summary>
        /// <param name="item">Object to copy</param>
        public finWalutaSimple(SELTENIX.ERP.Mag.Interfaces.IfinWaluta item)
        {
            // The columns are read through IfinWalutaDal, so the argument must also implement that
            // interface, or the cast throws InvalidCastException.
            this.IdWaluty = ((SELTENIX.ERP.Mag.Interfaces.IfinWalutaDal)item).IdWaluty;
            this.Symbol = ((SELTENIX.ERP.Mag.Interfaces.IfinWalutaDal)item).Symbol;
            this.Nazwa = ((SELTENIX.ERP.Mag.Interfaces.IfinWalutaDal)item).Nazwa;
            this.Kraj = ((SELTENIX.ERP.Mag.Interfaces.IfinWalutaDal)item).Kraj;
            this.Przelicznik = ((SELTENIX.ERP.Mag.Interfaces.IfinWalutaDal)item).Przelicznik;
            this.CzyWalutaBazowa = ((SELTENIX.ERP.Mag.Interfaces.IfinWalutaDal)item).CzyWalutaBazowa;
            // Each collection follows the same pattern: null in the source means null here, and an
            // empty source means an empty list.
            if (item.finDokumentFinansowys != null)
            {
                this.finDokumentFinansowyList = new System.Collections.Generic.List<hanDokumentFinansowySimple>();
                // The list named finDokumentFinansowyList holds hanDokumentFinansowySimple items
                // built from item.finDokumentFinansowys. The names differ in prefix but refer to
                // the same collection.
                foreach (SELTENIX.ERP.Mag.Interfaces.IhanDokumentFinansowy itemhanDokumentFinansowy in item.finDokumentFinansowys)
                {
                    hanDokumentFinansowySimple newhanDokumentFinansowy = new hanDokumentFinansowySimple(itemhanDokumentFinansowy);
                    // Setting the back-reference after construction makes the copy point at this
                    // new object instead of the source's parent. The same step repeats in every
                    // loop below.
                    newhanDokumentFinansowy.finWaluta = this;
                    this.finDokumentFinansowyList.Add(newhanDokumentFinansowy);
                }
            }
            if (item.finDokumentWindykacyjnys != null)
            {
                this.finDokumentWindykacyjnyList = new System.Collections.Generic.List<finDokumentWindykacyjnySimple>();
                foreach (SELTENIX.ERP.Mag.Interfaces.IfinDokumentWindykacyjny itemfinDokumentWindykacyjny in item.finDokumentWindykacyjnys)
                {
                    finDokumentWindykacyjnySimple newfinDokumentWindykacyjny = new finDokumentWindykacyjnySimple(itemfinDokumentWindykacyjny);
                    newfinDokumentWindykacyjny.finWaluta = this;
                    this.finDokumentWindykacyjnyList.Add(newfinDokumentWindykacyjny);
                }
            }
            if (item.finKasas != null)
            {
                this.finKasaList = new System.Collections.Generic.List<finKasaSimple>();
                foreach (SELTENIX.ERP.Mag.Interfaces.IfinKasa itemfinKasa in item.finKasas)
                {
                    finKasaSimple newfinKasa = new finKasaSimple(itemfinKasa);
                    newfinKasa.finWaluta = this;
                    this.finKasaList.Add(newfinKasa);
                }
            }
            // Exchange-rate entries copied here point at this currency through finWaluta. An entry
            // reached from a finTabelaKursowSimple copy gets its finTabelaKursow set by that class
            // instead.
            if (item.finKursWaluts != null)
            {
                this.finKursWalutList = new System.Collections.Generic.List<finKursWalutSimple>();
                foreach (SELTENIX.ERP.Mag.Interfaces.IfinKursWalut itemfinKursWalut in item.finKursWaluts)
                {
                    finKursWalutSimple newfinKursWalut = new finKursWalutSimple(itemfinKursWalut);
                    newfinKursWalut.finWaluta = this;
                    this.finKursWalutList.Add(newfinKursWalut);
                }
            }
            if (item.finRaportKasowySaldos != null)
            {
                this.finRaportKasowySaldoList = new System.Collections.Generic.List<finRaportKasowySaldoSimple>();
                foreach (SELTENIX.ERP.Mag.Interfaces.IfinRaportKasowySaldo itemfinRaportKasowySaldo in item.finRaportKasowySaldos)
                {
                    finRaportKasowySaldoSimple newfinRaportKasowySaldo = new finRaportKasowySaldoSimple(itemfinRaportKasowySaldo);
                    newfinRaportKasowySaldo.finWaluta = this;
                    this.finRaportKasowySaldoList.Add(newfinRaportKasowySaldo);
                }
            }
            if (item.finStanKasys != null)
            {
                this.finStanKasyList = new System.Collections.Generic.List<finStanKasySimple>();
                foreach (SELTENIX.ERP.Mag.Interfaces.IfinStanKasy itemfinStanKasy in item.finStanKasys)
                {
                    finStanKasySimple newfinStanKasy = new finStanKasySimple(itemfinStanKasy);
                    newfinStanKasy.finWaluta = this;
                    this.finStanKasyList.Add(newfinStanKasy);
                }
            }
            if (item.hanDokumentHandlowys != null)
            {
                this.hanDokumentHandlowyList = new System.Collections.Generic.List<hanDokumentHandlowySimple>();
                foreach (SELTENIX.ERP.Mag.Interfaces.IhanDokumentHandlowy itemhanDokumentHandlowy in item.hanDokumentHandlowys)
                {
                    hanDokumentHandlowySimple newhanDokumentHandlowy = new hanDokumentHandlowySimple(itemhanDokumentHandlowy);
                    newhanDokumentHandlowy.finWaluta = this;
                    this.hanDokumentHandlowyList.Add(newhanDokumentHandlowy);
                }
            }
            if (item.hanRozrachuneks != null)
            {
                this.hanRozrachunekList = new System.Collections.Generic.List<hanRozrachunekSimple>();
                foreach (SELTENIX.ERP.Mag.Interfaces.IhanRozrachunek itemhanRozrachunek in item.hanRozrachuneks)
                {
                    hanRozrachunekSimple newhanRozrachunek = new hanRozrachunekSimple(itemhanRozrachunek);
                    newhanRozrachunek.finWaluta = this;
                    this.hanRozrachunekList.Add(newhanRozrachunek);
                }
            }
            if (item.hanTransakcjas != null)
            {
                this.hanTransakcjaList = new System.Collections.Generic.List<hanTransakcjaSimple>();
                foreach (SELTENIX.ERP.Mag.Interfaces.IhanTransakcja itemhanTransakcja in item.hanTransakcjas)
                {
                    hanTransakcjaSimple newhanTransakcja = new hanTransakcjaSimple(itemhanTransakcja);
                    newhanTransakcja.finWaluta = this;
                    this.hanTransakcjaList.Add(newhanTransakcja);
                }
            }
            if (item.hanZamowienies != null)
            {
                this.hanZamowienieList = new System.Collections.Generic.List<hanZamowienieSimple>();
                foreach (SELTENIX.ERP.Mag.Interfaces.IhanZamowienie itemhanZamowienie in item.hanZamowienies)
                {
                    hanZamowienieSimple newhanZamowienie = new hanZamowienieSimple(itemhanZamowienie);
                    newhanZamowienie.finWaluta = this;
                    this.hanZamowienieList.Add(newhanZamowienie);
                }
            }
            if (item.magDokumentMagazynowys != null)
            {
                this.magDokumentMagazynowyList = new System.Collections.Generic.List<magDokumentMagazynowySimple>();
                foreach (SELTENIX.ERP.Mag.Interfaces.ImagDokumentMagazynowy itemmagDokumentMagazynowy in item.magDokumentMagazynowys)
                {
                    magDokumentMagazynowySimple newmagDokumentMagazynowy = new magDokumentMagazynowySimple(itemmagDokumentMagazynowy);
                    newmagDokumentMagazynowy.finWaluta = this;
                    this.magDokumentMagazynowyList.Add(newmagDokumentMagazynowy);
                }
            }
            if (item.sloPanstwos != null)
            {
                this.sloPanstwoList = new System.Collections.Generic.List<sloPanstwoSimple>();
                foreach (SELTENIX.ERP.Mag.Interfaces.IsloPanstwo itemsloPanstwo in item.sloPanstwos)
                {
                    sloPanstwoSimple newsloPanstwo = new sloPanstwoSimple(itemsloPanstwo);
                    newsloPanstwo.finWaluta = this;
                    this.sloPanstwoList.Add(newsloPanstwo);
                }
            }
            if (item.towTypCenys != null)
            {
                this.towTypCenyList = new System.Collections.Generic.List<towTypCenySimple>();
                foreach (SELTENIX.ERP.Mag.Interfaces.ItowTypCeny itemtowTypCeny in item.towTypCenys)
                {
                    towTypCenySimple newtowTypCeny = new towTypCenySimple(itemtowTypCeny);
                    newtowTypCeny.finWaluta = this;
                    this.towTypCenyList.Add(newtowTypCeny);
                }
            }
        }
        /// <summary>
        /// Reads the element form with en-US parsing. A missing child element leaves its property
        /// at the default, and SUID and DataOstatniejModyfikacji stay null when absent.
        /// </summary>
        public finWalutaSimple(System.Xml.XmlNode node)
        {
            System.Globalization.CultureInfo ci = new System.Globalization.CultureInfo("en-US");
            System.Xml.XmlNode childNode = null;
            childNode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "IdWaluty");
            if (childNode != null)
                this.IdWaluty = int.Parse(childNode.InnerText, ci);
            childNode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "Symbol");
            if (childNode != null)
                this.Symbol = childNode.InnerText;
            childNode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "Nazwa");
            if (childNode != null)
                this.Nazwa = childNode.InnerText;
            childNode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "Kraj");
            if (childNode != null)
                this.Kraj = childNode.InnerText;
            // XElement writes a decimal with invariant digits and a period, and en-US parsing
            // reads the same text back. For example, "4.1234" returns 4.1234 whatever the thread
            // culture is.
            childNode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "Przelicznik");
            // An empty element, which is how a null Przelicznik is written, leaves Przelicznik
            // null.
            if (childNode != null && childNode.InnerText.Length > 0)
                this.Przelicznik = decimal.Parse(childNode.InnerText, ci);
            // CreateXElementForColumns writes the bool as lowercase "true" or "false", so its own
            // output round-trips. Text such as "True" or "yes" would read as false.
            childNode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "CzyWalutaBazowa");
            // Only the exact text "1" or "true" gives true. Any other text gives false.
            if (childNode != null)
                this.CzyWalutaBazowa = childNode.InnerText == "1" || childNode.InnerText == "true" ? true : false;
            // new Guid accepts the standard hexadecimal forms, and empty or malformed text throws
            // FormatException. CreateXElementForColumns does not write SUID or
            // DataOstatniejModyfikacji, so a round trip through it leaves both null.
            childNode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "SUID");
            if (childNode != null)
                this.SUID = new Guid(childNode.InnerText);
            childNode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "DataOstatniejModyfikacji");
            // Unlike Przelicznik, there is no empty-text check here, so an empty element makes
            // DateTime.Parse throw rather than leaving the value null.
            if (childNode != null)
                this.DataOstatniejModyfikacji = DateTime.Parse(childNode.InnerText, ci);
        }
        /// <summary>
        /// Attribute form covering the six columns only, so SUID and DataOstatniejModyfikacji are
        /// never set by this constructor. A null from GetAttributeValue leaves that property at its
        /// default.
        /// </summary>
        public finWalutaSimple(System.Xml.XmlNode node, string wersja)
        {
            System.Globalization.CultureInfo ci = new System.Globalization.CultureInfo("en-US");
            string att = string.Empty;
            att = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "IdWaluty", false);
            if (att != null)
                this.IdWaluty = int.Parse(att, ci);
            att = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "Symbol", false);
            if (att != null)
                this.Symbol = att;
            att = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "Nazwa", false);
            if (att != null)
                this.Nazwa = att;
            att = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "Kraj", false);
            if (att != null)
                this.Kraj = att;
            att = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "Przelicznik", false);
            // en-US parsing means a period is the decimal separator, so "0.25" gives 0.25 even
            // when the thread culture uses a comma.
            if (att != null)
                this.Przelicznik = decimal.Parse(att, ci);
            att = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "CzyWalutaBazowa", false);
            // Only "1" gives true here, so "true" gives false, unlike in the element constructor.
            // Data read by one constructor cannot be assumed to match data read by the other.
            if (att != null)
                this.CzyWalutaBazowa = att == "1" ? true : false;
        }
        /// <summary>
        /// Tworzy element XML składający się z kolumn tabeli
        /// </summary>
        /// <returns>Element XML</returns>
        public XElement CreateXElementForColumns()
        {
            // Six column elements are written. A null Przelicznik gives an empty element, which is
            // read back as null, and a null Symbol, Nazwa or Kraj gives an empty element, which is
            // read back as "". CzyWalutaBazowa is written as "true" or "false", which the element
            // constructor accepts but the attribute constructor would read as false.
            XElement newXElement = new XElement("finWaluta",
                new XElement("IdWaluty", this.IdWaluty),
                new XElement("Symbol", this.Symbol),
                new XElement("Nazwa", this.Nazwa),
                new XElement("Kraj", this.Kraj),
                new XElement("Przelicznik", this.Przelicznik),
                new XElement("CzyWalutaBazowa", this.CzyWalutaBazowa)
                );
            return newXElement;
        }
        /// <summary>
        /// Among the constructors, only the element one sets SUID, from a SUID child element. It
        /// stays null when that element is missing.
        /// </summary>
        private System.Nullable<System.Guid> _SUID;
        /// <summary>
        /// Identyfikator unikatowy elementu zsynchronizowanego
        /// </summary>
        public System.Nullable<System.Guid> SUID
        {
            get { return this._SUID; }
            set { this._SUID = value; }
        }
        private System.Nullable<System.DateTime> _DataOstatniejModyfikacji;
        /// <summary>
        /// Data ostatniej modyfikacji elementu zsynchronizowanego
        /// </summary>
        public System.Nullable<System.DateTime> DataOstatniejModyfikacji
        {
            get { return this._DataOstatniejModyfikacji; }
            set { this._DataOstatniejModyfikacji = value; }
        }
    }
}
