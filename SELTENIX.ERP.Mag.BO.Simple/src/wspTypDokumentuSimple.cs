/*
 * Holds one wspTypDokumentu record as plain properties and fills them in one of three ways: by
 * copying an IwspTypDokumentu item, by reading child elements of an XmlNode, or by reading
 * attributes of an XmlNode. Copying from an item also wraps each element of each non-null related
 * collection in its own Simple object and points that object back at this instance, so parent and
 * children refer to each other. The two XML constructors fill only the scalar properties and leave
 * every list null. CreateXElementForColumns writes the scalars out as child elements that the
 * child-element constructor can read back.
 */
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Xml;
using System.Xml.Linq;
using SELTENIX.ERP.Mag.Interfaces;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO.Simple
{
    public class wspTypDokumentuSimple: IwspTypDokumentuDal, IBusinessSimpleElement
    {
        private int _IdTypuDokumentu;
        private string _Nazwa;
        private string _Symbol;
        private int? _KodKategorii;
        private int? _Kierunek;
        private bool _Korekta;
        private bool _Faktura;
        private byte _SposobWyliczaniaDokumentu;
        private bool _CzySystemowy;
        private byte? _WplywNaMagazyn;
        private bool _Zaliczka;
        private bool _Zagraniczny;
        private bool _Marza;
        /// <summary>
        /// Archiwalny and Rolniczy have three states, with null meaning no value was supplied, and
        /// the two XML readers differ in when they leave null.
        /// </summary>
        private bool? _Archiwalny;
        private bool? _Rolniczy;

        /// <summary>Property</summary>
        public int IdTypuDokumentu
        {
            get{ return _IdTypuDokumentu;}
            set { _IdTypuDokumentu = value;}
        }

        /// <summary>Property</summary>
        public string Nazwa
        {
            get{ return _Nazwa;}
            set { _Nazwa = value;}
        }

        /// <summary>Property</summary>
        public string Symbol
        {
            get{ return _Symbol;}
            set { _Symbol = value;}
        }

        /// <summary>Property</summary>
        public int? KodKategorii
        {
            get{ return _KodKategorii;}
            set { _KodKategorii = value;}
        }

        /// <summary>Property</summary>
        public int? Kierunek
        {
            get{ return _Kierunek;}
            set { _Kierunek = value;}
        }

        /// <summary>Property</summary>
        public bool Korekta
        {
            get{ return _Korekta;}
            set { _Korekta = value;}
        }

        /// <summary>Property</summary>
        public bool Faktura
        {
            get{ return _Faktura;}
            set { _Faktura = value;}
        }

        /// <summary>Property</summary>
        public byte SposobWyliczaniaDokumentu
        {
            get{ return _SposobWyliczaniaDokumentu;}
            set { _SposobWyliczaniaDokumentu = value;}
        }

        /// <summary>Property</summary>
        public bool CzySystemowy
        {
            get{ return _CzySystemowy;}
            set { _CzySystemowy = value;}
        }

        /// <summary>Property</summary>
        public byte? WplywNaMagazyn
        {
            get{ return _WplywNaMagazyn;}
            set { _WplywNaMagazyn = value;}
        }

        /// <summary>Property</summary>
        public bool Zaliczka
        {
            get{ return _Zaliczka;}
            set { _Zaliczka = value;}
        }

        /// <summary>Property</summary>
        public bool Zagraniczny
        {
            get{ return _Zagraniczny;}
            set { _Zagraniczny = value;}
        }

        /// <summary>Property</summary>
        public bool Marza
        {
            get{ return _Marza;}
            set { _Marza = value;}
        }

        /// <summary>Property</summary>
        public bool? Archiwalny
        {
            get{ return _Archiwalny;}
            set { _Archiwalny = value;}
        }

        /// <summary>Property</summary>
        public bool? Rolniczy
        {
            get{ return _Rolniczy;}
            set { _Rolniczy = value;}
        }

        /// <summary>List</summary>
        public List<finDokumentWindykacyjnySimple> finDokumentWindykacyjnyList;

        /// <summary>List</summary>
        public List<finRaportKasowySimple> finRaportKasowyList;

        /// <summary>List</summary>
        public List<hanDokumentFinansowySimple> hanDokumentFinansowyList;

        /// <summary>List</summary>
        public List<hanDokumentHandlowySimple> hanDokumentHandlowyList;

        /// <summary>List</summary>
        public List<hanZamowienieSimple> hanZamowienieList;

        /// <summary>List</summary>
        public List<magDokumentMagazynowySimple> magDokumentMagazynowyList;

        /// <summary>List</summary>
        public List<magRemanentSimple> magRemanentList;

        /// <summary>List</summary>
        public List<magRozliczenieOpakowanSimple> magRozliczenieOpakowanList;

        /// <summary>List</summary>
        public List<prdZlecenieSimple> prdZlecenieList;

        /// <summary>List</summary>
        public List<sloOpisDokumentuSimple> sloOpisDokumentuList;

        /// <summary>List</summary>
        public List<wspDokumentEdytowanySimple> wspDokumentEdytowanyList;

        /// <summary>
        /// Leaves every scalar at its default and every related list null, so code that adds
        /// children must create the list first.
        /// </summary>
        public wspTypDokumentuSimple(){}

        /// <summary>
        /// Copies the scalar values one to one. Then, for each related collection on item that is
        /// not null, it builds a matching list of Simple wrappers.
        /// </summary>
        public wspTypDokumentuSimple(IwspTypDokumentu item)
        {
            // Nazwa and Symbol share the same string instances as item, which cannot change
            // because string is immutable. Nullable values carry null across unchanged.
            this.IdTypuDokumentu = item.IdTypuDokumentu ;
            this.Nazwa = item.Nazwa ;
            this.Symbol = item.Symbol ;
            this.KodKategorii = item.KodKategorii ;
            this.Kierunek = item.Kierunek ;
            this.Korekta = item.Korekta ;
            this.Faktura = item.Faktura ;
            this.SposobWyliczaniaDokumentu = item.SposobWyliczaniaDokumentu ;
            this.CzySystemowy = item.CzySystemowy ;
            this.WplywNaMagazyn = item.WplywNaMagazyn ;
            this.Zaliczka = item.Zaliczka ;
            this.Zagraniczny = item.Zagraniczny ;
            this.Marza = item.Marza ;
            this.Archiwalny = item.Archiwalny ;
            this.Rolniczy = item.Rolniczy ;
            //Source properties

            if (item.finDokumentWindykacyjnys!=null)
            {
                // The list is created only inside this check, so a null source collection leaves
                // the list field null while an empty one gives an empty list, and readers must
                // handle both. The same rule holds for the ten lists that follow.
                finDokumentWindykacyjnyList = new List<finDokumentWindykacyjnySimple>();
                foreach (var finDokumentWindykacyjny in item.finDokumentWindykacyjnys)
                {
                    var finDokumentWindykacyjnySimple1 = new finDokumentWindykacyjnySimple(finDokumentWindykacyjny);
                    // The back-reference is set after the child's own constructor has run, so this
                    // instance replaces whatever that constructor put there. Child and parent then
                    // refer to each other, so a recursive walk that follows both directions would
                    // never end. Children are added in the order item's collection enumerates
                    // them.
                    finDokumentWindykacyjnySimple1.wspTypDokumentu = this;
                    this.finDokumentWindykacyjnyList.Add(finDokumentWindykacyjnySimple1);
                }
            }
            if (item.finRaportKasowys!=null)
            {
                finRaportKasowyList = new List<finRaportKasowySimple>();
                foreach (var finRaportKasowy in item.finRaportKasowys)
                {
                    var finRaportKasowySimple1 = new finRaportKasowySimple(finRaportKasowy);
                    finRaportKasowySimple1.wspTypDokumentu = this;
                    this.finRaportKasowyList.Add(finRaportKasowySimple1);
                }
            }
            if (item.hanDokumentFinansowys!=null)
            {
                hanDokumentFinansowyList = new List<hanDokumentFinansowySimple>();
                foreach (var hanDokumentFinansowy in item.hanDokumentFinansowys)
                {
                    var hanDokumentFinansowySimple1 = new hanDokumentFinansowySimple(hanDokumentFinansowy);
                    hanDokumentFinansowySimple1.wspTypDokumentu = this;
                    this.hanDokumentFinansowyList.Add(hanDokumentFinansowySimple1);
                }
            }
            if (item.hanDokumentHandlowys!=null)
            {
                hanDokumentHandlowyList = new List<hanDokumentHandlowySimple>();
                foreach (var hanDokumentHandlowy in item.hanDokumentHandlowys)
                {
                    var hanDokumentHandlowySimple1 = new hanDokumentHandlowySimple(hanDokumentHandlowy);
                    // For this collection the back-reference field on the child is named
                    // wspDokumentTyp, not wspTypDokumentu, and any change to this block must use
                    // that name.
                    hanDokumentHandlowySimple1.wspDokumentTyp = this;
                    this.hanDokumentHandlowyList.Add(hanDokumentHandlowySimple1);
                }
            }
            if (item.hanZamowienies!=null)
            {
                hanZamowienieList = new List<hanZamowienieSimple>();
                foreach (var hanZamowienie in item.hanZamowienies)
                {
                    var hanZamowienieSimple1 = new hanZamowienieSimple(hanZamowienie);
                    hanZamowienieSimple1.wspTypDokumentu = this;
                    this.hanZamowienieList.Add(hanZamowienieSimple1);
                }
            }
            if (item.magDokumentMagazynowys!=null)
            {
                magDokumentMagazynowyList = new List<magDokumentMagazynowySimple>();
                foreach (var magDokumentMagazynowy in item.magDokumentMagazynowys)
                {
                    var magDokumentMagazynowySimple1 = new magDokumentMagazynowySimple(magDokumentMagazynowy);
                    magDokumentMagazynowySimple1.wspTypDokumentu = this;
                    this.magDokumentMagazynowyList.Add(magDokumentMagazynowySimple1);
                }
            }
            if (item.magRemanents!=null)
            {
                magRemanentList = new List<magRemanentSimple>();
                foreach (var magRemanent in item.magRemanents)
                {
                    var magRemanentSimple1 = new magRemanentSimple(magRemanent);
                    magRemanentSimple1.wspTypDokumentu = this;
                    this.magRemanentList.Add(magRemanentSimple1);
                }
            }
            if (item.magRozliczenieOpakowans!=null)
            {
                magRozliczenieOpakowanList = new List<magRozliczenieOpakowanSimple>();
                foreach (var magRozliczenieOpakowan in item.magRozliczenieOpakowans)
                {
                    var magRozliczenieOpakowanSimple1 = new magRozliczenieOpakowanSimple(magRozliczenieOpakowan);
                    magRozliczenieOpakowanSimple1.wspTypDokumentu = this;
                    this.magRozliczenieOpakowanList.Add(magRozliczenieOpakowanSimple1);
                }
            }
            if (item.prdZlecenies!=null)
            {
                prdZlecenieList = new List<prdZlecenieSimple>();
                foreach (var prdZlecenie in item.prdZlecenies)
                {
                    var prdZlecenieSimple1 = new prdZlecenieSimple(prdZlecenie);
                    prdZlecenieSimple1.wspTypDokumentu = this;
                    this.prdZlecenieList.Add(prdZlecenieSimple1);
                }
            }
            if (item.sloOpisDokumentus!=null)
            {
                sloOpisDokumentuList = new List<sloOpisDokumentuSimple>();
                foreach (var sloOpisDokumentu in item.sloOpisDokumentus)
                {
                    var sloOpisDokumentuSimple1 = new sloOpisDokumentuSimple(sloOpisDokumentu);
                    sloOpisDokumentuSimple1.wspTypDokumentu = this;
                    this.sloOpisDokumentuList.Add(sloOpisDokumentuSimple1);
                }
            }
            // This is the last related collection. After this block, any list whose source
            // collection was null is still null.
            if (item.wspDokumentEdytowanys!=null)
            {
                wspDokumentEdytowanyList = new List<wspDokumentEdytowanySimple>();
                foreach (var wspDokumentEdytowany in item.wspDokumentEdytowanys)
                {
                    var wspDokumentEdytowanySimple1 = new wspDokumentEdytowanySimple(wspDokumentEdytowany);
                    wspDokumentEdytowanySimple1.wspTypDokumentu = this;
                    this.wspDokumentEdytowanyList.Add(wspDokumentEdytowanySimple1);
                }
            }
        }

        //constructors from XmlNode
        public wspTypDokumentuSimple(XmlNode node)
        {
            // Parsing uses en-US so that numeric text is read the same way whatever the current
            // thread culture is.
            var provider = new System.Globalization.CultureInfo("en-US");
            XmlNode node1 = null;
            XmlNodeList nodeList;
            //Simple properties
            node1 = XmlHelper.GetChildWithName(node, "IdTypuDokumentu");
            // An absent child leaves the property at its default: 0, false or null, and an empty
            // one leaves a nullable property null. Any other child that is present but empty or
            // non-numeric makes Parse throw FormatException.
            if (node1 != null) IdTypuDokumentu = int.Parse(node1.InnerText, provider);
            // Text properties take InnerText unchanged, so an empty child gives an empty string
            // rather than null, and an absent child keeps null.
            node1 = XmlHelper.GetChildWithName(node, "Nazwa");
            if (node1 != null) Nazwa = node1.InnerText;
            node1 = XmlHelper.GetChildWithName(node, "Symbol");
            if (node1 != null) Symbol = node1.InnerText;
            node1 = XmlHelper.GetChildWithName(node, "KodKategorii");
            // Example: <KodKategorii>12</KodKategorii> gives 12, <KodKategorii/> leaves null, and
            // <KodKategorii>1.5</KodKategorii> throws FormatException.
            if (node1 != null && node1.InnerText.Length > 0) KodKategorii = int.Parse(node1.InnerText, provider);
            node1 = XmlHelper.GetChildWithName(node, "Kierunek");
            if (node1 != null && node1.InnerText.Length > 0) Kierunek = int.Parse(node1.InnerText, provider);
            node1 = XmlHelper.GetChildWithName(node, "Korekta");
            // Only the exact text "1" or "true" gives true. "0", " 1" or an empty element give
            // false.
            if (node1 != null) Korekta = (node1.InnerText == "1" || node1.InnerText == "true" ? true : false);
            node1 = XmlHelper.GetChildWithName(node, "Faktura");
            if (node1 != null) Faktura = (node1.InnerText == "1" || node1.InnerText == "true" ? true : false);
            node1 = XmlHelper.GetChildWithName(node, "SposobWyliczaniaDokumentu");
            // byte.Parse accepts only 0 to 255, so "7" gives 7 while "300" or "-1" throws
            // OverflowException.
            if (node1 != null) SposobWyliczaniaDokumentu = byte.Parse(node1.InnerText, provider);
            node1 = XmlHelper.GetChildWithName(node, "CzySystemowy");
            if (node1 != null) CzySystemowy = (node1.InnerText == "1" || node1.InnerText == "true" ? true : false);
            node1 = XmlHelper.GetChildWithName(node, "WplywNaMagazyn");
            // An empty child keeps WplywNaMagazyn null, but any present value must still fall
            // within the byte range of 0 to 255.
            if (node1 != null && node1.InnerText.Length > 0) WplywNaMagazyn = byte.Parse(node1.InnerText, provider);
            node1 = XmlHelper.GetChildWithName(node, "Zaliczka");
            if (node1 != null) Zaliczka = (node1.InnerText == "1" || node1.InnerText == "true" ? true : false);
            node1 = XmlHelper.GetChildWithName(node, "Zagraniczny");
            if (node1 != null) Zagraniczny = (node1.InnerText == "1" || node1.InnerText == "true" ? true : false);
            node1 = XmlHelper.GetChildWithName(node, "Marza");
            if (node1 != null) Marza = (node1.InnerText == "1" || node1.InnerText == "true" ? true : false);
            node1 = XmlHelper.GetChildWithName(node, "Archiwalny");
            // For the nullable flags an absent or empty child keeps null, while any other child
            // yields true or false.
            if (node1 != null && node1.InnerText.Length > 0) Archiwalny = (node1.InnerText == "1" || node1.InnerText == "true" ? true : false);
            node1 = XmlHelper.GetChildWithName(node, "Rolniczy");
            // Example for Rolniczy: "true" gives true, "TRUE" or "yes" gives false because the
            // comparison is exact and case-sensitive, and <Rolniczy/> leaves null.
            if (node1 != null && node1.InnerText.Length > 0) Rolniczy = (node1.InnerText == "1" || node1.InnerText == "true" ? true : false);
        }

    //constructors from XmlNode
    public wspTypDokumentuSimple(XmlNode node, string wersja)
    {
        // Reads the same properties from attributes instead of child elements. A null from
        // GetAttributeValue leaves the property at its default. The parsing rules match the
        // element form, except that "1" is the only value read as true.
        var provider = new System.Globalization.CultureInfo("en-US");
        string node1 = string.Empty;
        XmlNodeList nodeList;
        //Simple properties
        node1 = XmlHelper.GetAttributeValue(node, "IdTypuDokumentu", false);
        // As in the element form, IdTypuDokumentu and the other non-nullable numbers stay 0 when
        // GetAttributeValue returns null.
        if (node1 != null) IdTypuDokumentu = int.Parse(node1, provider);
        node1 = XmlHelper.GetAttributeValue(node, "Nazwa", false);
        if (node1 != null) Nazwa = node1;
        node1 = XmlHelper.GetAttributeValue(node, "Symbol", false);
        if (node1 != null) Symbol = node1;
        node1 = XmlHelper.GetAttributeValue(node, "KodKategorii", false);
        // Only null is screened out here, so any other string goes straight to int.Parse. That
        // includes an empty string if GetAttributeValue returns one, and empty or non-numeric text
        // throws FormatException. Kierunek and WplywNaMagazyn below follow the same rule.
        if (node1 != null) KodKategorii = int.Parse(node1, provider);
        node1 = XmlHelper.GetAttributeValue(node, "Kierunek", false);
        if (node1 != null) Kierunek = int.Parse(node1, provider);
        node1 = XmlHelper.GetAttributeValue(node, "Korekta", false);
        if (node1 != null) Korekta = (node1 == "1" ? true : false);
        node1 = XmlHelper.GetAttributeValue(node, "Faktura", false);
        if (node1 != null) Faktura = (node1 == "1" ? true : false);
        node1 = XmlHelper.GetAttributeValue(node, "SposobWyliczaniaDokumentu", false);
        if (node1 != null) SposobWyliczaniaDokumentu = byte.Parse(node1, provider);
        node1 = XmlHelper.GetAttributeValue(node, "CzySystemowy", false);
        if (node1 != null) CzySystemowy = (node1 == "1" ? true : false);
        node1 = XmlHelper.GetAttributeValue(node, "WplywNaMagazyn", false);
        // WplywNaMagazyn is nullable, yet any non-null text is parsed as a byte here, so text
        // outside 0 to 255 throws OverflowException.
        if (node1 != null) WplywNaMagazyn = byte.Parse(node1, provider);
        node1 = XmlHelper.GetAttributeValue(node, "Zaliczka", false);
        if (node1 != null) Zaliczka = (node1 == "1" ? true : false);
        node1 = XmlHelper.GetAttributeValue(node, "Zagraniczny", false);
        if (node1 != null) Zagraniczny = (node1 == "1" ? true : false);
        node1 = XmlHelper.GetAttributeValue(node, "Marza", false);
        if (node1 != null) Marza = (node1 == "1" ? true : false);
        node1 = XmlHelper.GetAttributeValue(node, "Archiwalny", false);
        // Any non-null string sets the nullable flag to true or false, and only a null keeps it
        // null. Unlike the element form, no attribute text leads to null.
        if (node1 != null) Archiwalny = (node1 == "1" ? true : false);
        node1 = XmlHelper.GetAttributeValue(node, "Rolniczy", false);
        if (node1 != null) Rolniczy = (node1 == "1" ? true : false);
    }

    /// <summary>
    /// Builds a flat element named wspTypDokumentu with one child per scalar property in
    /// declaration order, and writes none of the related lists. A null value gives an empty child.
    /// Booleans are written as "true" or "false" and numbers in invariant form, so the
    /// child-element constructor reads them back. For example, Korekta true gives "true" and reads
    /// back as true, and Archiwalny null gives &lt;Archiwalny /&gt; and reads back as null. A null
    /// Nazwa or Symbol, however, reads back as an empty string.
    /// </summary>
    public XElement CreateXElementForColumns()
    {
        XElement element = new XElement("wspTypDokumentu",
            new XElement("IdTypuDokumentu", IdTypuDokumentu),
            new XElement("Nazwa", Nazwa),
            new XElement("Symbol", Symbol),
            new XElement("KodKategorii", KodKategorii),
            new XElement("Kierunek", Kierunek),
            new XElement("Korekta", Korekta),
            new XElement("Faktura", Faktura),
            new XElement("SposobWyliczaniaDokumentu", SposobWyliczaniaDokumentu),
            new XElement("CzySystemowy", CzySystemowy),
            new XElement("WplywNaMagazyn", WplywNaMagazyn),
            new XElement("Zaliczka", Zaliczka),
            new XElement("Zagraniczny", Zagraniczny),
            new XElement("Marza", Marza),
            new XElement("Archiwalny", Archiwalny),
            new XElement("Rolniczy", Rolniczy)
            );
        // The element is returned without a parent, so the caller can attach it to any document or
        // element.
        return element;
    }
    }
}
