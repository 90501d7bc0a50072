/*
 * Holds one recipe record as plain values, filled in one of three ways: copied from an
 * ItowReceptura, read from the child elements of an XmlNode, or read from its attributes through
 * the overload that takes an extra string. The copy constructor also wraps the related product,
 * the recipe type and three child lists, pointing each child's towReceptura back at this instance,
 * so the objects reference each other in a cycle. Both XML constructors read the scalar values
 * plus the recipe item list under FK_towRecepturaPozycja_towReceptura, parsing numbers and dates
 * with en-US culture. CreateXElementForColumns writes the scalar values back as child elements,
 * leaving out the related objects and IdTowaruUID.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Linq;
using SELTENIX.ERP.Mag.Interfaces;
using SELTENIX.Core.Interfaces;
using System.Globalization;


namespace SELTENIX.ERP.Mag.BO.Simple
{
    /// <summary>
    /// Serves both as a simple business element, through CreateXElementForColumns, and as the data
    /// carrier described by ItowRecepturaDal.
    /// </summary>
    public class towRecepturaSimple : IBusinessSimpleElement, ItowRecepturaDal
    {
        /// <summary>
        /// Leaves every value at its default; all three lists and both related objects stay null.
        /// </summary>
        public towRecepturaSimple()
        {
        }

        /// <summary>
        /// Copies the scalar values one to one. IdTowaruUID is not copied and stays null.
        /// </summary>
        public towRecepturaSimple(ItowReceptura item)
        {
            IdReceptury = item.IdReceptury;
            IdTypuReceptury = item.IdTypuReceptury;
            IdTowaru = item.IdTowaru;
            NazwaReceptury = item.NazwaReceptury;
            SciezkaDrzewka = item.SciezkaDrzewka;
            IdMagazynu = item.IdMagazynu;
            Opis = item.Opis;
            CzyDomyslna = item.CzyDomyslna;
            Aktywna = item.Aktywna;
            IdJednostki = item.IdJednostki;
            Ilosc = item.Ilosc;
            IdKoduKreskowego = item.IdKoduKreskowego;
            DataUtworzenia = item.DataUtworzenia;
            IdRecepturySzablonu = item.IdRecepturySzablonu;

            // Each related object is wrapped only when the source has one, so a missing relation
            // leaves the field null.
            if (item.towTowar != null)
                towTowar = new towTowarSimple(item.towTowar);
            if (item.towTypReceptury != null)
                towTypReceptury = new towTypRecepturySimple(item.towTypReceptury);

            // A null source collection leaves the list null, while an empty one gives an empty
            // list, so callers must tell null apart from empty.
            if (item.prdPlanPozycjas != null)
            {
                prdPlanPozycjaList = new List<prdPlanPozycjaSimple>();
                foreach (IprdPlanPozycja sk in item.prdPlanPozycjas)
                {
                    prdPlanPozycjaSimple obj = new prdPlanPozycjaSimple(sk);
                    // The back reference is set after the child is built, so every wrapped child
                    // points to this instance and not to the source item.
                    obj.towReceptura = this;
                    prdPlanPozycjaList.Add(obj);
                }
            }
            if (item.prdZleceniePozycjas != null)
            {
                prdZleceniePozycjaList = new List<prdZleceniePozycjaSimple>();
                foreach (IprdZleceniePozycja sk in item.prdZleceniePozycjas)
                {
                    prdZleceniePozycjaSimple obj = new prdZleceniePozycjaSimple(sk);
                    obj.towReceptura = this;
                    prdZleceniePozycjaList.Add(obj);
                }
            }
            if (item.towRecepturaPozycjas != null)
            {
                towRecepturaPozycjaList = new List<towRecepturaPozycjaSimple>();
                foreach (ItowRecepturaPozycja sk in item.towRecepturaPozycjas)
                {
                    towRecepturaPozycjaSimple obj = new towRecepturaPozycjaSimple(sk);
                    obj.towReceptura = this;
                    towRecepturaPozycjaList.Add(obj);
                }
            }
        }

        /// <summary>
        /// Reads child elements by name. A missing element leaves its property at the default, for
        /// example 0 for IdReceptury, false for CzyDomyslna and null for the nullable ones, which an
        /// empty element also leaves null.
        /// </summary>
        public towRecepturaSimple(XmlNode node)
        {
            // A fixed en-US culture makes parsing independent of the machine's settings: "2.5"
            // reads as 2.5 even where the local decimal separator is a comma.
            CultureInfo ci = new CultureInfo("en-US");
            XmlNode partNode = null;
            XmlNodeList nodeList = null;

            // Unlike the nullable values, there is no length check here, so an empty element goes
            // to Int64.Parse and throws FormatException.
            partNode =  XmlHelper.GetChildWithName(node, "IdReceptury");
            if (partNode != null)
                IdReceptury = Int64.Parse(partNode.InnerText,ci);
            partNode = XmlHelper.GetChildWithName(node, "IdTypuReceptury");
            if (partNode != null && partNode.InnerText.Length > 0)
                IdTypuReceptury = Int32.Parse(partNode.InnerText,ci);
            partNode = XmlHelper.GetChildWithName(node, "IdTowaru");
            if (partNode != null && partNode.InnerText.Length > 0)
                IdTowaru = Int64.Parse(partNode.InnerText,ci);
            // Text values are taken as they are, so an empty element gives an empty string, not
            // null.
            partNode = XmlHelper.GetChildWithName(node, "NazwaReceptury");
            if (partNode != null)
                NazwaReceptury = partNode.InnerText;
            partNode = XmlHelper.GetChildWithName(node, "SciezkaDrzewka");
            if (partNode != null)
                SciezkaDrzewka = partNode.InnerText;
            partNode = XmlHelper.GetChildWithName(node, "IdMagazynu");
            if (partNode != null && partNode.InnerText.Length > 0)
                IdMagazynu = Int32.Parse(partNode.InnerText,ci);
            partNode = XmlHelper.GetChildWithName(node, "Opis");
            if (partNode != null)
                Opis = partNode.InnerText;
            partNode = XmlHelper.GetChildWithName(node, "CzyDomyslna");
            // Only the exact text "1" or "true" gives true. Any other text gives false.
            if (partNode != null)
                CzyDomyslna = partNode.InnerText == "1" || partNode.InnerText == "true" ? true : false;
            partNode = XmlHelper.GetChildWithName(node, "Aktywna");
            if (partNode != null && partNode.InnerText.Length > 0)
                Aktywna = Int64.Parse(partNode.InnerText,ci);
            partNode = XmlHelper.GetChildWithName(node, "IdJednostki");
            if (partNode != null && partNode.InnerText.Length > 0)
                IdJednostki = Int32.Parse(partNode.InnerText,ci);
            partNode = XmlHelper.GetChildWithName(node, "Ilosc");
            if (partNode != null && partNode.InnerText.Length > 0)
                Ilosc = Decimal.Parse(partNode.InnerText,ci);
            partNode = XmlHelper.GetChildWithName(node, "IdKoduKreskowego");
            if (partNode != null && partNode.InnerText.Length > 0)
                IdKoduKreskowego = Int64.Parse(partNode.InnerText,ci);
            partNode = XmlHelper.GetChildWithName(node, "DataUtworzenia");
            // Under en-US culture, purely numeric dates are read month first.
            if (partNode != null && partNode.InnerText.Length > 0)
                DataUtworzenia = DateTime.Parse(partNode.InnerText,ci);
            partNode = XmlHelper.GetChildWithName(node, "IdRecepturySzablonu");
            if (partNode != null && partNode.InnerText.Length > 0)
                IdRecepturySzablonu = Int64.Parse(partNode.InnerText,ci);

            // Read only by this constructor. With no length check, empty or malformed text makes
            // the Guid constructor throw.
            partNode = XmlHelper.GetChildWithName(node, "IdTowaruUID");
            if (partNode != null)
                IdTowaruUID = new Guid(partNode.InnerText);

            // node() matches every kind of child node, not just elements, so any text or comment
            // child is also passed to the item constructor. When nothing matches, SelectNodes
            // returns an empty list, and the list ends up empty rather than null.
            nodeList = node.SelectNodes("FK_towRecepturaPozycja_towReceptura/node()");
            if (nodeList != null)
            {
                towRecepturaPozycjaList = new List<towRecepturaPozycjaSimple>();
                foreach (XmlNode node2 in nodeList)
                {
                    towRecepturaPozycjaSimple item = new towRecepturaPozycjaSimple(node2);
                    item.towReceptura = this;
                    towRecepturaPozycjaList.Add(item);
                }
            }

        }

        /// <summary>
        /// The string argument is never read. It only selects this overload, which takes every
        /// value from attributes of the node instead of from child elements.
        /// </summary>
        public towRecepturaSimple(XmlNode node,string wersja)
        {
            CultureInfo ci = new CultureInfo("en-US");
            string v = String.Empty;
            XmlNodeList nodeList = null;

            // A null result leaves the default. There is no length check, so an empty attribute
            // value reaches Parse and throws FormatException.
            v = XmlHelper.GetAttributeValue(node, "IdReceptury",false);
            if (v != null)
                IdReceptury = Int64.Parse(v,ci);
            v = XmlHelper.GetAttributeValue(node, "IdTypuReceptury",false);
            if (v != null)
                IdTypuReceptury = Int32.Parse(v,ci);
            v = XmlHelper.GetAttributeValue(node, "IdTowaru",false);
            if (v != null)
                IdTowaru = Int64.Parse(v,ci);
            v = XmlHelper.GetAttributeValue(node, "NazwaReceptury",false);
            if (v != null)
                NazwaReceptury = v;
            v = XmlHelper.GetAttributeValue(node, "SciezkaDrzewka",false);
            if (v != null)
                SciezkaDrzewka = v;
            v = XmlHelper.GetAttributeValue(node, "IdMagazynu",false);
            if (v != null)
                IdMagazynu = Int32.Parse(v,ci);
            v = XmlHelper.GetAttributeValue(node, "Opis",false);
            if (v != null)
                Opis = v;
            // So an attribute holding "true" reads as false, while the element form accepts it.
            v = XmlHelper.GetAttributeValue(node, "CzyDomyslna",false);
            // Only "1" sets the flag here.
            if (v != null)
                CzyDomyslna = v == "1" ? true : false;
            v = XmlHelper.GetAttributeValue(node, "Aktywna",false);
            if (v != null)
                Aktywna = Int64.Parse(v,ci);
            v = XmlHelper.GetAttributeValue(node, "IdJednostki",false);
            if (v != null)
                IdJednostki = Int32.Parse(v,ci);
            v = XmlHelper.GetAttributeValue(node, "Ilosc",false);
            if (v != null)
                Ilosc = Decimal.Parse(v,ci);
            v = XmlHelper.GetAttributeValue(node, "IdKoduKreskowego",false);
            if (v != null)
                IdKoduKreskowego = Int64.Parse(v,ci);
            v = XmlHelper.GetAttributeValue(node, "DataUtworzenia",false);
            if (v != null)
                DataUtworzenia = DateTime.Parse(v,ci);
            v = XmlHelper.GetAttributeValue(node, "IdRecepturySzablonu",false);
            if (v != null)
                IdRecepturySzablonu = Int64.Parse(v,ci);

            nodeList = node.SelectNodes("FK_towRecepturaPozycja_towReceptura/node()");
            if (nodeList != null)
            {
                towRecepturaPozycjaList = new List<towRecepturaPozycjaSimple>();
                foreach (XmlNode node2 in nodeList)
                {
                    // The cast to string makes the call select the item's two-argument (XmlNode,
                    // string) constructor, so the items are read the same way as this record.
                    towRecepturaPozycjaSimple item = new towRecepturaPozycjaSimple(node2, (string)null);
                    item.towReceptura = this;
                    towRecepturaPozycjaList.Add(item);
                }
            }
        }

        #region Pola

        /// <summary>
        /// The only numeric value that is not nullable. Every other value except CzyDomyslna can be
        /// null, meaning "not given".
        /// </summary>
        public Int64 IdReceptury { get; set; }
        public Int32? IdTypuReceptury { get; set; }
        public Int64? IdTowaru { get; set; }
        public String NazwaReceptury { get; set; }
        public String SciezkaDrzewka { get; set; }
        public Int32? IdMagazynu { get; set; }
        public String Opis { get; set; }
        public Boolean CzyDomyslna { get; set; }
        public Int64? Aktywna { get; set; }
        public Int32? IdJednostki { get; set; }
        public Decimal? Ilosc { get; set; }
        public Int64? IdKoduKreskowego { get; set; }
        public DateTime? DataUtworzenia { get; set; }
        public Int64? IdRecepturySzablonu { get; set; }
        /// <summary>
        /// A public field, not a property. Only the element-based constructor sets it, and
        /// CreateXElementForColumns does not write it.
        /// </summary>
        public Guid? IdTowaruUID;

        #endregion //Pola


        #region subclasses

        #region towTowar:towTowarSimple

        /// <summary>
        /// Null unless the copy constructor found a product on the source item.
        /// </summary>
        public towTowarSimple towTowar;

        #endregion // towTowar:towTowarSimple


        #region towTypReceptury:towTypRecepturySimple

        public towTypRecepturySimple towTypReceptury;

        #endregion // towTypReceptury:towTypRecepturySimple


        #region prdPlanPozycja:prdPlanPozycjaSimple

        /// <summary>
        /// Filled only by the copy constructor; both XML constructors leave it null.
        /// </summary>
        public List<prdPlanPozycjaSimple> prdPlanPozycjaList;

        #endregion // prdPlanPozycja:prdPlanPozycjaSimple


        #region prdZleceniePozycja:prdZleceniePozycjaSimple

        public List<prdZleceniePozycjaSimple> prdZleceniePozycjaList;

        #endregion // prdZleceniePozycja:prdZleceniePozycjaSimple


        #region towRecepturaPozycja:towRecepturaPozycjaSimple

        /// <summary>
        /// The only child list that all three filling constructors build, each item carrying a back
        /// reference to this record.
        /// </summary>
        public List<towRecepturaPozycjaSimple> towRecepturaPozycjaList;

        #endregion // towRecepturaPozycja:towRecepturaPozycjaSimple

        #endregion // subclasses

        #region IBusinessSimpleElement Members

            #region CreateXElementForColumns

            /// <summary>
            /// Writes the fourteen scalar values as child elements in a fixed order. A null value
            /// gives an empty element, for example a null Ilosc becomes an empty Ilosc element,
            /// which the element-based constructor's length check reads back as null, while 2.5 is
            /// written as 2.5. CzyDomyslna is written as "true" or "false", and the element-based
            /// constructor reads "true" back as true. A null text value also gives an empty
            /// element, but that reads back as an empty string, not null.
            /// </summary>
            public XElement CreateXElementForColumns()
            {
                XElement xEl = new XElement("towReceptura", 
				    new XElement("IdReceptury",IdReceptury),new XElement("IdTypuReceptury",IdTypuReceptury),new XElement("IdTowaru",IdTowaru),new XElement("NazwaReceptury",NazwaReceptury),new XElement("SciezkaDrzewka",SciezkaDrzewka),new XElement("IdMagazynu",IdMagazynu),new XElement("Opis",Opis),new XElement("CzyDomyslna",CzyDomyslna),new XElement("Aktywna",Aktywna),new XElement("IdJednostki",IdJednostki),new XElement("Ilosc",Ilosc),new XElement("IdKoduKreskowego",IdKoduKreskowego),new XElement("DataUtworzenia",DataUtworzenia),new XElement("IdRecepturySzablonu",IdRecepturySzablonu)
				);
                return xEl;
            }

            #endregion // CreateXElementForColumns

        #endregion
    }
}
