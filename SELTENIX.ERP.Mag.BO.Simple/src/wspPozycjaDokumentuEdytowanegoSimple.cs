/*
 * Holds one line of an edited document as plain data: position and document GUIDs, a byte payload,
 * a deletion flag, location, product and batch IDs, a quantity and a record ID. An instance is
 * filled in one of three ways: copied from an IwspPozycjaDokumentuEdytowanego, read from an XML
 * node's child elements, or read from its attributes through the two-argument constructor.
 * CreateXElementForColumns writes the interface columns back out as child elements, in the layout
 * the child-element constructor reads. The related-object fields and the two UID fields are never
 * written by it.
 */
using System;
using System.Xml;
using SELTENIX.ERP.Mag.Interfaces;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO.Simple
{
    public class wspPozycjaDokumentuEdytowanegoSimple : IwspPozycjaDokumentuEdytowanegoDal, IBusinessSimpleElement
    {
        /// <summary>
        /// Declared outside the interface region. Only the child-element constructor sets these
        /// two, and CreateXElementForColumns does not write them, so they do not survive a round
        /// trip through that method.
        /// </summary>
        public System.Guid? IdLokalizacjiUID;
        public System.Guid? IdTowaruUID;
        /// <summary>
        /// These four related objects are set only by the copy constructor, and only when the
        /// source has them. Every other path leaves them null.
        /// </summary>
        public magLokalizacjaSimple magLokalizacja;
        public magPartiaSimple magPartia;
        public towTowarSimple towTowar;
        public wspDokumentEdytowanySimple wspDokumentEdytowany;
        #region IwspPozycjaDokumentuEdytowanegoDal Members


        private System.Guid _UIDPozycjiDokumentu;
        public System.Guid UIDPozycjiDokumentu
        {
            get { return _UIDPozycjiDokumentu; }
            set { _UIDPozycjiDokumentu = value; }
        }

        private System.Guid? _UIDDokumentu;
        public System.Guid? UIDDokumentu
        {
            get { return _UIDDokumentu; }
            set { _UIDDokumentu = value; }
        }

        /// <summary>
        /// Raw bytes for the line. In XML they travel as base64 text.
        /// </summary>
        private byte[] _Dane;
        public byte[] Dane
        {
            get { return _Dane; }
            set { _Dane = value; }
        }

        /// <summary>
        /// Null means the value was not supplied, which is not the same as false. The readers leave
        /// it null when the element or attribute is absent.
        /// </summary>
        private bool? _CzyUsunieta;
        public bool? CzyUsunieta
        {
            get { return _CzyUsunieta; }
            set { _CzyUsunieta = value; }
        }

        private long? _IdLokalizacji;
        public long? IdLokalizacji
        {
            get { return _IdLokalizacji; }
            set { _IdLokalizacji = value; }
        }

        private long? _IdTowaru;
        public long? IdTowaru
        {
            get { return _IdTowaru; }
            set { _IdTowaru = value; }
        }

        private long? _IdPartii;
        public long? IdPartii
        {
            get { return _IdPartii; }
            set { _IdPartii = value; }
        }

        private decimal? _Ilosc;
        public decimal? Ilosc
        {
            get { return _Ilosc; }
            set { _Ilosc = value; }
        }

        /// <summary>
        /// Not nullable, so a line with no IdRekordu in its XML keeps 0.
        /// </summary>
        private long _IdRekordu;
        public long IdRekordu
        {
            get { return _IdRekordu; }
            set { _IdRekordu = value; }
        }

        #endregion
        /// <summary>
        /// Leaves every field at its default (nulls, Guid.Empty and 0) so callers can fill the
        /// object through the setters.
        /// </summary>
        public wspPozycjaDokumentuEdytowanegoSimple()
        {

        }

        /// <summary>
        /// Copies the scalar columns one by one. The Dane array reference is assigned, so both
        /// objects share the same byte array. Each related object is wrapped in its Simple
        /// counterpart only when the source has one, otherwise the field stays null.
        /// </summary>
        public wspPozycjaDokumentuEdytowanegoSimple(IwspPozycjaDokumentuEdytowanego item)
        {
            this.UIDPozycjiDokumentu = item.UIDPozycjiDokumentu;
            this.UIDDokumentu = item.UIDDokumentu;
            this.Dane = item.Dane;
            this.CzyUsunieta = item.CzyUsunieta;
            this.IdLokalizacji = item.IdLokalizacji;
            this.IdTowaru = item.IdTowaru;
            this.IdPartii = item.IdPartii;
            this.Ilosc = item.Ilosc;
            this.IdRekordu = item.IdRekordu;
            if (item.magLokalizacja != null)
            { this.magLokalizacja = new magLokalizacjaSimple(item.magLokalizacja); }
            if (item.magPartia != null)
            { this.magPartia = new magPartiaSimple(item.magPartia); }
            if (item.towTowar != null)
            { this.towTowar = new towTowarSimple(item.towTowar); }
            if (item.wspDokumentEdytowany != null)
            { this.wspDokumentEdytowany = new wspDokumentEdytowanySimple(item.wspDokumentEdytowany); }

        }

        /// <summary>
        /// Reads a line from child elements. A missing element leaves its field at the default, so
        /// null for nullable fields, Guid.Empty for UIDPozycjiDokumentu and 0 for IdRekordu; an empty
        /// element also leaves a nullable field null. Text that does not parse throws
        /// FormatException and no object is produced.
        /// </summary>
        public wspPozycjaDokumentuEdytowanegoSimple(XmlNode node)
        {
            // The en-US culture fixes the number format regardless of the thread culture, so
            // "12.5" in Ilosc parses as twelve and a half.
            System.Globalization.CultureInfo ic = new System.Globalization.CultureInfo("en-US");

            XmlNode node2 = null;
            XmlNodeList nodeList = null;

            //UIDPozycjiDokumentu
            node2 = XmlHelper.GetChildWithName(node, "UIDPozycjiDokumentu");
            // Unlike the nullable columns below, this check has no empty-text test, so an empty
            // element reaches the Guid constructor.
            if (node2 != null)
                UIDPozycjiDokumentu = new Guid(node2.InnerText);
            //UIDDokumentu
            node2 = XmlHelper.GetChildWithName(node, "UIDDokumentu");
            if (node2 != null && node2.InnerText.Length > 0)
                UIDDokumentu = new Guid(node2.InnerText);
            //Dane
            node2 = XmlHelper.GetChildWithName(node, "Dane");
            // Here too only a missing element is skipped. An empty element gives a zero-length
            // array rather than null.
            if (node2 != null)
                Dane = System.Convert.FromBase64String(node2.InnerText);
            //CzyUsunieta
            node2 = XmlHelper.GetChildWithName(node, "CzyUsunieta");
            // Only the exact texts "1" and "true" give true. Any other non-empty text, such as
            // "0", "false" or "True", gives false.
            if (node2 != null && node2.InnerText.Length > 0)
                CzyUsunieta = node2.InnerText == "1" || node2.InnerText == "true";
            //IdLokalizacji
            node2 = XmlHelper.GetChildWithName(node, "IdLokalizacji");
            if (node2 != null && node2.InnerText.Length > 0)
                IdLokalizacji = long.Parse(node2.InnerText, ic);
            //IdTowaru
            node2 = XmlHelper.GetChildWithName(node, "IdTowaru");
            if (node2 != null && node2.InnerText.Length > 0)
                IdTowaru = long.Parse(node2.InnerText, ic);
            //IdPartii
            node2 = XmlHelper.GetChildWithName(node, "IdPartii");
            if (node2 != null && node2.InnerText.Length > 0)
                IdPartii = long.Parse(node2.InnerText, ic);
            //Ilosc
            node2 = XmlHelper.GetChildWithName(node, "Ilosc");
            if (node2 != null && node2.InnerText.Length > 0)
                Ilosc = decimal.Parse(node2.InnerText, ic);
            //IdRekordu
            node2 = XmlHelper.GetChildWithName(node, "IdRekordu");
            // Like UIDPozycjiDokumentu, this non-nullable column is parsed without an empty-text
            // check.
            if (node2 != null)
                IdRekordu = long.Parse(node2.InnerText, ic);
            //IdLokalizacjiUID
            node2 = XmlHelper.GetChildWithName(node, "IdLokalizacjiUID");
            // These two GUIDs are read only from child elements. The attribute constructor does
            // not look for them.
            if (node2 != null)
                IdLokalizacjiUID = new Guid(node2.InnerText);
            //IdTowaruUID
            node2 = XmlHelper.GetChildWithName(node, "IdTowaruUID");
            if (node2 != null)
                IdTowaruUID = new Guid(node2.InnerText);
        }

        /// <summary>
        /// Reads the same columns from attributes of the node instead of child elements. A column
        /// is left at its default only when GetAttributeValue returns null. There is no
        /// empty-string check here, so an empty attribute goes straight to the parser. CzyUsunieta
        /// is true only for "1", so "true" gives false in this format.
        /// </summary>
        public wspPozycjaDokumentuEdytowanegoSimple(XmlNode node, string wersja)
        {
            System.Globalization.CultureInfo ic = new System.Globalization.CultureInfo("en-US");

            string val = string.Empty;
            XmlNodeList nodeList = null;

            //UIDPozycjiDokumentu
            val = XmlHelper.GetAttributeValue(node, "UIDPozycjiDokumentu", false);
            if (val != null)
                UIDPozycjiDokumentu = new Guid(val);
            //UIDDokumentu
            val = XmlHelper.GetAttributeValue(node, "UIDDokumentu", false);
            if (val != null)
                UIDDokumentu = new Guid(val);
            //Dane
            val = XmlHelper.GetAttributeValue(node, "Dane", false);
            if (val != null)
                Dane = System.Convert.FromBase64String(val);
            //CzyUsunieta
            val = XmlHelper.GetAttributeValue(node, "CzyUsunieta", false);
            if (val != null)
                CzyUsunieta = val == "1";
            //IdLokalizacji
            val = XmlHelper.GetAttributeValue(node, "IdLokalizacji", false);
            if (val != null)
                IdLokalizacji = long.Parse(val, ic);
            //IdTowaru
            val = XmlHelper.GetAttributeValue(node, "IdTowaru", false);
            if (val != null)
                IdTowaru = long.Parse(val, ic);
            //IdPartii
            val = XmlHelper.GetAttributeValue(node, "IdPartii", false);
            if (val != null)
                IdPartii = long.Parse(val, ic);
            //Ilosc
            val = XmlHelper.GetAttributeValue(node, "Ilosc", false);
            if (val != null)
                Ilosc = decimal.Parse(val, ic);
            //IdRekordu
            val = XmlHelper.GetAttributeValue(node, "IdRekordu", false);
            if (val != null)
                IdRekordu = long.Parse(val, ic);
        }

        #region IBusinessSimpleElement Members

        /// <summary>
        /// Writes one child element per interface column, in declaration order. Nullable columns
        /// that are null become empty elements, which the child-element constructor reads back as
        /// null; Dane is the exception and comes back as an empty array. LINQ to XML writes bool
        /// values as "true" or "false", which the element reader accepts. The GUID, number and
        /// decimal values are written in an invariant form that the en-US parsing reads back.
        /// </summary>
        public System.Xml.Linq.XElement CreateXElementForColumns()
        {
            System.Xml.Linq.XElement values = new System.Xml.Linq.XElement("wspPozycjaDokumentuEdytowanego",
                    new System.Xml.Linq.XElement("UIDPozycjiDokumentu", this.UIDPozycjiDokumentu),
                    new System.Xml.Linq.XElement("UIDDokumentu", this.UIDDokumentu),
                    new System.Xml.Linq.XElement("Dane", (this.Dane != null) ? System.Convert.ToBase64String(this.Dane) : null),
                    new System.Xml.Linq.XElement("CzyUsunieta", this.CzyUsunieta),
                    new System.Xml.Linq.XElement("IdLokalizacji", this.IdLokalizacji),
                    new System.Xml.Linq.XElement("IdTowaru", this.IdTowaru),
                    new System.Xml.Linq.XElement("IdPartii", this.IdPartii),
                    new System.Xml.Linq.XElement("Ilosc", this.Ilosc),
                    new System.Xml.Linq.XElement("IdRekordu", this.IdRekordu)
                    );

            return values;
        }

        #endregion
    }
}
