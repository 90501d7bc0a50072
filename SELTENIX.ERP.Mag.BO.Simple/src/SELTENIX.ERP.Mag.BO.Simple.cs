/*
 * Defines two plain record types: a contact with its contact elements, and a packaging-unit line
 * that links a unit of measure to a goods item. Each type can be built in four ways: empty; by
 * copying from its matching interface object, where each non-null related object is wrapped in a
 * new Simple copy; from an XmlNode's child elements; or from an XmlNode's attributes, when a
 * second argument is passed. CreateXElementForColumns writes the scalar columns back as child
 * elements, which the child-element constructor reads again. Numbers are parsed with en-US
 * culture, so a value such as "1.5" reads the same on any machine.
 */
namespace SELTENIX.ERP.Mag.BO.Simple {
    
    
    /// <summary>
    /// A contact record. wspElementKontaktuList is created only by the parameterless constructor,
    /// or by a copy or XML constructor whose source has a child collection. In every other case it
    /// stays null.
    /// </summary>
    public class konKontaktSimple : SELTENIX.ERP.Mag.Interfaces.IkonKontaktDal, SELTENIX.Core.Interfaces.IBusinessSimpleElement, SELTENIX.Core.Interfaces.ISynchronizable {
        
        /// <summary>
        /// konKontrahent, sloUrzad and wspPodmiot are set only by the interface constructor, as new
        /// Simple copies. The XML constructors and the writer never fill or read them.
        /// </summary>
        public konKontrahentSimple konKontrahent;

        public sloUrzadSimple sloUrzad;

        /// <summary>
        /// Filled only by the child-element constructor, and not written by
        /// CreateXElementForColumns. An empty element reaches the Guid constructor, which throws
        /// FormatException.
        /// </summary>
        public System.Nullable<System.Guid> IdPodmiotuUID;

        public wspPodmiotSimple wspPodmiot;

        /// <summary>
        /// Each element added by a constructor has its konKontakt pointing back to this contact, so
        /// parent and children refer to each other.
        /// </summary>
        public System.Collections.Generic.List<wspElementKontaktuSimple> wspElementKontaktuList;

        /// <summary>
        /// No constructor fills this field and the writer does not emit it, so it holds only what
        /// is assigned through Kontrahent.
        /// </summary>
        private string _Kontrahent;

        private long _IdKontaktu;

        private System.Nullable<long> _IdPodmiotu;

        private string _Nazwa;

        private string _Imie;

        private string _Nazwisko;

        private byte[] _Zdjecie;

        private string _Stanowisko;

        private string _Dzial;

        private string _Uwagi;

        private string _IdS;

        private System.Nullable<System.Guid> _SUID;

        private System.Nullable<System.DateTime> _DataOstatniejModyfikacji;
        
        public string Kontrahent {
            get {
                return this._Kontrahent;
            }
            set {
                this._Kontrahent = value;
            }
        }
        
        /// <summary>
        /// Called only from the parameterless constructor. The other constructors skip it, so they
        /// leave the list null unless the source has children.
        /// </summary>
        private void OnCreated() {
            this.wspElementKontaktuList = new System.Collections.Generic.List<wspElementKontaktuSimple>();
        }
        
        /// <summary>
        /// Appends without checking for duplicates and without setting konKontakt on the new item.
        /// If the list is null, the Add call throws NullReferenceException, so this needs the
        /// parameterless constructor or a source that had children.
        /// </summary>
        public void AddElementKontaktu(string typ, string podtyp, string wartosc) {
            wspElementKontaktuSimple item = new wspElementKontaktuSimple();
            item.Typ = typ;
            item.Podtyp = podtyp;
            item.Wartosc = wartosc;
            this.wspElementKontaktuList.Add(item);
        }
        
        public long IdKontaktu {
            get {
                return this._IdKontaktu;
            }
            set {
                this._IdKontaktu = value;
            }
        }
        
        public System.Nullable<long> IdPodmiotu {
            get {
                return this._IdPodmiotu;
            }
            set {
                this._IdPodmiotu = value;
            }
        }
        
        public string Nazwa {
            get {
                return this._Nazwa;
            }
            set {
                this._Nazwa = value;
            }
        }
        
        public string Imie {
            get {
                return this._Imie;
            }
            set {
                this._Imie = value;
            }
        }
        
        public string Nazwisko {
            get {
                return this._Nazwisko;
            }
            set {
                this._Nazwisko = value;
            }
        }
        
