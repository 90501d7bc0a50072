/*
 * Holds one stock-level row: location, batch and product ids, four quantities and a record id,
 * plus optional nested simple objects for the location, batch and product. It is filled in one of
 * three ways: copied from an ImagStanMagazynu item, read from the child elements of an XML node,
 * or read from the attributes of a node. CreateXElementForColumns writes the scalar columns back
 * as child elements. Both XML readers parse numbers with en-US culture, which expects a dot as the
 * decimal separator.
 */
using System;
using System.Xml;
using System.Globalization;
using System.Xml.Linq;
using SELTENIX.ERP.Mag.Interfaces;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO.Simple
{
    public class magStanMagazynuSimple : ImagStanMagazynuDal, IBusinessSimpleElement
    {
        //magStanMagazynu
        public Int64 IdLokalizacji { get; set; }
        /// <summary>
        /// Only the child-element constructor sets this. The copy constructor and
        /// CreateXElementForColumns ignore it, so it stays null unless the XML carries it.
        /// </summary>
        public Guid? IdLokalizacjiUID;
        /// <summary>
        /// The nested objects are set only by the copy constructor. Each one stays null when the
        /// source has no matching reference.
        /// </summary>
        public magLokalizacjaSimple magLokalizacja;
        public Int64 IdPartii { get; set; }
        public magPartiaSimple magPartia;
        public decimal Ilosc { get; set; }
        public decimal IloscZablokowana { get; set; }
        public decimal IloscZarezerwowana { get; set; }
        public Int64 IdTowaru { get; set; }
        public Guid? IdTowaruUID;
        public towTowarSimple towTowar;
        public decimal IloscWEdycji { get; set; }
        public Int64 IdRekordu { get; set; }

        public magStanMagazynuSimple() { }

        /// <summary>
        /// Copies the scalars one to one. Each nested reference is wrapped in a new simple object
        /// only when it is non-null, so a missing relation stays null here too. The UID fields are
        /// not copied.
        /// </summary>
        public magStanMagazynuSimple(ImagStanMagazynu item) 
        {
            IdLokalizacji = item.IdLokalizacji;
            IdPartii = item.IdPartii;
            Ilosc = item.Ilosc;
            IloscZablokowana = item.IloscZablokowana;
            IloscZarezerwowana = item.IloscZarezerwowana;
            IdTowaru = item.IdTowaru;
            IloscWEdycji = item.IloscWEdycji;
            IdRekordu = item.IdRekordu;
            if (item.magLokalizacja != null)
            {
                magLokalizacja = new magLokalizacjaSimple(item.magLokalizacja);
            }
            if (item.magPartia != null)
            {
                magPartia = new magPartiaSimple(item.magPartia);
            }
            if (item.towTowar != null)
            {
                towTowar = new towTowarSimple(item.towTowar);
            }
        }

        /// <summary>
        /// A missing child element leaves its field at the default, 0 or null. A present element
        /// must parse, or Parse throws. Under en-US, "12.5" gives 12.5, but "12,5" gives 125,
        /// because the comma is read as a thousands separator.
        /// </summary>
        public magStanMagazynuSimple(XmlNode node)
        {
            CultureInfo cout = new CultureInfo("en-US");
            XmlNode xn;
            //magStanMagazynu
            xn = XmlHelper.GetChildWithName(node, "IdLokalizacji");
            if (xn != null) IdLokalizacji = Int64.Parse(xn.InnerText, cout);
            xn = XmlHelper.GetChildWithName(node, "IdPartii");
            if (xn != null) IdPartii = Int64.Parse(xn.InnerText, cout);
            xn = XmlHelper.GetChildWithName(node, "Ilosc");
            if (xn != null) Ilosc = decimal.Parse(xn.InnerText, cout);
            xn = XmlHelper.GetChildWithName(node, "IloscZablokowana");
            if (xn != null) IloscZablokowana = decimal.Parse(xn.InnerText, cout);
            xn = XmlHelper.GetChildWithName(node, "IloscZarezerwowana");
            if (xn != null) IloscZarezerwowana = decimal.Parse(xn.InnerText, cout);
            xn = XmlHelper.GetChildWithName(node, "IdTowaru");
            if (xn != null) IdTowaru = Int64.Parse(xn.InnerText, cout);
            xn = XmlHelper.GetChildWithName(node, "IloscWEdycji");
            if (xn != null) IloscWEdycji = decimal.Parse(xn.InnerText, cout);
            xn = XmlHelper.GetChildWithName(node, "IdRekordu");
            if (xn != null) IdRekordu = Int64.Parse(xn.InnerText, cout);
            xn = XmlHelper.GetChildWithName(node, "IdLokalizacjiUID");
            // The Guid constructor throws on text that is not a valid GUID.
            if (xn != null) IdLokalizacjiUID = new Guid(xn.InnerText);
            xn = XmlHelper.GetChildWithName(node, "IdTowaruUID");
            if (xn != null) IdTowaruUID = new Guid(xn.InnerText);
        }

        /// <summary>
        /// Reads the same scalar fields from attributes instead of child elements. A null attribute
        /// value leaves the field at its default. The UID fields and nested objects are not read.
        /// </summary>
        public magStanMagazynuSimple(XmlNode node, string wersja)
        {
            CultureInfo cout = new CultureInfo("en-US");
            string sXn;
            //magStanMagazynu
            sXn = XmlHelper.GetAttributeValue(node, "IdLokalizacji", false);
            if (sXn != null) IdLokalizacji = Int64.Parse(sXn, cout);
            sXn = XmlHelper.GetAttributeValue(node, "IdPartii", false);
            if (sXn != null) IdPartii = Int64.Parse(sXn, cout);
            sXn = XmlHelper.GetAttributeValue(node, "Ilosc", false);
            if (sXn != null) Ilosc = decimal.Parse(sXn, cout);
            sXn = XmlHelper.GetAttributeValue(node, "IloscZablokowana", false);
            if (sXn != null) IloscZablokowana = decimal.Parse(sXn, cout);
            sXn = XmlHelper.GetAttributeValue(node, "IloscZarezerwowana", false);
            if (sXn != null) IloscZarezerwowana = decimal.Parse(sXn, cout);
            sXn = XmlHelper.GetAttributeValue(node, "IdTowaru", false);
            if (sXn != null) IdTowaru = Int64.Parse(sXn, cout);
            sXn = XmlHelper.GetAttributeValue(node, "IloscWEdycji", false);
            if (sXn != null) IloscWEdycji = decimal.Parse(sXn, cout);
            sXn = XmlHelper.GetAttributeValue(node, "IdRekordu", false);
            if (sXn != null) IdRekordu = Int64.Parse(sXn, cout);
        }

        /// <summary>
        /// Writes the eight scalar columns as child elements under a magStanMagazynu root, using
        /// the same names that the child-element constructor reads, so its output can be read back
        /// by that constructor. The UID fields and nested objects are left out.
        /// </summary>
        public System.Xml.Linq.XElement CreateXElementForColumns()
        {
            XElement row = new XElement("magStanMagazynu",
                //magStanMagazynu
                new XElement("IdLokalizacji", IdLokalizacji),
                new XElement("IdPartii", IdPartii),
                new XElement("Ilosc", Ilosc),
                new XElement("IloscZablokowana", IloscZablokowana),
                new XElement("IloscZarezerwowana", IloscZarezerwowana),
                new XElement("IdTowaru", IdTowaru),
                new XElement("IloscWEdycji", IloscWEdycji),
                new XElement("IdRekordu", IdRekordu)
               );
            return row;
        }
    }
}
