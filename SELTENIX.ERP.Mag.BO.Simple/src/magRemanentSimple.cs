/*
 * Holds the header values of a magRemanent record as plain properties, along with synchronization
 * fields and optional related objects, and converts them between three forms. One constructor
 * copies the values from an ImagRemanent and turns its related objects and item collection into
 * their Simple counterparts, linking each item back to this instance. Two XmlNode constructors
 * read the same header values, one from child elements and the other, chosen by passing a version
 * string, from attributes. Both parse numbers and dates with the en-US culture.
 * CreateXElementForColumns writes the header values back out as child elements of a magRemanent
 * element.
 */
using SELTENIX.ERP.Mag.Interfaces;
using System;
using System.Collections.Generic;
using System.Xml;
using System.Globalization;
using SELTENIX.Core.Interfaces;
using System.Xml.Linq;

namespace SELTENIX.ERP.Mag.BO.Simple
{
    /// <summary>
    /// Every value property is a bare get/set over its backing field with no validation, so callers
    /// and constructors can store any value, including negative amounts or a null Numer.
    /// </summary>
    public class magRemanentSimple : ImagRemanentDal, IBusinessSimpleElement, ISynchronizable
    {
        private string _idMagazynuString;
        public string IdMagazynuString
        {
            get { return _idMagazynuString; }
            set { _idMagazynuString = value; }
        }
        private long _idDokumentu;
        public long IdDokumentu
        {
            get { return _idDokumentu; }
            set { _idDokumentu = value; }
        }
        private int _idTypuDokumentu;
        public int IdTypuDokumentu
        {
            get { return _idTypuDokumentu; }
            set { _idTypuDokumentu = value; }
        }
        private Nullable<long> _idLokalizacji;
        public Nullable<long> IdLokalizacji
        {
            get { return _idLokalizacji; }
            set { _idLokalizacji = value; }
        }
        /// <summary>
        /// Unlike the other values, this is a public field, and only the element-based XML
        /// constructor fills it; the copy constructor leaves it null and CreateXElementForColumns
        /// does not write it.
        /// </summary>
        public Nullable<Guid> IdLokalizacjiUID;
        private string _numer;
        public string Numer
        {
            get { return _numer; }
            set { _numer = value; }
        }
        private Nullable<DateTime> _dataWystawien;
        public Nullable<DateTime> DataWystawienia
        {
            get { return _dataWystawien; }
            set { _dataWystawien = value; }
        }
        private string _wystawil;
        public string Wystawi
        {
            get { return _wystawil; }
            set { _wystawil = value; }
        }
        private string _uwagi;
        public string Uwagi
        {
            get { return _uwagi; }
            set { _uwagi = value; }
        }
        private Nullable<long> _idSesji;
        public Nullable<long> IdSesji
        {
            get { return _idSesji; }
            set { _idSesji = value; }
        }
        private int _idStatusu;
        public int IdStatusu
        {
            get { return _idStatusu; }
            set { _idStatusu = value; }
        }
        private decimal _wartosc;
        public decimal Wartosc
        {
            get { return _wartosc; }
            set { _wartosc = value; }
        }
        private decimal _nadwyzki;
        public decimal Nadwyzki
        {
            get { return _nadwyzki; }
            set { _nadwyzki = value; }
        }
        private decimal _niedobory;
        public decimal Niedobory
        {
            get { return _niedobory; }
            set { _niedobory = value; }
        }
        #region Pole wymagane przez zdalnych klientow do syncronizacji
        /// <summary>
        /// These two values are read only by the element-based XML constructor; the copy
        /// constructor and the attribute-based constructor leave them null.
        /// </summary>
        private Nullable<Guid> _SUID;
        public Nullable<Guid> SUID
        {
            get { return _SUID; }
            set { _SUID = value; }
        }

        private Nullable<DateTime> _dataOstatniejModyfikacji;
        public Nullable<DateTime> DataOstatniejModyfikacji
        {
            get { return _dataOstatniejModyfikacji; }
            set { _dataOstatniejModyfikacji = value; }
        }
        #endregion
        /// <summary>
        /// Each related object stays null unless the copy constructor finds a non-null counterpart
        /// on its source; neither XML constructor sets any of them.
        /// </summary>
        public magLokalizacjaSimple magLokalizacja = null;
        public magStatusRemanentuSimple magStatusRemanentu = null;
        public wspTypDokumentuSimple wspTypDokumentu = null;
        public List<magPozycjaRemanentuSimple> magPozycjaRemanentuList = null;

