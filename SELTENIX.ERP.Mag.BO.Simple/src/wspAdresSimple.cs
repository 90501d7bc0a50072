/*
 * Carries one record keyed by a long IdAdresu with eight text fields, an optional long IdPodmiotu
 * and, for ISynchronizable, a Guid SUID and a nullable DateTime DataOstatniejModyfikacji. It also
 * holds four single related objects and ten lists of related objects. The interface constructor
 * copies the scalar values and builds the related graph, giving each list element a back-reference
 * to this object through the property that matches its list. The two XML constructors read scalars
 * from child elements or from attributes, and CreateXElementForColumns writes the ten column
 * values for the element constructor to read back. No XML path touches the related objects or
 * lists.
 */
using System;

namespace SELTENIX.ERP.Mag.BO.Simple {
    
    
    /// <summary>
    /// Of the three loading constructors, only the element constructor fills the SUID and
    /// DataOstatniejModyfikacji properties declared at the end of the class.
    /// </summary>
    public class wspAdresSimple : SELTENIX.ERP.Mag.Interfaces.IwspAdresDal, SELTENIX.Core.Interfaces.IBusinessSimpleElement, SELTENIX.Core.Interfaces.ISynchronizable {
        
        private Nullable<System.Guid> private_SUID;
        
        private long private_IdAdresu;
        
        private string private_UlicaLokal;
        
        private string private_Ulica;
        
        private string private_Numer;
        
        private string private_Lokal;
        
        private string private_KodPocztowy;
        
        private string private_Miejscowosc;
        
        private string private_Wojewodztwo;
        
        private string private_KodKraju;
        
        private Nullable<long> private_IdPodmiotu;
        
        /// <summary>
        /// Null unless the element constructor finds an IdPodmiotuUID child.
        /// </summary>
        public Nullable<System.Guid> IdPodmiotuUID;
        
        private Nullable<System.DateTime> private_DataOstatniejModyfikacji;
        
        /// <summary>
        /// The four single references below are new wrappers made by the interface constructor,
        /// with no back-reference set on them. Each is null when the source has no such object.
        /// </summary>
        public konKontrahentSimple konKontrahent;
        
        public praPracownikSimple praPracownik;
        
        public sloUrzadSimple sloUrzad;
        
        public wspPodmiotSimple wspPodmiot;
        
        public System.Collections.Generic.List<hanLokalizacjaSimple> hanLokalizacjaList;
        
        public System.Collections.Generic.List<hanLokalizacjaHistoriaSimple> hanLokalizacjaHistoriaList;
        
        /// <summary>
        /// Three lists hold the same konKontrahentSimple type and differ only by which property of
        /// each element points back here: wspAdres, wspAdresKorespondecyjny or wspAdresWysylkowy.
        /// </summary>
        public System.Collections.Generic.List<konKontrahentSimple> konKontrahentList;
        
        public System.Collections.Generic.List<konKontrahentSimple> konKontrahent1List;
        
        public System.Collections.Generic.List<konKontrahentSimple> konKontrahent2List;
        
        public System.Collections.Generic.List<magLokalizacjaSimple> magLokalizacjaList;
        
        public System.Collections.Generic.List<praPracownikSimple> praPracownikList;
        
        public System.Collections.Generic.List<praPracownikSimple> praPracownik1List;
        
        public System.Collections.Generic.List<sloBankSimple> sloBankList;
        
        public System.Collections.Generic.List<sloUrzadSimple> sloUrzadList;
        
        /// <summary>
        /// A plain long, so an object that was never loaded reads as 0, and
        /// CreateXElementForColumns writes that 0 as an element rather than leaving the element
        /// out.
        /// </summary>
        public long IdAdresu {
            get {
                return this.private_IdAdresu;
            }
            set {
                this.private_IdAdresu = value;
            }
        }
        
        public string UlicaLokal {
            get {
                return this.private_UlicaLokal;
            }
            set {
                this.private_UlicaLokal = value;
            }
        }
        
