/*
 * Holds one definition record as a plain data object, with name, type, active flag, description
 * and three child lists of mappings and items. It can be built from an IintDefinicja, in which
 * case scalar fields are copied and child collections are wrapped. It can also be read from an XML
 * node, either from child elements or from attributes. CreateXElementForColumns writes the scalar
 * fields back out as an element. Only the interface constructor fills the child lists; both XML
 * forms leave them null.
 */
namespace SELTENIX.ERP.Int.BO.Simple
{
    using SELTENIX.Core.Interfaces;
    using SELTENIX.ERP.Int.Interfaces;
    using System;
    using System.Collections.Generic;
    using System.Xml;
    using System.Xml.Linq;
    using System.Globalization;

    public class intDefinicjaSimple : IintDefinicjaDal, IBusinessSimpleElement
    {
        public intDefinicjaSimple() { }

        /// <summary>
        /// Copies the five scalar fields and rebuilds each child collection as a new list of Simple
        /// wrappers. A null source collection leaves the matching list null rather than empty.
        /// </summary>
        public intDefinicjaSimple(IintDefinicja item)
        {
            this.IdDefinicji = item.IdDefinicji;
            this.Nazwa = item.Nazwa;
            this.Typ = item.Typ;
            this.CzyAktywna = item.CzyAktywna;
            this.Opis = item.Opis;
            if (item.intMapowaniePlatnoscis != null)
            {
                this.intMapowaniePlatnosciList = new List<intMapowaniePlatnosciSimple>();
                foreach (IintMapowaniePlatnosci el in item.intMapowaniePlatnoscis)
                {
                    var elem = new intMapowaniePlatnosciSimple(el);
                    // Points the child back at this new object rather than at the source item, so
                    // the children and their parent belong to the same object graph.
                    elem.intDefinicja = this;
                    this.intMapowaniePlatnosciList.Add(elem);
                }
            }
            if (item.intMapowanieStatusows != null)
            {
                this.intMapowanieStatusowList = new List<intMapowanieStatusowSimple>();
                foreach (IintMapowanieStatusow el in item.intMapowanieStatusows)
                {
                    var elem = new intMapowanieStatusowSimple(el);
                    elem.intDefinicja = this;
                    this.intMapowanieStatusowList.Add(elem);
                }
            }
            if (item.intPozycjaDefinicjis != null)
            {
                this.intPozycjaDefinicjiList = new List<intPozycjaDefinicjiSimple>();
                foreach (IintPozycjaDefinicji el in item.intPozycjaDefinicjis)
                {
                    var elem = new intPozycjaDefinicjiSimple(el);
                    elem.intDefinicja = this;
                    this.intPozycjaDefinicjiList.Add(elem);
                }
            }
        }

        /// <summary>
        /// Element form: a missing child element leaves its field at the default (0 or null).
        /// IdDefinicji is parsed with en-US culture, and non-numeric text makes Int32.Parse throw.
        /// </summary>
        public intDefinicjaSimple(XmlNode node)
        {
            CultureInfo ci = new CultureInfo("en-US"); // to replace , with . (in float)
            XmlNode auxNode = null;
            auxNode = XmlHelper.GetChildWithName(node, "IdDefinicji");
            if (auxNode != null)
                this.IdDefinicji = Int32.Parse(auxNode.InnerText, ci);
            auxNode = XmlHelper.GetChildWithName(node, "Nazwa");
            if (auxNode != null)
                this.Nazwa = auxNode.InnerText;
            auxNode = XmlHelper.GetChildWithName(node, "Typ");
            if (auxNode != null)
                this.Typ = auxNode.InnerText;
            auxNode = XmlHelper.GetChildWithName(node, "CzyAktywna");
            // Empty text leaves CzyAktywna null. "1" or "true" in any letter case gives true, and
            // any other text, such as "0" or "yes", gives false.
            if (auxNode != null && auxNode.InnerText != string.Empty)
                this.CzyAktywna = auxNode.InnerText == "1" || string.Equals(auxNode.InnerText, "true", StringComparison.OrdinalIgnoreCase);
            auxNode = XmlHelper.GetChildWithName(node, "Opis");
            if (auxNode != null)
                this.Opis = auxNode.InnerText;
        }

        public intDefinicjaSimple(XmlNode node, string wersja)
        {
            CultureInfo ci = new CultureInfo("en-US"); // to replace , with . (in float)
            string auxValue = string.Empty;
            // Attribute form: a null value from GetAttributeValue leaves the field unchanged, so
            // absent attributes keep the defaults.
            auxValue = XmlHelper.GetAttributeValue(node, "IdDefinicji", false);
            if (auxValue != null)
                this.IdDefinicji = Int32.Parse(auxValue, ci);
            auxValue = XmlHelper.GetAttributeValue(node, "Nazwa", false);
            if (auxValue != null)
                this.Nazwa = auxValue;
            auxValue = XmlHelper.GetAttributeValue(node, "Typ", false);
            if (auxValue != null)
                this.Typ = auxValue;
            auxValue = XmlHelper.GetAttributeValue(node, "CzyAktywna", false);
            // Only "1" means true here; the element form also takes "true".
            if (auxValue != null)
                this.CzyAktywna = auxValue == "1" ? true : false;
            auxValue = XmlHelper.GetAttributeValue(node, "Opis", false);
            if (auxValue != null)
                this.Opis = auxValue;
        }

        /// <summary>
        /// Writes only the scalar fields, not the child lists. A null string or null CzyAktywna
        /// becomes an empty element. A true flag is written as "true", which the element
        /// constructor reads back as true, and an empty CzyAktywna element reads back as null.
        /// </summary>
        public XElement CreateXElementForColumns()
        {
            XElement item = new XElement("intDefinicja",
                new XElement("IdDefinicji", this.IdDefinicji),
                new XElement("Nazwa", this.Nazwa),
                new XElement("Typ", this.Typ),
                new XElement("CzyAktywna", this.CzyAktywna),
                new XElement("Opis", this.Opis)
                );
            return item;
        }


        public int IdDefinicji
        {
            get { return this.idDefinicji; }
            set
            {
                this.idDefinicji = value;
            }
        }
        public string Nazwa
        {
            get { return this.nazwa; }
            set
            {
                this.nazwa = value;
            }
        }
        public string Typ
        {
            get { return this.typ; }
            set
            {
                this.typ = value;
            }
        }
        /// <summary>
        /// Nullable, so null can stand for a flag that was never read, as after an empty CzyAktywna
        /// element.
        /// </summary>
        public bool? CzyAktywna
        {
            get { return this.czyAktywna; }
            set
            {
                this.czyAktywna = value;
            }
        }
        public string Opis
        {
            get { return this.opis; }
            set
            {
                this.opis = value;
            }
        }
        /// <summary>
        /// These lists stay null unless the IintDefinicja constructor found a non-null source
        /// collection.
        /// </summary>
        public List<intMapowaniePlatnosciSimple> intMapowaniePlatnosciList;
        public List<intMapowanieStatusowSimple> intMapowanieStatusowList;
        public List<intPozycjaDefinicjiSimple> intPozycjaDefinicjiList;

        /// <summary>
        /// Backing fields for the properties above; the setters store values with no checks.
        /// </summary>
        int idDefinicji;
        string nazwa;
        string typ;
        bool? czyAktywna;
        string opis;
    }
}
