/*
 * Holds one location record as a plain object with scalar columns, optional related objects and
 * lists of related records, and can be built in three ways: by copying an IhanLokalizacja, by
 * reading XML child elements, or by reading XML attributes. The copy path builds new Simple
 * objects for every related item it finds and points each list entry's back-reference at this
 * instance, so the copied graph keeps its links. The element reader also fills SUID, the
 * modification date, the Guid link fields and two nested objects, which the attribute reader does
 * not. CreateXElementForColumns writes only the fourteen scalar columns, in the element form that
 * the XmlNode constructor reads back.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
namespace SELTENIX.ERP.Mag.BO.Simple
{
    public class hanLokalizacjaSimple:SELTENIX.ERP.Mag.Interfaces.IhanLokalizacjaDal, SELTENIX.Core.Interfaces.IBusinessSimpleElement, SELTENIX.Core.Interfaces.ISynchronizable
    {
        /// <summary>
        /// Guid counterparts of the numeric link columns; within this class only the XmlNode
        /// constructor sets them, and CreateXElementForColumns never writes them.
        /// </summary>
        public Guid? IdKonfiguracjiUID;
        /// <summary>
        /// Copies of related objects are built afresh from the source, never shared with it; each
        /// stays null when the source has none.
        /// </summary>
        public hanKonfiguracjaLokalizacjiSimple hanKonfiguracjaLokalizacji;
        public Guid? IdNadlokalizacjiUID;
        /// <summary>
        /// Parent location; the public copy constructor fills it with a separate copy, while
        /// sub-locations copied into hanLokalizacjaList get this instance instead.
        /// </summary>
        public hanLokalizacjaSimple hanLokalizacjahanLokalizacja;
        public Guid? IdAdresuUID;
        public wspAdresSimple wspAdres;
        /// <summary>
        /// Each list stays null when the source collection is null and is empty when the source
        /// collection is empty, so callers must tell the two cases apart.
        /// </summary>
        public List<finKasaSimple> finKasaList;
        public List<hanDokumentFinansowySimple> hanDokumentFinansowyList;
        public List<hanDokumentHandlowySimple> hanDokumentHandlowyList;
        public List<hanKonfiguracjaLokalizacjiSimple> hanKonfiguracjaLokalizacjiList;
        public List<hanLokalizacjaSimple> hanLokalizacjaList;
        public List<hanLokalizacjaHistoriaSimple> hanLokalizacjaHistoriaList;
        public List<hanRozrachunekSimple> hanRozrachunekList;
        public List<hanZamowienieSimple> hanZamowienieList;
        public List<magLokalizacjaSimple> magLokalizacjaList;
        /// <summary>
        /// Not nullable, unlike the other Id columns: the element reader parses it without an
        /// empty-text check, so an empty element throws instead of leaving zero.
        /// </summary>
        public long IdLokalizacji
        {
            get;
            set;
        }
        public string Nazwa
        {
            get;
            set;
        }
        public string NazwaKrotka
        {
            get;
            set;
        }
        public string NIP
        {
            get;
            set;
        }
        public string Regon
        {
            get;
            set;
        }
        public string KRS
        {
            get;
            set;
        }
        public bool? CzyPodatnikUE
        {
            get;
            set;
        }
        /// <summary>
        /// Numeric links beside the related objects; the copy constructor takes them as given,
        /// without checking them against wspAdres, the parent or the configuration object.
        /// </summary>
        public long? IdAdresu
        {
            get;
            set;
        }
        public long? IdNadlokalizacji
        {
            get;
            set;
        }
        public string SciezkaDrzewka
        {
            get;
            set;
        }
        public string NumerGLN
        {
            get;
            set;
        }
        public long? IdKonfiguracji
        {
            get;
            set;
        }
        public string Symbol
        {
            get;
            set;
        }
        public string Kod
        {
            get;
            set;
        }
        public hanLokalizacjaSimple() {}
        /// <summary>
        /// Public entry point that also copies the parent chain. The parent is copied through this
        /// same constructor, so the copy climbs to the top ancestor, and each ancestor copy also
        /// rebuilds its own sub-location list, which holds a second, separate copy of this
        /// location.
        /// </summary>
        public hanLokalizacjaSimple(SELTENIX.ERP.Mag.Interfaces.IhanLokalizacja item)
            : this(item, true)
        {
        }

        /// <summary>
        /// Does the actual copying; copyParent false stops the climb up the parent chain, so
        /// sub-locations built while copying a parent do not copy that parent again.
        /// </summary>
        private hanLokalizacjaSimple(SELTENIX.ERP.Mag.Interfaces.IhanLokalizacja item, bool copyParent)
        {
            IdLokalizacji = item.IdLokalizacji;
            Nazwa = item.Nazwa;
            NazwaKrotka = item.NazwaKrotka;
            NIP = item.NIP;
            Regon = item.Regon;
            KRS = item.KRS;
            CzyPodatnikUE = item.CzyPodatnikUE;
            IdAdresu = item.IdAdresu;
            IdNadlokalizacji = item.IdNadlokalizacji;
            SciezkaDrzewka = item.SciezkaDrzewka;
            NumerGLN = item.NumerGLN;
            IdKonfiguracji = item.IdKonfiguracji;
            Symbol = item.Symbol;
            Kod = item.Kod;
            // Related objects are copied only when present; a null one leaves the field null.
            if(item.hanKonfiguracjaLokalizacji != null)
            {
                hanKonfiguracjaLokalizacji = new hanKonfiguracjaLokalizacjiSimple(item.hanKonfiguracjaLokalizacji);
            }
            // Without the copyParent check, a child copy would copy its parent, which copies its
            // children again, and so on without end.
            if(copyParent && item.hanLokalizacjahanLokalizacja != null)
            {
                hanLokalizacjahanLokalizacja = new hanLokalizacjaSimple(item.hanLokalizacjahanLokalizacja);
            }
            if(item.wspAdres != null)
            {
                wspAdres = new wspAdresSimple(item.wspAdres);
            }
            // Every list follows the same pattern: new Simple per source item, then its
            // back-reference is set to this so the copied items point at this copy rather than at
            // a fresh one.
            if(item.finKasas != null)
            {
                finKasaList = new List<finKasaSimple>();
                foreach(var si in item.finKasas)
                {
                    var finKasaSimpleTmp = new finKasaSimple(si);
                    // Set after construction, so any back-reference the item's own constructor
                    // built is replaced by this instance.
                    finKasaSimpleTmp.hanLokalizacja = this;
                    finKasaList.Add(finKasaSimpleTmp);
                }
            }
            if(item.hanDokumentFinansowys != null)
            {
                hanDokumentFinansowyList = new List<hanDokumentFinansowySimple>();
                foreach(var si in item.hanDokumentFinansowys)
                {
                    var hanDokumentFinansowySimpleTmp = new hanDokumentFinansowySimple(si);
                    hanDokumentFinansowySimpleTmp.hanLokalizacja = this;
                    hanDokumentFinansowyList.Add(hanDokumentFinansowySimpleTmp);
                }
            }
            if(item.hanDokumentHandlowys != null)
            {
                hanDokumentHandlowyList = new List<hanDokumentHandlowySimple>();
                foreach(var si in item.hanDokumentHandlowys)
                {
                    var hanDokumentHandlowySimpleTmp = new hanDokumentHandlowySimple(si);
                    hanDokumentHandlowySimpleTmp.hanLokalizacja = this;
                    hanDokumentHandlowyList.Add(hanDokumentHandlowySimpleTmp);
                }
            }
            if(item.hanKonfiguracjaLokalizacjis != null)
            {
                hanKonfiguracjaLokalizacjiList = new List<hanKonfiguracjaLokalizacjiSimple>();
                foreach(var si in item.hanKonfiguracjaLokalizacjis)
                {
                    var hanKonfiguracjaLokalizacjiSimpleTmp = new hanKonfiguracjaLokalizacjiSimple(si);
                    hanKonfiguracjaLokalizacjiSimpleTmp.hanLokalizacja = this;
                    hanKonfiguracjaLokalizacjiList.Add(hanKonfiguracjaLokalizacjiSimpleTmp);
                }
            }
            // Children are built with copyParent false; the following assignment supplies the
            // parent instead.
            if(item.hanLokalizacjas != null)
            {
                hanLokalizacjaList = new List<hanLokalizacjaSimple>();
                foreach(var si in item.hanLokalizacjas)
                {
                    // The child's constructor does not build its own copy of the parent. The
                    // next line sets the parent so the child points at this exact instance.
                    var hanLokalizacjaSimpleTmp = new hanLokalizacjaSimple(si, false);
                    hanLokalizacjaSimpleTmp.hanLokalizacjahanLokalizacja = this;
                    hanLokalizacjaList.Add(hanLokalizacjaSimpleTmp);
                }
            }
            if(item.hanLokalizacjaHistorias != null)
            {
                hanLokalizacjaHistoriaList = new List<hanLokalizacjaHistoriaSimple>();
                foreach(var si in item.hanLokalizacjaHistorias)
                {
                    var hanLokalizacjaHistoriaSimpleTmp = new hanLokalizacjaHistoriaSimple(si);
                    hanLokalizacjaHistoriaSimpleTmp.hanLokalizacja = this;
                    hanLokalizacjaHistoriaList.Add(hanLokalizacjaHistoriaSimpleTmp);
                }
            }
            if(item.hanRozrachuneks != null)
            {
                hanRozrachunekList = new List<hanRozrachunekSimple>();
                foreach(var si in item.hanRozrachuneks)
                {
                    var hanRozrachunekSimpleTmp = new hanRozrachunekSimple(si);
                    hanRozrachunekSimpleTmp.hanLokalizacja = this;
                    hanRozrachunekList.Add(hanRozrachunekSimpleTmp);
                }
            }
            if(item.hanZamowienies != null)
            {
                hanZamowienieList = new List<hanZamowienieSimple>();
                foreach(var si in item.hanZamowienies)
                {
                    var hanZamowienieSimpleTmp = new hanZamowienieSimple(si);
                    hanZamowienieSimpleTmp.hanLokalizacja = this;
                    hanZamowienieList.Add(hanZamowienieSimpleTmp);
                }
            }
            if(item.magLokalizacjas != null)
            {
                magLokalizacjaList = new List<magLokalizacjaSimple>();
                foreach(var si in item.magLokalizacjas)
                {
                    var magLokalizacjaSimpleTmp = new magLokalizacjaSimple(si);
                    magLokalizacjaSimpleTmp.hanLokalizacja = this;
                    magLokalizacjaList.Add(magLokalizacjaSimpleTmp);
                }
            }
        }
        /// <summary>
        /// Reads the element form, where each column is a child element found by name; a column
        /// whose child is not found keeps its default, so partial XML gives a partly filled object.
        /// </summary>
        public hanLokalizacjaSimple(System.Xml.XmlNode node)
        {
            // Numbers and dates are parsed with a fixed culture, so results do not depend on the
            // machine's regional settings; for dates this means month-before-day order.
            CultureInfo invCult = new CultureInfo("en-US");
            System.Xml.XmlNode node1 = null;
            System.Xml.XmlNodeList xmlNodes = null;
            node1 = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node,"IdLokalizacji");
            if(node1 != null)
                IdLokalizacji = long.Parse(node1.InnerText, invCult);
            node1 = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node,"Nazwa");
            if(node1 != null)
                Nazwa = node1.InnerText;
            node1 = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node,"NazwaKrotka");
            if(node1 != null)
                NazwaKrotka = node1.InnerText;
            node1 = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node,"NIP");
            if(node1 != null)
                NIP = node1.InnerText;
            node1 = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node,"Regon");
            if(node1 != null)
                Regon = node1.InnerText;
            node1 = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node,"KRS");
            if(node1 != null)
                KRS = node1.InnerText;
            node1 = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node,"CzyPodatnikUE");
            // Three-way read: empty text gives null, "1" or "true" gives true, any other text
            // gives false; for example "True" with a capital letter reads as false because the
            // comparison is exact.
            if(node1 != null)
                CzyPodatnikUE = node1.InnerText.Length == 0 ? (bool?)null : (node1.InnerText == "1" || node1.InnerText == "true");
            node1 = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node,"IdAdresu");
            // The nullable Id columns skip empty text, which is what CreateXElementForColumns
            // writes for a null value, so a null survives the round trip.
            if(node1 != null && node1.InnerText.Length > 0)
                IdAdresu = long.Parse(node1.InnerText, invCult);
            node1 = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node,"IdNadlokalizacji");
            if(node1 != null && node1.InnerText.Length > 0)
                IdNadlokalizacji = long.Parse(node1.InnerText, invCult);
            node1 = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node,"SciezkaDrzewka");
            // String columns take the text as is; an empty element gives an empty string, not
            // null, so a null Nazwa written out by CreateXElementForColumns reads back as an empty
            // string.
            if(node1 != null)
                SciezkaDrzewka = node1.InnerText;
            node1 = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node,"NumerGLN");
            if(node1 != null)
                NumerGLN = node1.InnerText;
            node1 = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node,"IdKonfiguracji");
            if(node1 != null && node1.InnerText.Length > 0)
                IdKonfiguracji = long.Parse(node1.InnerText, invCult);
            node1 = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node,"Symbol");
            if(node1 != null)
                Symbol = node1.InnerText;
            node1 = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node,"Kod");
            if(node1 != null)
                Kod = node1.InnerText;
            // Synchronisation key; the Guid constructor accepts only parsable Guid text and throws
            // otherwise, and no empty check is made here or for the other Guid fields.
            node1 = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "SUID");
            if(node1 != null)
                SUID = new Guid(node1.InnerText);
            node1 = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "DataOstatniejModyfikacji");
            // Parsed with the fixed culture above; the text must match its date format or
            // DateTime.Parse throws.
            if(node1 != null)
                DataOstatniejModyfikacji = DateTime.Parse(node1.InnerText, invCult);
            
            node1 = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node,"IdKonfiguracjiUID");
            if(node1 != null)
                IdKonfiguracjiUID = new Guid(node1.InnerText);
            // Nested related objects are read from child elements named after the link, and each
            // is handed the whole child element to parse with its own XmlNode constructor.
            node1 = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node,"FK_hanLokalizacja_hanKonfiguracjaLokalizacji");
            if(node1 != null)
            {
                this.hanKonfiguracjaLokalizacji = new hanKonfiguracjaLokalizacjiSimple(node1);
            }
            node1 = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node,"IdNadlokalizacjiUID");
            if(node1 != null)
                IdNadlokalizacjiUID = new Guid(node1.InnerText);
            node1 = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node,"IdAdresuUID");
            if(node1 != null)
                IdAdresuUID = new Guid(node1.InnerText);
            node1 = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node,"FK_hanLokalizacja_wspAdres");
            if(node1 != null)
            {
                this.wspAdres = new wspAdresSimple(node1);
            }
            
        }
        /// <summary>
        /// Reads the attribute form, where each column is an attribute of this node; the wersja
        /// argument is not read in the body, and this form fills no SUID, date, Guid link or nested
        /// object.
        /// </summary>
        public hanLokalizacjaSimple(System.Xml.XmlNode node, string wersja)
        {
            CultureInfo invCult = new CultureInfo("en-US");
            string attrStr = string.Empty;
            System.Xml.XmlNodeList xmlNodes = null;
            attrStr = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node,"IdLokalizacji", false);
            // A null result leaves the property at its default; a present but empty attribute
            // reaches long.Parse and throws.
            if(attrStr != null)
                IdLokalizacji = long.Parse(attrStr, invCult);
            attrStr = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node,"Nazwa", false);
            if(attrStr != null)
                Nazwa = attrStr;
            attrStr = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node,"NazwaKrotka", false);
            if(attrStr != null)
                NazwaKrotka = attrStr;
            attrStr = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node,"NIP", false);
            if(attrStr != null)
                NIP = attrStr;
            attrStr = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node,"Regon", false);
            if(attrStr != null)
                Regon = attrStr;
            attrStr = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node,"KRS", false);
            if(attrStr != null)
                KRS = attrStr;
            attrStr = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node,"CzyPodatnikUE", false);
            // Only "1" means true here, so "true" gives false, unlike the element reader, which
            // also accepts "true" and maps empty text to null.
            if(attrStr != null)
                CzyPodatnikUE = attrStr == "1" ? true : false;
            attrStr = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node,"IdAdresu", false);
            // No empty-text check here, unlike the element reader, so the nullable Ids can be set
            // but never cleared to null from an empty attribute.
            if(attrStr != null)
                IdAdresu = long.Parse(attrStr, invCult);
            attrStr = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node,"IdNadlokalizacji", false);
            if(attrStr != null)
                IdNadlokalizacji = long.Parse(attrStr, invCult);
            attrStr = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node,"SciezkaDrzewka", false);
            if(attrStr != null)
                SciezkaDrzewka = attrStr;
            attrStr = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node,"NumerGLN", false);
            if(attrStr != null)
                NumerGLN = attrStr;
            attrStr = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node,"IdKonfiguracji", false);
            if(attrStr != null)
                IdKonfiguracji = long.Parse(attrStr, invCult);
            attrStr = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node,"Symbol", false);
            if(attrStr != null)
                Symbol = attrStr;
            attrStr = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node,"Kod", false);
            if(attrStr != null)
                Kod = attrStr;
        }
        /// <summary>
        /// Builds the element form of the scalar columns only; related objects, lists, the Guid
        /// link fields, SUID and DataOstatniejModyfikacji are left out.
        /// </summary>
        public System.Xml.Linq.XElement CreateXElementForColumns()
        {
            // XElement writes a null value as an empty element and formats bool and long in XML
            // form, for example true as "true", which the element reader maps back to the same
            // values.
            System.Xml.Linq.XElement xELEMENT = new System.Xml.Linq.XElement("hanLokalizacja", 
                                                                                new System.Xml.Linq.XElement("IdLokalizacji",IdLokalizacji),
                                                                                new System.Xml.Linq.XElement("Nazwa",Nazwa),
                                                                                new System.Xml.Linq.XElement("NazwaKrotka",NazwaKrotka),
                                                                                new System.Xml.Linq.XElement("NIP",NIP),
                                                                                new System.Xml.Linq.XElement("Regon",Regon),
                                                                                new System.Xml.Linq.XElement("KRS",KRS),
                                                                                new System.Xml.Linq.XElement("CzyPodatnikUE",CzyPodatnikUE),
                                                                                new System.Xml.Linq.XElement("IdAdresu",IdAdresu),
                                                                                new System.Xml.Linq.XElement("IdNadlokalizacji",IdNadlokalizacji),
                                                                                new System.Xml.Linq.XElement("SciezkaDrzewka",SciezkaDrzewka),
                                                                                new System.Xml.Linq.XElement("NumerGLN",NumerGLN),
                                                                                new System.Xml.Linq.XElement("IdKonfiguracji",IdKonfiguracji),
                                                                                new System.Xml.Linq.XElement("Symbol",Symbol),
                                                                                new System.Xml.Linq.XElement("Kod",Kod));
            return xELEMENT;
        }
        /// <summary>
        /// Filled by the XmlNode constructor from the "SUID" element; neither copy constructor nor
        /// CreateXElementForColumns touches it.
        /// </summary>
        public Guid? SUID
        {
            get;
            set;
        }
        /// <summary>
        /// Read from XML with the fixed culture; the copy constructors and the attribute reader
        /// leave it null.
        /// </summary>
        public DateTime? DataOstatniejModyfikacji
        {
            get;
            set;
        }
    }
}
