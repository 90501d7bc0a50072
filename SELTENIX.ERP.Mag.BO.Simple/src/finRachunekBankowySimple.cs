/*
 * Holds a detached copy of one bank account: six scalar columns, a record version, two
 * synchronization values, copies of two linked records and seven dependent lists. The item
 * constructor builds the whole graph, copying each linked record and each list element through
 * that type's own item constructor and then pointing every child back at this instance. The two
 * XML constructors rebuild scalar values only: one from child elements, the other from attributes.
 * CreateXElementForColumns writes the six columns as child elements with the names the
 * child-element reader looks for, so its output can be read back by that constructor.
 */
namespace SELTENIX.ERP.Mag.BO.Simple
{
    /// <summary>
    /// Transfer copy of a bank account. It also carries its linked contractor and office, and every
    /// dependent list whose children point back at this copy.
    /// </summary>
    public class finRachunekBankowySimple : SELTENIX.ERP.Mag.Interfaces.IfinRachunekBankowyDal, SELTENIX.Core.Interfaces.IBusinessSimpleElement, SELTENIX.Core.Interfaces.ISynchronizable
    {
        /// <summary>
        /// Set only by the item constructor, and only when the source link is non-null. Neither XML
        /// reader nor CreateXElementForColumns touches this field or sloUrzad.
        /// </summary>
        public SELTENIX.ERP.Mag.BO.Simple.konKontrahentSimple konKontrahent;
        public SELTENIX.ERP.Mag.BO.Simple.sloUrzadSimple sloUrzad;
        /// <summary>
        /// Each list stays null when the source list is null and is empty when the source list is
        /// empty. Callers must tell the two apart.
        /// </summary>
        public System.Collections.Generic.List<SELTENIX.ERP.Mag.BO.Simple.finDokumentWindykacyjnySimple> finDokumentWindykacyjnyList;
        /// <summary>
        /// Filled by the item constructor, with each element's finRachunekBankowyDo set to this
        /// instance.
        /// </summary>
        public System.Collections.Generic.List<SELTENIX.ERP.Mag.BO.Simple.finDrukBankowySimple> finDrukBankowyList;
        /// <summary>
        /// Holds the same element type as finDrukBankowyList, but these entries are linked through
        /// finRachunekBankowyOd, not finRachunekBankowyDo.
        /// </summary>
        public System.Collections.Generic.List<SELTENIX.ERP.Mag.BO.Simple.finDrukBankowySimple> finDrukBankowy1List;
        /// <summary>
        /// finKasaList, hanZamowienieList and konKontrahentRachunekBankowyList point their children
        /// back through a field named finRachunekBankowy. hanDokumentHandlowyList uses
        /// RachunekBankowy instead.
        /// </summary>
        public System.Collections.Generic.List<SELTENIX.ERP.Mag.BO.Simple.finKasaSimple> finKasaList;
        public System.Collections.Generic.List<SELTENIX.ERP.Mag.BO.Simple.hanDokumentHandlowySimple> hanDokumentHandlowyList;
        public System.Collections.Generic.List<SELTENIX.ERP.Mag.BO.Simple.hanZamowienieSimple> hanZamowienieList;
        public System.Collections.Generic.List<SELTENIX.ERP.Mag.BO.Simple.konKontrahentRachunekBankowySimple> konKontrahentRachunekBankowyList;
        /// <summary>
        /// Not nullable, so a copy built by the default constructor, or from XML without
        /// IdRachunku, holds 0.
        /// </summary>
        private long idRachunku;
        private System.Nullable<long> idPodmiotu;
        private string nazwaOddzialuBanku;
        private string numerKonta;
        /// <summary>
        /// Three states: null when unknown, otherwise true or false. Each reader sets it only when
        /// a value is present.
        /// </summary>
        private System.Nullable<bool> czyIBAN;
        private string swift;
        /// <summary>
        /// Set only through the property. No constructor or the column writer touches it.
        /// </summary>
        private byte[] wersjaRekordu;
        /// <summary>
        /// Both this field and dataOstatniejModyfikacji are set only by the child-element XML
        /// constructor or through their properties.
        /// </summary>
        private System.Nullable<System.Guid> suid;
        private System.Nullable<System.DateTime> dataOstatniejModyfikacji;
        public long IdRachunku
        {
            get
            {
                return this.idRachunku;
            }
            set
            {
                this.idRachunku = value;
            }
        }
        public System.Nullable<long> IdPodmiotu
        {
            get
            {
                return this.idPodmiotu;
            }
            set
            {
                this.idPodmiotu = value;
            }
        }
        public string NazwaOddzialuBanku
        {
            get
            {
                return this.nazwaOddzialuBanku;
            }
            set
            {
                this.nazwaOddzialuBanku = value;
            }
        }
        public string NumerKonta
        {
            get
            {
                return this.numerKonta;
            }
            set
            {
                this.numerKonta = value;
            }
        }
        public System.Nullable<bool> CzyIBAN
        {
            get
            {
                return this.czyIBAN;
            }
            set
            {
                this.czyIBAN = value;
            }
        }
        public string SWIFT
        {
            get
            {
                return this.swift;
            }
            set
            {
                this.swift = value;
            }
        }
        /// <summary>
        /// The getter hands out the stored array itself and the setter keeps the caller's array, so
        /// changes to its bytes on either side show through the other.
        /// </summary>
        public byte[] WersjaRekordu
        {
            get
            {
                return this.wersjaRekordu;
            }
            set
            {
                this.wersjaRekordu = value;
            }
        }

