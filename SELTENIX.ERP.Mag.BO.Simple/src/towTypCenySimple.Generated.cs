/*
 * Holds one price-type record as plain fields and moves it between three shapes: a copy of an
 * ItowTypCeny object, an XML node read either from child elements or from attributes, and an
 * XElement written back out. Copying from ItowTypCeny also wraps each related record and each
 * collection in its Simple counterpart, and points every child's towTypCeny back at this instance
 * so the graph can be walked both ways. The child-element reader also fills SUID,
 * DataOstatniejModyfikacji and IdWalutyUID. CreateXElementForColumns writes only the ten column
 * values, under element names the child-element reader accepts back.
 */
#region

using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml;
using System.Xml.Linq;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.Interfaces;

#endregion

namespace SELTENIX.ERP.Mag.BO.Simple
{
    /// <summary>
    /// The reference fields and child lists are filled only by the constructor that takes an
    /// ItowTypCeny; the parameterless and both XML constructors leave them null.
    /// </summary>
    public class towTypCenySimple : ItowTypCenyDal, IBusinessSimpleElement, ISynchronizable
    {
        #region References to children

        ///<summary>
        ///Reference aggregate
        ///</summary>
        public finTabelaKursowSimple finTabelaKursow;

        /// <summary>
        /// Klucz obcy tabeli finWaluta (jeśli nie wybrano waluty to domyślna firmy ) 
        /// </summary>
        public Guid? IdWalutyUID;

        ///<summary>
        ///Reference aggregate
        ///</summary>
        public finWalutaSimple finWaluta;

        ///<summary>
        ///Reference aggregate
        ///</summary>
        public sloBankSimple sloBank;

        ///<summary>
        ///Reference collection
        ///</summary>
        public List<konKontrahentSimple> konKontrahentList;

        ///<summary>
        ///Reference collection
        ///</summary>
        public List<towCenaKoduKreskowegoSimple> towCenaKoduKreskowegoList;

        ///<summary>
        ///Reference collection
        ///</summary>
        public List<towCenaTowaruSimple> towCenaTowaruList;

        ///<summary>
        ///Reference collection
        ///</summary>
        public List<towPozycjaTabeliCenSimple> towPozycjaTabeliCenList;

        ///<summary>
        ///Reference collection
        ///</summary>
        public List<towPozycjaTabeliCenDlaGrupySimple> towPozycjaTabeliCenDlaGrupyList;

        #endregion

        #region Properties

        /// <summary>
        /// Backing fields for the ten column properties. The nullable ones stay null unless a
        /// source supplies a value, and a null is written out by CreateXElementForColumns as an
        /// empty element.
        /// </summary>
        private int _idTypuCeny;
        private string _nazwa;
        private decimal _domyslnyNarzut;
        private string _opis;
        private string _iDS;
        private Nullable<int> _idWaluty;
        private Nullable<long> _idTabeliKursow;
        private Nullable<int> _rodzajKursu;
        private Nullable<Int64> _idBanku;
        private bool _czyStalaCena;

        public int IdTypuCeny
        {
            get { return _idTypuCeny; }
            set { _idTypuCeny = value; }
        }

        public string Nazwa
        {
            get { return _nazwa; }
            set { _nazwa = value; }
        }

        public decimal DomyslnyNarzut
        {
            get { return _domyslnyNarzut; }
            set { _domyslnyNarzut = value; }
        }

        public string Opis
        {
            get { return _opis; }
            set { _opis = value; }
        }

        public string IdS
        {
            get { return _iDS; }
            set { _iDS = value; }
        }

        /// <summary>
        /// Klucz obcy do tabeli finWaluta 
        /// </summary>
        public Nullable<int> IdWaluty
        {
            get { return _idWaluty; }
            set { _idWaluty = value; }
        }

        /// <summary>
        /// Klucz do tabeli kursów walut 
        /// </summary>
        public Nullable<Int64> IdTabeliKursow
        {
            get { return _idTabeliKursow; }
            set { _idTabeliKursow = value; }
        }

