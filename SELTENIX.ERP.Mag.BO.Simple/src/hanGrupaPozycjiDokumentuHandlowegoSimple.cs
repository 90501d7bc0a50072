/*
 * Holds a detached copy of a group of trade-document line items and moves it between three forms:
 * a live IhanGrupaPozycjiDokumentuHandlowego object, XML with one child element per value, and XML
 * with one attribute per value. Copying from a live object also copies the related VAT rate, unit
 * and product, the parent group when asked, the child groups and the line items, and links each
 * copied child back to this instance. The two XML constructors read only the scalar values and the
 * XmlNode one also the two UIDs, so every related object and list stays null after them.
 * CreateXElementForColumns writes the scalar values back in the child-element form that the
 * XmlNode constructor reads.
 */
namespace SELTENIX.ERP.Mag.BO.Simple
{
    using SELTENIX.Core.Interfaces;
    using SELTENIX.ERP.Mag.Interfaces;
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Xml;
    using System.Xml.Linq;

    public class hanGrupaPozycjiDokumentuHandlowegoSimple : IhanGrupaPozycjiDokumentuHandlowegoDal, IBusinessSimpleElement
    {
        /// <summary>
        /// Parent group. A copy made through the public constructor gets its own separate copy of
        /// the parent here, while a group built as a child in the copy constructor gets the very
        /// instance that built it.
        /// </summary>
        public hanGrupaPozycjiDokumentuHandlowegoSimple hanGrupaPozycjiDokumentuHandlowegohanGrupaPozycjiDokumentuHandlowego;
        /// <summary>
        /// Copied only when the source's VAT rate is non-null; neither XML constructor fills it.
        /// </summary>
        public sloStawkaVatSimple sloStawkaVat;
        /// <summary>
        /// Written only by the XmlNode constructor and never by the export, so it stays null after
        /// any other constructor; the same holds for IdTowaruUID.
        /// </summary>
        public Nullable<Guid> IdJednostkiMiaryUID;
        public towJednostkaMiarySimple towJednostkaMiary;
        public Nullable<Guid> IdTowaruUID;
        public towTowarSimple towTowar;
        /// <summary>
        /// Child groups; stays null, not empty, when the source had no list, so code reading it
        /// must check for null before iterating.
        /// </summary>
        public List<hanGrupaPozycjiDokumentuHandlowegoSimple> hanGrupaPozycjiDokumentuHandlowegoList;
        public List<hanPozycjaDokumentuHandlowegoSimple> hanPozycjaDokumentuHandlowegoList;
        /// <summary>
        /// Backing fields with no checks in their setters; values pass through unchanged in every
        /// direction.
        /// </summary>
        private long idGrupyPozycji;
        private Nullable<long> idTowaru;
        private string nazwa;
        private string opis;
        private Nullable<decimal> cenaNetto;
        private Nullable<decimal> cenaBrutto;
        private Nullable<decimal> rabat;
        private Nullable<decimal> rabatDokumentu;
        /// <summary>
        /// Stored as supplied; no member here derives it from CenaNetto and Rabat, so changing
        /// those leaves this and the other derived prices and totals as they were.
        /// </summary>
        private Nullable<decimal> cenaNettoPoRabacie;
        private Nullable<decimal> cenaBruttoPoRabacie;
        private Nullable<decimal> ilosc;
        private Nullable<int> idJednostkiMiary;
        private Nullable<int> idStawkiVat;
        private Nullable<decimal> wartoscStawkiVat;
        private Nullable<decimal> wartoscNetto;
        private Nullable<decimal> wartoscBrutto;
        private Nullable<decimal> wartoscNettoBazowa;
        private Nullable<decimal> wartoscBruttoBazowa;
        public long IdGrupyPozycji { get { return idGrupyPozycji; } set { idGrupyPozycji = value; } }
        public Nullable<long> IdTowaru { get { return idTowaru; } set { idTowaru = value; } }
        public string Nazwa { get { return nazwa; } set { nazwa = value; } }
        public string Opis { get { return opis; } set { opis = value; } }
        public Nullable<decimal> CenaNetto { get { return cenaNetto; } set { cenaNetto = value; } }
        public Nullable<decimal> CenaBrutto { get { return cenaBrutto; } set { cenaBrutto = value; } }
        public Nullable<decimal> Rabat { get { return rabat; } set { rabat = value; } }
        public Nullable<decimal> RabatDokumentu { get { return rabatDokumentu; } set { rabatDokumentu = value; } }
        public Nullable<decimal> CenaNettoPoRabacie { get { return cenaNettoPoRabacie; } set { cenaNettoPoRabacie = value; } }
        public Nullable<decimal> CenaBruttoPoRabacie { get { return cenaBruttoPoRabacie; } set { cenaBruttoPoRabacie = value; } }
        public Nullable<decimal> Ilosc { get { return ilosc; } set { ilosc = value; } }
        public Nullable<int> IdJednostkiMiary { get { return idJednostkiMiary; } set { idJednostkiMiary = value; } }
        public Nullable<int> IdStawkiVat { get { return idStawkiVat; } set { idStawkiVat = value; } }
        public Nullable<decimal> WartoscStawkiVat { get { return wartoscStawkiVat; } set { wartoscStawkiVat = value; } }
        public Nullable<decimal> WartoscNetto { get { return wartoscNetto; } set { wartoscNetto = value; } }
        public Nullable<decimal> WartoscBrutto { get { return wartoscBrutto; } set { wartoscBrutto = value; } }
        public Nullable<decimal> WartoscNettoBazowa { get { return wartoscNettoBazowa; } set { wartoscNettoBazowa = value; } }
        public Nullable<decimal> WartoscBruttoBazowa { get { return wartoscBruttoBazowa; } set { wartoscBruttoBazowa = value; } }
        /// <summary>
        /// Leaves every value at its default and every related object and list null, for filling
        /// the fields by hand.
        /// </summary>
        public hanGrupaPozycjiDokumentuHandlowegoSimple() { }

