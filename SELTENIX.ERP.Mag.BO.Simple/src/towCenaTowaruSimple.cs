/*
 * Holds one price record for an item in plain fields and converts it between an interface-backed
 * object and XML. Three constructors fill it: one copies scalars from an ItowCenaTowaru and wraps
 * its linked item and price type in their own simple classes, one reads child elements, including
 * the synchronization identifier and timestamp, and one reads attributes with the same names.
 * CreateXElementForColumns writes the seven scalar columns as child elements in the layout that
 * the element-reading constructor parses. Parsing uses the en-US culture, so decimals must use a
 * dot, as in "12.50".
 */
using System;
using System.Xml;
using System.Xml.Linq;
using SELTENIX.ERP.Mag.Interfaces;

namespace SELTENIX.ERP.Mag.BO.Simple
{
    public class towCenaTowaruSimple : ItowCenaTowaruDal, SELTENIX.Core.Interfaces.IBusinessSimpleElement, SELTENIX.Core.Interfaces.ISynchronizable
    {
        /// <summary>
        /// Set only by the child-element constructor. The other constructors leave it null.
        /// </summary>
        public Guid? IdTowaruUID;
        /// <summary>
        /// Set only by the constructor that takes an ItowCenaTowaru, and only when that item has a
        /// linked item.
        /// </summary>
        public towTowarSimple towTowar;
        public Guid? IdTypuCenyUID;
        public towTypCenySimple towTypCeny;

        public string NazwaCeny { get; set; }
        public long IdTowaru { get; set; }
        public int IdTypuCeny { get; set; }
        public Decimal? CenaNetto { get; set; }
        public Decimal? CenaBrutto { get; set; }
        public Decimal? Marza { get; set; }
        public Decimal? Narzut { get; set; }
        public Decimal? KursWaluty { get; set; }

        public towCenaTowaruSimple()
        { }

        /// <summary>
        /// The scalars are read through a cast to ItowCenaTowaruDal, so the argument must also
        /// implement that interface or the cast throws InvalidCastException. NazwaCeny, SUID,
        /// DataOstatniejModyfikacji and both UID fields are not copied and keep their defaults.
        /// </summary>
        public towCenaTowaruSimple(ItowCenaTowaru item)
        {
            this.IdTowaru = ((ItowCenaTowaruDal)item).IdTowaru;
            this.IdTypuCeny = ((ItowCenaTowaruDal)item).IdTypuCeny;
            this.CenaNetto = ((ItowCenaTowaruDal)item).CenaNetto;
            this.CenaBrutto = ((ItowCenaTowaruDal)item).CenaBrutto;
            this.Marza = ((ItowCenaTowaruDal)item).Marza;
            this.Narzut = ((ItowCenaTowaruDal)item).Narzut;
            this.KursWaluty = ((ItowCenaTowaruDal)item).KursWaluty;
            // Linked objects are wrapped only when present, so a missing link leaves the field
            // null instead of failing.
            if (item.towTowar != null)
            {
                this.towTowar = new SELTENIX.ERP.Mag.BO.Simple.towTowarSimple(item.towTowar);
            }
            if (item.towTypCeny != null)
            {
                this.towTypCeny = new SELTENIX.ERP.Mag.BO.Simple.towTypCenySimple(item.towTypCeny);
            }
        }

