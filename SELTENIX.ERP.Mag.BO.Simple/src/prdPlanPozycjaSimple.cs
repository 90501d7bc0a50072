/*
 * Holds thirteen columns (long ids, an int id, decimals, two optional dates and one text) plus
 * four related Simple objects and two UIDs. It is built from an IprdPlanPozycja object, from an
 * element whose columns are child elements, or from an element whose columns are attributes.
 * CreateXElementForColumns writes the columns back in the child-element shape. The two XML
 * constructors differ on empty text: the child-element one leaves empty nullable values null,
 * while the attribute one parses every attribute it finds. Only the child-element constructor
 * reads the UIDs, and only the interface constructor fills the references.
 */
using System;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.Interfaces;
using System.Xml;
using System.Xml.Linq;
using System.Globalization;

namespace SELTENIX.ERP.Mag.BO.Simple
{
    public class prdPlanPozycjaSimple : IprdPlanPozycjaDal, IBusinessSimpleElement
    {
        #region Kolumny
        private long _IdPozycji;
        public long IdPozycji { get { return _IdPozycji; } set { _IdPozycji = value; } }
        private long _IdPlanu;
        public long IdPlanu { get { return _IdPlanu; } set { _IdPlanu = value; } }
        private long _IdProduktu;
        public long IdProduktu { get { return _IdProduktu; } set { _IdProduktu = value; } }
        private long _IdReceptury;
        public long IdReceptury { get { return _IdReceptury; } set { _IdReceptury = value; } }
        private decimal _Ilosc;
        public decimal Ilosc { get { return _Ilosc; } set { _Ilosc = value; } }
        private System.Nullable<System.DateTime> _DataWaznosci = null;
        public System.Nullable<System.DateTime> DataWaznosci { get { return _DataWaznosci; } set { _DataWaznosci = value; } }
        private string _NumerPartii;
        public string NumerPartii { get { return _NumerPartii; } set { _NumerPartii = value; } }
        private System.Nullable<decimal> _KosztDodatkowy = null;
        public System.Nullable<decimal> KosztDodatkowy { get { return _KosztDodatkowy; } set { _KosztDodatkowy = value; } }
        private System.Nullable<int> _IdJednostkiMiary = null;
        /// <summary>
        /// No constructor derives IdJednostkiMiaryUID from this value or the reverse. The two are
        /// read from separate sources.
        /// </summary>
        public System.Nullable<int> IdJednostkiMiary { get { return _IdJednostkiMiary; } set { _IdJednostkiMiary = value; } }
        private System.Nullable<decimal> _IloscWJednostcePodstawowej = null;
        public System.Nullable<decimal> IloscWJednostcePodstawowej { get { return _IloscWJednostcePodstawowej; } set { _IloscWJednostcePodstawowej = value; } }
        private System.Nullable<decimal> _Przelicznik = null;
        public System.Nullable<decimal> Przelicznik { get { return _Przelicznik; } set { _Przelicznik = value; } }
        private System.Nullable<long> _IdKoduKreskowego = null;
        public System.Nullable<long> IdKoduKreskowego { get { return _IdKoduKreskowego; } set { _IdKoduKreskowego = value; } }
        private System.Nullable<System.DateTime> _PlanowanaDataProdukcji = null;
        public System.Nullable<System.DateTime> PlanowanaDataProdukcji { get { return _PlanowanaDataProdukcji; } set { _PlanowanaDataProdukcji = value; } }

        #endregion
        #region Referencje
        /// <summary>
        /// prdPlan and towReceptura have no UID field here, so XML reading carries nothing for
        /// them. Only the interface constructor sets them.
        /// </summary>
        public prdPlanSimple prdPlan;
        /// <summary>
        /// Read only from the IdJednostkiMiaryUID child element. The interface and attribute
        /// constructors leave it null, whatever IdJednostkiMiary holds.
        /// </summary>
        public System.Nullable<System.Guid> IdJednostkiMiaryUID;
        public towJednostkaMiarySimple towJednostkaMiary;
        public System.Nullable<System.Guid> IdKoduKreskowegoUID;
        public towKodKreskowySimple towKodKreskowy;
        public towRecepturaSimple towReceptura;
        #endregion

