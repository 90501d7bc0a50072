/*
 * Holds a flat copy of one item record, built in one of three ways: from an IwspPrzedmiot source,
 * from child elements, or from attributes. CreateXElementForColumns writes it back as child
 * elements. The element constructor reads that output and treats empty text in nullable fields as
 * null. The attribute constructor parses any attribute value the helper returns, without that
 * empty check. All numeric and date parsing uses en-US culture, so the result does not depend on
 * the machine's culture.
 */
using System;
using SELTENIX.ERP.Mag.Interfaces;
using System.Xml;
using System.Xml.Linq;
using SELTENIX.Core.Interfaces;
using System.Globalization;


namespace SELTENIX.ERP.Mag.BO.Simple {
    /// <summary>
    /// Flat copy of a generic tracked item: type, identifiers, a lock set by a session with start
    /// and expiry times, audit dates and users, and a deleted flag.
    /// </summary>
    public class wspPrzedmiotSimple : IwspPrzedmiotDal, IBusinessSimpleElement {
        /// <summary>
        /// Non-nullable key. It stays 0 when the XML gives no value, and CreateXElementForColumns
        /// always writes it.
        /// </summary>
        public long IdPrzedmiotu {get; set; }
        public Nullable<long> IdTypuPrzedmiotu {get; set; }
        public Nullable<System.Guid> UID {get; set; }
        /// <summary>
        /// These three lock fields are copied and parsed independently. Nothing here compares the
        /// expiry date with the start date or links them to the session UID.
        /// </summary>
        public Nullable<System.Guid> UIDSesjiZakladaSemafor {get; set; }
        public Nullable<System.DateTime> DataZakladaniaSemafor {get; set; }
        public Nullable<System.DateTime> DataWygasnieciaSemafor {get; set; }
        public Nullable<System.DateTime> DataUtworzenia {get; set; }
        public Nullable<System.DateTime> DataOstatniejModyfikacji {get; set; }
        public Nullable<int> KtoWprowadzil {get; set; }
        public Nullable<int> KtoZmodyfikowal {get; set; }
        /// <summary>
        /// The element constructor assigns the text whenever the element exists. A null IdS is
        /// written as an empty element, so it reads back as "" rather than null.
        /// </summary>
        public string IdS {get; set; }
        /// <summary>
        /// XElement writes a bool as "true" or "false". The element constructor accepts "true", so
        /// this value survives a round trip through CreateXElementForColumns.
        /// </summary>
        public bool CzyUsuniety {get; set; }
        public wspPrzedmiotSimple() {
        }

        /// <summary>
        /// The source must be non-null. Only scalar columns are copied, with no related objects or
        /// lists, so the copy has no back-references.
        /// </summary>
        public wspPrzedmiotSimple(IwspPrzedmiot item) {
            IdPrzedmiotu = item.IdPrzedmiotu;
            IdTypuPrzedmiotu = item.IdTypuPrzedmiotu;
            UID = item.UID;
            UIDSesjiZakladaSemafor = item.UIDSesjiZakladaSemafor;
            DataZakladaniaSemafor = item.DataZakladaniaSemafor;
            DataWygasnieciaSemafor = item.DataWygasnieciaSemafor;
            DataUtworzenia = item.DataUtworzenia;
            DataOstatniejModyfikacji = item.DataOstatniejModyfikacji;
            KtoWprowadzil = item.KtoWprowadzil;
            KtoZmodyfikowal = item.KtoZmodyfikowal;
            IdS = item.IdS;
            CzyUsuniety = item.CzyUsuniety;
        }

