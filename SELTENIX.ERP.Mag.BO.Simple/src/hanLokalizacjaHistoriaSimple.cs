/*
 * Holds one history record of a location (names, tax identifiers, address and parent ids, tree
 * path) and moves it between an interface-typed source item, XML read from child elements or from
 * attributes, and an XElement for output. Each constructor fills the record through the property
 * setters and works on its own, so no call order is needed. Only the child-element constructor
 * reads the two Guid fields. Only the interface constructor fills the nested location and address
 * objects, and the XElement output writes neither.
 */
using System;
using System.Xml;
using System.Xml.Linq;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.Interfaces;
using System.Xml.Serialization;
using System.Globalization;


namespace SELTENIX.ERP.Mag.BO.Simple
{
    public class hanLokalizacjaHistoriaSimple : IhanLokalizacjaHistoriaDal, IBusinessSimpleElement
    {
        #region Fields
        long idHistorii;
        long idLokalizacji;
        DateTime data;
        String nazwa;
        String nazwaKrotka;
        String nIP;
        String regon;
        String kRS;
        Boolean? czyPodatnikUE;
        long? idAdresu;
        long? idNadlokalizacji;
        String sciezkaDrzewka;
        /// <summary>
        /// Public fields with no property. They are set only by the child-element constructor and
        /// are left out of CreateXElementForColumns, so they are lost on a write and read-back.
        /// </summary>
        public Guid? IdLokalizacjiUID;
        public Guid? IdAdresuUID;
        /// <summary>
        /// These stay null unless the interface constructor finds a non-null source object. It then
        /// wraps that object in a new Simple instance rather than keeping the source reference.
        /// </summary>
        public hanLokalizacjaSimple hanLokalizacja;
        public wspAdresSimple wspAdres;
        #endregion Fields

        #region Properties
        public Int64 IdHistorii
        {
            get { return this.idHistorii; }
            set
            {
                // The guard only skips an assignment of an equal value, so the result is the same
                // as a plain assignment. Every other setter in this class follows the same
                // pattern.
                if (value == this.idHistorii) return;
                this.idHistorii = value;
            }
        }
        public Int64 IdLokalizacji
        {
            get { return this.idLokalizacji; }
            set
            {
                if (value == this.idLokalizacji) return;
                this.idLokalizacji = value;
            }
        }
        public DateTime Data
        {
            get { return this.data; }
            set
            {
                if (value == this.data) return;
                this.data = value;
            }
        }
        public String Nazwa
        {
            get { return this.nazwa; }
            set
            {
                if (value == this.nazwa) return;
                this.nazwa = value;
            }
        }
        public String NazwaKrotka
        {
            get { return this.nazwaKrotka; }
            set
            {
                if (value == this.nazwaKrotka) return;
                this.nazwaKrotka = value;
            }
        }
        public String NIP
        {
            get { return this.nIP; }
            set
            {
                if (value == this.nIP) return;
                this.nIP = value;
            }
        }
        public String Regon
        {
            get { return this.regon; }
            set
            {
                if (value == this.regon) return;
                this.regon = value;
            }
        }
        public String KRS
        {
            get { return this.kRS; }
            set
            {
                if (value == this.kRS) return;
                this.kRS = value;
            }
        }
        public Boolean? CzyPodatnikUE
        {
            get { return this.czyPodatnikUE; }
            set
            {
                // Nullable comparison: null equals null, but null does not equal false, so a
                // change from null to false is stored.
                if (value == this.czyPodatnikUE) return;
                this.czyPodatnikUE = value;
            }
        }
        public Int64? IdAdresu
        {
            get { return this.idAdresu; }
            set
            {
                if (value == this.idAdresu) return;
                this.idAdresu = value;
            }
        }
        public Int64? IdNadlokalizacji
        {
            get { return this.idNadlokalizacji; }
            set
            {
                if (value == this.idNadlokalizacji) return;
                this.idNadlokalizacji = value;
            }
        }
        public String SciezkaDrzewka
        {
            get { return this.sciezkaDrzewka; }
            set
            {
                if (value == this.sciezkaDrzewka) return;
                this.sciezkaDrzewka = value;
            }
        }