        /// <summary>
        /// Leaves every value at its type default: 0 for the int, long and decimal values, and null
        /// for strings, nullables and related objects.
        /// </summary>
        public magRemanentSimple() { }
        /// <summary>
        /// Copies the scalar values one by one; IdMagazynuString, SUID, DataOstatniejModyfikacji
        /// and IdLokalizacjiUID are not part of the copy and keep their defaults.
        /// </summary>
        public magRemanentSimple(ImagRemanent item)
        {
            IdDokumentu = item.IdDokumentu;
            IdTypuDokumentu = item.IdTypuDokumentu;
            IdLokalizacji = item.IdLokalizacji;
            Numer = item.Numer;
            DataWystawienia = item.DataWystawienia;
            Wystawi = item.Wystawi;
            Uwagi = item.Uwagi;
            IdSesji = item.IdSesji;
            IdStatusu = item.IdStatusu;
            Wartosc = item.Wartosc;
            Nadwyzki = item.Nadwyzki;
            Niedobory = item.Niedobory;

            if (item.magLokalizacja != null)
            {
                this.magLokalizacja = new magLokalizacjaSimple(item.magLokalizacja);
            }
            if (item.magStatusRemanentu != null)
            {
                this.magStatusRemanentu = new magStatusRemanentuSimple(item.magStatusRemanentu);
            }
            if (item.wspTypDokumentu != null)
            {
                this.wspTypDokumentu = new wspTypDokumentuSimple(item.wspTypDokumentu);
            }
            // A null source collection leaves the list null, while an empty one yields an empty
            // list, so callers must handle both cases; each wrapped item points back to this
            // instance, which makes the header and its items reference each other in a cycle.
            if (item.magPozycjaRemanentus != null)
            {
                this.magPozycjaRemanentuList = new List<magPozycjaRemanentuSimple>();
                foreach (ImagPozycjaRemanentu elem in item.magPozycjaRemanentus)
                {
                    magPozycjaRemanentuSimple tmp = new magPozycjaRemanentuSimple(elem);
                    tmp.magRemanent = this;
                    this.magPozycjaRemanentuList.Add(tmp);
                }
            }
        }

        /// <summary>
        /// Reads values from child elements of node by name, so the element order in the XML does
        /// not matter.
        /// </summary>
        public magRemanentSimple(XmlNode node)
        {
            // A fixed culture makes parsing independent of the machine settings: "1234.50" always
            // reads as 1234.50, and numeric dates are read month first.
            CultureInfo cult = new CultureInfo("en-US");
            XmlNode child = null;


            //pobranie atrybutow obiektu
            child = XmlHelper.GetChildWithName(node, "IdDokumentu");
            // Each value is read only when its child element exists, so a missing element leaves
            // the field at its default (0, null or empty), and an empty element leaves a nullable
            // field null. Any other element that is present but empty or malformed makes Parse
            // throw a FormatException, and no partial object is returned.
            if (child != null) this.IdDokumentu = Int64.Parse(child.InnerText, cult);
            child = XmlHelper.GetChildWithName(node, "IdTypuDokumentu");
            if (child != null) this.IdTypuDokumentu = Int32.Parse(child.InnerText, cult);
            child = XmlHelper.GetChildWithName(node, "IdLokalizacji");
            if (child != null && child.InnerText.Length > 0) this.IdLokalizacji = Int64.Parse(child.InnerText, cult);
            child = XmlHelper.GetChildWithName(node, "Numer");
            if (child != null) this.Numer = child.InnerText;
            child = XmlHelper.GetChildWithName(node, "DataWystawienia");
            if (child != null && child.InnerText.Length > 0) this.DataWystawienia = DateTime.Parse(child.InnerText, cult);
            child = XmlHelper.GetChildWithName(node, "Wystawi");
            if (child != null) this.Wystawi = child.InnerText;
            child = XmlHelper.GetChildWithName(node, "Uwagi");
            if (child != null) this.Uwagi = child.InnerText;
            child = XmlHelper.GetChildWithName(node, "IdSesji");
            if (child != null && child.InnerText.Length > 0) this.IdSesji = Int64.Parse(child.InnerText, cult);
            child = XmlHelper.GetChildWithName(node, "IdStatusu");
            if (child != null) this.IdStatusu = Int32.Parse(child.InnerText, cult);
            child = XmlHelper.GetChildWithName(node, "Wartosc");
            if (child != null) this.Wartosc = Decimal.Parse(child.InnerText, cult);
            child = XmlHelper.GetChildWithName(node, "Nadwyzki");
            if (child != null) this.Nadwyzki = Decimal.Parse(child.InnerText, cult);
            child = XmlHelper.GetChildWithName(node, "Niedobory");
            if (child != null) this.Niedobory = Decimal.Parse(child.InnerText, cult);

            //pobranie pol wymaganych przez synchronizacje
            child = XmlHelper.GetChildWithName(node, "SUID");
            // These three values have no empty-text check, so an empty SUID or IdLokalizacjiUID
            // element makes the Guid constructor throw, and an empty date element makes
            // DateTime.Parse throw, where the earlier nullable values would be left null.
            if (child != null) this.SUID = new Guid(child.InnerText);
            child = XmlHelper.GetChildWithName(node, "DataOstatniejModyfikacji");
            if (child != null) this.DataOstatniejModyfikacji = DateTime.Parse(child.InnerText, cult);
            child = XmlHelper.GetChildWithName(node, "IdLokalizacjiUID");
            if (child != null) this.IdLokalizacjiUID = new Guid(child.InnerText);
        }