        public byte[] Zdjecie {
            get {
                return this._Zdjecie;
            }
            set {
                this._Zdjecie = value;
            }
        }
        
        public string Stanowisko {
            get {
                return this._Stanowisko;
            }
            set {
                this._Stanowisko = value;
            }
        }
        
        public string Dzial {
            get {
                return this._Dzial;
            }
            set {
                this._Dzial = value;
            }
        }
        
        public string Uwagi {
            get {
                return this._Uwagi;
            }
            set {
                this._Uwagi = value;
            }
        }
        
        public string IdS {
            get {
                return this._IdS;
            }
            set {
                this._IdS = value;
            }
        }
        
        public konKontaktSimple() {
            this.OnCreated();
        }
        
        /// <summary>
        /// Copies every scalar column except SUID, DataOstatniejModyfikacji, IdPodmiotuUID and
        /// Kontrahent, which stay null. A null item throws NullReferenceException on its first
        /// member access.
        /// </summary>
        public konKontaktSimple(SELTENIX.ERP.Mag.Interfaces.IkonKontakt item) {
            IdKontaktu = item.IdKontaktu;
            IdPodmiotu = item.IdPodmiotu;
            Nazwa = item.Nazwa;
            Imie = item.Imie;
            Nazwisko = item.Nazwisko;
            Zdjecie = item.Zdjecie;
            Stanowisko = item.Stanowisko;
            Dzial = item.Dzial;
            Uwagi = item.Uwagi;
            IdS = item.IdS;
            if ((item.konKontrahent != null)) {
                this.konKontrahent = new konKontrahentSimple(item.konKontrahent);
            }
            if ((item.sloUrzad != null)) {
                this.sloUrzad = new sloUrzadSimple(item.sloUrzad);
            }
            if ((item.wspPodmiot != null)) {
                this.wspPodmiot = new wspPodmiotSimple(item.wspPodmiot);
            }
            // When the source has no element collection, the list stays null, because OnCreated
            // does not run here.
            if ((item.wspElementKontaktus != null)) {
                SELTENIX.ERP.Mag.Interfaces.IwspElementKontaktu itemElem;
                this.wspElementKontaktuList = new System.Collections.Generic.List<wspElementKontaktuSimple>();
                foreach (SELTENIX.ERP.Mag.Interfaces.IwspElementKontaktu itemElem_loopVariable in item.wspElementKontaktus) {
                    itemElem = itemElem_loopVariable;
                    wspElementKontaktuSimple itemSz = new wspElementKontaktuSimple(itemElem);
                    // The back-reference is set after construction, so the child constructor
                    // cannot see its parent while it runs.
                    itemSz.konKontakt = this;
                    this.wspElementKontaktuList.Add(itemSz);
                }
            }
        }
        
