/*
 * Holds a flat copy of one register record: its scalar columns as plain properties, optional key
 * fields of type Guid, copies of related objects in their own simple types, and lists of dependent
 * records. The public constructor that takes an IfinKasa copies the scalars and wraps each related
 * object and child collection. Each child it copies is pointed back at the new instance. The two
 * XmlNode constructors rebuild the scalars instead, one from child elements and one from
 * attributes, with different parsing rules. CreateXElementForColumns writes the scalar columns
 * back out in the element form. No calls need to happen in any order.
 */
using System;
using System.Collections.Generic;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.Interfaces;
using System.Xml;
using System.Xml.Linq;
using System.Globalization;
namespace SELTENIX.ERP.Mag.BO.Simple
{
    public class finKasaSimple : IfinKasaDal, IBusinessSimpleElement, ISynchronizable
    {
        #region IBusinessSimpleElement Members
        #region Freemwork fields
        /// <summary>
        /// Within this class, only the element-based XML constructor fills this, from the
        /// IdNadkasyUID element. The IfinKasa constructor leaves it null.
        /// </summary>
        public Nullable<Guid> IdNadkasyUID;

        /// <summary>
        /// The IfinKasa constructor sets this to a new copy of the source's parent. For an entry of
        /// a parent's finKasaList, it is instead set to that parent instance itself. The XML
        /// constructors never set it.
        /// </summary>
        public finKasaSimple finNadKasa;


        /// <summary>
        /// Filled only by the element-based XML constructor, and left null by the other
        /// constructors.
        /// </summary>
        public Nullable<Guid> IdRachunkuUID;

        /// <summary>
        /// The IfinKasa constructor sets this to a wrapped copy when the source has one; it stays
        /// null otherwise and in both XML forms.
        /// </summary>
        public finRachunekBankowySimple finRachunekBankowy;


        /// <summary>
        /// The IfinKasa constructor sets this to a wrapped copy when the source has one; it stays
        /// null otherwise and in both XML forms.
        /// </summary>
        public finTypKasySimple finTypKasy;

        /// <summary>
        /// Filled only by the element-based XML constructor; an empty element makes the Guid
        /// constructor throw.
        /// </summary>
        public Nullable<Guid> IdWalutyUID;

        /// <summary>
        /// The IfinKasa constructor sets this to a wrapped copy when the source has one; it stays
        /// null otherwise and in both XML forms.
        /// </summary>
        public finWalutaSimple finWaluta;


        /// <summary>
        /// Filled only by the element-based XML constructor, and left null by the other
        /// constructors.
        /// </summary>
        public Nullable<Guid> IdLokalizacjiHandlowejUID;

        /// <summary>
        /// The IfinKasa constructor sets this to a wrapped copy when the source has one; it stays
        /// null otherwise and in both XML forms.
        /// </summary>
        public hanLokalizacjaSimple hanLokalizacja;


        /// <summary>
        /// Filled only by the element-based XML constructor, and left null by the other
        /// constructors.
        /// </summary>
        public Nullable<Guid> IdKontrahentaUID;

        /// <summary>
        /// The IfinKasa constructor sets this to a wrapped copy when the source has one; it stays
        /// null otherwise and in both XML forms.
        /// </summary>
        public konKontrahentSimple konKontrahent;


        /// <summary>
        /// Child registers. This is null when the source collection is null, and an empty list when
        /// it is empty. Each entry is built without copying its own parent, and its finNadKasa
        /// points at this instance.
        /// </summary>
        public System.Collections.Generic.List<finKasaSimple> finKasaList;

        /// <summary>
        /// Each entry's finKasa is set to this instance. Like every list here, it is null rather
        /// than empty when the source collection is null.
        /// </summary>
        public System.Collections.Generic.List<finRaportKasowySimple> finRaportKasowyList;

        /// <summary>
        /// Each entry's finKasa is set to this instance.
        /// </summary>
        public System.Collections.Generic.List<finStanKasySimple> finStanKasyList;

        /// <summary>
        /// Each entry's finKasa is set to this instance.
        /// </summary>
        public System.Collections.Generic.List<hanDokumentFinansowySimple> hanDokumentFinansowyList;