        #region Konstruktory
        public prdPlanPozycjaSimple()
        {

        }

        /// <summary>
        /// Copies every column value as is, with no check or conversion, then wraps each non-null
        /// related object in a new Simple object. A null reference on item stays null here. A null
        /// item throws NullReferenceException on the first line.
        /// </summary>
        public prdPlanPozycjaSimple(IprdPlanPozycja item)
        {
            this.IdPozycji = item.IdPozycji;
            this.IdPlanu = item.IdPlanu;
            this.IdProduktu = item.IdProduktu;
            this.IdReceptury = item.IdReceptury;
            this.Ilosc = item.Ilosc;
            this.DataWaznosci = item.DataWaznosci;
            this.NumerPartii = item.NumerPartii;
            this.KosztDodatkowy = item.KosztDodatkowy;
            this.IdJednostkiMiary = item.IdJednostkiMiary;
            this.IloscWJednostcePodstawowej = item.IloscWJednostcePodstawowej;
            this.Przelicznik = item.Przelicznik;
            this.IdKoduKreskowego = item.IdKoduKreskowego;
            this.PlanowanaDataProdukcji = item.PlanowanaDataProdukcji;
            if (item.prdPlan != null)
            {
                prdPlan = new prdPlanSimple(item.prdPlan);
            }
            if (item.towJednostkaMiary != null)
            {
                towJednostkaMiary = new towJednostkaMiarySimple(item.towJednostkaMiary);
            }
            if (item.towKodKreskowy != null)
            {
                towKodKreskowy = new towKodKreskowySimple(item.towKodKreskowy);
            }
            if (item.towReceptura != null)
            {
                towReceptura = new towRecepturaSimple(item.towReceptura);
            }
        }

