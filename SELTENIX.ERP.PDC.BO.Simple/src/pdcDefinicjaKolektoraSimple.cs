/*
 * Holds one collector definition as a flat set of properties: an identifier, name, code and
 * folder, plus two groups prefixed D and U that share one shape (program, program arguments,
 * separator and code page as optional integers, file, and ten text fields). An instance is filled
 * by one of four constructors: empty, copied from an IpdcDefinicjaKolektora together with its
 * pdcKolektors, read from child elements of an XmlNode, or read from attributes of an XmlNode.
 * CreateXElementForColumns writes the properties as child elements in the layout the child-element
 * constructor reads back. In that round trip a null string returns as an empty string, a null
 * number stays null, and pdcKolektorList is not carried.
 */
using SELTENIX.ERP.PDC.Interfaces;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml;
using System.Xml.Linq;

namespace SELTENIX.ERP.PDC.BO.Simple
{
    /// <summary>
    /// Prosta klasa definicjaKolektora.
    /// </summary>
    public class pdcDefinicjaKolektoraSimple : IpdcDefinicjaKolektoraDal, SELTENIX.Core.Interfaces.IBusinessSimpleElement
    {
        /// <summary>
        /// Lista Początkowa 'pdcKolektors'.
        /// </summary>
        public List<pdcKolektorSimple> pdcKolektorList;
        /// <summary>
        /// Id
        /// </summary>
        public int IdDefinicji { get; set; }
        public string Nazwa { get; set; }
        public string Kod { get; set; }
        public string Folder { get; set; }
        /// <summary>
        /// The D and U groups are handled in the same order in each constructor and in
        /// CreateXElementForColumns, so a property added or renamed in one group has to be changed
        /// in all four places, and in the other group if the shapes are to stay alike.
        /// </summary>
        public string DProgram { get; set; }
        public string DProgramArgs { get; set; }
        /// <summary>
        /// A null value means no value was given: the child-element reader leaves it null for an
        /// empty element, and CreateXElementForColumns writes null as an empty element, so the null
        /// survives a round trip.
        /// </summary>
        public int? DSeparator { get; set; }
        public string DPlik { get; set; }
        /// <summary>
        /// Kept as a plain optional integer and never turned into any other type here; only its
        /// text form is parsed and written.
        /// </summary>
        public int? DStronaKodowa { get; set; }
        public string DPole1 { get; set; }
        public string DPole2 { get; set; }
        public string DPole3 { get; set; }
        public string DPole4 { get; set; }
        public string DPole5 { get; set; }
        public string DPole6 { get; set; }
        public string DPole7 { get; set; }
        public string DPole8 { get; set; }
        public string DPole9 { get; set; }
        public string DPole10 { get; set; }
        public string UProgram { get; set; }
        public string UProgramArgs { get; set; }
        /// <summary>
        /// Follows the same null rules as DSeparator, both in the XML readers and in
        /// CreateXElementForColumns.
        /// </summary>
        public int? USeparator { get; set; }
        public string UPlik { get; set; }
        public int? UStronaKodowa { get; set; }
        public string UPole1 { get; set; }
        public string UPole2 { get; set; }
        public string UPole3 { get; set; }
        public string UPole4 { get; set; }
        public string UPole5 { get; set; }
        public string UPole6 { get; set; }
        public string UPole7 { get; set; }
        public string UPole8 { get; set; }
        public string UPole9 { get; set; }
        public string UPole10 { get; set; }
        /// <summary>
        /// Domyślny konstruktor klasy.
        /// </summary>
        public pdcDefinicjaKolektoraSimple()
        {
        }