        #endregion Properties



        #region Constructors
        /// <summary>
        /// Leaves ids at 0, Data at DateTime.MinValue, and strings and nullables at null.
        /// </summary>
        public hanLokalizacjaHistoriaSimple() { }

        /// <summary>
        /// The item must not be null; the first member access would throw NullReferenceException.
        /// </summary>
        public hanLokalizacjaHistoriaSimple(IhanLokalizacjaHistoria item)
        {
            IdHistorii = item.IdHistorii;
            IdLokalizacji = item.IdLokalizacji;
            Data = item.Data;
            Nazwa = item.Nazwa;
            NazwaKrotka = item.NazwaKrotka;
            NIP = item.NIP;
            Regon = item.Regon;
            KRS = item.KRS;
            CzyPodatnikUE = item.CzyPodatnikUE;
            IdAdresu = item.IdAdresu;
            IdNadlokalizacji = item.IdNadlokalizacji;
            SciezkaDrzewka = item.SciezkaDrzewka;
            if (item.hanLokalizacja != null)
                hanLokalizacja = new hanLokalizacjaSimple(item.hanLokalizacja);
            if (item.wspAdres != null)
                wspAdres = new wspAdresSimple(item.wspAdres);
        }

        public hanLokalizacjaHistoriaSimple(XmlNode node)
        {

            // A fixed culture makes parsing independent of the machine's settings. For example,
            // "03/04/2021" is always read as March 4.
            CultureInfo ci = new CultureInfo("en-US");
            XmlNode n = null;


            n = XmlHelper.GetChildWithName(node, "IdHistorii");
            // A missing element keeps the default of 0. An empty element reaches Int64.Parse and
            // throws FormatException, because only the nullable ids below check the text length.
            if (n != null) IdHistorii = Int64.Parse(n.InnerText, ci);

            n = XmlHelper.GetChildWithName(node, "IdLokalizacji");
            if (n != null) IdLokalizacji = Int64.Parse(n.InnerText, ci);

            n = XmlHelper.GetChildWithName(node, "Data");
            // Unparseable date text throws FormatException and stops the whole construction.
            if (n != null) Data = DateTime.Parse(n.InnerText, ci);

            n = XmlHelper.GetChildWithName(node, "Nazwa");
            // The text is stored as is, so an empty element gives "" rather than null.
            if (n != null) Nazwa = n.InnerText;

            n = XmlHelper.GetChildWithName(node, "NazwaKrotka");
            if (n != null) NazwaKrotka = n.InnerText;

            n = XmlHelper.GetChildWithName(node, "NIP");
            if (n != null) NIP = n.InnerText;

            n = XmlHelper.GetChildWithName(node, "Regon");
            if (n != null) Regon = n.InnerText;

            n = XmlHelper.GetChildWithName(node, "KRS");
            if (n != null) KRS = n.InnerText;

            n = XmlHelper.GetChildWithName(node, "CzyPodatnikUE");
            // Only the exact text "1" or "true" gives true. An empty or absent element leaves
            // null; any other text stores false.
            if (n != null && n.InnerText.Length > 0) CzyPodatnikUE = (n.InnerText == "1" || n.InnerText == "true");

            n = XmlHelper.GetChildWithName(node, "IdAdresu");
            // The length check lets an empty element mean null. For example, <IdAdresu/> leaves
            // null and <IdAdresu>42</IdAdresu> stores 42.
            if (n != null && n.InnerText.Length > 0) IdAdresu = Int64.Parse(n.InnerText, ci);

            n = XmlHelper.GetChildWithName(node, "IdNadlokalizacji");
            if (n != null && n.InnerText.Length > 0) IdNadlokalizacji = Int64.Parse(n.InnerText, ci);

            n = XmlHelper.GetChildWithName(node, "SciezkaDrzewka");
            if (n != null) SciezkaDrzewka = n.InnerText;

            n = XmlHelper.GetChildWithName(node, "IdLokalizacjiUID");
            // The Guid constructor throws FormatException on empty or malformed text. So, unlike
            // the nullable ids, an empty element here is not treated as null.
            if (n != null) IdLokalizacjiUID = new Guid(n.InnerText);

            n = XmlHelper.GetChildWithName(node, "IdAdresuUID");
            if (n != null) IdAdresuUID = new Guid(n.InnerText);

        }