        /// <summary>
        /// Always copies the parent too, and that copy runs this same constructor, so the whole
        /// chain of ancestors is copied upward, each with its full subtree. The parent copy's child
        /// list therefore holds a second copy of this group, not this instance.
        /// </summary>
        public hanGrupaPozycjiDokumentuHandlowegoSimple(IhanGrupaPozycjiDokumentuHandlowego item)
            : this(item, true)
        {
        }

        /// <summary>
        /// The flag stops endless recursion: a child built with true would copy its parent, whose
        /// copy would copy its children again, and so on. Children are therefore built with false
        /// and linked to their parent afterwards.
        /// </summary>
        private hanGrupaPozycjiDokumentuHandlowegoSimple(IhanGrupaPozycjiDokumentuHandlowego item, bool copyParent)
        {
            this.IdGrupyPozycji = item.IdGrupyPozycji;
            this.IdTowaru = item.IdTowaru;
            this.Nazwa = item.Nazwa;
            this.Opis = item.Opis;
            this.CenaNetto = item.CenaNetto;
            this.CenaBrutto = item.CenaBrutto;
            this.Rabat = item.Rabat;
            this.RabatDokumentu = item.RabatDokumentu;
            this.CenaNettoPoRabacie = item.CenaNettoPoRabacie;
            this.CenaBruttoPoRabacie = item.CenaBruttoPoRabacie;
            this.Ilosc = item.Ilosc;
            this.IdJednostkiMiary = item.IdJednostkiMiary;
            this.IdStawkiVat = item.IdStawkiVat;
            this.WartoscStawkiVat = item.WartoscStawkiVat;
            this.WartoscNetto = item.WartoscNetto;
            this.WartoscBrutto = item.WartoscBrutto;
            this.WartoscNettoBazowa = item.WartoscNettoBazowa;
            this.WartoscBruttoBazowa = item.WartoscBruttoBazowa;
            // On these packed lines each if guards only the one assignment that follows it; the
            // next if starts a new, independent check, so the VAT rate, unit and product are
            // copied whatever copyParent is.
            if (copyParent && item.hanGrupaPozycjiDokumentuHandlowegohanGrupaPozycjiDokumentuHandlowego != null)
                hanGrupaPozycjiDokumentuHandlowegohanGrupaPozycjiDokumentuHandlowego = new hanGrupaPozycjiDokumentuHandlowegoSimple(item.hanGrupaPozycjiDokumentuHandlowegohanGrupaPozycjiDokumentuHandlowego); if (item.sloStawkaVat != null)
                sloStawkaVat = new sloStawkaVatSimple(item.sloStawkaVat); if (item.towJednostkaMiary != null)
                towJednostkaMiary = new towJednostkaMiarySimple(item.towJednostkaMiary); if (item.towTowar != null)
                towTowar = new towTowarSimple(item.towTowar); if (item.hanGrupaPozycjiDokumentuHandlowegos != null)
            {
                // Children are copied recursively without a parent copy of their own; each gets
                // this instance as its parent.
                hanGrupaPozycjiDokumentuHandlowegoList = new List<hanGrupaPozycjiDokumentuHandlowegoSimple>(); foreach (var hanGrupaPozycjiDokumentuHandlowegoElement in item.hanGrupaPozycjiDokumentuHandlowegos)
                {
                    // The child's own constructor still copies its child groups and line items, so
                    // the whole subtree below this group is copied, one level per recursive call.
                    hanGrupaPozycjiDokumentuHandlowegoSimple simpleItem = new hanGrupaPozycjiDokumentuHandlowegoSimple(hanGrupaPozycjiDokumentuHandlowegoElement, false); simpleItem.hanGrupaPozycjiDokumentuHandlowegohanGrupaPozycjiDokumentuHandlowego = this; hanGrupaPozycjiDokumentuHandlowegoList.Add(simpleItem);
                }
            }
            // A null source list leaves hanPozycjaDokumentuHandlowegoList null; an empty source
            // list gives an empty list.
            if (item.hanPozycjaDokumentuHandlowegos != null)
            {
                hanPozycjaDokumentuHandlowegoList = new List<hanPozycjaDokumentuHandlowegoSimple>(); foreach (var hanPozycjaDokumentuHandlowegoElement in item.hanPozycjaDokumentuHandlowegos)
                {
                    // Each line item points back to this group, so line items and child groups
                    // share one parent object rather than separate copies. A line built here
                    // leaves its group to this copy instead of copying it again.
                    hanPozycjaDokumentuHandlowegoSimple simpleItem = KopiaSimple.DoListy(() => new hanPozycjaDokumentuHandlowegoSimple(hanPozycjaDokumentuHandlowegoElement)); simpleItem.hanGrupaPozycjiDokumentuHandlowego = this; hanPozycjaDokumentuHandlowegoList.Add(simpleItem);
                }
            }
        }