        /// <summary>
        /// Reads one child element per column. A missing element leaves the field at its default: 0
        /// for ids and Ilosc, null for nullable columns and NumerPartii. An empty element leaves a
        /// nullable number or date null; any other element that is present but empty still goes to
        /// Parse and throws FormatException.
        /// </summary>
        public prdPlanPozycjaSimple(XmlNode node)
        {
            // en-US fixes the separators. Ilosc "1,234.50" parses as 1234.50 because decimal.Parse
            // accepts thousands separators. The long and int columns accept none, so "1,234"
            // throws FormatException.
            IFormatProvider impersonalCultureInfo = new CultureInfo("en-US");
            XmlNode childNode = null;
            XmlNodeList childNodeList = null;


            childNode = XmlHelper.GetChildWithName(node, "IdPozycji");
            // long.Parse throws OverflowException beyond the long range, and FormatException for
            // text such as "12.0".
            if (childNode != null) this.IdPozycji = long.Parse(childNode.InnerText, impersonalCultureInfo);
            childNode = XmlHelper.GetChildWithName(node, "IdPlanu");
            if (childNode != null) this.IdPlanu = long.Parse(childNode.InnerText, impersonalCultureInfo);
            childNode = XmlHelper.GetChildWithName(node, "IdProduktu");
            if (childNode != null) this.IdProduktu = long.Parse(childNode.InnerText, impersonalCultureInfo);
            childNode = XmlHelper.GetChildWithName(node, "IdReceptury");
            if (childNode != null) this.IdReceptury = long.Parse(childNode.InnerText, impersonalCultureInfo);
            childNode = XmlHelper.GetChildWithName(node, "Ilosc");
            if (childNode != null) this.Ilosc = decimal.Parse(childNode.InnerText, impersonalCultureInfo);
            childNode = XmlHelper.GetChildWithName(node, "DataWaznosci");
            // DateTime.Parse with en-US reads numeric slash dates month first. The ISO text that
            // CreateXElementForColumns writes parses regardless of culture, but a value ending in
            // Z comes back converted to local time.
            if (childNode != null && childNode.InnerText.Length > 0) this.DataWaznosci = System.DateTime.Parse(childNode.InnerText, impersonalCultureInfo);
            childNode = XmlHelper.GetChildWithName(node, "NumerPartii");
            // NumerPartii has no empty check, so an empty element gives an empty string. A null
            // NumerPartii written by CreateXElementForColumns therefore reads back as an empty
            // string, not null.
            if (childNode != null) this.NumerPartii = childNode.InnerText;
            childNode = XmlHelper.GetChildWithName(node, "KosztDodatkowy");
            if (childNode != null && childNode.InnerText.Length > 0) this.KosztDodatkowy = decimal.Parse(childNode.InnerText, impersonalCultureInfo);
            childNode = XmlHelper.GetChildWithName(node, "IdJednostkiMiary");
            // IdJednostkiMiary is parsed as int, unlike the other ids, so a value above 2147483647
            // throws OverflowException.
            if (childNode != null && childNode.InnerText.Length > 0) this.IdJednostkiMiary = int.Parse(childNode.InnerText, impersonalCultureInfo);
            childNode = XmlHelper.GetChildWithName(node, "IloscWJednostcePodstawowej");
            if (childNode != null && childNode.InnerText.Length > 0) this.IloscWJednostcePodstawowej = decimal.Parse(childNode.InnerText, impersonalCultureInfo);
            childNode = XmlHelper.GetChildWithName(node, "Przelicznik");
            if (childNode != null && childNode.InnerText.Length > 0) this.Przelicznik = decimal.Parse(childNode.InnerText, impersonalCultureInfo);
            childNode = XmlHelper.GetChildWithName(node, "IdKoduKreskowego");
            if (childNode != null && childNode.InnerText.Length > 0) this.IdKoduKreskowego = long.Parse(childNode.InnerText, impersonalCultureInfo);
            childNode = XmlHelper.GetChildWithName(node, "PlanowanaDataProdukcji");
            if (childNode != null && childNode.InnerText.Length > 0) this.PlanowanaDataProdukcji = System.DateTime.Parse(childNode.InnerText, impersonalCultureInfo);

            // Unlike the nullable columns above, the UID elements have no empty check. An empty
            // UID element throws FormatException from the Guid constructor instead of leaving
            // null.
            childNode = XmlHelper.GetChildWithName(node, "IdJednostkiMiaryUID");
            if (childNode != null) this.IdJednostkiMiaryUID = new System.Guid(childNode.InnerText);
            childNode = XmlHelper.GetChildWithName(node, "IdKoduKreskowegoUID");
            if (childNode != null) this.IdKoduKreskowegoUID = new System.Guid(childNode.InnerText);

        }