        /// <summary>
        /// Reads the same values from attributes of the node itself rather than from child
        /// elements. It does not read the Guid fields.
        /// </summary>
        public hanLokalizacjaHistoriaSimple(XmlNode node, String wersja)
        {
            CultureInfo ci = new CultureInfo("en-US");
            String s = String.Empty;



            s = XmlHelper.GetAttributeValue(node, "IdHistorii", false);
            // A null result leaves the default value. An empty attribute string is not null and
            // makes Int64.Parse throw.
            if (s != null) IdHistorii = Int64.Parse(s, ci);

            s = XmlHelper.GetAttributeValue(node, "IdLokalizacji", false);
            if (s != null) IdLokalizacji = Int64.Parse(s, ci);

            s = XmlHelper.GetAttributeValue(node, "Data", false);
            if (s != null) Data = DateTime.Parse(s, ci);

            s = XmlHelper.GetAttributeValue(node, "Nazwa", false);
            if (s != null) Nazwa = s;

            s = XmlHelper.GetAttributeValue(node, "NazwaKrotka", false);
            if (s != null) NazwaKrotka = s;

            s = XmlHelper.GetAttributeValue(node, "NIP", false);
            if (s != null) NIP = s;

            s = XmlHelper.GetAttributeValue(node, "Regon", false);
            if (s != null) Regon = s;

            s = XmlHelper.GetAttributeValue(node, "KRS", false);
            if (s != null) KRS = s;

            s = XmlHelper.GetAttributeValue(node, "CzyPodatnikUE", false);
            // Only "1" counts as true here.
            if (s != null) CzyPodatnikUE = (s == "1");

            s = XmlHelper.GetAttributeValue(node, "IdAdresu", false);
            // Unlike the child-element constructor, this has no length check, so an empty
            // attribute throws instead of leaving null.
            if (s != null) IdAdresu = Int64.Parse(s, ci);

            s = XmlHelper.GetAttributeValue(node, "IdNadlokalizacji", false);
            if (s != null) IdNadlokalizacji = Int64.Parse(s, ci);

            s = XmlHelper.GetAttributeValue(node, "SciezkaDrzewka", false);
            if (s != null) SciezkaDrzewka = s;

        }

        /// <summary>
        /// Writes one child per property, using the names the child-element constructor reads back.
        /// XElement writes null content as an empty element, a bool as "true"/"false", and a
        /// DateTime in XML format. A round trip therefore goes like this: a null CzyPodatnikUE
        /// becomes an empty element and reads back as null; a null IdAdresu likewise comes back
        /// null; but a null Nazwa comes back as "". A Data of March 4, 2021 is written as
        /// "2021-03-04T00:00:00", which DateTime.Parse with en-US accepts.
        /// </summary>
        public XElement CreateXElementForColumns()
        {
            return new XElement("hanLokalizacjaHistoria",
                 new XElement("IdHistorii", IdHistorii),
                 new XElement("IdLokalizacji", IdLokalizacji),
                 new XElement("Data", Data),
                 new XElement("Nazwa", Nazwa),
                 new XElement("NazwaKrotka", NazwaKrotka),
                 new XElement("NIP", NIP),
                 new XElement("Regon", Regon),
                 new XElement("KRS", KRS),
                 new XElement("CzyPodatnikUE", CzyPodatnikUE),
                 new XElement("IdAdresu", IdAdresu),
                 new XElement("IdNadlokalizacji", IdNadlokalizacji),
                 new XElement("SciezkaDrzewka", SciezkaDrzewka)
            );

        }

        #endregion Constructors


    }
}