        /// <summary>
        /// The wersja argument is not read in the body; it only picks this overload, which takes
        /// each value from an attribute of node instead of a child element.
        /// </summary>
        public magRemanentSimple(XmlNode node, string wersja)
        {
            CultureInfo cult = new CultureInfo("en-US");
            string value = String.Empty;


            //pobranie atrybutow obiektu
            value = XmlHelper.GetAttributeValue(node, "IdDokumentu", false);
            if (value != null) this.IdDokumentu = Int64.Parse(value, cult);
            value = XmlHelper.GetAttributeValue(node, "IdTypuDokumentu", false);
            if (value != null) this.IdTypuDokumentu = Int32.Parse(value, cult);
            value = XmlHelper.GetAttributeValue(node, "IdLokalizacji", false);
            if (value != null) this.IdLokalizacji = Int64.Parse(value, cult);
            value = XmlHelper.GetAttributeValue(node, "Numer", false);
            if (value != null) this.Numer = value;
            value = XmlHelper.GetAttributeValue(node, "DataWystawienia", false);
            if (value != null) this.DataWystawienia = DateTime.Parse(value, cult);
            value = XmlHelper.GetAttributeValue(node, "Wystawi", false);
            if (value != null) this.Wystawi = value;
            value = XmlHelper.GetAttributeValue(node, "Uwagi", false);
            if (value != null) this.Uwagi = value;
            value = XmlHelper.GetAttributeValue(node, "IdSesji", false);
            if (value != null) this.IdSesji = Int64.Parse(value, cult);
            value = XmlHelper.GetAttributeValue(node, "IdStatusu", false);
            if (value != null) this.IdStatusu = Int32.Parse(value, cult);
            value = XmlHelper.GetAttributeValue(node, "Wartosc", false);
            if (value != null) this.Wartosc = Decimal.Parse(value, cult);
            value = XmlHelper.GetAttributeValue(node, "Nadwyzki", false);
            if (value != null) this.Nadwyzki = Decimal.Parse(value, cult);
            value = XmlHelper.GetAttributeValue(node, "Niedobory", false);
            if (value != null) this.Niedobory = Decimal.Parse(value, cult);
        }

        /// <summary>
        /// XElement writes null content as an empty element, so a null IdLokalizacji becomes an
        /// empty IdLokalizacji element, which the element-based constructor reads back as null,
        /// while a null Numer comes back as an empty string. Decimals and dates are formatted by
        /// XmlConvert, which uses culture-invariant text, so the output suits the en-US parsing
        /// above. SUID, DataOstatniejModyfikacji, IdLokalizacjiUID, IdMagazynuString and the
        /// related objects are not written, so a round trip through this method and the
        /// element-based constructor loses them.
        /// </summary>
        public XElement CreateXElementForColumns()
        {
            XElement retXE = new XElement("magRemanent", 
                                            new XElement("IdDokumentu", IdDokumentu),
            new XElement("IdTypuDokumentu", IdTypuDokumentu),
            new XElement("IdLokalizacji", IdLokalizacji),
            new XElement("Numer", Numer),
            new XElement("DataWystawienia", DataWystawienia),
            new XElement("Wystawi", Wystawi),
            new XElement("Uwagi", Uwagi),
            new XElement("IdSesji", IdSesji),
            new XElement("IdStatusu", IdStatusu),
            new XElement("Wartosc", Wartosc),
            new XElement("Nadwyzki", Nadwyzki),
            new XElement("Niedobory", Niedobory)
            );
            return retXE;
        }
    }
}