        /// <summary>
        /// Leaves every field at its default: ids 0 or null, strings, links and all seven lists
        /// null.
        /// </summary>
        public finRachunekBankowySimple()
        {
            return;
        }
        /// <summary>
        /// Copies the scalar columns, then the linked records, then each dependent list.
        /// WersjaRekordu, SUID and DataOstatniejModyfikacji are not copied.
        /// </summary>
        public finRachunekBankowySimple(SELTENIX.ERP.Mag.Interfaces.IfinRachunekBankowy item)
        {
            // The cast throws InvalidCastException when item does not also implement
            // IfinRachunekBankowyDal, so such an item fails before any field is set.
            this.IdRachunku = ((SELTENIX.ERP.Mag.Interfaces.IfinRachunekBankowyDal)(item)).IdRachunku;
            this.IdPodmiotu = ((SELTENIX.ERP.Mag.Interfaces.IfinRachunekBankowyDal)(item)).IdPodmiotu;
            this.NazwaOddzialuBanku = ((SELTENIX.ERP.Mag.Interfaces.IfinRachunekBankowyDal)(item)).NazwaOddzialuBanku;
            this.NumerKonta = ((SELTENIX.ERP.Mag.Interfaces.IfinRachunekBankowyDal)(item)).NumerKonta;
            this.CzyIBAN = ((SELTENIX.ERP.Mag.Interfaces.IfinRachunekBankowyDal)(item)).CzyIBAN;
            this.SWIFT = ((SELTENIX.ERP.Mag.Interfaces.IfinRachunekBankowyDal)(item)).SWIFT;
            // A null source link leaves the matching field null. There is no placeholder object.
            if ((item.konKontrahent != null))
            {
                this.konKontrahent = new SELTENIX.ERP.Mag.BO.Simple.konKontrahentSimple(item.konKontrahent);
            }
            if ((item.sloUrzad != null))
            {
                this.sloUrzad = new SELTENIX.ERP.Mag.BO.Simple.sloUrzadSimple(item.sloUrzad);
            }
            if ((item.finDokumentWindykacyjnys != null))
            {
                this.finDokumentWindykacyjnyList = new System.Collections.Generic.List<SELTENIX.ERP.Mag.BO.Simple.finDokumentWindykacyjnySimple>();
                // Elements keep the source enumeration order. The back-link is assigned after each
                // child's constructor returns, so it replaces whatever that constructor put in the
                // field.
                foreach (SELTENIX.ERP.Mag.Interfaces.IfinDokumentWindykacyjny i in item.finDokumentWindykacyjnys)
                {
                    SELTENIX.ERP.Mag.BO.Simple.finDokumentWindykacyjnySimple d = new SELTENIX.ERP.Mag.BO.Simple.finDokumentWindykacyjnySimple(i);
                    // Each child points back at this instance, so the resulting graph is cyclic.
                    // Any serializer walking the references must handle the loops.
                    d.finRachunekBankowy = this;
                    this.finDokumentWindykacyjnyList.Add(d);
                }
            }
            if ((item.finDrukBankowys != null))
            {
                this.finDrukBankowyList = new System.Collections.Generic.List<SELTENIX.ERP.Mag.BO.Simple.finDrukBankowySimple>();
                foreach (SELTENIX.ERP.Mag.Interfaces.IfinDrukBankowy i0 in item.finDrukBankowys)
                {
                    SELTENIX.ERP.Mag.BO.Simple.finDrukBankowySimple d0 = new SELTENIX.ERP.Mag.BO.Simple.finDrukBankowySimple(i0);
                    // Children of finDrukBankowys are linked through the Do side. Children of
                    // finDrukBankowy1s, below, are linked through the Od side. Swapping these
                    // inverts the direction of the bank print.
                    d0.finRachunekBankowyDo = this;
                    this.finDrukBankowyList.Add(d0);
                }
            }
            if ((item.finDrukBankowy1s != null))
            {
                this.finDrukBankowy1List = new System.Collections.Generic.List<SELTENIX.ERP.Mag.BO.Simple.finDrukBankowySimple>();
                foreach (SELTENIX.ERP.Mag.Interfaces.IfinDrukBankowy i1 in item.finDrukBankowy1s)
                {
                    SELTENIX.ERP.Mag.BO.Simple.finDrukBankowySimple d1 = new SELTENIX.ERP.Mag.BO.Simple.finDrukBankowySimple(i1);
                    // For example, an item listed in both finDrukBankowys and finDrukBankowy1s
                    // becomes two separate copies: one with its Do side set to this instance, one
                    // with its Od side set.
                    d1.finRachunekBankowyOd = this;
                    this.finDrukBankowy1List.Add(d1);
                }
            }
            if ((item.finKasas != null))
            {
                this.finKasaList = new System.Collections.Generic.List<SELTENIX.ERP.Mag.BO.Simple.finKasaSimple>();
                foreach (SELTENIX.ERP.Mag.Interfaces.IfinKasa i2 in item.finKasas)
                {
                    SELTENIX.ERP.Mag.BO.Simple.finKasaSimple d2 = new SELTENIX.ERP.Mag.BO.Simple.finKasaSimple(i2);
                    d2.finRachunekBankowy = this;
                    this.finKasaList.Add(d2);
                }
            }
            if ((item.hanDokumentHandlowys != null))
            {
                this.hanDokumentHandlowyList = new System.Collections.Generic.List<SELTENIX.ERP.Mag.BO.Simple.hanDokumentHandlowySimple>();
                foreach (SELTENIX.ERP.Mag.Interfaces.IhanDokumentHandlowy i3 in item.hanDokumentHandlowys)
                {
                    SELTENIX.ERP.Mag.BO.Simple.hanDokumentHandlowySimple d3 = new SELTENIX.ERP.Mag.BO.Simple.hanDokumentHandlowySimple(i3);
                    // The hanDokumentHandlowySimple child links back through RachunekBankowy, not
                    // finRachunekBankowy as the other lists do.
                    d3.RachunekBankowy = this;
                    this.hanDokumentHandlowyList.Add(d3);
                }
            }
            if ((item.hanZamowienies != null))
            {
                this.hanZamowienieList = new System.Collections.Generic.List<SELTENIX.ERP.Mag.BO.Simple.hanZamowienieSimple>();
                foreach (SELTENIX.ERP.Mag.Interfaces.IhanZamowienie i4 in item.hanZamowienies)
                {
                    SELTENIX.ERP.Mag.BO.Simple.hanZamowienieSimple d4 = new SELTENIX.ERP.Mag.BO.Simple.hanZamowienieSimple(i4);
                    d4.finRachunekBankowy = this;
                    this.hanZamowienieList.Add(d4);
                }
            }
            if ((item.konKontrahentRachunekBankowys != null))
            {
                this.konKontrahentRachunekBankowyList = new System.Collections.Generic.List<SELTENIX.ERP.Mag.BO.Simple.konKontrahentRachunekBankowySimple>();
                foreach (SELTENIX.ERP.Mag.Interfaces.IkonKontrahentRachunekBankowy i5 in item.konKontrahentRachunekBankowys)
                {
                    SELTENIX.ERP.Mag.BO.Simple.konKontrahentRachunekBankowySimple d5 = new SELTENIX.ERP.Mag.BO.Simple.konKontrahentRachunekBankowySimple(i5);
                    d5.finRachunekBankowy = this;
                    this.konKontrahentRachunekBankowyList.Add(d5);
                }
            }
        }
        /// <summary>
        /// Reads child elements, including SUID and DataOstatniejModyfikacji, which the attribute
        /// reader ignores. A missing element keeps the default value. Malformed numbers, GUIDs or
        /// dates throw.
        /// </summary>
        public finRachunekBankowySimple(System.Xml.XmlNode node)
        {
            // Numbers and the date are parsed with fixed en-US rules, so the result does not
            // depend on the machine's regional settings.
            System.Globalization.CultureInfo culture = new System.Globalization.CultureInfo("en-US");
            System.Xml.XmlNode childNode = null;
            System.Xml.XmlNodeList childNodes = null;
            childNode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "IdRachunku");
            if ((childNode != null))
            {
                // Unlike IdPodmiotu, there is no length check here, so an empty IdRachunku element
                // reaches long.Parse and throws FormatException instead of leaving 0.
                this.IdRachunku = long.Parse(childNode.InnerText, culture);
            }
            childNode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "IdPodmiotu");
            if (((childNode != null) && (childNode.InnerText.Length > 0)))
            {
                // An empty IdPodmiotu element leaves the value null. For example, the empty
                // element that CreateXElementForColumns writes for a null IdPodmiotu reads back as
                // null.
                this.IdPodmiotu = new System.Nullable<long>(long.Parse(childNode.InnerText, culture));
            }
            childNode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "NazwaOddzialuBanku");
            if ((childNode != null))
            {
                // String columns take InnerText as is, so an empty element yields an empty string,
                // not null. A null NazwaOddzialuBanku written as an empty element therefore comes
                // back as "".
                this.NazwaOddzialuBanku = childNode.InnerText;
            }
            childNode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "NumerKonta");
            if ((childNode != null))
            {
                this.NumerKonta = childNode.InnerText;
            }
            childNode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "CzyIBAN");
            if (((childNode != null) && (childNode.InnerText.Length > 0)))
            {
                // Only the exact text "1" or "true" gives true. An empty element stays null.
                // Any other text gives false.
                this.CzyIBAN = new System.Nullable<bool>(((childNode.InnerText == "1") || (childNode.InnerText == "true")));
            }
            childNode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "SWIFT");
            if ((childNode != null))
            {
                this.SWIFT = childNode.InnerText;
            }
            childNode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "SUID");
            if ((childNode != null))
            {
                // There is no length check, so an empty SUID element goes to the Guid constructor
                // and throws FormatException.
                this.SUID = new System.Nullable<System.Guid>(new System.Guid(childNode.InnerText));
            }
            childNode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "DataOstatniejModyfikacji");
            if ((childNode != null))
            {
                // The date is parsed with en-US rules, so for example "03/04/2020" reads as March
                // 4, not April 3.
                this.DataOstatniejModyfikacji = new System.Nullable<System.DateTime>(System.DateTime.Parse(childNode.InnerText, culture));
            }
        }
        /// <summary>
        /// The wersja argument is unused. SUID and DataOstatniejModyfikacji are never read in this
        /// form.
        /// </summary>
        public finRachunekBankowySimple(System.Xml.XmlNode node, string wersja)
        {
            System.Globalization.CultureInfo culture = new System.Globalization.CultureInfo("en-US");
            string attributeValue = string.Empty;
            System.Xml.XmlNodeList childNodes = null;
            attributeValue = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "IdRachunku", false);
            // The code treats a null result from GetAttributeValue as a missing attribute and
            // leaves the field at its default.
            if ((attributeValue != null))
            {
                this.IdRachunku = long.Parse(attributeValue, culture);
            }
            attributeValue = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "IdPodmiotu", false);
            if ((attributeValue != null))
            {
                // There is no length check as in the child-element reader. If the helper returns
                // an empty string, long.Parse throws FormatException and the value does not stay
                // null.
                this.IdPodmiotu = new System.Nullable<long>(long.Parse(attributeValue, culture));
            }
            attributeValue = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "NazwaOddzialuBanku", false);
            if ((attributeValue != null))
            {
                // Strings are taken as returned, so NazwaOddzialuBanku, NumerKonta and SWIFT
                // become null only when GetAttributeValue returns null.
                this.NazwaOddzialuBanku = attributeValue;
            }
            attributeValue = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "NumerKonta", false);
            if ((attributeValue != null))
            {
                this.NumerKonta = attributeValue;
            }
            attributeValue = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "CzyIBAN", false);
            if ((attributeValue != null))
            {
                // In this reader only "1" is true. LINQ to XML
                // writes a bool as "true", so the output of CreateXElementForColumns reads back as
                // false here.
                this.CzyIBAN = new System.Nullable<bool>((attributeValue == "1"));
            }
            attributeValue = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "SWIFT", false);
            if ((attributeValue != null))
            {
                this.SWIFT = attributeValue;
            }
        }
        /// <summary>
        /// Writes only the six scalar columns. Links, lists, WersjaRekordu, SUID and the
        /// modification date are left out. Null values become empty elements.
        /// </summary>
        public System.Xml.Linq.XElement CreateXElementForColumns()
        {
            // Traced round trip through the child-element reader: IdRachunku 42 is written as "42"
            // and read back as 42. IdPodmiotu null is written as an empty element and stays null.
            // CzyIBAN true is written as "true" and reads back as true there.
            System.Xml.Linq.XElement columnsXml = new System.Xml.Linq.XElement("finRachunekBankowy", new object[] {
                        new System.Xml.Linq.XElement("IdRachunku", this.IdRachunku),
                        new System.Xml.Linq.XElement("IdPodmiotu", this.IdPodmiotu),
                        new System.Xml.Linq.XElement("NazwaOddzialuBanku", this.NazwaOddzialuBanku),
                        new System.Xml.Linq.XElement("NumerKonta", this.NumerKonta),
                        new System.Xml.Linq.XElement("CzyIBAN", this.CzyIBAN),
                        new System.Xml.Linq.XElement("SWIFT", this.SWIFT)});
            // Each call builds a new, unattached element. Nothing on this instance changes.
            return columnsXml;
        }
        /// <summary>
        /// Part of the synchronization data, together with DataOstatniejModyfikacji. It is filled
        /// only from the child-element XML.
        /// </summary>
        public System.Nullable<System.Guid> SUID
        {
            get
            {
                return this.suid;
            }
            set
            {
                this.suid = value;
            }
        }
        /// <summary>
        /// Stays null after the default constructor, the item constructor and the attribute reader.
        /// Only the child-element reader or this setter gives it a value.
        /// </summary>
        public System.Nullable<System.DateTime> DataOstatniejModyfikacji
        {
            get
            {
                return this.dataOstatniejModyfikacji;
            }
            set
            {
                this.dataOstatniejModyfikacji = value;
            }
        }
    }
}