        /// <summary>
        /// Reads columns from child elements. A missing element leaves the field at its default: 0
        /// for IdKontaktu, null for the rest; an empty IdPodmiotu, as the writer gives a null
        /// value, stays null. Malformed text makes Parse, FromBase64String or the Guid constructor
        /// throw, and the object is not created.
        /// </summary>
        public konKontaktSimple(System.Xml.XmlNode node) {
            // Fixed en-US culture makes the parsing independent of the thread's culture. A decimal
            // point and month-first dates are expected.
            System.Globalization.CultureInfo culture = new System.Globalization.CultureInfo("en-US");
            System.Xml.XmlNode nodewsp = null;
            System.Xml.XmlNodeList children = null;
            nodewsp = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "IdKontaktu");
            if ((nodewsp != null)) {
                // Unlike IdPodmiotu, this has no empty-text check. The writer always emits a
                // number here, but an empty element would make long.Parse throw.
                IdKontaktu = long.Parse(nodewsp.InnerText, culture);
            }
            nodewsp = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "IdPodmiotu");
            if (((nodewsp != null) && (nodewsp.InnerText.Length > 0))) {
                IdPodmiotu = long.Parse(nodewsp.InnerText, culture);
            }
            nodewsp = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "Nazwa");
            if ((nodewsp != null)) {
                // An element the writer made from a null string has empty text, so it reads back
                // as "" rather than null. The same holds for the other string columns.
                Nazwa = nodewsp.InnerText;
            }
            nodewsp = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "Imie");
            if ((nodewsp != null)) {
                Imie = nodewsp.InnerText;
            }
            nodewsp = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "Nazwisko");
            if ((nodewsp != null)) {
                Nazwisko = nodewsp.InnerText;
            }
            nodewsp = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "Zdjecie");
            if ((nodewsp != null)) {
                // An empty element, as written for a null photo, decodes to a zero-length array,
                // not null. So a round trip turns a missing photo into an empty one.
                Zdjecie = System.Convert.FromBase64String(nodewsp.InnerText);
            }
            nodewsp = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "Stanowisko");
            if ((nodewsp != null)) {
                Stanowisko = nodewsp.InnerText;
            }
            nodewsp = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "Dzial");
            if ((nodewsp != null)) {
                Dzial = nodewsp.InnerText;
            }
            nodewsp = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "Uwagi");
            if ((nodewsp != null)) {
                Uwagi = nodewsp.InnerText;
            }
            nodewsp = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "IdS");
            if ((nodewsp != null)) {
                IdS = nodewsp.InnerText;
            }
            nodewsp = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "SUID");
            if ((nodewsp != null)) {
                SUID = new System.Guid(nodewsp.InnerText);
            }
            nodewsp = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "DataOstatniejModyfikacji");
            if ((nodewsp != null)) {
                // DateTime.Parse with en-US reads an ambiguous numeric date month-first, and it
                // throws on empty text.
                DataOstatniejModyfikacji = System.DateTime.Parse(nodewsp.InnerText, culture);
            }
            nodewsp = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "IdPodmiotuUID");
            if ((nodewsp != null)) {
                IdPodmiotuUID = new System.Guid(nodewsp.InnerText);
            }
            // node() matches every child node kind, text and comments included, and each one is
            // passed to the child constructor. A missing FK element still gives an empty node
            // list, so the list is created empty.
            children = node.SelectNodes("FK_wspElementKontaktu_konKontakt/node()");
            if ((children != null)) {
                System.Xml.XmlNode childNode;
                wspElementKontaktuSimple childSimple;
                this.wspElementKontaktuList = new System.Collections.Generic.List<wspElementKontaktuSimple>();
                foreach (System.Xml.XmlNode childNode_loopVariable in children) {
                    childNode = childNode_loopVariable;
                    childSimple = new wspElementKontaktuSimple(childNode);
                    childSimple.konKontakt = this;
                    this.wspElementKontaktuList.Add(childSimple);
                }
            }
        }
        
        /// <summary>
        /// Reads the same ten scalar columns from attributes. SUID, DataOstatniejModyfikacji and
        /// IdPodmiotuUID are not read here. Only a null value skips a column, so an empty string
        /// returned for IdKontaktu or IdPodmiotu would reach long.Parse and throw.
        /// </summary>
        public konKontaktSimple(System.Xml.XmlNode node, string wersja) {
            System.Globalization.CultureInfo culture = new System.Globalization.CultureInfo("en-US");
            string nodewsp = string.Empty;
            System.Xml.XmlNodeList children = null;
            nodewsp = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "IdKontaktu", false);
            if ((nodewsp != null)) {
                IdKontaktu = long.Parse(nodewsp, culture);
            }
            nodewsp = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "IdPodmiotu", false);
            if ((nodewsp != null)) {
                IdPodmiotu = long.Parse(nodewsp, culture);
            }
            nodewsp = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "Nazwa", false);
            if ((nodewsp != null)) {
                Nazwa = nodewsp;
            }
            nodewsp = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "Imie", false);
            if ((nodewsp != null)) {
                Imie = nodewsp;
            }
            nodewsp = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "Nazwisko", false);
            if ((nodewsp != null)) {
                Nazwisko = nodewsp;
            }
            nodewsp = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "Zdjecie", false);
            if ((nodewsp != null)) {
                Zdjecie = System.Convert.FromBase64String(nodewsp);
            }
            nodewsp = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "Stanowisko", false);
            if ((nodewsp != null)) {
                Stanowisko = nodewsp;
            }
            nodewsp = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "Dzial", false);
            if ((nodewsp != null)) {
                Dzial = nodewsp;
            }
            nodewsp = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "Uwagi", false);
            if ((nodewsp != null)) {
                Uwagi = nodewsp;
            }
            nodewsp = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "IdS", false);
            if ((nodewsp != null)) {
                IdS = nodewsp;
            }
            children = node.SelectNodes("FK_wspElementKontaktu_konKontakt/node()");
            if ((children != null)) {
                System.Xml.XmlNode childNode;
                wspElementKontaktuSimple childSimple;
                this.wspElementKontaktuList = new System.Collections.Generic.List<wspElementKontaktuSimple>();
                foreach (System.Xml.XmlNode childNode_loopVariable in children) {
                    childNode = childNode_loopVariable;
                    // Passing null as the second argument selects the child's attribute-reading
                    // constructor, which matches the form used for the parent.
                    childSimple = new wspElementKontaktuSimple(childNode, null);
                    childSimple.konKontakt = this;
                    this.wspElementKontaktuList.Add(childSimple);
                }
            }
        }
        
        /// <summary>
        /// Emits the ten scalar columns in a fixed order. Related objects, child elements, SUID,
        /// DataOstatniejModyfikacji, IdPodmiotuUID and Kontrahent are left out.
        /// </summary>
        public System.Xml.Linq.XElement CreateXElementForColumns() {
            // Null content gives an empty element. Numbers go through XmlConvert, so IdKontaktu 42
            // becomes <IdKontaktu>42</IdKontaktu>. Zdjecie is tested first because
            // Convert.ToBase64String throws on a null array.
            System.Xml.Linq.XElement xelemObj = new System.Xml.Linq.XElement("konKontakt", new System.Xml.Linq.XElement("IdKontaktu", this.IdKontaktu), new System.Xml.Linq.XElement("IdPodmiotu", this.IdPodmiotu), new System.Xml.Linq.XElement("Nazwa", this.Nazwa), new System.Xml.Linq.XElement("Imie", this.Imie), new System.Xml.Linq.XElement("Nazwisko", this.Nazwisko), new System.Xml.Linq.XElement("Zdjecie", (this.Zdjecie != null) ? System.Convert.ToBase64String(this.Zdjecie) : null), new System.Xml.Linq.XElement("Stanowisko", this.Stanowisko), new System.Xml.Linq.XElement("Dzial", this.Dzial), new System.Xml.Linq.XElement("Uwagi", this.Uwagi), new System.Xml.Linq.XElement("IdS", this.IdS));
            return xelemObj;
        }
        
        /// <summary>
        /// Only the child-element constructor or this setter gives it a value.
        /// </summary>
        public System.Nullable<System.Guid> SUID {
            get {
                return this._SUID;
            }
            set {
                this._SUID = value;
            }
        }
        
        public System.Nullable<System.DateTime> DataOstatniejModyfikacji {
            get {
                return this._DataOstatniejModyfikacji;
            }
            set {
                this._DataOstatniejModyfikacji = value;
            }
        }
    }
    
    /// <summary>
    /// A packaging-unit line: a quantity of one unit of measure for a goods item, with optional
    /// links to both related records.
    /// </summary>
    public class towOpakowanieJednostkiMiarySimple : SELTENIX.ERP.Mag.Interfaces.ItowOpakowanieJednostkiMiaryDal, SELTENIX.Core.Interfaces.IBusinessSimpleElement {
        
        public System.Nullable<System.Guid> IdJednostkiMiaryUID;

        public towJednostkaMiarySimple towJednostkaMiary;

        public System.Nullable<System.Guid> IdTowaruUID;

        public towTowarSimple towTowar;

        private long _IdOpakowaniaJednostkiMiary;

        private System.Nullable<int> _IdJednostkiMiary;

        private System.Nullable<long> _IdTowaru;

        private System.Nullable<decimal> _Ilosc;
        
        public long IdOpakowaniaJednostkiMiary {
            get {
                return this._IdOpakowaniaJednostkiMiary;
            }
            set {
                this._IdOpakowaniaJednostkiMiary = value;
            }
        }
        
        public System.Nullable<int> IdJednostkiMiary {
            get {
                return this._IdJednostkiMiary;
            }
            set {
                this._IdJednostkiMiary = value;
            }
        }
        
        public System.Nullable<long> IdTowaru {
            get {
                return this._IdTowaru;
            }
            set {
                this._IdTowaru = value;
            }
        }
        
        public System.Nullable<decimal> Ilosc {
            get {
                return this._Ilosc;
            }
            set {
                this._Ilosc = value;
            }
        }
        
        /// <summary>
        /// Leaves every column null or zero and both related objects unset.
        /// </summary>
        public towOpakowanieJednostkiMiarySimple() {
        }
        
        /// <summary>
        /// Copies the four columns and wraps each non-null related object in a new Simple copy. The
        /// UID fields stay null, and a null item throws NullReferenceException.
        /// </summary>
        public towOpakowanieJednostkiMiarySimple(SELTENIX.ERP.Mag.Interfaces.ItowOpakowanieJednostkiMiary item) {
            IdOpakowaniaJednostkiMiary = item.IdOpakowaniaJednostkiMiary;
            IdJednostkiMiary = item.IdJednostkiMiary;
            IdTowaru = item.IdTowaru;
            Ilosc = item.Ilosc;
            if ((item.towJednostkaMiary != null)) {
                this.towJednostkaMiary = new towJednostkaMiarySimple(item.towJednostkaMiary);
            }
            if ((item.towTowar != null)) {
                this.towTowar = new towTowarSimple(item.towTowar);
            }
        }
        
        /// <summary>
        /// Reads columns from child elements with en-US parsing. A missing element leaves the field
        /// at its default: 0 for IdOpakowaniaJednostkiMiary, null for the rest. An empty element,
        /// as the writer gives a null value, leaves a nullable column null.
        /// </summary>
        public towOpakowanieJednostkiMiarySimple(System.Xml.XmlNode node) {
            System.Globalization.CultureInfo culture = new System.Globalization.CultureInfo("en-US");
            System.Xml.XmlNode nodewsp = null;
            nodewsp = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "IdOpakowaniaJednostkiMiary");
            if ((nodewsp != null)) {
                IdOpakowaniaJednostkiMiary = long.Parse(nodewsp.InnerText, culture);
            }
            nodewsp = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "IdJednostkiMiary");
            // The writer emits an empty element for a null IdJednostkiMiary, and this check turns
            // that back into null. Text such as "5" becomes 5.
            if (((nodewsp != null) && (nodewsp.InnerText.Length > 0))) {
                IdJednostkiMiary = int.Parse(nodewsp.InnerText, culture);
            }
            nodewsp = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "IdTowaru");
            if (((nodewsp != null) && (nodewsp.InnerText.Length > 0))) {
                IdTowaru = long.Parse(nodewsp.InnerText, culture);
            }
            nodewsp = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "Ilosc");
            if (((nodewsp != null) && (nodewsp.InnerText.Length > 0))) {
                // decimal.Parse with en-US reads "2.5" as two and a half. A value written by
                // XmlConvert, which also uses a point, round-trips unchanged.
                Ilosc = decimal.Parse(nodewsp.InnerText, culture);
            }
            // Neither UID field has an empty-text check, so an empty element throws
            // FormatException. Both are read only here.
            nodewsp = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "IdJednostkiMiaryUID");
            if ((nodewsp != null)) {
                IdJednostkiMiaryUID = new System.Guid(nodewsp.InnerText);
            }
            nodewsp = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "IdTowaruUID");
            if ((nodewsp != null)) {
                IdTowaruUID = new System.Guid(nodewsp.InnerText);
            }
        }
        
        /// <summary>
        /// Reads the four columns from attributes and never reads the UID fields. Only a null value
        /// skips a column, so an empty string would reach the parse call and throw.
        /// </summary>
        public towOpakowanieJednostkiMiarySimple(System.Xml.XmlNode node, string wersja) {
            System.Globalization.CultureInfo culture = new System.Globalization.CultureInfo("en-US");
            string nodewsp = string.Empty;
            nodewsp = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "IdOpakowaniaJednostkiMiary", false);
            if ((nodewsp != null)) {
                IdOpakowaniaJednostkiMiary = long.Parse(nodewsp, culture);
            }
            nodewsp = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "IdJednostkiMiary", false);
            if ((nodewsp != null)) {
                IdJednostkiMiary = int.Parse(nodewsp, culture);
            }
            nodewsp = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "IdTowaru", false);
            if ((nodewsp != null)) {
                IdTowaru = long.Parse(nodewsp, culture);
            }
            nodewsp = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "Ilosc", false);
            if ((nodewsp != null)) {
                Ilosc = decimal.Parse(nodewsp, culture);
            }
        }
        
        /// <summary>
        /// Writes the four columns as child elements. A null nullable column becomes an empty
        /// element, which the child-element constructor reads back as null.
        /// </summary>
        public System.Xml.Linq.XElement CreateXElementForColumns() {
            System.Xml.Linq.XElement xelemObj = new System.Xml.Linq.XElement("towOpakowanieJednostkiMiary", new System.Xml.Linq.XElement("IdOpakowaniaJednostkiMiary", this.IdOpakowaniaJednostkiMiary), new System.Xml.Linq.XElement("IdJednostkiMiary", this.IdJednostkiMiary), new System.Xml.Linq.XElement("IdTowaru", this.IdTowaru), new System.Xml.Linq.XElement("Ilosc", this.Ilosc));
            return xelemObj;
        }
    }
}