        /// <summary>
        /// Built from item.hanDokumentHandlowys, and each entry links back through KasaGotowkowa.
        /// </summary>
        public System.Collections.Generic.List<hanDokumentHandlowySimple> hanDokumentHandlowyList;

        /// <summary>
        /// Holds the same type as hanDokumentHandlowyList but is built from
        /// item.hanDokumentHandlowy1s. Each entry links back through KasaKarta instead.
        /// </summary>
        public System.Collections.Generic.List<hanDokumentHandlowySimple> hanDokumentHandlowy1List;

        /// <summary>
        /// Built from item.hanTrasakcjas, and each entry's finKasa is set to this instance.
        /// </summary>
        public System.Collections.Generic.List<hanTransakcjaSimple> hanTrasakcjaList;
        #endregion

        #endregion

        #region Properties

        private long _idKasy;

        public long IdKasy
        {
            get
            {
                return _idKasy;
            }

            set
            {
                _idKasy = value;
            }
        }

        private int? _idTypuKasy;

        public int? IdTypuKasy
        {
            get
            {
                return _idTypuKasy;
            }

            set
            {
                _idTypuKasy = value;
            }
        }

        private string _symbol;

        public string Symbol
        {
            get
            {
                return _symbol;
            }

            set
            {
                _symbol = value;
            }
        }

        private string _nazwa;

        public string Nazwa
        {
            get
            {
                return _nazwa;
            }

            set
            {
                _nazwa = value;
            }
        }

        private string _opis;

        public string Opis
        {
            get
            {
                return _opis;
            }

            set
            {
                _opis = value;
            }
        }

        private long? _idRachunku;

        public long? IdRachunku
        {
            get
            {
                return _idRachunku;
            }

            set
            {
                _idRachunku = value;
            }
        }

        private int? _idWaluty;

        public int? IdWaluty
        {
            get
            {
                return _idWaluty;
            }

            set
            {
                _idWaluty = value;
            }
        }

        private long? _idNadkasy;

        public long? IdNadkasy
        {
            get
            {
                return _idNadkasy;
            }

            set
            {
                _idNadkasy = value;
            }
        }

        /// <summary>
        /// This field is not nullable. In the element XML form, an empty Wartosc element therefore
        /// throws instead of leaving a default.
        /// </summary>
        private decimal _wartosc;

        public decimal Wartosc
        {
            get
            {
                return _wartosc;
            }

            set
            {
                _wartosc = value;
            }
        }

        /// <summary>
        /// This field is nullable. An empty KwotaBO element leaves it null, while an empty Wartosc
        /// element throws.
        /// </summary>
        private decimal? _kwotaBO;

        public decimal? KwotaBO
        {
            get
            {
                return _kwotaBO;
            }

            set
            {
                _kwotaBO = value;
            }
        }

        private string _sciezkaDrzewka;

        public string SciezkaDrzewka
        {
            get
            {
                return _sciezkaDrzewka;
            }

            set
            {
                _sciezkaDrzewka = value;
            }
        }

        /// <summary>
        /// The three states are read differently by the two XML forms. The element form treats "1"
        /// or "true" as true. The attribute form treats only "1" as true, so an attribute value of
        /// "true" becomes false.
        /// </summary>
        private bool? _czyUtworzycRozrachunekDlaKontrahenta;

        public bool? CzyUtworzycRozrachunekDlaKontrahenta
        {
            get
            {
                return _czyUtworzycRozrachunekDlaKontrahenta;
            }

            set
            {
                _czyUtworzycRozrachunekDlaKontrahenta = value;
            }
        }

        private long? _idKontrahenta;

        public long? IdKontrahenta
        {
            get
            {
                return _idKontrahenta;
            }

            set
            {
                _idKontrahenta = value;
            }
        }

        /// <summary>
        /// A byte, so both XML forms reject text outside 0 to 255. For example, "300" makes
        /// byte.Parse throw an OverflowException.
        /// </summary>
        private byte _metodaRozchoduWaluty;

        public byte MetodaRozchoduWaluty
        {
            get
            {
                return _metodaRozchoduWaluty;
            }

            set
            {
                _metodaRozchoduWaluty = value;
            }
        }