        /// <summary>
        /// Fields are found by child element name, not by position, so element order in the input
        /// does not matter. Each missing field keeps its default.
        /// </summary>
        public wspPrzedmiotSimple(XmlNode node) {
            var ci = new CultureInfo("en-US");
            XmlNode tmp_node = null;
            XmlNodeList tmp_nodes = null;

            tmp_node = XmlHelper.GetChildWithName(node, "IdPrzedmiotu");
            // A missing element leaves the field at its default, 0 here and null for the nullable
            // fields below, which an empty element also leaves null.
            if (tmp_node != null) IdPrzedmiotu = long.Parse(tmp_node.InnerText, ci);

            tmp_node = XmlHelper.GetChildWithName(node, "IdTypuPrzedmiotu");
            // For example, <IdTypuPrzedmiotu/> has InnerText "", which fails the length check. The
            // field stays null instead of long.Parse("") throwing FormatException.
            if (tmp_node != null && tmp_node.InnerText.Length > 0) IdTypuPrzedmiotu = long.Parse(tmp_node.InnerText, ci);

            tmp_node = XmlHelper.GetChildWithName(node, "UID");
            // Guid parsing accepts the usual text forms. Malformed non-empty text throws
            // FormatException, which aborts the rest of the constructor.
            if (tmp_node != null && tmp_node.InnerText.Length > 0) UID = new Guid(tmp_node.InnerText);

            tmp_node = XmlHelper.GetChildWithName(node, "UIDSesjiZakladaSemafor");
            if (tmp_node != null && tmp_node.InnerText.Length > 0) UIDSesjiZakladaSemafor = new Guid(tmp_node.InnerText);

            tmp_node = XmlHelper.GetChildWithName(node, "DataZakladaniaSemafor");
            // Dates are parsed with en-US culture. A text that cannot be parsed in that culture
            // throws FormatException rather than being skipped.
            if (tmp_node != null && tmp_node.InnerText.Length > 0) DataZakladaniaSemafor = DateTime.Parse(tmp_node.InnerText, ci);

            tmp_node = XmlHelper.GetChildWithName(node, "DataWygasnieciaSemafor");
            if (tmp_node != null && tmp_node.InnerText.Length > 0) DataWygasnieciaSemafor = DateTime.Parse(tmp_node.InnerText, ci);

            tmp_node = XmlHelper.GetChildWithName(node, "DataUtworzenia");
            if (tmp_node != null && tmp_node.InnerText.Length > 0) DataUtworzenia = DateTime.Parse(tmp_node.InnerText, ci);

            tmp_node = XmlHelper.GetChildWithName(node, "DataOstatniejModyfikacji");
            if (tmp_node != null && tmp_node.InnerText.Length > 0) DataOstatniejModyfikacji = DateTime.Parse(tmp_node.InnerText, ci);

            tmp_node = XmlHelper.GetChildWithName(node, "KtoWprowadzil");
            // int.Parse throws OverflowException for text outside the int range, e.g.
            // "3000000000". The user ids are not range-checked before parsing.
            if (tmp_node != null && tmp_node.InnerText.Length > 0) KtoWprowadzil = int.Parse(tmp_node.InnerText, ci);

            tmp_node = XmlHelper.GetChildWithName(node, "KtoZmodyfikowal");
            if (tmp_node != null && tmp_node.InnerText.Length > 0) KtoZmodyfikowal = int.Parse(tmp_node.InnerText, ci);

            tmp_node = XmlHelper.GetChildWithName(node, "IdS");
            if (tmp_node != null) IdS = tmp_node.InnerText;

            tmp_node = XmlHelper.GetChildWithName(node, "CzyUsuniety");
            // Only the exact text "1" or "true", as the writer below emits a true value, gives
            // true. Any other text gives false.
            if (tmp_node != null) CzyUsuniety = tmp_node.InnerText == "1" || tmp_node.InnerText == "true" ? true : false;
        }