        public string Ulica {
            get {
                return this.private_Ulica;
            }
            set {
                this.private_Ulica = value;
            }
        }
        
        public string Numer {
            get {
                return this.private_Numer;
            }
            set {
                this.private_Numer = value;
            }
        }
        
        public string Lokal {
            get {
                return this.private_Lokal;
            }
            set {
                this.private_Lokal = value;
            }
        }
        
        public string KodPocztowy {
            get {
                return this.private_KodPocztowy;
            }
            set {
                this.private_KodPocztowy = value;
            }
        }
        
        public string Miejscowosc {
            get {
                return this.private_Miejscowosc;
            }
            set {
                this.private_Miejscowosc = value;
            }
        }
        
        public string Wojewodztwo {
            get {
                return this.private_Wojewodztwo;
            }
            set {
                this.private_Wojewodztwo = value;
            }
        }
        
        public string KodKraju {
            get {
                return this.private_KodKraju;
            }
            set {
                this.private_KodKraju = value;
            }
        }
        
        public Nullable<long> IdPodmiotu {
            get {
                return this.private_IdPodmiotu;
            }
            set {
                this.private_IdPodmiotu = value;
            }
        }
        
        /// <summary>
        /// Leaves every list and related object null, so a caller must create a list before adding
        /// to it.
        /// </summary>
        public wspAdresSimple() {
        }
        