        private string _metodaPlatnosci;

        public string MetodaPlatnosci
        {
            get
            {
                return _metodaPlatnosci;
            }

            set
            {
                _metodaPlatnosci = value;
            }
        }

        private int? _typPlatnosci;

        public int? TypPlatnosci
        {
            get
            {
                return _typPlatnosci;
            }

            set
            {
                _typPlatnosci = value;
            }
        }

        private long? _idLokalizacjiHandlowej;

        public long? IdLokalizacjiHandlowej
        {
            get
            {
                return _idLokalizacjiHandlowej;
            }

            set
            {
                _idLokalizacjiHandlowej = value;
            }
        }

        private byte[] _wersjaRekordu;

        public byte[] WersjaRekordu
        {
            get
            {
                return _wersjaRekordu;
            }

            set
            {
                _wersjaRekordu = value;
            }
        }
        #endregion

        #region Constructors
        /// <summary>
        /// Leaves every field at its default: null references, null nullables and zero numbers.
        /// </summary>
        public finKasaSimple()
        {
        }

        /// <summary>
        /// Konstruktor tworzący wersję uproszczoną na podstawie obiektu biznesowego.
        /// </summary>
        /// <param name="item">Obiekt biznesowy</param>
        public finKasaSimple(IfinKasa item)
            : this(item, true)
        {
        }

