/*
 * Holds one hanRozrachunek record as plain fields plus optional related objects, and moves it
 * between three forms. The IhanRozrachunek constructor copies the scalar columns, wraps each
 * related object in its Simple counterpart, and points every child in the two lists back at this
 * instance. The XmlNode constructor reads columns from child elements named after them. The
 * (XmlNode, string) constructor reads the same columns from attributes instead.
 * CreateXElementForColumns writes the columns as child elements, so its output can be read back by
 * the element-based constructor.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Globalization;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.Interfaces;

namespace SELTENIX.ERP.Mag.BO.Simple
{
  /// <summary>
/// Klasa reperezentująca prosty obiekt - BO  tabeli hanRozrachunek
/// </summary>
  public class hanRozrachunekSimple : IhanRozrachunekDal, IBusinessSimpleElement
  {
    #region Definicja pól prywatnych
    /// <summary>
    /// Backing fields for the columns. Only _idRozrachunku and _typ are non-nullable, so a
    /// constructor that finds no value for them leaves them at 0, while every other value-type
    /// column stays null.
    /// </summary>
    private long _idRozrachunku;
    private long? _idPodmiotu;
    private long? _idDokumentu;
    private int? _idTypuDokumentu;
    private int _typ;
    private DateTime? _dataWystawienia;
    private string _numer;
    private decimal? _kwota;
    private decimal? _saldo;
    private DateTime? _terminPlatnosci;
    private DateTime? _dataTransakcji;
    private string _uwagi;
    private int? _idWaluty;
    private decimal? _kursWaluty;
    private decimal? _kwotaBazowa;
    private decimal? _saldoBazowe;
    private long? _idLokalizacji;
    /// <summary>
    /// No constructor shown sets this field, and CreateXElementForColumns does not write it out.
    /// The property hands out this same array, so a caller that changes its bytes changes this
    /// object.
    /// </summary>
    private byte[] _wersjaRekordu;
        #endregion

        #region Definicja relacji
    /// <summary>
    /// Set only by the element-based constructor, from an IdWalutyUID child element.
    /// CreateXElementForColumns does not write it.
    /// </summary>
    public Guid? IdWalutyUID;
    /// <summary>
    /// Each related object below stays null unless the IhanRozrachunek constructor finds a non-null
    /// counterpart on its source.
    /// </summary>
    public finWalutaSimple finWaluta = null;
    /// <summary>
    /// Like IdWalutyUID, this is filled only from an IdLokalizacjiUID child element.
    /// </summary>
    public Guid? IdLokalizacjiUID;
    public hanLokalizacjaSimple hanLokalizacja = null;
    public konKontrahentSimple konKontrahent = null;
    public praPracownikSimple praPracownik = null;
    /// <summary>
    /// Both lists stay null unless built from a non-null source collection. A null list therefore
    /// means nothing was supplied, while an empty list means the source collection was empty.
    /// </summary>
    public List<hanPrzedplataDokumentuHandlowegoSimple> hanPrzedplataDokumentuHandlowegoList = null;
    public List<hanTransakcjaSimple> hanTransakcjaList = null;

        #endregion

        #region Właściwości
        public long IdRozrachunku
        {
            get { return _idRozrachunku; }
            set { _idRozrachunku = value; }
        }

        public long? IdPodmiotu
        {
            get { return _idPodmiotu; }
            set { _idPodmiotu = value; }
        }

        public long? IdDokumentu
        {
            get { return _idDokumentu; }
            set { _idDokumentu = value; }
        }

        public int? IdTypuDokumentu
        {
            get { return _idTypuDokumentu; }
            set { _idTypuDokumentu = value; }
        }

        public int Typ
        {
            get { return _typ; }
            set { _typ = value; }
        }

        public DateTime? DataWystawienia
        {
            get { return _dataWystawienia; }
            set { _dataWystawienia = value; }
        }

        public string Numer
        {
            get { return _numer; }
            set { _numer = value; }
        }

        public decimal? Kwota
        {
            get { return _kwota; }
            set { _kwota = value; }
        }

        public decimal? Saldo
        {
            get { return _saldo; }
            set { _saldo = value; }
        }

        public DateTime? TerminPlatnosci
        {
            get { return _terminPlatnosci; }
            set { _terminPlatnosci = value; }
        }

        public DateTime? DataTransakcji
        {
            get { return _dataTransakcji; }
            set { _dataTransakcji = value; }
        }

        public string Uwagi
        {
            get { return _uwagi; }
            set { _uwagi = value; }
        }

        public int? IdWaluty
        {
            get { return _idWaluty; }
            set { _idWaluty = value; }
        }

        public decimal? KursWaluty
        {
            get { return _kursWaluty; }
            set { _kursWaluty = value; }
        }

        public decimal? KwotaBazowa
        {
            get { return _kwotaBazowa; }
            set { _kwotaBazowa = value; }
        }

        public decimal? SaldoBazowe
        {
            get { return _saldoBazowe; }
            set { _saldoBazowe = value; }
        }

        public long? IdLokalizacji
        {
            get { return _idLokalizacji; }
            set { _idLokalizacji = value; }
        }

        public byte[] WersjaRekordu
        {
            get { return _wersjaRekordu; }
            set { _wersjaRekordu = value; }
        }
        #endregion

        #region Konstruktory
        /// <summary>
    /// konstruktor
    /// </summary>
    public hanRozrachunekSimple()
    {
    }

        /// <summary>
        /// konstruktor
        /// </summary>
        /// <param name="item">Obiekt hanRozrachunek</param>
        public hanRozrachunekSimple(IhanRozrachunek item)
        {
            // Copies every column except WersjaRekordu, which keeps its default of null in this
            // constructor.
            this.IdRozrachunku = item.IdRozrachunku;
            this.IdPodmiotu = item.IdPodmiotu;
            this.IdDokumentu = item.IdDokumentu;
            this.IdTypuDokumentu = item.IdTypuDokumentu;
            this.Typ = item.Typ;
            this.DataWystawienia = item.DataWystawienia;
            this.Numer = item.Numer;
            this.Kwota = item.Kwota;
            this.Saldo = item.Saldo;
            this.TerminPlatnosci = item.TerminPlatnosci;
            this.DataTransakcji = item.DataTransakcji;
            this.Uwagi = item.Uwagi;
            this.IdWaluty = item.IdWaluty;
            this.KursWaluty = item.KursWaluty;
            this.KwotaBazowa = item.KwotaBazowa;
            this.SaldoBazowe = item.SaldoBazowe;
            this.IdLokalizacji = item.IdLokalizacji;

            // Each related item is wrapped in a new Simple object, never shared, and only when
            // present on the source.
            if (item.finWaluta != null)
            {
                finWaluta = new finWalutaSimple(item.finWaluta);
            }

            if (item.hanLokalizacja != null)
            {
                hanLokalizacja = new hanLokalizacjaSimple(item.hanLokalizacja);
            }

            if (item.konKontrahent != null)
            {
                konKontrahent = new konKontrahentSimple(item.konKontrahent);
            }

            if (item.praPracownik != null)
            {
                praPracownik = new praPracownikSimple(item.praPracownik);
            }

            // The list is created before the loop, so an empty source collection yields an empty
            // list rather than null.
            if (item.hanPrzedplataDokumentuHandlowegos != null)
            {
                hanPrzedplataDokumentuHandlowegoList = new List<hanPrzedplataDokumentuHandlowegoSimple>();
                foreach (IhanPrzedplataDokumentuHandlowego element in item.hanPrzedplataDokumentuHandlowegos)
                {
                    hanPrzedplataDokumentuHandlowegoSimple new_element = new hanPrzedplataDokumentuHandlowegoSimple(element);
                    // Sets the back-reference before adding the child, so each child can reach its
                    // parent. This makes a reference cycle, and anything that walks the object
                    // graph recursively must stop at hanRozrachunek.
                    new_element.hanRozrachunek = this;
                    hanPrzedplataDokumentuHandlowegoList.Add(new_element);
                }
            }

            if (item.hanTransakcjas != null)
            {
                hanTransakcjaList = new List<hanTransakcjaSimple>();
                foreach (IhanTransakcja element in item.hanTransakcjas)
                {
                    hanTransakcjaSimple new_element = new hanTransakcjaSimple(element);
                    // Same back-reference as for the prepayment list, giving the same cycle
                    // through hanTransakcjaList.
                    new_element.hanRozrachunek = this;
                    hanTransakcjaList.Add(new_element);
                }
            }
        }

        /// <summary>
        /// Reads the values from child elements named after the columns. A missing element leaves
        /// the field at its default: null for nullable fields, 0 for IdRozrachunku and Typ. An
        /// empty element of a nullable numeric or date column gives null; other text is parsed as
        /// is, so a malformed text throws FormatException.
        /// </summary>
        public hanRozrachunekSimple(XmlNode node)
        {
            // With en-US, decimal.Parse accepts a comma as a thousands separator. For example,
            // "12.50" becomes 12.50, but "12,50" becomes 1250. Int32.Parse and Int64.Parse reject
            // the comma, and DateTime.Parse reads a numeric date as month first.
            CultureInfo ci = new CultureInfo("en-US"); // obiekt używany do parsowania wartości dziesiętnej
            XmlNode nodeWartosc = null;
            // pobranie atrybutow mojej klasy
            nodeWartosc = XmlHelper.GetChildWithName(node, "IdRozrachunku");
            // Unlike the nullable columns, an empty IdRozrachunku element is not skipped.
            // Int64.Parse("") throws FormatException.
            if (nodeWartosc != null) this.IdRozrachunku = Int64.Parse(nodeWartosc.InnerText, ci);

            nodeWartosc = XmlHelper.GetChildWithName(node, "IdPodmiotu");
            // The Length check turns an empty element such as the one CreateXElementForColumns
            // writes for a null value back into null. For example, <IdPodmiotu /> leaves
            // IdPodmiotu null.
            if (nodeWartosc != null && nodeWartosc.InnerText.Length > 0) this.IdPodmiotu = Int64.Parse(nodeWartosc.InnerText, ci);

            nodeWartosc = XmlHelper.GetChildWithName(node, "IdDokumentu");
            if (nodeWartosc != null && nodeWartosc.InnerText.Length > 0) this.IdDokumentu = Int64.Parse(nodeWartosc.InnerText, ci);

            nodeWartosc = XmlHelper.GetChildWithName(node, "IdTypuDokumentu");
            if (nodeWartosc != null && nodeWartosc.InnerText.Length > 0) this.IdTypuDokumentu = Int32.Parse(nodeWartosc.InnerText, ci);

            nodeWartosc = XmlHelper.GetChildWithName(node, "Typ");
            // Typ is non-nullable and has no Length check, so an empty element throws instead of
            // defaulting to 0.
            if (nodeWartosc != null) this.Typ = Int32.Parse(nodeWartosc.InnerText, ci);

            nodeWartosc = XmlHelper.GetChildWithName(node, "DataWystawienia");
            if (nodeWartosc != null && nodeWartosc.InnerText.Length > 0) this.DataWystawienia = DateTime.Parse(nodeWartosc.InnerText, ci);

            nodeWartosc = XmlHelper.GetChildWithName(node, "Numer");
            // Text columns are copied as is, so an empty element gives an empty string, not null.
            // A null Numer written by CreateXElementForColumns comes back as "".
            if (nodeWartosc != null) this.Numer = nodeWartosc.InnerText;

            nodeWartosc = XmlHelper.GetChildWithName(node, "Kwota");
            if (nodeWartosc != null && nodeWartosc.InnerText.Length > 0) this.Kwota = decimal.Parse(nodeWartosc.InnerText, ci);

            nodeWartosc = XmlHelper.GetChildWithName(node, "Saldo");
            if (nodeWartosc != null && nodeWartosc.InnerText.Length > 0) this.Saldo = decimal.Parse(nodeWartosc.InnerText, ci);

            nodeWartosc = XmlHelper.GetChildWithName(node, "TerminPlatnosci");
            if (nodeWartosc != null && nodeWartosc.InnerText.Length > 0) this.TerminPlatnosci = DateTime.Parse(nodeWartosc.InnerText, ci);

            nodeWartosc = XmlHelper.GetChildWithName(node, "DataTransakcji");
            if (nodeWartosc != null && nodeWartosc.InnerText.Length > 0) this.DataTransakcji = DateTime.Parse(nodeWartosc.InnerText, ci);

            nodeWartosc = XmlHelper.GetChildWithName(node, "Uwagi");
            // Same rule as Numer: an empty Uwagi element becomes "", and only a missing element
            // leaves null.
            if (nodeWartosc != null) this.Uwagi = nodeWartosc.InnerText;

            nodeWartosc = XmlHelper.GetChildWithName(node, "IdWaluty");
            if (nodeWartosc != null && nodeWartosc.InnerText.Length > 0) this.IdWaluty = Int32.Parse(nodeWartosc.InnerText, ci);

            nodeWartosc = XmlHelper.GetChildWithName(node, "KursWaluty");
            if (nodeWartosc != null && nodeWartosc.InnerText.Length > 0) this.KursWaluty = decimal.Parse(nodeWartosc.InnerText, ci);

            nodeWartosc = XmlHelper.GetChildWithName(node, "KwotaBazowa");
            if (nodeWartosc != null && nodeWartosc.InnerText.Length > 0) this.KwotaBazowa = decimal.Parse(nodeWartosc.InnerText, ci);

            nodeWartosc = XmlHelper.GetChildWithName(node, "SaldoBazowe");
            if (nodeWartosc != null && nodeWartosc.InnerText.Length > 0) this.SaldoBazowe = decimal.Parse(nodeWartosc.InnerText, ci);

            nodeWartosc = XmlHelper.GetChildWithName(node, "IdLokalizacji");
            if (nodeWartosc != null && nodeWartosc.InnerText.Length > 0) this.IdLokalizacji = Int64.Parse(nodeWartosc.InnerText, ci);

            nodeWartosc = XmlHelper.GetChildWithName(node, "IdWalutyUID");
            // The Guid constructor gets the text without an emptiness check. An empty element
            // throws FormatException, and only a missing element leaves the field null.
            if (nodeWartosc != null) this.IdWalutyUID = new Guid(nodeWartosc.InnerText);

            nodeWartosc = XmlHelper.GetChildWithName(node, "IdLokalizacjiUID");
            if (nodeWartosc != null) this.IdLokalizacjiUID = new Guid(nodeWartosc.InnerText);

        }

        /// <summary>
        /// Reads the same columns from attributes of node instead of child elements. The UID fields
        /// are not read here. A null result from GetAttributeValue leaves the field at its default.
        /// </summary>
        public hanRozrachunekSimple(System.Xml.XmlNode node, string wersja)
        {
            CultureInfo ci = new CultureInfo("en-US"); // obiekt używany do parsowania wartości dziesiętnej
            string nodeWartoscString = string.Empty;
            // pobranie atrybutow mojej klasy
            nodeWartoscString = XmlHelper.GetAttributeValue(node, "IdRozrachunku", false);
            // Any non-null attribute text goes straight to Parse. An empty attribute on a numeric
            // or date column throws FormatException, unlike the element-based constructor, which
            // turns empty text into null.
            if (nodeWartoscString != null) this.IdRozrachunku = Int64.Parse(nodeWartoscString, ci);

            nodeWartoscString = XmlHelper.GetAttributeValue(node, "IdPodmiotu", false);
            if (nodeWartoscString != null) this.IdPodmiotu = Int64.Parse(nodeWartoscString, ci);

            nodeWartoscString = XmlHelper.GetAttributeValue(node, "IdDokumentu", false);
            if (nodeWartoscString != null) this.IdDokumentu = Int64.Parse(nodeWartoscString, ci);

            nodeWartoscString = XmlHelper.GetAttributeValue(node, "IdTypuDokumentu", false);
            if (nodeWartoscString != null) this.IdTypuDokumentu = Int32.Parse(nodeWartoscString, ci);

            nodeWartoscString = XmlHelper.GetAttributeValue(node, "Typ", false);
            if (nodeWartoscString != null) this.Typ = Int32.Parse(nodeWartoscString, ci);

            nodeWartoscString = XmlHelper.GetAttributeValue(node, "DataWystawienia", false);
            if (nodeWartoscString != null) this.DataWystawienia = DateTime.Parse(nodeWartoscString, ci);

            nodeWartoscString = XmlHelper.GetAttributeValue(node, "Numer", false);
            // A present but empty attribute gives Numer an empty string. Only a missing attribute
            // keeps null.
            if (nodeWartoscString != null) this.Numer = nodeWartoscString;

            nodeWartoscString = XmlHelper.GetAttributeValue(node, "Kwota", false);
            if (nodeWartoscString != null) this.Kwota = decimal.Parse(nodeWartoscString, ci);

            nodeWartoscString = XmlHelper.GetAttributeValue(node, "Saldo", false);
            if (nodeWartoscString != null) this.Saldo = decimal.Parse(nodeWartoscString, ci);

            nodeWartoscString = XmlHelper.GetAttributeValue(node, "TerminPlatnosci", false);
            if (nodeWartoscString != null) this.TerminPlatnosci = DateTime.Parse(nodeWartoscString, ci);

            nodeWartoscString = XmlHelper.GetAttributeValue(node, "DataTransakcji", false);
            if (nodeWartoscString != null) this.DataTransakcji = DateTime.Parse(nodeWartoscString, ci);

            nodeWartoscString = XmlHelper.GetAttributeValue(node, "Uwagi", false);
            if (nodeWartoscString != null) this.Uwagi = nodeWartoscString;

            nodeWartoscString = XmlHelper.GetAttributeValue(node, "IdWaluty", false);
            if (nodeWartoscString != null) this.IdWaluty = Int32.Parse(nodeWartoscString, ci);

            nodeWartoscString = XmlHelper.GetAttributeValue(node, "KursWaluty", false);
            if (nodeWartoscString != null) this.KursWaluty = decimal.Parse(nodeWartoscString, ci);

            nodeWartoscString = XmlHelper.GetAttributeValue(node, "KwotaBazowa", false);
            if (nodeWartoscString != null) this.KwotaBazowa = decimal.Parse(nodeWartoscString, ci);

            nodeWartoscString = XmlHelper.GetAttributeValue(node, "SaldoBazowe", false);
            if (nodeWartoscString != null) this.SaldoBazowe = decimal.Parse(nodeWartoscString, ci);

            nodeWartoscString = XmlHelper.GetAttributeValue(node, "IdLokalizacji", false);
            if (nodeWartoscString != null) this.IdLokalizacji = Int64.Parse(nodeWartoscString, ci);
        }

        /// <summary>
        /// Zwraca obiekt XElement zawierającuy dane prostego BO.
        /// </summary>
        public System.Xml.Linq.XElement CreateXElementForColumns()
        {
            // Writes one child element per column under a hanRozrachunek root, in the order the
            // element-based constructor reads them. A null nullable value produces an empty
            // element, which that constructor reads back as null, or as "" for Numer and Uwagi.
            // Numbers and dates are formatted by LINQ to XML in invariant, XML-schema form, for
            // example 12.5 for a decimal. The en-US parsers on the read side accept that form.
            // WersjaRekordu, the UID fields, IdPodmiotuString and the related objects are not
            // written.
            System.Xml.Linq.XElement elemOut = new System.Xml.Linq.XElement("hanRozrachunek",
                new System.Xml.Linq.XElement("IdRozrachunku", this.IdRozrachunku),
                new System.Xml.Linq.XElement("IdPodmiotu", this.IdPodmiotu),
                new System.Xml.Linq.XElement("IdDokumentu", this.IdDokumentu),
                new System.Xml.Linq.XElement("IdTypuDokumentu", this.IdTypuDokumentu),
                new System.Xml.Linq.XElement("Typ", this.Typ),
                new System.Xml.Linq.XElement("DataWystawienia", this.DataWystawienia),
                new System.Xml.Linq.XElement("Numer", this.Numer),
                new System.Xml.Linq.XElement("Kwota", this.Kwota),
                new System.Xml.Linq.XElement("Saldo", this.Saldo),
                new System.Xml.Linq.XElement("TerminPlatnosci", this.TerminPlatnosci),
                new System.Xml.Linq.XElement("DataTransakcji", this.DataTransakcji),
                new System.Xml.Linq.XElement("Uwagi", this.Uwagi),
                new System.Xml.Linq.XElement("IdWaluty", this.IdWaluty),
                new System.Xml.Linq.XElement("KursWaluty", this.KursWaluty),
                new System.Xml.Linq.XElement("KwotaBazowa", this.KwotaBazowa),
                new System.Xml.Linq.XElement("SaldoBazowe", this.SaldoBazowe),
                new System.Xml.Linq.XElement("IdLokalizacji", this.IdLokalizacji)
               );

            return elemOut;
        }
        #endregion

        #region Właściwości dodatkowe
        /// <summary>
        /// Not set by any constructor shown and not written by CreateXElementForColumns. It holds
        /// only what a caller assigns after construction.
        /// </summary>
        public string IdPodmiotuString { get; set; }
        #endregion
    }
}