        /// <summary>
        /// Konstruktor klasy.
        /// </summary>
        /// <param name="item">Element, na podstawie którego tworzony jest konstruktor.</param>
        public pdcDefinicjaKolektoraSimple(IpdcDefinicjaKolektora item)
        {
                // item is dereferenced at once, so a null item throws NullReferenceException
                // before any property is set. Each value is assigned straight from item with no
                // check or conversion, so nulls in item stay null here.
                IdDefinicji = item.IdDefinicji;
                Nazwa = item.Nazwa;
                Kod = item.Kod;
                Folder = item.Folder;
                DProgram = item.DProgram;
                DProgramArgs = item.DProgramArgs;
                DSeparator = item.DSeparator;
                DPlik = item.DPlik;
                DStronaKodowa = item.DStronaKodowa;
                DPole1 = item.DPole1;
                DPole2 = item.DPole2;
                DPole3 = item.DPole3;
                DPole4 = item.DPole4;
                DPole5 = item.DPole5;
                DPole6 = item.DPole6;
                DPole7 = item.DPole7;
                DPole8 = item.DPole8;
                DPole9 = item.DPole9;
                DPole10 = item.DPole10;
                UProgram = item.UProgram;
                UProgramArgs = item.UProgramArgs;
                USeparator = item.USeparator;
                UPlik = item.UPlik;
                UStronaKodowa = item.UStronaKodowa;
                UPole1 = item.UPole1;
                UPole2 = item.UPole2;
                UPole3 = item.UPole3;
                UPole4 = item.UPole4;
                UPole5 = item.UPole5;
                UPole6 = item.UPole6;
                UPole7 = item.UPole7;
                UPole8 = item.UPole8;
                UPole9 = item.UPole9;
                UPole10 = item.UPole10;
                // When item.pdcKolektors is null, pdcKolektorList stays null. An empty collection
                // gives an empty list instead, so callers have to tell the two cases apart. The
                // other constructors never create the list at all.
                if(item.pdcKolektors != null)
                {
                    // The list is built fresh, so adding to or removing from it later does not
                    // change item.pdcKolektors. The items are new objects, with the source order
                    // kept.
                    pdcKolektorList = new List<pdcKolektorSimple>();
                    foreach(IpdcKolektor itm in item.pdcKolektors)
                    {
                        // Each source collector is wrapped in a pdcKolektorSimple. Its back
                        // reference is then pointed at this object, not at item, so the children
                        // link to the simple parent. Any value that pdcKolektorSimple's
                        // constructor put in pdcDefinicjaKolektora is overwritten here.
                        pdcKolektorSimple newItm = new pdcKolektorSimple(itm);
                        newItm.pdcDefinicjaKolektora = this;
                        pdcKolektorList.Add(newItm);
                    }
                }
        }