        /// <summary>
        /// copyParent decides whether item.finNadKasa is copied. The public overload passes true,
        /// and the finKasas loop passes false and links the child to this instance instead. A child
        /// copy still copies its own child lists, so a whole subtree is copied. For example, a
        /// register A with child B and grandchild C gives A.finKasaList[0] = B', with B'.finNadKasa
        /// = A' and B'.finKasaList[0].finNadKasa = B'.
        /// </summary>
        private finKasaSimple(IfinKasa item, bool copyParent)
        {
            this.IdKasy = item.IdKasy;
            this.IdTypuKasy = item.IdTypuKasy;
            this.Symbol = item.Symbol;
            this.Nazwa = item.Nazwa;
            this.Opis = item.Opis;
            this.IdRachunku = item.IdRachunku;
            this.IdWaluty = item.IdWaluty;
            this.IdNadkasy = item.IdNadkasy;
            this.Wartosc = item.Wartosc;
            this.KwotaBO = item.KwotaBO;
            this.SciezkaDrzewka = item.SciezkaDrzewka;
            this.CzyUtworzycRozrachunekDlaKontrahenta = item.CzyUtworzycRozrachunekDlaKontrahenta;
            this.IdKontrahenta = item.IdKontrahenta;
            this.MetodaRozchoduWaluty = item.MetodaRozchoduWaluty;
            this.MetodaPlatnosci = item.MetodaPlatnosci;
            this.TypPlatnosci = item.TypPlatnosci;
            this.IdLokalizacjiHandlowej = item.IdLokalizacjiHandlowej;
            // The parent is copied through the public overload, so that copy in turn copies its
            // own parent and all of its own child lists, as far as the source objects reach.
            if (copyParent && item.finNadKasa != null)
            {
                this.finNadKasa = new finKasaSimple(item.finNadKasa);
            }
            // Each related object is wrapped in its own simple type only when the source holds
            // one; otherwise the field stays null.
            if (item.finRachunekBankowy != null)
            {
                this.finRachunekBankowy = new finRachunekBankowySimple(item.finRachunekBankowy);
            }
            if (item.finTypKasy != null)
            {
                this.finTypKasy = new finTypKasySimple(item.finTypKasy);
            }
            if (item.finWaluta != null)
            {
                this.finWaluta = new finWalutaSimple(item.finWaluta);
            }
            if (item.hanLokalizacja != null)
            {
                this.hanLokalizacja = new hanLokalizacjaSimple(item.hanLokalizacja);
            }
            if (item.konKontrahent != null)
            {
                this.konKontrahent = new konKontrahentSimple(item.konKontrahent);
            }
            // Every collection block follows the same rule. A null source leaves the list null, an
            // empty one gives an empty list, and each copied entry gets a back-reference to this
            // instance.
            if (item.finKasas != null)
            {
                this.finKasaList = new List<finKasaSimple>();
                foreach (IfinKasa i in item.finKasas)
                {
                    finKasaSimple tempfinKasa = new finKasaSimple(i, false);
                    // The child's own constructor builds no parent copy from i.finNadKasa. This
                    // sets it, so every child in the list shares this instance as its parent.
                    tempfinKasa.finNadKasa = this;
                    this.finKasaList.Add(tempfinKasa);
                }
            }
            if (item.finRaportKasowys != null)
            {
                this.finRaportKasowyList = new List<finRaportKasowySimple>();
                foreach (IfinRaportKasowy i in item.finRaportKasowys)
                {
                    finRaportKasowySimple tempfinRaportKasowy = new finRaportKasowySimple(i);
                    tempfinRaportKasowy.finKasa = this;
                    this.finRaportKasowyList.Add(tempfinRaportKasowy);
                }
            }
            if (item.finStanKasys != null)
            {
                this.finStanKasyList = new List<finStanKasySimple>();
                foreach (IfinStanKasy i in item.finStanKasys)
                {
                    finStanKasySimple tempfinStanKasy = new finStanKasySimple(i);
                    tempfinStanKasy.finKasa = this;
                    this.finStanKasyList.Add(tempfinStanKasy);
                }
            }
            if (item.hanDokumentFinansowys != null)
            {
                this.hanDokumentFinansowyList = new List<hanDokumentFinansowySimple>();
                foreach (IhanDokumentFinansowy i in item.hanDokumentFinansowys)
                {
                    hanDokumentFinansowySimple temphanDokumentFinansowy = new hanDokumentFinansowySimple(i);
                    temphanDokumentFinansowy.finKasa = this;
                    this.hanDokumentFinansowyList.Add(temphanDokumentFinansowy);
                }
            }
            if (item.hanDokumentHandlowys != null)
            {
                this.hanDokumentHandlowyList = new List<hanDokumentHandlowySimple>();
                foreach (IhanDokumentHandlowy i in item.hanDokumentHandlowys)
                {
                    hanDokumentHandlowySimple temphanDokumentHandlowy = new hanDokumentHandlowySimple(i);
                    temphanDokumentHandlowy.KasaGotowkowa = this;
                    this.hanDokumentHandlowyList.Add(temphanDokumentHandlowy);
                }
            }
            if (item.hanDokumentHandlowy1s != null)
            {
                this.hanDokumentHandlowy1List = new List<hanDokumentHandlowySimple>();
                foreach (IhanDokumentHandlowy i in item.hanDokumentHandlowy1s)
                {
                    hanDokumentHandlowySimple temphanDokumentHandlowy = new hanDokumentHandlowySimple(i);
                    temphanDokumentHandlowy.KasaKarta = this;
                    this.hanDokumentHandlowy1List.Add(temphanDokumentHandlowy);
                }
            }
            if (item.hanTrasakcjas != null)
            {
                this.hanTrasakcjaList = new List<hanTransakcjaSimple>();
                foreach (IhanTransakcja i in item.hanTrasakcjas)
                {
                    hanTransakcjaSimple temphanTransakcja = new hanTransakcjaSimple(i);
                    temphanTransakcja.finKasa = this;
                    this.hanTrasakcjaList.Add(temphanTransakcja);
                }
            }
        }