        public towCenaTowaruSimple(System.Xml.XmlNode node)
        {
            // A fixed culture makes parsing independent of the machine's locale. Under a
            // comma-decimal culture, "12.50" would be read differently or fail.
            System.Globalization.CultureInfo enUS = new System.Globalization.CultureInfo("en-US");

            System.Xml.XmlNode xmlNode = null;

            xmlNode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "IdTowaru");
            // A missing element leaves the field at its default (0 or null), and an empty one leaves
            // a nullable price null. Any other element that is present but empty or malformed makes
            // Parse throw a FormatException.
            if (xmlNode != null) this.IdTowaru = long.Parse(xmlNode.InnerText, enUS);
            xmlNode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "IdTypuCeny");
            if (xmlNode != null) this.IdTypuCeny = int.Parse(xmlNode.InnerText, enUS);
            xmlNode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "CenaNetto");
            if (xmlNode != null && xmlNode.InnerText.Length > 0) this.CenaNetto = decimal.Parse(xmlNode.InnerText, enUS);
            xmlNode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "CenaBrutto");
            if (xmlNode != null && xmlNode.InnerText.Length > 0) this.CenaBrutto = decimal.Parse(xmlNode.InnerText, enUS);
            xmlNode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "Marza");
            if (xmlNode != null && xmlNode.InnerText.Length > 0) this.Marza = decimal.Parse(xmlNode.InnerText, enUS);
            xmlNode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "Narzut");
            if (xmlNode != null && xmlNode.InnerText.Length > 0) this.Narzut = decimal.Parse(xmlNode.InnerText, enUS);
            xmlNode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "KursWaluty");
            if (xmlNode != null && xmlNode.InnerText.Length > 0) this.KursWaluty = decimal.Parse(xmlNode.InnerText, enUS);
            xmlNode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "SUID");
            // new Guid throws a FormatException on empty or malformed text, so an empty SUID
            // element fails the whole constructor.
            if (xmlNode != null) this.SUID = new Guid(xmlNode.InnerText);
            xmlNode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "DataOstatniejModyfikacji");
            if (xmlNode != null) this.DataOstatniejModyfikacji = DateTime.Parse(xmlNode.InnerText, enUS);

            xmlNode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "IdTowaruUID");
            if (xmlNode != null) this.IdTowaruUID = new Guid(xmlNode.InnerText);
            xmlNode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "IdTypuCenyUID");
            if (xmlNode != null) this.IdTypuCenyUID = new Guid(xmlNode.InnerText);
        }

        /// <summary>
        /// Reads values from attributes of the node instead of child elements. SUID, the
        /// modification date and both UID fields are not read here.
        /// </summary>
        public towCenaTowaruSimple(System.Xml.XmlNode node, string wersja)
        {
            System.Globalization.CultureInfo enUS = new System.Globalization.CultureInfo("en-US");

            string xmlValue = string.Empty;

            xmlValue = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "IdTowaru", false);
            if (xmlValue != null) this.IdTowaru = long.Parse(xmlValue, enUS);
            xmlValue = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "IdTypuCeny", false);
            if (xmlValue != null) this.IdTypuCeny = int.Parse(xmlValue, enUS);
            // Unlike the element constructor, this one has no empty-text check, so an attribute
            // with CenaNetto="" makes decimal.Parse throw instead of leaving the price null.
            xmlValue = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "CenaNetto", false);
            if (xmlValue != null) this.CenaNetto = decimal.Parse(xmlValue, enUS);
            xmlValue = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "CenaBrutto", false);
            if (xmlValue != null) this.CenaBrutto = decimal.Parse(xmlValue, enUS);
            xmlValue = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "Marza", false);
            if (xmlValue != null) this.Marza = decimal.Parse(xmlValue, enUS);
            xmlValue = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "Narzut", false);
            if (xmlValue != null) this.Narzut = decimal.Parse(xmlValue, enUS);
            xmlValue = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "KursWaluty", false);
            if (xmlValue != null) this.KursWaluty = decimal.Parse(xmlValue, enUS);
        }

        public System.Xml.Linq.XElement CreateXElementForColumns()
        {
            // A null nullable value gives an empty element. For example, Marza = null writes
            // <Marza />, whose InnerText is "", so the element constructor skips it and the value
            // reads back as null. Decimals are written in culture-invariant form, with a dot,
            // which matches the en-US parsing. NazwaCeny, SUID, the modification date and the UID
            // fields are not written.
            System.Xml.Linq.XElement xElement = new XElement("towCenaTowaru",
            new XElement("IdTowaru", this.IdTowaru),
            new XElement("IdTypuCeny", this.IdTypuCeny),
            new XElement("CenaNetto", this.CenaNetto),
            new XElement("CenaBrutto", this.CenaBrutto),
            new XElement("Marza", this.Marza),
            new XElement("Narzut", this.Narzut),
            new XElement("KursWaluty", this.KursWaluty));
            return xElement;
        }

        /// <summary>
        /// Synchronization identifier. Of the constructors, only the child-element one fills it.
        /// </summary>
        public Guid? SUID { get; set; }
        public DateTime? DataOstatniejModyfikacji { get; set; }
    }
}