        /// <summary>
        /// The wersja argument only selects this attribute overload; its value is not read. Any
        /// non-null attribute value goes straight to its parser with no length check. If the helper
        /// returns "" for an empty attribute, the parse throws FormatException.
        /// </summary>
        public wspPrzedmiotSimple(XmlNode node, string wersja) {
            var ci = new CultureInfo("en-US");
            string tmp_attribute = string.Empty;
            XmlNodeList tmp_nodes = null;

            tmp_attribute = XmlHelper.GetAttributeValue(node, "IdPrzedmiotu", false);
            if (tmp_attribute != null) IdPrzedmiotu = long.Parse(tmp_attribute, ci);

            tmp_attribute = XmlHelper.GetAttributeValue(node, "IdTypuPrzedmiotu", false);
            // Unlike the element form, an empty value here is not turned into null. It is passed
            // to long.Parse as is.
            if (tmp_attribute != null) IdTypuPrzedmiotu = long.Parse(tmp_attribute, ci);

            tmp_attribute = XmlHelper.GetAttributeValue(node, "UID", false);
            if (tmp_attribute != null) UID = new Guid(tmp_attribute);

            tmp_attribute = XmlHelper.GetAttributeValue(node, "UIDSesjiZakladaSemafor", false);
            if (tmp_attribute != null) UIDSesjiZakladaSemafor = new Guid(tmp_attribute);

            tmp_attribute = XmlHelper.GetAttributeValue(node, "DataZakladaniaSemafor", false);
            if (tmp_attribute != null) DataZakladaniaSemafor = DateTime.Parse(tmp_attribute, ci);

            tmp_attribute = XmlHelper.GetAttributeValue(node, "DataWygasnieciaSemafor", false);
            if (tmp_attribute != null) DataWygasnieciaSemafor = DateTime.Parse(tmp_attribute, ci);

            tmp_attribute = XmlHelper.GetAttributeValue(node, "DataUtworzenia", false);
            if (tmp_attribute != null) DataUtworzenia = DateTime.Parse(tmp_attribute, ci);

            tmp_attribute = XmlHelper.GetAttributeValue(node, "DataOstatniejModyfikacji", false);
            if (tmp_attribute != null) DataOstatniejModyfikacji = DateTime.Parse(tmp_attribute, ci);

            tmp_attribute = XmlHelper.GetAttributeValue(node, "KtoWprowadzil", false);
            if (tmp_attribute != null) KtoWprowadzil = int.Parse(tmp_attribute, ci);

            tmp_attribute = XmlHelper.GetAttributeValue(node, "KtoZmodyfikowal", false);
            if (tmp_attribute != null) KtoZmodyfikowal = int.Parse(tmp_attribute, ci);

            tmp_attribute = XmlHelper.GetAttributeValue(node, "IdS", false);
            if (tmp_attribute != null) IdS = tmp_attribute;

            tmp_attribute = XmlHelper.GetAttributeValue(node, "CzyUsuniety", false);
            // Only "1" counts as deleted here.
            if (tmp_attribute != null) CzyUsuniety = tmp_attribute == "1" ? true : false;
        }
        /// <summary>
        /// A null nullable value gives an empty element, which the element constructor reads back as
        /// null. A value that is present, such as DataUtworzenia, is written in XML
        /// date format, not en-US text.
        /// </summary>
        public XElement CreateXElementForColumns() {
            // Each child is named exactly as the element constructor looks it up, so passing this
            // output to that constructor restores all twelve fields. Dates come back through
            // DateTime.Parse, which accepts the ISO 8601 text XElement writes.
            XElement result = new XElement("wspPrzedmiot", 
                                         new XElement("IdPrzedmiotu", IdPrzedmiotu),
                                         new XElement("IdTypuPrzedmiotu", IdTypuPrzedmiotu),
                                         new XElement("UID", UID),
                                         new XElement("UIDSesjiZakladaSemafor", UIDSesjiZakladaSemafor),
                                         new XElement("DataZakladaniaSemafor", DataZakladaniaSemafor),
                                         new XElement("DataWygasnieciaSemafor", DataWygasnieciaSemafor),
                                         new XElement("DataUtworzenia", DataUtworzenia),
                                         new XElement("DataOstatniejModyfikacji", DataOstatniejModyfikacji),
                                         new XElement("KtoWprowadzil", KtoWprowadzil),
                                         new XElement("KtoZmodyfikowal", KtoZmodyfikowal),
                                         new XElement("IdS", IdS),
                                         new XElement("CzyUsuniety", CzyUsuniety));
            // The element is new and has no parent. The caller decides where to attach or save it.
            return result;
        }

    } //wspPrzedmiotSimple
}	//SELTENIX.ERP.Mag.BO.Simple