        /// <summary>
        /// Rodzaj kursu 1 - kupna, 2 - sprzedaży 
        /// </summary>
        public Nullable<int> RodzajKursu
        {
            get { return _rodzajKursu; }
            set { _rodzajKursu = value; }
        }

        /// <summary>
        /// Klucz obcy tabeli banku do ceny np. ceny banknoty czy dewizy 
        /// </summary>
        public Nullable<Int64> IdBanku
        {
            get { return _idBanku; }
            set { _idBanku = value; }
        }

        /// <summary>
        /// Określa czy to jest stała cena czy na nią będą nakładane narzuty 
        /// </summary>
        public bool CzyStalaCena
        {
            get { return _czyStalaCena; }
            set { _czyStalaCena = value; }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Leaves every member at its default: IdTypuCeny 0, DomyslnyNarzut 0, CzyStalaCena false,
        /// and strings, nullable columns and references null.
        /// </summary>
        public towTypCenySimple() { }

        /// <summary>
        /// Copies the ten column values, then converts the related objects. A null reference or
        /// collection on the source leaves the matching field null, while an empty collection gives
        /// an empty list. item must be non-null, since its members are read at once.
        /// </summary>
        public towTypCenySimple(ItowTypCeny item)
        {
            IdTypuCeny = item.IdTypuCeny;
            Nazwa = item.Nazwa;
            DomyslnyNarzut = item.DomyslnyNarzut;
            Opis = item.Opis;
            IdS = item.IdS;
            IdWaluty = item.IdWaluty;
            IdTabeliKursow = item.IdTabeliKursow;
            RodzajKursu = item.RodzajKursu;
            IdBanku = item.IdBanku;
            CzyStalaCena = item.CzyStalaCena;
            // Single references are converted through their own Simple constructors and get no
            // back-link to this instance.
            if (item.finTabelaKursow != null)
                finTabelaKursow = new finTabelaKursowSimple(item.finTabelaKursow);
            if (item.finWaluta != null)
                finWaluta = new finWalutaSimple(item.finWaluta);
            if (item.sloBank != null)
                sloBank = new sloBankSimple(item.sloBank);
            if (item.konKontrahents != null)
            {
                konKontrahentList = new List<konKontrahentSimple>();
                // Children keep the order of the source enumeration.
                foreach (IkonKontrahent element in item.konKontrahents)
                {
                    konKontrahentSimple elementSimple = new konKontrahentSimple(element);
                    // The back-reference points at this converted object, not at the source item,
                    // so a child reaches its Simple parent.
                    elementSimple.towTypCeny = this;
                    konKontrahentList.Add(elementSimple);
                }
            }
            // The same copy-and-link steps repeat for each of the remaining collections.
            if (item.towCenaKoduKreskowegos != null)
            {
                towCenaKoduKreskowegoList = new List<towCenaKoduKreskowegoSimple>();
                foreach (ItowCenaKoduKreskowego element in item.towCenaKoduKreskowegos)
                {
                    towCenaKoduKreskowegoSimple elementSimple = new towCenaKoduKreskowegoSimple(element);
                    elementSimple.towTypCeny = this;
                    towCenaKoduKreskowegoList.Add(elementSimple);
                }
            }
            if (item.towCenaTowarus != null)
            {
                towCenaTowaruList = new List<towCenaTowaruSimple>();
                foreach (ItowCenaTowaru element in item.towCenaTowarus)
                {
                    towCenaTowaruSimple elementSimple = new towCenaTowaruSimple(element);
                    elementSimple.towTypCeny = this;
                    towCenaTowaruList.Add(elementSimple);
                }
            }
            if (item.towPozycjaTabeliCens != null)
            {
                towPozycjaTabeliCenList = new List<towPozycjaTabeliCenSimple>();
                foreach (ItowPozycjaTabeliCen element in item.towPozycjaTabeliCens)
                {
                    towPozycjaTabeliCenSimple elementSimple = new towPozycjaTabeliCenSimple(element);
                    elementSimple.towTypCeny = this;
                    towPozycjaTabeliCenList.Add(elementSimple);
                }
            }
            if (item.towPozycjaTabeliCenDlaGrupys != null)
            {
                towPozycjaTabeliCenDlaGrupyList = new List<towPozycjaTabeliCenDlaGrupySimple>();
                foreach (ItowPozycjaTabeliCenDlaGrupy element in item.towPozycjaTabeliCenDlaGrupys)
                {
                    towPozycjaTabeliCenDlaGrupySimple elementSimple = new towPozycjaTabeliCenDlaGrupySimple(element);
                    elementSimple.towTypCeny = this;
                    towPozycjaTabeliCenDlaGrupyList.Add(elementSimple);
                }
            }
        }

        /// <summary>
        /// Initializes the specified node.
        /// </summary>
        /// <param name="node">The node.</param>
        public towTypCenySimple(XmlNode node)
        {
            // The en-US culture fixes the number format whatever the machine culture is. "12.5"
            // reads as 12.5, and because group separators are allowed for decimals, "12,5" reads
            // as 125.
            var invC = new CultureInfo("en-US");
            XmlNode tempNode = null;
            tempNode = XmlHelper.GetChildWithName(node, "IdTypuCeny");
            // A missing child element leaves the property at its default. Text that is present but
            // not a valid number throws FormatException, and an empty element does as well, except
            // for a nullable column, which it leaves null.
            if (tempNode != null) IdTypuCeny = Int32.Parse(tempNode.InnerText, invC);
            tempNode = XmlHelper.GetChildWithName(node, "Nazwa");
            // String columns take the text as it stands, so an empty element gives an empty
            // string, not null.
            if (tempNode != null) Nazwa = tempNode.InnerText;
            tempNode = XmlHelper.GetChildWithName(node, "DomyslnyNarzut");
            if (tempNode != null) DomyslnyNarzut = Decimal.Parse(tempNode.InnerText, invC);
            tempNode = XmlHelper.GetChildWithName(node, "Opis");
            if (tempNode != null) Opis = tempNode.InnerText;
            tempNode = XmlHelper.GetChildWithName(node, "IdS");
            if (tempNode != null) IdS = tempNode.InnerText;
            tempNode = XmlHelper.GetChildWithName(node, "IdWaluty");
            // The length check lets the empty element that CreateXElementForColumns writes for a
            // null value read back as null. The same holds for the three nullable columns that
            // follow.
            if (tempNode != null && tempNode.InnerText.Length > 0) IdWaluty = Int32.Parse(tempNode.InnerText, invC);
            tempNode = XmlHelper.GetChildWithName(node, "IdTabeliKursow");
            if (tempNode != null && tempNode.InnerText.Length > 0) IdTabeliKursow = Int64.Parse(tempNode.InnerText, invC);
            tempNode = XmlHelper.GetChildWithName(node, "RodzajKursu");
            if (tempNode != null && tempNode.InnerText.Length > 0) RodzajKursu = Int32.Parse(tempNode.InnerText, invC);
            tempNode = XmlHelper.GetChildWithName(node, "IdBanku");
            if (tempNode != null && tempNode.InnerText.Length > 0) IdBanku = Int64.Parse(tempNode.InnerText, invC);
            // CreateXElementForColumns writes this flag as "true" or "false", so a written value
            // reads back unchanged.
            tempNode = XmlHelper.GetChildWithName(node, "CzyStalaCena");
            // Only the exact text "1" or "true" gives true. Any other text gives false.
            if (tempNode != null) CzyStalaCena = (tempNode.InnerText == "1" || tempNode.InnerText == "true" ? true : false);
            tempNode = XmlHelper.GetChildWithName(node, "SUID");
            // new Guid needs a parseable GUID string. An empty SUID element throws FormatException
            // rather than leaving SUID null.
            if (tempNode != null) SUID = new Guid(tempNode.InnerText);
            tempNode = XmlHelper.GetChildWithName(node, "DataOstatniejModyfikacji");
            // An empty element here throws FormatException as well. Present text is read with
            // en-US date rules.
            if (tempNode != null) DataOstatniejModyfikacji = DateTime.Parse(tempNode.InnerText, invC);
            tempNode = XmlHelper.GetChildWithName(node, "IdWalutyUID");
            // The GUID rule for SUID applies here too.
            if (tempNode != null) IdWalutyUID = new Guid(tempNode.InnerText);
        }

        /// <summary>
        /// Initializes the specified node.
        /// </summary>
        /// <param name="node">The node.</param>
        /// <param name="wersja"></param>
        public towTypCenySimple(XmlNode node, string wersja)
        {
            // Reads the same ten columns from attributes of node rather than from child elements.
            // SUID, DataOstatniejModyfikacji and IdWalutyUID are not read in this form.
            var invC = new CultureInfo("en-US");
            string tempNode = string.Empty;
            // A null result leaves the property at its default. Any non-null text is parsed
            // directly.
            tempNode = XmlHelper.GetAttributeValue(node, "IdTypuCeny", false);
            if (tempNode != null) IdTypuCeny = Int32.Parse(tempNode, invC);
            tempNode = XmlHelper.GetAttributeValue(node, "Nazwa", false);
            if (tempNode != null) Nazwa = tempNode;
            tempNode = XmlHelper.GetAttributeValue(node, "DomyslnyNarzut", false);
            if (tempNode != null) DomyslnyNarzut = Decimal.Parse(tempNode, invC);
            tempNode = XmlHelper.GetAttributeValue(node, "Opis", false);
            if (tempNode != null) Opis = tempNode;
            tempNode = XmlHelper.GetAttributeValue(node, "IdS", false);
            if (tempNode != null) IdS = tempNode;
            tempNode = XmlHelper.GetAttributeValue(node, "IdWaluty", false);
            // Unlike the element form, there is no length check here. An empty IdWaluty attribute
            // therefore throws FormatException instead of leaving the value null, and the same
            // goes for IdTabeliKursow, RodzajKursu and IdBanku.
            if (tempNode != null) IdWaluty = Int32.Parse(tempNode, invC);
            tempNode = XmlHelper.GetAttributeValue(node, "IdTabeliKursow", false);
            if (tempNode != null) IdTabeliKursow = Int64.Parse(tempNode, invC);
            tempNode = XmlHelper.GetAttributeValue(node, "RodzajKursu", false);
            if (tempNode != null) RodzajKursu = Int32.Parse(tempNode, invC);
            tempNode = XmlHelper.GetAttributeValue(node, "IdBanku", false);
            if (tempNode != null) IdBanku = Int64.Parse(tempNode, invC);
            // For example, CzyStalaCena="true" gives false in this form, while the child-element
            // constructor reads the same text as true.
            tempNode = XmlHelper.GetAttributeValue(node, "CzyStalaCena", false);
            // Only "1" sets the flag here.
            if (tempNode != null) CzyStalaCena = (tempNode == "1" ? true : false);
        }

        /// <summary>
        /// Creates the XML element.
        /// </summary>
        public XElement CreateXElementForColumns()
        {
            // XElement drops null content, so a null string or nullable column becomes an empty
            // element; Nazwa null therefore reads back as an empty string. Booleans and decimals
            // are written in invariant XML form, such as "true" and "12.5". SUID,
            // DataOstatniejModyfikacji, IdWalutyUID, SymbolWaluty and the references are not
            // written.
            XElement node = new XElement("towTypCeny",
                                         new XElement("IdTypuCeny", IdTypuCeny),
                                         new XElement("Nazwa", Nazwa),
                                         new XElement("DomyslnyNarzut", DomyslnyNarzut),
                                         new XElement("Opis", Opis),
                                         new XElement("IdS", IdS),
                                         new XElement("IdWaluty", IdWaluty),
                                         new XElement("IdTabeliKursow", IdTabeliKursow),
                                         new XElement("RodzajKursu", RodzajKursu),
                                         new XElement("IdBanku", IdBanku),
                                         new XElement("CzyStalaCena", CzyStalaCena)
                                         );
            return node;
        }

        #endregion

        /// <summary>
        /// In this class only the child-element XML constructor sets SUID and
        /// DataOstatniejModyfikacji. The other constructors leave them null.
        /// </summary>
        public Guid? SUID { get; set; }

        public DateTime? DataOstatniejModyfikacji { get; set; }

        public string SymbolWaluty { get; set; }
    }
}