        /// <summary>
        /// Reads values from child elements of node by name, so the element order does not matter.
        /// A name missing from node leaves its field untouched.
        /// </summary>
        public finKasaSimple(System.Xml.XmlNode node)
        {
            // All numbers and the date are parsed with en-US rules, whatever the thread culture
            // is. For example, "1234.50" in Wartosc gives 1234.50m, and a date in numeric form is
            // read month first.
            CultureInfo provider = new CultureInfo("en-US");
            XmlNode node_buffer = null;

            node_buffer = XmlHelper.GetChildWithName(node, "IdKasy");
            // A missing element leaves the field at its default. An element that is present but
            // non-numeric makes Parse throw, as does an empty one for a non-nullable field, while
            // an empty element leaves a nullable field null.
            if (node_buffer != null) this.IdKasy = long.Parse(node_buffer.InnerText, provider);
            node_buffer = XmlHelper.GetChildWithName(node, "IdTypuKasy");
            if (node_buffer != null && node_buffer.InnerText.Length > 0) this.IdTypuKasy = int.Parse(node_buffer.InnerText, provider);
            node_buffer = XmlHelper.GetChildWithName(node, "Symbol");
            // A present but empty text element sets the string to "" rather than null. Only a
            // missing element leaves it null.
            if (node_buffer != null)
            {
                this.Symbol = node_buffer.InnerText;
            }
            node_buffer = XmlHelper.GetChildWithName(node, "Nazwa");
            if (node_buffer != null)
            {
                this.Nazwa = node_buffer.InnerText;
            }
            node_buffer = XmlHelper.GetChildWithName(node, "Opis");
            if (node_buffer != null)
            {
                this.Opis = node_buffer.InnerText;
            }
            node_buffer = XmlHelper.GetChildWithName(node, "IdRachunku");
            if (node_buffer != null && node_buffer.InnerText.Length > 0) this.IdRachunku = long.Parse(node_buffer.InnerText, provider);
            node_buffer = XmlHelper.GetChildWithName(node, "IdWaluty");
            if (node_buffer != null && node_buffer.InnerText.Length > 0) this.IdWaluty = int.Parse(node_buffer.InnerText, provider);
            node_buffer = XmlHelper.GetChildWithName(node, "IdNadkasy");
            if (node_buffer != null && node_buffer.InnerText.Length > 0) this.IdNadkasy = long.Parse(node_buffer.InnerText, provider);
            node_buffer = XmlHelper.GetChildWithName(node, "Wartosc");
            if (node_buffer != null) this.Wartosc = decimal.Parse(node_buffer.InnerText, provider);
            node_buffer = XmlHelper.GetChildWithName(node, "KwotaBO");
            if (node_buffer != null && node_buffer.InnerText.Length > 0) this.KwotaBO = decimal.Parse(node_buffer.InnerText, provider);
            node_buffer = XmlHelper.GetChildWithName(node, "SciezkaDrzewka");
            if (node_buffer != null)
            {
                this.SciezkaDrzewka = node_buffer.InnerText;
            }
            node_buffer = XmlHelper.GetChildWithName(node, "CzyUtworzycRozrachunekDlaKontrahenta");
            // Only the exact text "1" or "true" gives true. An empty element leaves the value null;
            // any other text, including "True", sets false.
            if (node_buffer != null && node_buffer.InnerText.Length > 0) this.CzyUtworzycRozrachunekDlaKontrahenta = node_buffer.InnerText == "1" || node_buffer.InnerText == "true" ? true : false;
            node_buffer = XmlHelper.GetChildWithName(node, "IdKontrahenta");
            if (node_buffer != null && node_buffer.InnerText.Length > 0) this.IdKontrahenta = long.Parse(node_buffer.InnerText, provider);
            node_buffer = XmlHelper.GetChildWithName(node, "MetodaRozchoduWaluty");
            // Besides non-numeric text, a value above 255 makes byte.Parse throw.
            if (node_buffer != null) this.MetodaRozchoduWaluty = byte.Parse(node_buffer.InnerText, provider);
            node_buffer = XmlHelper.GetChildWithName(node, "MetodaPlatnosci");
            if (node_buffer != null)
            {
                this.MetodaPlatnosci = node_buffer.InnerText;
            }
            node_buffer = XmlHelper.GetChildWithName(node, "TypPlatnosci");
            if (node_buffer != null && node_buffer.InnerText.Length > 0) this.TypPlatnosci = int.Parse(node_buffer.InnerText, provider);
            node_buffer = XmlHelper.GetChildWithName(node, "IdLokalizacjiHandlowej");
            if (node_buffer != null && node_buffer.InnerText.Length > 0) this.IdLokalizacjiHandlowej = long.Parse(node_buffer.InnerText, provider);
            // SUID and DataOstatniejModyfikacji are read only in this constructor. Unlike the
            // nullable numeric fields, an empty element is not skipped, so new Guid and
            // DateTime.Parse throw on empty or malformed text.
            node_buffer = XmlHelper.GetChildWithName(node, "SUID");
            if (node_buffer != null) this.SUID = new Guid(node_buffer.InnerText);
            node_buffer = XmlHelper.GetChildWithName(node, "DataOstatniejModyfikacji");
            if (node_buffer != null) this.DataOstatniejModyfikacji = DateTime.Parse(node_buffer.InnerText, provider);

            // Each of these UID fields is parsed the same way. A missing element leaves it null,
            // and an empty or malformed one throws a FormatException.
            node_buffer = XmlHelper.GetChildWithName(node, "IdNadkasyUID");
            if (node_buffer != null) this.IdNadkasyUID = new Guid(node_buffer.InnerText);
            
            node_buffer = XmlHelper.GetChildWithName(node, "IdRachunkuUID");
            if (node_buffer != null) this.IdRachunkuUID = new Guid(node_buffer.InnerText);
            
            node_buffer = XmlHelper.GetChildWithName(node, "IdWalutyUID");
            if (node_buffer != null) this.IdWalutyUID = new Guid(node_buffer.InnerText);
            
            node_buffer = XmlHelper.GetChildWithName(node, "IdLokalizacjiHandlowejUID");
            if (node_buffer != null) this.IdLokalizacjiHandlowejUID = new Guid(node_buffer.InnerText);
            
            node_buffer = XmlHelper.GetChildWithName(node, "IdKontrahentaUID");
            if (node_buffer != null) this.IdKontrahentaUID = new Guid(node_buffer.InnerText);
            
        }