        /// <summary>
        /// Konstruktor klasy.
        /// </summary>
        /// <param name="node">Dane w postaci XmlNode.</param>
        public pdcDefinicjaKolektoraSimple(XmlNode node)
        {
            // Every number is parsed with a fixed en-US culture, so the result does not depend on
            // the culture of the running thread. The same integer text gives the same value on
            // every machine.
            IFormatProvider culture = new CultureInfo("en-US");
            XmlNode childNode = null;
                // Each property is looked up by its own element name, independent of the others,
                // so the order of child elements in node does not matter. An element that is not
                // listed here is ignored.
                childNode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "IdDefinicji");
                // A missing element leaves the property unchanged: 0 for IdDefinicji, null for the
                // nullable numbers. An element that is present but non-numeric, or empty for
                // IdDefinicji, makes int.Parse throw a FormatException, and the object is then
                // never built. An empty element leaves a nullable number null.
                if(childNode != null) IdDefinicji = int.Parse(childNode.InnerText, culture);
                // String properties take InnerText as it is. A missing element leaves the property
                // null, while an empty element such as <Nazwa/> sets it to an empty string, not
                // null.
                childNode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "Nazwa");
                if(childNode != null) Nazwa = childNode.InnerText;
                childNode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "Kod");
                if(childNode != null) Kod = childNode.InnerText;
                childNode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "Folder");
                if(childNode != null) Folder = childNode.InnerText;
                childNode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "DProgram");
                if(childNode != null) DProgram = childNode.InnerText;
                childNode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "DProgramArgs");
                if(childNode != null) DProgramArgs = childNode.InnerText;
                childNode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "DSeparator");
                // The length check lets an empty element stand for null. For example,
                // <DSeparator>59</DSeparator> gives 59 and <DSeparator/> leaves null. Text made
                // only of spaces passes the check and makes int.Parse throw FormatException.
                if(childNode != null && childNode.InnerText.Length > 0) DSeparator = int.Parse(childNode.InnerText, culture);
                childNode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "DPlik");
                if(childNode != null) DPlik = childNode.InnerText;
                childNode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "DStronaKodowa");
                // The same empty-means-null rule as DSeparator. A present, non-empty value must be
                // integer text, or construction stops with FormatException.
                if(childNode != null && childNode.InnerText.Length > 0) DStronaKodowa = int.Parse(childNode.InnerText, culture);
                childNode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "DPole1");
                if(childNode != null) DPole1 = childNode.InnerText;
                childNode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "DPole2");
                if(childNode != null) DPole2 = childNode.InnerText;
                childNode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "DPole3");
                if(childNode != null) DPole3 = childNode.InnerText;
                childNode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "DPole4");
                if(childNode != null) DPole4 = childNode.InnerText;
                childNode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "DPole5");
                if(childNode != null) DPole5 = childNode.InnerText;
                childNode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "DPole6");
                if(childNode != null) DPole6 = childNode.InnerText;
                childNode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "DPole7");
                if(childNode != null) DPole7 = childNode.InnerText;
                childNode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "DPole8");
                if(childNode != null) DPole8 = childNode.InnerText;
                childNode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "DPole9");
                if(childNode != null) DPole9 = childNode.InnerText;
                childNode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "DPole10");
                if(childNode != null) DPole10 = childNode.InnerText;
                childNode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "UProgram");
                if(childNode != null) UProgram = childNode.InnerText;
                childNode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "UProgramArgs");
                if(childNode != null) UProgramArgs = childNode.InnerText;
                childNode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "USeparator");
                // The U group uses the same empty-element rule as the D group, so USeparator and
                // UStronaKodowa stay null for empty elements.
                if(childNode != null && childNode.InnerText.Length > 0) USeparator = int.Parse(childNode.InnerText, culture);
                childNode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "UPlik");
                if(childNode != null) UPlik = childNode.InnerText;
                childNode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "UStronaKodowa");
                // This is the last numeric field. Every later element is read as text and cannot
                // make parsing fail.
                if(childNode != null && childNode.InnerText.Length > 0) UStronaKodowa = int.Parse(childNode.InnerText, culture);
                childNode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "UPole1");
                if(childNode != null) UPole1 = childNode.InnerText;
                childNode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "UPole2");
                if(childNode != null) UPole2 = childNode.InnerText;
                childNode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "UPole3");
                if(childNode != null) UPole3 = childNode.InnerText;
                childNode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "UPole4");
                if(childNode != null) UPole4 = childNode.InnerText;
                childNode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "UPole5");
                if(childNode != null) UPole5 = childNode.InnerText;
                childNode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "UPole6");
                if(childNode != null) UPole6 = childNode.InnerText;
                childNode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "UPole7");
                if(childNode != null) UPole7 = childNode.InnerText;
                childNode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "UPole8");
                if(childNode != null) UPole8 = childNode.InnerText;
                childNode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "UPole9");
                if(childNode != null) UPole9 = childNode.InnerText;
                childNode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "UPole10");
                if(childNode != null) UPole10 = childNode.InnerText;
        }

        /// <summary>
        /// Konstruktor klasy  uwzględniający wersję otrzymywanych danych.
        /// </summary>
        /// <param name="node">Dane w postaci XmlNode.</param>
        /// <param name="wersja">Wersja otrzymywanych danych.</param>
        public pdcDefinicjaKolektoraSimple(XmlNode node, string wersja)
        {
            // This reads attributes of node rather than child elements, and fills the same
            // properties in the same order as the child-element constructor.
            IFormatProvider culture = new CultureInfo("en-US");
            string attr = string.Empty; 
                // A null result leaves the property at its default: 0 for IdDefinicji and null for
                // everything else.
                attr = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "IdDefinicji", false);
                // Any non-null value, including an empty string, goes straight to int.Parse. Text
                // that is not an integer throws FormatException, and no object is built.
                if(attr != null) IdDefinicji = int.Parse(attr, culture);
                attr = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "Nazwa", false);
                // String attributes are copied as returned. An attribute that is present but empty
                // gives an empty string, and an absent one leaves null.
                if(attr != null) Nazwa = attr;
                attr = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "Kod", false);
                if(attr != null) Kod = attr;
                attr = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "Folder", false);
                if(attr != null) Folder = attr;
                attr = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "DProgram", false);
                if(attr != null) DProgram = attr;
                attr = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "DProgramArgs", false);
                if(attr != null) DProgramArgs = attr;
                attr = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "DSeparator", false);
                // Unlike the child-element constructor, there is no length check before parsing. A
                // non-null empty value here reaches int.Parse and throws, where the element form
                // would have left null.
                if(attr != null) DSeparator = int.Parse(attr, culture);
                attr = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "DPlik", false);
                if(attr != null) DPlik = attr;
                attr = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "DStronaKodowa", false);
                // Same handling as DSeparator: a non-null value must be integer text, or int.Parse
                // throws FormatException.
                if(attr != null) DStronaKodowa = int.Parse(attr, culture);
                attr = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "DPole1", false);
                if(attr != null) DPole1 = attr;
                attr = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "DPole2", false);
                if(attr != null) DPole2 = attr;
                attr = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "DPole3", false);
                if(attr != null) DPole3 = attr;
                attr = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "DPole4", false);
                if(attr != null) DPole4 = attr;
                attr = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "DPole5", false);
                if(attr != null) DPole5 = attr;
                attr = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "DPole6", false);
                if(attr != null) DPole6 = attr;
                attr = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "DPole7", false);
                if(attr != null) DPole7 = attr;
                attr = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "DPole8", false);
                if(attr != null) DPole8 = attr;
                attr = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "DPole9", false);
                if(attr != null) DPole9 = attr;
                attr = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "DPole10", false);
                if(attr != null) DPole10 = attr;
                attr = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "UProgram", false);
                if(attr != null) UProgram = attr;
                attr = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "UProgramArgs", false);
                if(attr != null) UProgramArgs = attr;
                attr = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "USeparator", false);
                // The U numeric attributes follow the same no-length-check rule as DSeparator and
                // DStronaKodowa.
                if(attr != null) USeparator = int.Parse(attr, culture);
                attr = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "UPlik", false);
                if(attr != null) UPlik = attr;
                attr = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "UStronaKodowa", false);
                // This is the last numeric attribute. Every later attribute is text only and
                // cannot cause a parse failure.
                if(attr != null) UStronaKodowa = int.Parse(attr, culture);
                attr = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "UPole1", false);
                if(attr != null) UPole1 = attr;
                attr = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "UPole2", false);
                if(attr != null) UPole2 = attr;
                attr = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "UPole3", false);
                if(attr != null) UPole3 = attr;
                attr = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "UPole4", false);
                if(attr != null) UPole4 = attr;
                attr = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "UPole5", false);
                if(attr != null) UPole5 = attr;
                attr = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "UPole6", false);
                if(attr != null) UPole6 = attr;
                attr = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "UPole7", false);
                if(attr != null) UPole7 = attr;
                attr = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "UPole8", false);
                if(attr != null) UPole8 = attr;
                attr = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "UPole9", false);
                if(attr != null) UPole9 = attr;
                attr = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "UPole10", false);
                if(attr != null) UPole10 = attr;
        }

        /// <summary>
        /// Tworzy element XML z wartościami wszystkich kolumn.
        /// </summary>
        /// <returns>Element XML z danymi obiektu.</returns>
        public XElement CreateXElementForColumns()
        {
            // Each property becomes one child element in a fixed order, and element names match
            // property names exactly, as the child-element constructor expects. A null value is
            // added as no content, so it yields an empty element, for example <Nazwa /> or
            // <DSeparator />. Integers are written through XElement's own formatting, which does
            // not depend on the culture, and the en-US parse reads them back to the same values.
            XElement returnXElement = new XElement("pdcDefinicjaKolektora"
                    ,new XElement("IdDefinicji", IdDefinicji)
                    ,new XElement("Nazwa", Nazwa)
                    ,new XElement("Kod", Kod)
                    ,new XElement("Folder", Folder)
                    ,new XElement("DProgram", DProgram)
                    ,new XElement("DProgramArgs", DProgramArgs)
                    ,new XElement("DSeparator", DSeparator)
                    ,new XElement("DPlik", DPlik)
                    ,new XElement("DStronaKodowa", DStronaKodowa)
                    ,new XElement("DPole1", DPole1)
                    ,new XElement("DPole2", DPole2)
                    ,new XElement("DPole3", DPole3)
                    ,new XElement("DPole4", DPole4)
                    ,new XElement("DPole5", DPole5)
                    ,new XElement("DPole6", DPole6)
                    ,new XElement("DPole7", DPole7)
                    ,new XElement("DPole8", DPole8)
                    ,new XElement("DPole9", DPole9)
                    ,new XElement("DPole10", DPole10)
                    ,new XElement("UProgram", UProgram)
                    ,new XElement("UProgramArgs", UProgramArgs)
                    ,new XElement("USeparator", USeparator)
                    ,new XElement("UPlik", UPlik)
                    ,new XElement("UStronaKodowa", UStronaKodowa)
                    ,new XElement("UPole1", UPole1)
                    ,new XElement("UPole2", UPole2)
                    ,new XElement("UPole3", UPole3)
                    ,new XElement("UPole4", UPole4)
                    ,new XElement("UPole5", UPole5)
                    ,new XElement("UPole6", UPole6)
                    ,new XElement("UPole7", UPole7)
                    ,new XElement("UPole8", UPole8)
                    ,new XElement("UPole9", UPole9)
                    ,new XElement("UPole10", UPole10)
                    );
                // The element returned is new, has no parent, and holds only scalar columns.
                // pdcKolektorList is not written, so a definition rebuilt from this XML has a null
                // collector list.
                return returnXElement;
        }
    }
}
