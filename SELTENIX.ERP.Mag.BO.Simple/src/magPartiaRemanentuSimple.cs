using System;

using SELTENIX.ERP.Mag.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO.Simple;

using System.Xml;
using System.Xml.Linq;
using System.Globalization;


namespace SELTENIX.ERP.Mag.BO.Simple
{
    /// <summary>
    ///   <para>Uproszczona wersja klasy magPartiaRemanentu.</para>
    /// </summary>
    public class magPartiaRemanentuSimple : ImagPartiaRemanentuDal, IBusinessSimpleElement
    {
        /// <summary>
        /// Only the constructor taking the business object fills these references; both XML
        /// constructors leave them null.
        /// </summary>
        public magPartiaSimple magPartia;
        public magPozycjaRemanentuSimple magPozycjaRemanentu;
        #region ImagPartiaRemanentuDal Members

        private Int64 _IdPozycjiPartiiRemanentu;
        public Int64 IdPozycjiPartiiRemanentu
        {
            get { return _IdPozycjiPartiiRemanentu; }
            set { _IdPozycjiPartiiRemanentu = value; }
        }

        private Nullable<Int64> _IdPozycji;
        public Nullable<Int64> IdPozycji
        {
            get { return _IdPozycji; }
            set { _IdPozycji = value; }
        }

        private Nullable<Int64> _IdPartii;
        public Nullable<Int64> IdPartii
        {
            get { return _IdPartii; }
            set { _IdPartii = value; }
        }

        private Nullable<Decimal> _IloscWedlugSystemu;
        public Nullable<Decimal> IloscWedlugSystemu
        {
            get { return _IloscWedlugSystemu; }
            set { _IloscWedlugSystemu = value; }
        }

        private Nullable<Decimal> _IloscStwierdzona;
        public Nullable<Decimal> IloscStwierdzona
        {
            get { return _IloscStwierdzona; }
            set { _IloscStwierdzona = value; }
        }

        private Nullable<Decimal> _CenaNetto;
        public Nullable<Decimal> CenaNetto
        {
            get { return _CenaNetto; }
            set { _CenaNetto = value; }
        }

        private Nullable<Decimal> _CenaBrutto;
        public Nullable<Decimal> CenaBrutto
        {
            get { return _CenaBrutto; }
            set { _CenaBrutto = value; }
        }
        #endregion

        /// <summary>
        /// Konstruktor bez parametrów
        /// </summary>
        public magPartiaRemanentuSimple()
        {
        }

        /// <summary>
        /// Konstruktor inicjalizacyjny
        /// </summary>
        public magPartiaRemanentuSimple(ImagPartiaRemanentu item)
        {
            // Scalar values are copied as they are, so nulls in the source stay null here.
            this.IdPozycjiPartiiRemanentu = item.IdPozycjiPartiiRemanentu;
            this.IdPozycji = item.IdPozycji;
            this.IdPartii = item.IdPartii;
            this.IloscWedlugSystemu = item.IloscWedlugSystemu;
            this.IloscStwierdzona = item.IloscStwierdzona;
            this.CenaNetto = item.CenaNetto;
            this.CenaBrutto = item.CenaBrutto;
            // Linked objects are copied only when present, so either reference may stay null.
            // Unlike the order list in sloPriorytetSimple, no back reference is set here.
            if (item.magPartia != null)
            {
                #region generacja pobierania imagPartia dla ImagPartiaRemanentu
                magPartia = new magPartiaSimple(item.magPartia);
                #endregion // imagPartia
            }
            if (item.magPozycjaRemanentu != null)
            {
                #region generacja pobierania imagPozycjaRemanentu dla ImagPartiaRemanentu
                magPozycjaRemanentu = new magPozycjaRemanentuSimple(item.magPozycjaRemanentu);
                #endregion // imagPozycjaRemanentu
            }
        }