        /// <summary>
        /// Reads the same scalar columns from attributes of node instead of child elements. The
        /// second argument is not read; it only selects this overload. This form sets no SUID, no
        /// modification date, no UID fields and no related objects.
        /// </summary>
        public finKasaSimple(System.Xml.XmlNode node, string wersja)
        {
            CultureInfo provider = new CultureInfo("en-US");
            string node_buffer = string.Empty;

            // The parse runs only when the helper returns a non-null string. No check for empty
            // text comes before Parse, so an empty string returned for any numeric field,
            // including the nullable ones, makes Parse throw a FormatException.
            node_buffer = XmlHelper.GetAttributeValue(node, "IdKasy", false);
            if (node_buffer != null) this.IdKasy = long.Parse(node_buffer, provider);
            node_buffer = XmlHelper.GetAttributeValue(node, "IdTypuKasy", false);
            if (node_buffer != null) this.IdTypuKasy = int.Parse(node_buffer, provider);
            node_buffer = XmlHelper.GetAttributeValue(node, "Symbol", false);
            if (node_buffer != null)
            {
                this.Symbol = node_buffer;
            }
            node_buffer = XmlHelper.GetAttributeValue(node, "Nazwa", false);
            if (node_buffer != null)
            {
                this.Nazwa = node_buffer;
            }
            node_buffer = XmlHelper.GetAttributeValue(node, "Opis", false);
            if (node_buffer != null)
            {
                this.Opis = node_buffer;
            }
            node_buffer = XmlHelper.GetAttributeValue(node, "IdRachunku", false);
            if (node_buffer != null) this.IdRachunku = long.Parse(node_buffer, provider);
            node_buffer = XmlHelper.GetAttributeValue(node, "IdWaluty", false);
            if (node_buffer != null) this.IdWaluty = int.Parse(node_buffer, provider);
            node_buffer = XmlHelper.GetAttributeValue(node, "IdNadkasy", false);
            if (node_buffer != null) this.IdNadkasy = long.Parse(node_buffer, provider);
            node_buffer = XmlHelper.GetAttributeValue(node, "Wartosc", false);
            if (node_buffer != null) this.Wartosc = decimal.Parse(node_buffer, provider);
            node_buffer = XmlHelper.GetAttributeValue(node, "KwotaBO", false);
            if (node_buffer != null) this.KwotaBO = decimal.Parse(node_buffer, provider);
            node_buffer = XmlHelper.GetAttributeValue(node, "SciezkaDrzewka", false);
            if (node_buffer != null)
            {
                this.SciezkaDrzewka = node_buffer;
            }
            node_buffer = XmlHelper.GetAttributeValue(node, "CzyUtworzycRozrachunekDlaKontrahenta", false);
            // Only "1" gives true here. Any other non-null value, "true" included, gives false,
            // which is narrower than the element form.
            if (node_buffer != null) this.CzyUtworzycRozrachunekDlaKontrahenta = node_buffer == "1" ? true : false;
            node_buffer = XmlHelper.GetAttributeValue(node, "IdKontrahenta", false);
            if (node_buffer != null) this.IdKontrahenta = long.Parse(node_buffer, provider);
            node_buffer = XmlHelper.GetAttributeValue(node, "MetodaRozchoduWaluty", false);
            if (node_buffer != null) this.MetodaRozchoduWaluty = byte.Parse(node_buffer, provider);
            node_buffer = XmlHelper.GetAttributeValue(node, "MetodaPlatnosci", false);
            if (node_buffer != null)
            {
                this.MetodaPlatnosci = node_buffer;
            }
            node_buffer = XmlHelper.GetAttributeValue(node, "TypPlatnosci", false);
            if (node_buffer != null) this.TypPlatnosci = int.Parse(node_buffer, provider);
            node_buffer = XmlHelper.GetAttributeValue(node, "IdLokalizacjiHandlowej", false);
            if (node_buffer != null) this.IdLokalizacjiHandlowej = long.Parse(node_buffer, provider);
        }