        /// <summary>
        /// Reads values from child elements named like the properties. A missing element leaves the
        /// property at its default: zero for IdGrupyPozycji, null elsewhere. An empty element, as
        /// the export gives a null value, leaves a nullable property null. An element that is
        /// malformed makes Parse throw.
        /// </summary>
        public hanGrupaPozycjiDokumentuHandlowegoSimple(XmlNode node)
        {
            // The fixed culture makes '.' the decimal point whatever the thread culture, so
            // "12.50" reads as 12.50; decimal.Parse with its default style also accepts ',' as a
            // thousands separator here, so "1,234.5" reads as 1234.5.
            CultureInfo simpleInvariantCulture = new CultureInfo("en-US");
            XmlNode element = null;
            element = XmlHelper.GetChildWithName(node, "IdGrupyPozycji");
            // IdGrupyPozycji is not nullable, so there is no length check: an empty element makes
            // long.Parse throw FormatException.
            if (element != null)
                this.IdGrupyPozycji = long.Parse(element.InnerText, simpleInvariantCulture); // 11 // long
            element = XmlHelper.GetChildWithName(node, "IdTowaru");
            if (element != null && element.InnerText.Length > 0)
                this.IdTowaru = long.Parse(element.InnerText, simpleInvariantCulture); // 12 // Nullable<long>
            element = XmlHelper.GetChildWithName(node, "Nazwa");
            // Strings take the text as it is, so an empty element gives an empty string, not null;
            // a null Nazwa exported by CreateXElementForColumns comes back as an empty string.
            if (element != null)
                this.Nazwa = element.InnerText; // 13 // string
            element = XmlHelper.GetChildWithName(node, "Opis");
            if (element != null)
                this.Opis = element.InnerText; // 14 // string
            element = XmlHelper.GetChildWithName(node, "CenaNetto");
            if (element != null && element.InnerText.Length > 0)
                this.CenaNetto = decimal.Parse(element.InnerText, simpleInvariantCulture); // 15 // Nullable<decimal>
            element = XmlHelper.GetChildWithName(node, "CenaBrutto");
            if (element != null && element.InnerText.Length > 0)
                this.CenaBrutto = decimal.Parse(element.InnerText, simpleInvariantCulture); // 16 // Nullable<decimal>
            element = XmlHelper.GetChildWithName(node, "Rabat");
            if (element != null && element.InnerText.Length > 0)
                this.Rabat = decimal.Parse(element.InnerText, simpleInvariantCulture); // 17 // Nullable<decimal>
            element = XmlHelper.GetChildWithName(node, "RabatDokumentu");
            if (element != null && element.InnerText.Length > 0)
                this.RabatDokumentu = decimal.Parse(element.InnerText, simpleInvariantCulture); // 18 // Nullable<decimal>
            element = XmlHelper.GetChildWithName(node, "CenaNettoPoRabacie");
            if (element != null && element.InnerText.Length > 0)
                this.CenaNettoPoRabacie = decimal.Parse(element.InnerText, simpleInvariantCulture); // 19 // Nullable<decimal>
            element = XmlHelper.GetChildWithName(node, "CenaBruttoPoRabacie");
            if (element != null && element.InnerText.Length > 0)
                this.CenaBruttoPoRabacie = decimal.Parse(element.InnerText, simpleInvariantCulture); // 20 // Nullable<decimal>
            element = XmlHelper.GetChildWithName(node, "Ilosc");
            if (element != null && element.InnerText.Length > 0)
                this.Ilosc = decimal.Parse(element.InnerText, simpleInvariantCulture); // 21 // Nullable<decimal>
            element = XmlHelper.GetChildWithName(node, "IdJednostkiMiary");
            if (element != null && element.InnerText.Length > 0)
                this.IdJednostkiMiary = int.Parse(element.InnerText, simpleInvariantCulture); // 22 // Nullable<int>
            element = XmlHelper.GetChildWithName(node, "IdStawkiVat");
            if (element != null && element.InnerText.Length > 0)
                this.IdStawkiVat = int.Parse(element.InnerText, simpleInvariantCulture); // 23 // Nullable<int>
            element = XmlHelper.GetChildWithName(node, "WartoscStawkiVat");
            if (element != null && element.InnerText.Length > 0)
                this.WartoscStawkiVat = decimal.Parse(element.InnerText, simpleInvariantCulture); // 24 // Nullable<decimal>
            element = XmlHelper.GetChildWithName(node, "WartoscNetto");
            if (element != null && element.InnerText.Length > 0)
                this.WartoscNetto = decimal.Parse(element.InnerText, simpleInvariantCulture); // 25 // Nullable<decimal>
            element = XmlHelper.GetChildWithName(node, "WartoscBrutto");
            if (element != null && element.InnerText.Length > 0)
                this.WartoscBrutto = decimal.Parse(element.InnerText, simpleInvariantCulture); // 26 // Nullable<decimal>
            element = XmlHelper.GetChildWithName(node, "WartoscNettoBazowa");
            if (element != null && element.InnerText.Length > 0)
                this.WartoscNettoBazowa = decimal.Parse(element.InnerText, simpleInvariantCulture); // 27 // Nullable<decimal>
            element = XmlHelper.GetChildWithName(node, "WartoscBruttoBazowa");
            if (element != null && element.InnerText.Length > 0)
                this.WartoscBruttoBazowa = decimal.Parse(element.InnerText, simpleInvariantCulture); // 28 // Nullable<decimal>
            element = XmlHelper.GetChildWithName(node, "IdJednostkiMiaryUID");
            // No length check here: an empty element makes new Guid throw FormatException, and any
            // text that is not a GUID throws as well.
            if (element != null)
                this.IdJednostkiMiaryUID = new Guid(element.InnerText); // 33 // Nullable<Guid>
            element = XmlHelper.GetChildWithName(node, "IdTowaruUID");
            if (element != null)
                this.IdTowaruUID = new Guid(element.InnerText); // 38 // Nullable<Guid>
        }