        /// <summary>
        /// A null item throws NullReferenceException at the first read. The ten scalar values are
        /// copied first and the related objects after them, so a failure while building a child
        /// comes after all scalars are set.
        /// </summary>
        public wspAdresSimple(SELTENIX.ERP.Mag.Interfaces.IwspAdres item) {
            this.IdAdresu = item.IdAdresu;
            this.UlicaLokal = item.UlicaLokal;
            this.Ulica = item.Ulica;
            this.Numer = item.Numer;
            this.Lokal = item.Lokal;
            this.KodPocztowy = item.KodPocztowy;
            this.Miejscowosc = item.Miejscowosc;
            this.Wojewodztwo = item.Wojewodztwo;
            this.KodKraju = item.KodKraju;
            this.IdPodmiotu = item.IdPodmiotu;
            if ((item.konKontrahent != null)) {
                this.konKontrahent = new konKontrahentSimple(item.konKontrahent);
            }
            // Each wrapper is built apart from the lists below, so a source object that also
            // appears in one of those collections becomes two distinct Simple instances.
            if ((item.praPracownik != null)) {
                this.praPracownik = new praPracownikSimple(item.praPracownik);
            }
            if ((item.sloUrzad != null)) {
                this.sloUrzad = new sloUrzadSimple(item.sloUrzad);
            }
            if ((item.wspPodmiot != null)) {
                this.wspPodmiot = new wspPodmiotSimple(item.wspPodmiot);
            }
            // Every collection follows one pattern. A null source collection leaves the list null,
            // and an empty one gives an empty list. Each wrapped element gets its back-reference
            // after its own constructor returns, replacing any value that constructor stored.
            if ((item.hanLokalizacjas != null)) {
                this.hanLokalizacjaList = new System.Collections.Generic.List<hanLokalizacjaSimple>();
                foreach (SELTENIX.ERP.Mag.Interfaces.IhanLokalizacja tempItem in item.hanLokalizacjas) {
                    hanLokalizacjaSimple tempChildBO = new hanLokalizacjaSimple(tempItem);
                    tempChildBO.wspAdres = this;
                    this.hanLokalizacjaList.Add(tempChildBO);
                }
            }
            if ((item.hanLokalizacjaHistorias != null)) {
                this.hanLokalizacjaHistoriaList = new System.Collections.Generic.List<hanLokalizacjaHistoriaSimple>();
                foreach (SELTENIX.ERP.Mag.Interfaces.IhanLokalizacjaHistoria tempItem in item.hanLokalizacjaHistorias) {
                    hanLokalizacjaHistoriaSimple tempChildBO = new hanLokalizacjaHistoriaSimple(tempItem);
                    tempChildBO.wspAdres = this;
                    this.hanLokalizacjaHistoriaList.Add(tempChildBO);
                }
            }
            if ((item.konKontrahents != null)) {
                this.konKontrahentList = new System.Collections.Generic.List<konKontrahentSimple>();
                foreach (SELTENIX.ERP.Mag.Interfaces.IkonKontrahent tempItem in item.konKontrahents) {
                    konKontrahentSimple tempChildBO = new konKontrahentSimple(tempItem);
                    tempChildBO.wspAdres = this;
                    this.konKontrahentList.Add(tempChildBO);
                }
            }
            if ((item.konKontrahent1s != null)) {
                this.konKontrahent1List = new System.Collections.Generic.List<konKontrahentSimple>();
                foreach (SELTENIX.ERP.Mag.Interfaces.IkonKontrahent tempItem in item.konKontrahent1s) {
                    konKontrahentSimple tempChildBO = new konKontrahentSimple(tempItem);
                    // Same type as konKontrahentList, but the link goes to
                    // wspAdresKorespondecyjny, so this code leaves the element's wspAdres property
                    // as its own constructor set it.
                    tempChildBO.wspAdresKorespondecyjny = this;
                    this.konKontrahent1List.Add(tempChildBO);
                }
            }
            if ((item.konKontrahent2s != null)) {
                this.konKontrahent2List = new System.Collections.Generic.List<konKontrahentSimple>();
                foreach (SELTENIX.ERP.Mag.Interfaces.IkonKontrahent tempItem in item.konKontrahent2s) {
                    konKontrahentSimple tempChildBO = new konKontrahentSimple(tempItem);
                    // Elements of konKontrahent2List are linked through wspAdresWysylkowy instead.
                    tempChildBO.wspAdresWysylkowy = this;
                    this.konKontrahent2List.Add(tempChildBO);
                }
            }
            if ((item.magLokalizacjas != null)) {
                this.magLokalizacjaList = new System.Collections.Generic.List<magLokalizacjaSimple>();
                foreach (SELTENIX.ERP.Mag.Interfaces.ImagLokalizacja tempItem in item.magLokalizacjas) {
                    magLokalizacjaSimple tempChildBO = new magLokalizacjaSimple(tempItem);
                    tempChildBO.wspAdres = this;
                    this.magLokalizacjaList.Add(tempChildBO);
                }
            }
            if ((item.praPracowniks != null)) {
                this.praPracownikList = new System.Collections.Generic.List<praPracownikSimple>();
                foreach (SELTENIX.ERP.Mag.Interfaces.IpraPracownik tempItem in item.praPracowniks) {
                    praPracownikSimple tempChildBO = new praPracownikSimple(tempItem);
                    // praPracownikList links through wspAdresDoKorespondencji and
                    // praPracownik1List through wspAdresZameldowania. Swapping the two source
                    // collections would attach the elements under the other property.
                    tempChildBO.wspAdresDoKorespondencji = this;
                    this.praPracownikList.Add(tempChildBO);
                }
            }
            if ((item.praPracownik1s != null)) {
                this.praPracownik1List = new System.Collections.Generic.List<praPracownikSimple>();
                foreach (SELTENIX.ERP.Mag.Interfaces.IpraPracownik tempItem in item.praPracownik1s) {
                    praPracownikSimple tempChildBO = new praPracownikSimple(tempItem);
                    tempChildBO.wspAdresZameldowania = this;
                    this.praPracownik1List.Add(tempChildBO);
                }
            }
            if ((item.sloBanks != null)) {
                this.sloBankList = new System.Collections.Generic.List<sloBankSimple>();
                foreach (SELTENIX.ERP.Mag.Interfaces.IsloBank tempItem in item.sloBanks) {
                    sloBankSimple tempChildBO = new sloBankSimple(tempItem);
                    // sloBankList and sloUrzadList link through wspAdres, like the hanLokalizacja
                    // and magLokalizacja lists.
                    tempChildBO.wspAdres = this;
                    this.sloBankList.Add(tempChildBO);
                }
            }
            if ((item.sloUrzads != null)) {
                this.sloUrzadList = new System.Collections.Generic.List<sloUrzadSimple>();
                foreach (SELTENIX.ERP.Mag.Interfaces.IsloUrzad tempItem in item.sloUrzads) {
                    sloUrzadSimple tempChildBO = new sloUrzadSimple(tempItem);
                    tempChildBO.wspAdres = this;
                    this.sloUrzadList.Add(tempChildBO);
                }
            }
        }
        