        /// <summary>
        /// Konstruktor umożliwiający odtworzenie obiektu z podanego węzła dokumentu XML
        /// </summary>
        public magPartiaRemanentuSimple(XmlNode node)
        {
            // The en-US culture fixes the decimal separator, so "12.50" reads as 12.5 on any
            // machine, and Decimal.Parse also accepts "1,234.5" as 1234.5. A missing element
            // leaves the id at 0 and the nullable fields null, as does an empty one; a malformed one
            // throws FormatException.
            CultureInfo ci = new CultureInfo("en-US");
            XmlNode nd = null;
            XmlNodeList nds = null;

            /// 1.1 - odczyt Int64 IdPozycjiPartiiRemanentu
            nd = XmlHelper.GetChildWithName(node, "IdPozycjiPartiiRemanentu");
            if (nd != null)
                IdPozycjiPartiiRemanentu = Int64.Parse(nd.InnerText, ci);

            /// 1.1 - odczyt Nullable<Int64> IdPozycji
            nd = XmlHelper.GetChildWithName(node, "IdPozycji");
            // An absent or empty element leaves the value null; other text must parse.
            if (nd != null && nd.InnerText.Length > 0)
                IdPozycji = Int64.Parse(nd.InnerText, ci);

            /// 1.1 - odczyt Nullable<Int64> IdPartii
            nd = XmlHelper.GetChildWithName(node, "IdPartii");
            if (nd != null && nd.InnerText.Length > 0)
                IdPartii = Int64.Parse(nd.InnerText, ci);

            /// 1.1 - odczyt Nullable<Decimal> IloscWedlugSystemu
            nd = XmlHelper.GetChildWithName(node, "IloscWedlugSystemu");
            if (nd != null && nd.InnerText.Length > 0)
                IloscWedlugSystemu = Decimal.Parse(nd.InnerText, ci);

            /// 1.1 - odczyt Nullable<Decimal> IloscStwierdzona
            nd = XmlHelper.GetChildWithName(node, "IloscStwierdzona");
            if (nd != null && nd.InnerText.Length > 0)
                IloscStwierdzona = Decimal.Parse(nd.InnerText, ci);

            /// 1.1 - odczyt Nullable<Decimal> CenaNetto
            nd = XmlHelper.GetChildWithName(node, "CenaNetto");
            if (nd != null && nd.InnerText.Length > 0)
                CenaNetto = Decimal.Parse(nd.InnerText, ci);

            /// 1.1 - odczyt Nullable<Decimal> CenaBrutto
            nd = XmlHelper.GetChildWithName(node, "CenaBrutto");
            if (nd != null && nd.InnerText.Length > 0)
                CenaBrutto = Decimal.Parse(nd.InnerText, ci);
        }

        /// <summary>
        /// Konstruktor umożliwiający odtworzenie obiektu z podanego atrybutu dokumentu XML.
        /// Podana wartość atrybutu odzwierciedla wersje dokumentu (w przypadku braku atrybutu wartość ta wynosi null)
        /// </summary>
        public magPartiaRemanentuSimple(XmlNode node, string wersja)
        {
            // The same rules apply as in the element form, but values are read from attributes. An
            // absent attribute leaves its field at the default.
            CultureInfo ci = new CultureInfo("en-US");
            string att = string.Empty;
            XmlNodeList nds = null;

            /// 1.1 - odczyt Int64 IdPozycjiPartiiRemanentu
            att = XmlHelper.GetAttributeValue(node, "IdPozycjiPartiiRemanentu", false);
            if (att != null)
                IdPozycjiPartiiRemanentu = Int64.Parse(att, ci);

            /// 1.1 - odczyt Nullable<Int64> IdPozycji
            att = XmlHelper.GetAttributeValue(node, "IdPozycji", false);
            if (att != null)
                IdPozycji = Int64.Parse(att, ci);

            /// 1.1 - odczyt Nullable<Int64> IdPartii
            att = XmlHelper.GetAttributeValue(node, "IdPartii", false);
            if (att != null)
                IdPartii = Int64.Parse(att, ci);

            /// 1.1 - odczyt Nullable<Decimal> IloscWedlugSystemu
            att = XmlHelper.GetAttributeValue(node, "IloscWedlugSystemu", false);
            if (att != null)
                IloscWedlugSystemu = Decimal.Parse(att, ci);

            /// 1.1 - odczyt Nullable<Decimal> IloscStwierdzona
            att = XmlHelper.GetAttributeValue(node, "IloscStwierdzona", false);
            if (att != null)
                IloscStwierdzona = Decimal.Parse(att, ci);

            /// 1.1 - odczyt Nullable<Decimal> CenaNetto
            att = XmlHelper.GetAttributeValue(node, "CenaNetto", false);
            if (att != null)
                CenaNetto = Decimal.Parse(att, ci);

            /// 1.1 - odczyt Nullable<Decimal> CenaBrutto
            att = XmlHelper.GetAttributeValue(node, "CenaBrutto", false);
            if (att != null)
                CenaBrutto = Decimal.Parse(att, ci);
        }
        
        /// <summary>
        /// Funkcja ekstrakcji danych spłaszczonych dla grida
        /// </summary>
        public XElement CreateXElementForColumns()
        {
            // A null nullable value becomes an empty element, so a null IdPozycji yields an empty
            // IdPozycji element. Decimal values are written with invariant formatting, which
            // matches the en-US parsing used on input. The linked batch and item objects are not
            // included.
            XElement ret = new XElement("magPartiaRemanentu",
                new XElement("IdPozycjiPartiiRemanentu", IdPozycjiPartiiRemanentu),
                new XElement("IdPozycji", IdPozycji),
                new XElement("IdPartii", IdPartii),
                new XElement("IloscWedlugSystemu", IloscWedlugSystemu),
                new XElement("IloscStwierdzona", IloscStwierdzona),
                new XElement("CenaNetto", CenaNetto),
                new XElement("CenaBrutto", CenaBrutto)
            );
            return ret;
        }
    }
}