        /// <summary>
        /// Reads the same values from attributes of node instead of child elements. A null
        /// attribute value leaves the property at its default, which is the only way a nullable
        /// value stays null in this form: an empty attribute reaches Parse and throws
        /// FormatException for every numeric value. The two UIDs are not read here.
        /// </summary>
        public hanGrupaPozycjiDokumentuHandlowegoSimple(XmlNode node, string wersja)
        {
            CultureInfo simpleInvariantCulture = new CultureInfo("en-US");
            string attributeValue = string.Empty;
            attributeValue = XmlHelper.GetAttributeValue(node, "IdGrupyPozycji", false);
            if (attributeValue != null)
                this.IdGrupyPozycji = long.Parse(attributeValue, simpleInvariantCulture); // 11 // long
            attributeValue = XmlHelper.GetAttributeValue(node, "IdTowaru", false);
            if (attributeValue != null)
                this.IdTowaru = long.Parse(attributeValue, simpleInvariantCulture); // 12 // Nullable<long>
            attributeValue = XmlHelper.GetAttributeValue(node, "Nazwa", false);
            // An empty attribute gives an empty string, not null.
            if (attributeValue != null)
                this.Nazwa = attributeValue; // 13 // string
            attributeValue = XmlHelper.GetAttributeValue(node, "Opis", false);
            if (attributeValue != null)
                this.Opis = attributeValue; // 14 // string
            attributeValue = XmlHelper.GetAttributeValue(node, "CenaNetto", false);
            if (attributeValue != null)
                this.CenaNetto = decimal.Parse(attributeValue, simpleInvariantCulture); // 15 // Nullable<decimal>
            attributeValue = XmlHelper.GetAttributeValue(node, "CenaBrutto", false);
            if (attributeValue != null)
                this.CenaBrutto = decimal.Parse(attributeValue, simpleInvariantCulture); // 16 // Nullable<decimal>
            attributeValue = XmlHelper.GetAttributeValue(node, "Rabat", false);
            if (attributeValue != null)
                this.Rabat = decimal.Parse(attributeValue, simpleInvariantCulture); // 17 // Nullable<decimal>
            attributeValue = XmlHelper.GetAttributeValue(node, "RabatDokumentu", false);
            if (attributeValue != null)
                this.RabatDokumentu = decimal.Parse(attributeValue, simpleInvariantCulture); // 18 // Nullable<decimal>
            attributeValue = XmlHelper.GetAttributeValue(node, "CenaNettoPoRabacie", false);
            if (attributeValue != null)
                this.CenaNettoPoRabacie = decimal.Parse(attributeValue, simpleInvariantCulture); // 19 // Nullable<decimal>
            attributeValue = XmlHelper.GetAttributeValue(node, "CenaBruttoPoRabacie", false);
            if (attributeValue != null)
                this.CenaBruttoPoRabacie = decimal.Parse(attributeValue, simpleInvariantCulture); // 20 // Nullable<decimal>
            attributeValue = XmlHelper.GetAttributeValue(node, "Ilosc", false);
            if (attributeValue != null)
                this.Ilosc = decimal.Parse(attributeValue, simpleInvariantCulture); // 21 // Nullable<decimal>
            attributeValue = XmlHelper.GetAttributeValue(node, "IdJednostkiMiary", false);
            if (attributeValue != null)
                this.IdJednostkiMiary = int.Parse(attributeValue, simpleInvariantCulture); // 22 // Nullable<int>
            attributeValue = XmlHelper.GetAttributeValue(node, "IdStawkiVat", false);
            if (attributeValue != null)
                this.IdStawkiVat = int.Parse(attributeValue, simpleInvariantCulture); // 23 // Nullable<int>
            attributeValue = XmlHelper.GetAttributeValue(node, "WartoscStawkiVat", false);
            if (attributeValue != null)
                this.WartoscStawkiVat = decimal.Parse(attributeValue, simpleInvariantCulture); // 24 // Nullable<decimal>
            attributeValue = XmlHelper.GetAttributeValue(node, "WartoscNetto", false);
            if (attributeValue != null)
                this.WartoscNetto = decimal.Parse(attributeValue, simpleInvariantCulture); // 25 // Nullable<decimal>
            attributeValue = XmlHelper.GetAttributeValue(node, "WartoscBrutto", false);
            if (attributeValue != null)
                this.WartoscBrutto = decimal.Parse(attributeValue, simpleInvariantCulture); // 26 // Nullable<decimal>
            attributeValue = XmlHelper.GetAttributeValue(node, "WartoscNettoBazowa", false);
            if (attributeValue != null)
                this.WartoscNettoBazowa = decimal.Parse(attributeValue, simpleInvariantCulture); // 27 // Nullable<decimal>
            attributeValue = XmlHelper.GetAttributeValue(node, "WartoscBruttoBazowa", false);
            if (attributeValue != null)
                this.WartoscBruttoBazowa = decimal.Parse(attributeValue, simpleInvariantCulture); // 28 // Nullable<decimal>
        }