        /// <summary>
        /// Every attribute that is found is parsed, with no empty check. For example, an empty
        /// DataWaznosci or KosztDodatkowy attribute throws FormatException where the element
        /// constructor would leave null. No UID or reference is read here.
        /// </summary>
        public prdPlanPozycjaSimple(XmlNode node, string wersja)
        {
            IFormatProvider impersonalCultureInfo = new CultureInfo("en-US");
            string attrValue = string.Empty;
            XmlNodeList childNodeList = null;


            attrValue = XmlHelper.GetAttributeValue(node, "IdPozycji", false);
            if (attrValue != null) this.IdPozycji = long.Parse(attrValue, impersonalCultureInfo);
            attrValue = XmlHelper.GetAttributeValue(node, "IdPlanu", false);
            if (attrValue != null) this.IdPlanu = long.Parse(attrValue, impersonalCultureInfo);
            attrValue = XmlHelper.GetAttributeValue(node, "IdProduktu", false);
            if (attrValue != null) this.IdProduktu = long.Parse(attrValue, impersonalCultureInfo);
            attrValue = XmlHelper.GetAttributeValue(node, "IdReceptury", false);
            if (attrValue != null) this.IdReceptury = long.Parse(attrValue, impersonalCultureInfo);
            attrValue = XmlHelper.GetAttributeValue(node, "Ilosc", false);
            if (attrValue != null) this.Ilosc = decimal.Parse(attrValue, impersonalCultureInfo);
            attrValue = XmlHelper.GetAttributeValue(node, "DataWaznosci", false);
            // Same en-US date rules as the element constructor: numeric slash dates are read month
            // first, and ISO text parses as well.
            if (attrValue != null) this.DataWaznosci = System.DateTime.Parse(attrValue, impersonalCultureInfo);
            attrValue = XmlHelper.GetAttributeValue(node, "NumerPartii", false);
            if (attrValue != null) this.NumerPartii = attrValue;
            attrValue = XmlHelper.GetAttributeValue(node, "KosztDodatkowy", false);
            if (attrValue != null) this.KosztDodatkowy = decimal.Parse(attrValue, impersonalCultureInfo);
            attrValue = XmlHelper.GetAttributeValue(node, "IdJednostkiMiary", false);
            // Like the element form, this is an int parse, so values past the int range throw
            // OverflowException.
            if (attrValue != null) this.IdJednostkiMiary = int.Parse(attrValue, impersonalCultureInfo);
            attrValue = XmlHelper.GetAttributeValue(node, "IloscWJednostcePodstawowej", false);
            if (attrValue != null) this.IloscWJednostcePodstawowej = decimal.Parse(attrValue, impersonalCultureInfo);
            attrValue = XmlHelper.GetAttributeValue(node, "Przelicznik", false);
            if (attrValue != null) this.Przelicznik = decimal.Parse(attrValue, impersonalCultureInfo);
            attrValue = XmlHelper.GetAttributeValue(node, "IdKoduKreskowego", false);
            if (attrValue != null) this.IdKoduKreskowego = long.Parse(attrValue, impersonalCultureInfo);
            attrValue = XmlHelper.GetAttributeValue(node, "PlanowanaDataProdukcji", false);
            if (attrValue != null) this.PlanowanaDataProdukcji = System.DateTime.Parse(attrValue, impersonalCultureInfo);
        }
        #endregion

        #region Metody
        /// <summary>
        /// Writes only the columns, in declaration order, under a root named prdPlanPozycja.
        /// References and UIDs are not included. A null nullable column becomes an empty element,
        /// which the element constructor reads back as null.
        /// </summary>
        public XElement CreateXElementForColumns()
        {

            // XElement turns decimals and dates into culture-independent XML text, e.g. Ilosc 2.5
            // becomes "2.5" and dates take ISO form. The output therefore parses back under the
            // en-US rules of the element constructor. Non-nullable columns are always written with
            // a value, so Ilosc 0 appears as "0", not as an empty element.
            XElement xElement = new XElement("prdPlanPozycja",
                new XElement("IdPozycji", IdPozycji),
                new XElement("IdPlanu", IdPlanu),
                new XElement("IdProduktu", IdProduktu),
                new XElement("IdReceptury", IdReceptury),
                new XElement("Ilosc", Ilosc),
                new XElement("DataWaznosci", DataWaznosci),
                new XElement("NumerPartii", NumerPartii),
                new XElement("KosztDodatkowy", KosztDodatkowy),
                new XElement("IdJednostkiMiary", IdJednostkiMiary),
                new XElement("IloscWJednostcePodstawowej", IloscWJednostcePodstawowej),
                new XElement("Przelicznik", Przelicznik),
                new XElement("IdKoduKreskowego", IdKoduKreskowego),
                new XElement("PlanowanaDataProdukcji", PlanowanaDataProdukcji)
            );
            return xElement;
        }
        #endregion


    }
}