        /// <summary>
        /// Reads values from child elements. A missing element leaves the property at its default,
        /// so 0 for IdAdresu and null for strings and nullable values. An element that is present
        /// but empty sets a string to "" and leaves the nullable IdPodmiotu null; for any other
        /// number, Guid or date it throws FormatException.
        /// </summary>
        public wspAdresSimple(System.Xml.XmlNode node) {
            System.Globalization.CultureInfo provider = new System.Globalization.CultureInfo("en-US");
            System.Xml.XmlNode tempNode = null;
            System.Xml.XmlNodeList tempNodeList = null;
            tempNode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "IdAdresu");
            if ((tempNode != null)) {
                // en-US parsing: "17" gives 17, and surrounding spaces are accepted. "1,000"
                // throws FormatException because thousands separators are not allowed.
                this.IdAdresu = long.Parse(tempNode.InnerText, provider);
            }
            tempNode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "UlicaLokal");
            if ((tempNode != null)) {
                this.UlicaLokal = tempNode.InnerText;
            }
            tempNode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "Ulica");
            if ((tempNode != null)) {
                this.Ulica = tempNode.InnerText;
            }
            tempNode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "Numer");
            if ((tempNode != null)) {
                this.Numer = tempNode.InnerText;
            }
            tempNode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "Lokal");
            if ((tempNode != null)) {
                this.Lokal = tempNode.InnerText;
            }
            tempNode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "KodPocztowy");
            if ((tempNode != null)) {
                this.KodPocztowy = tempNode.InnerText;
            }
            tempNode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "Miejscowosc");
            if ((tempNode != null)) {
                this.Miejscowosc = tempNode.InnerText;
            }
            tempNode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "Wojewodztwo");
            if ((tempNode != null)) {
                this.Wojewodztwo = tempNode.InnerText;
            }
            tempNode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "KodKraju");
            if ((tempNode != null)) {
                this.KodKraju = tempNode.InnerText;
            }
            tempNode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "IdPodmiotu");
            // Only zero-length text is skipped. Text made only of spaces passes this check, and
            // long.Parse throws FormatException on it.
            if ((tempNode != null && tempNode.InnerText.Length > 0)) {
                this.IdPodmiotu = long.Parse(tempNode.InnerText, provider);
            }
            // SUID, DataOstatniejModyfikacji and IdPodmiotuUID are read here but are not among the
            // values CreateXElementForColumns writes, so XML produced by this class brings them
            // back as null.
            tempNode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "SUID");
            if ((tempNode != null)) {
                // Malformed or empty text throws FormatException, so the constructor fails before
                // the date and IdPodmiotuUID are read.
                this.SUID = new System.Guid(tempNode.InnerText);
            }
            tempNode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "DataOstatniejModyfikacji");
            if ((tempNode != null)) {
                // With the en-US provider, ambiguous numeric dates are read month first, and ISO
                // 8601 text is accepted. Text with no recognisable date throws FormatException.
                this.DataOstatniejModyfikacji = System.DateTime.Parse(tempNode.InnerText, provider);
            }
            tempNode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "IdPodmiotuUID");
            if ((tempNode != null)) {
                this.IdPodmiotuUID = new System.Guid(tempNode.InnerText);
            }
        }
        
        /// <summary>
        /// Reads the ten column values from attributes; SUID, DataOstatniejModyfikacji and
        /// IdPodmiotuUID are not read here and stay null.
        /// </summary>
        public wspAdresSimple(System.Xml.XmlNode node, string wersja) {
            System.Globalization.CultureInfo provider = new System.Globalization.CultureInfo("en-US");
            string tempLoadAttr = string.Empty;
            System.Xml.XmlNodeList tempNodeList = null;
            tempLoadAttr = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "IdAdresu", false);
            if ((tempLoadAttr != null)) {
                // A null from GetAttributeValue leaves the default 0. An attribute that is present
                // with unparsable text throws from long.Parse.
                this.IdAdresu = long.Parse(tempLoadAttr, provider);
            }
            tempLoadAttr = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "UlicaLokal", false);
            if ((tempLoadAttr != null)) {
                this.UlicaLokal = tempLoadAttr;
            }
            tempLoadAttr = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "Ulica", false);
            if ((tempLoadAttr != null)) {
                this.Ulica = tempLoadAttr;
            }
            tempLoadAttr = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "Numer", false);
            if ((tempLoadAttr != null)) {
                this.Numer = tempLoadAttr;
            }
            tempLoadAttr = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "Lokal", false);
            if ((tempLoadAttr != null)) {
                this.Lokal = tempLoadAttr;
            }
            tempLoadAttr = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "KodPocztowy", false);
            if ((tempLoadAttr != null)) {
                this.KodPocztowy = tempLoadAttr;
            }
            tempLoadAttr = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "Miejscowosc", false);
            if ((tempLoadAttr != null)) {
                this.Miejscowosc = tempLoadAttr;
            }
            tempLoadAttr = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "Wojewodztwo", false);
            if ((tempLoadAttr != null)) {
                this.Wojewodztwo = tempLoadAttr;
            }
            tempLoadAttr = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "KodKraju", false);
            if ((tempLoadAttr != null)) {
                this.KodKraju = tempLoadAttr;
            }
            tempLoadAttr = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "IdPodmiotu", false);
            // No Length check guards this parse, so an empty IdPodmiotu attribute throws
            // FormatException here, while the element constructor leaves IdPodmiotu null for an
            // empty element.
            if ((tempLoadAttr != null)) {
                this.IdPodmiotu = long.Parse(tempLoadAttr, provider);
            }
        }
        
        /// <summary>
        /// Writes only the column fields as child elements named like the properties, so the
        /// element constructor can read them back. A null string or a null IdPodmiotu produces an
        /// empty element. That empty IdPodmiotu reads back as null.
        /// </summary>
        public System.Xml.Linq.XElement CreateXElementForColumns() {
            System.Xml.Linq.XName tempName = "wspAdres";
            // A non-null IdPodmiotu is written as its digits, for example 5 as "5". LINQ to XML
            // escapes string content, so text containing & or < reads back unchanged.
            System.Xml.Linq.XElement tempContainer = new System.Xml.Linq.XElement(tempName, new System.Xml.Linq.XElement("IdAdresu", this.IdAdresu), new System.Xml.Linq.XElement("UlicaLokal", this.UlicaLokal), new System.Xml.Linq.XElement("Ulica", this.Ulica), new System.Xml.Linq.XElement("Numer", this.Numer), new System.Xml.Linq.XElement("Lokal", this.Lokal), new System.Xml.Linq.XElement("KodPocztowy", this.KodPocztowy), new System.Xml.Linq.XElement("Miejscowosc", this.Miejscowosc), new System.Xml.Linq.XElement("Wojewodztwo", this.Wojewodztwo), new System.Xml.Linq.XElement("KodKraju", this.KodKraju), new System.Xml.Linq.XElement("IdPodmiotu", this.IdPodmiotu));
            return tempContainer;
        }
        
        /// <summary>
        /// Null until a caller sets it or the element constructor reads an SUID child.
        /// </summary>
        public Nullable<System.Guid> SUID {
            get {
                return this.private_SUID;
            }
            set {
                this.private_SUID = value;
            }
        }
        
        public Nullable<System.DateTime> DataOstatniejModyfikacji {
            get {
                return this.private_DataOstatniejModyfikacji;
            }
            set {
                this.private_DataOstatniejModyfikacji = value;
            }
        }
    }
}