        /// Przygotowanie elementu XML z danymi do uproszczonego exportu do XML
        /// Element XML z danymi do exportu
        public XElement CreateXElementForColumns()
        {
            // Export omits the UID fields and related objects. A null nullable value gives an
            // empty element, which the element constructor reads back as null.
            XElement newNode = new XElement("hanGrupaPozycjiDokumentuHandlowego",
                                             new XElement("IdGrupyPozycji", IdGrupyPozycji), // 1
                                             new XElement("IdTowaru", IdTowaru), // 2
                                             new XElement("Nazwa", Nazwa), // 3
                                             new XElement("Opis", Opis), // 4
                                             new XElement("CenaNetto", CenaNetto), // 5
                                             new XElement("CenaBrutto", CenaBrutto), // 6
                                             new XElement("Rabat", Rabat), // 7
                                             new XElement("RabatDokumentu", RabatDokumentu), // 8
                                             new XElement("CenaNettoPoRabacie", CenaNettoPoRabacie), // 9
                                             new XElement("CenaBruttoPoRabacie", CenaBruttoPoRabacie), // 10
                                             new XElement("Ilosc", Ilosc), // 11
                                             new XElement("IdJednostkiMiary", IdJednostkiMiary), // 12
                                             new XElement("IdStawkiVat", IdStawkiVat), // 13
                                             new XElement("WartoscStawkiVat", WartoscStawkiVat), // 14
                                             new XElement("WartoscNetto", WartoscNetto), // 15
                                             new XElement("WartoscBrutto", WartoscBrutto), // 16
                                             new XElement("WartoscNettoBazowa", WartoscNettoBazowa), // 17
                                             new XElement("WartoscBruttoBazowa", WartoscBruttoBazowa)); // 18
            // Nullable decimals are written through XmlConvert, so the text does not depend on the
            // thread culture; for example 1234.50m gives "1234.50", which the en-US parse in the
            // XmlNode constructor reads back unchanged. The elements follow the same property
            // order the XmlNode constructor reads them in.
            return newNode;
        }
    }
}