        /// <summary>
        /// Writes the same seventeen scalar columns, in the element names the element-based XML
        /// constructor reads, under a root named finKasa. SUID, the modification date, the UID
        /// fields, related objects and lists are not written. A null value gives an empty element,
        /// which reads back as null for a nullable number but as "" for a string. A bool is written
        /// as "true" or "false", which the element reader accepts. A decimal such as 1234.5 is
        /// written with a dot, so it reads back under en-US rules.
        /// </summary>
        public XElement CreateXElementForColumns()
        {
            XElement element = new XElement("finKasa",
                new XElement("IdKasy", this.IdKasy),
                new XElement("IdTypuKasy", this.IdTypuKasy),
                new XElement("Symbol", this.Symbol),
                new XElement("Nazwa", this.Nazwa),
                new XElement("Opis", this.Opis),
                new XElement("IdRachunku", this.IdRachunku),
                new XElement("IdWaluty", this.IdWaluty),
                new XElement("IdNadkasy", this.IdNadkasy),
                new XElement("Wartosc", this.Wartosc),
                new XElement("KwotaBO", this.KwotaBO),
                new XElement("SciezkaDrzewka", this.SciezkaDrzewka),
                new XElement("CzyUtworzycRozrachunekDlaKontrahenta", this.CzyUtworzycRozrachunekDlaKontrahenta),
                new XElement("IdKontrahenta", this.IdKontrahenta),
                new XElement("MetodaRozchoduWaluty", this.MetodaRozchoduWaluty),
                new XElement("MetodaPlatnosci", this.MetodaPlatnosci),
                new XElement("TypPlatnosci", this.TypPlatnosci),
                new XElement("IdLokalizacjiHandlowej", this.IdLokalizacjiHandlowej)
                );
            return element;
        }
        #endregion

        #region ISynchronizable Members
        /// <summary>
        /// Within this class, only the element-based XML constructor fills this. An empty SUID
        /// element makes the Guid constructor throw.
        /// </summary>
        private Nullable<Guid> _suid;

        public Nullable<Guid> SUID
        {
            get
            {
                return _suid;
            }

            set
            {
                _suid = value;
            }
        }

        /// <summary>
        /// Within this class, only the element-based XML constructor fills this, by parsing the
        /// text with en-US rules.
        /// </summary>
        private Nullable<DateTime> _dataOstatniejModyfikacji;

        public Nullable<DateTime> DataOstatniejModyfikacji
        {
            get
            {
                return _dataOstatniejModyfikacji;
            }

            set
            {
                _dataOstatniejModyfikacji = value;
            }
        }
        #endregion
    }
}
