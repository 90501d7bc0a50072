/*
 * Holds one packaging-settlement document as plain data: header values, contractor name and
 * address, the ids of linked documents, a deposit amount and a list of positions. It can be filled
 * in three ways: by copying from an ImagRozliczenieOpakowan object, which also wraps the linked
 * objects and positions; by reading child elements of an XmlNode; or by reading attributes of an
 * XmlNode. CreateXElementForColumns writes the scalar columns back as child elements, in the form
 * the element-reading constructor reads. The paths fill different sets of members, so which fields
 * are set depends on how the object was built.
 */
using System;
using System.Xml;
using System.Xml.Linq;
using System.Collections.Generic;
using System.Globalization;
using SELTENIX.ERP.Mag.Interfaces;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO.Simple
{
    /// <summary>
    /// Ids and other scalar columns are auto-properties, while the Guid links, the linked Simple
    /// objects and the position list are public fields. Only the interface-copying constructor
    /// fills the linked objects and the list. Only the element-reading constructor fills SUID,
    /// DataOstatniejModyfikacji and the four UID fields. The default constructor leaves everything
    /// at its type default, and the caller fills it in.
    /// </summary>
    public class magRozliczenieOpakowanSimple : ImagRozliczenieOpakowanDal, IBusinessSimpleElement, ISynchronizable
    {
        public long IdDokumentu { get; set; }
        public string Numer { get; set; }
        public Nullable<DateTime> DataWystawienia { get; set; }
        public string MiejsceWystawienia { get; set; }
        public Nullable<int> IdTypuDokumentu { get; set; }
        /// <summary>
        /// IdDokumentuHandlowegoUID is set only when the element-reading constructor finds an
        /// IdDokumentuHandlowegoUID child. No other constructor sets it, and
        /// CreateXElementForColumns does not write it. The same holds for the other three UID
        /// fields.
        /// </summary>
        public Nullable<Guid> IdDokumentuHandlowegoUID;
        /// <summary>
        /// Stays null unless the interface-copying constructor receives a source whose
        /// hanDokumentHandlowy is non-null. The konKontrahent, magDokumentMagazynowy,
        /// magLokalizacja and wspTypDokumentu fields follow the same rule.
        /// </summary>
        public hanDokumentHandlowySimple hanDokumentHandlowy;
        public Nullable<long> IdKontrahenta { get; set; }
        public Nullable<Guid> IdKontrahentaUID;
        public konKontrahentSimple konKontrahent;
        public Nullable<long> IdDokumentuMagazynowego { get; set; }
        public Nullable<Guid> IdDokumentuMagazynowegoUID;
        public magDokumentMagazynowySimple magDokumentMagazynowy;
        public Nullable<long> IdDokumentuHandlowego { get; set; }
        public Nullable<decimal> WartoscKaucji { get; set; }
        public string Wystawil { get; set; }
        public string Zatwierdzil { get; set; }
        public Nullable<long> IdLokalizacji { get; set; }
        public Nullable<Guid> IdLokalizacjiUID;
        public magLokalizacjaSimple magLokalizacja;
        public string NazwaKontrahenta { get; set; }
        public string NipKontrahenta { get; set; }
        public string UlicaLokalKontrahenta { get; set; }
        public string MiejscowoscKontrahenta { get; set; }
        public string KodPocztowyKontrahenta { get; set; }
        public string WojewodztwoKontrahenta { get; set; }
        public string KodKrajuKontrahenta { get; set; }
        public string Uwagi { get; set; }
        /// <summary>
        /// Unlike the other numeric columns, this is a plain int, so a missing value reads as 0
        /// rather than null.
        /// </summary>
        public int TypIdentVATKontrahenta { get; set; }
        /// <summary>
        /// SUID and DataOstatniejModyfikacji are read only from child elements by the XmlNode
        /// constructor. The interface-copying constructor does not take them, and
        /// CreateXElementForColumns does not write them.
        /// </summary>
        public Nullable<Guid> SUID { get; set; }
        public Nullable<DateTime> DataOstatniejModyfikacji { get; set; }
        public wspTypDokumentuSimple wspTypDokumentu;

        /// <summary>
        /// Null unless the interface-copying constructor saw a non-null position collection. An
        /// empty source collection gives an empty list, not null.
        /// </summary>
        public List<magPozycjaRozliczeniaOpakowanSimple> magPozycjaRozliczeniaOpakowanList;

        /// <summary>
        /// Konstruktor domyślny
        /// </summary>
        public magRozliczenieOpakowanSimple()
        {
        }

        /// <summary>
        /// Konstruktor wpisujący do właściwości klasy wszystkie wartości z obiektu przekazanego za pomocą parametru item
        /// </summary>
        /// <param name="item">Referencja do obiektu interfejsu ImagRozliczenieOpakowan  z którego zostaną pobrane właściwości do uzupełnienia właściwości klasy magRozliczenieOpakowanSimple</param>
        public magRozliczenieOpakowanSimple(ImagRozliczenieOpakowan item)
        {
            // item must be non-null, since its members are read at once and a null reference
            // throws NullReferenceException. Only the scalar columns are copied here; SUID and
            // DataOstatniejModyfikacji are left at null.
            IdDokumentu = item.IdDokumentu;
            Numer = item.Numer;
            DataWystawienia = item.DataWystawienia;
            MiejsceWystawienia = item.MiejsceWystawienia;
            IdTypuDokumentu = item.IdTypuDokumentu;
            IdKontrahenta = item.IdKontrahenta;
            IdDokumentuMagazynowego = item.IdDokumentuMagazynowego;
            IdDokumentuHandlowego = item.IdDokumentuHandlowego;
            WartoscKaucji = item.WartoscKaucji;
            Wystawil = item.Wystawil;
            Zatwierdzil = item.Zatwierdzil;
            IdLokalizacji = item.IdLokalizacji;
            NazwaKontrahenta = item.NazwaKontrahenta;
            NipKontrahenta = item.NipKontrahenta;
            UlicaLokalKontrahenta = item.UlicaLokalKontrahenta;
            MiejscowoscKontrahenta = item.MiejscowoscKontrahenta;
            KodPocztowyKontrahenta = item.KodPocztowyKontrahenta;
            WojewodztwoKontrahenta = item.WojewodztwoKontrahenta;
            KodKrajuKontrahenta = item.KodKrajuKontrahenta;
            Uwagi = item.Uwagi;
            TypIdentVATKontrahenta = item.TypIdentVATKontrahenta;
            //referencja do obiektu związanego z wł. hanDokumentHandlowy
            if (item.hanDokumentHandlowy != null)
            {
                // The linked object is wrapped in a new Simple object built by that type's own
                // constructor, so this field does not hold the interface object itself. A null
                // source member leaves the field null.
                this.hanDokumentHandlowy = new hanDokumentHandlowySimple(item.hanDokumentHandlowy);
            }
            //referencja do obiektu związanego z właściwością konKontrahent
            if (item.konKontrahent != null)
            {
                this.konKontrahent = new konKontrahentSimple(item.konKontrahent);
            }
            //referencja do obiektu związanego z właściwością magDokumentMagazynowy
            if (item.magDokumentMagazynowy != null)
            {
                this.magDokumentMagazynowy = new magDokumentMagazynowySimple(item.magDokumentMagazynowy);
            }
            //referencja do obiektu związanego z właściwością magLokalizacja
            if (item.magLokalizacja != null)
            {
                this.magLokalizacja = new magLokalizacjaSimple(item.magLokalizacja);
            }
            //referencja do obiektu związanego z właściwością wspTypDokumentu
            if (item.wspTypDokumentu != null)
            {
                this.wspTypDokumentu = new wspTypDokumentuSimple(item.wspTypDokumentu);
            }
            //referencja do obiektów związanych z właściwością magPozycjaRozliczeniaOpakowans
            if (item.magPozycjaRozliczeniaOpakowans != null)
            {
                // The list is created before the loop, so an empty source collection still gives
                // an empty list rather than leaving the field null.
                magPozycjaRozliczeniaOpakowanList = new List<magPozycjaRozliczeniaOpakowanSimple>();
                foreach (ImagPozycjaRozliczeniaOpakowan interfaceItem in item.magPozycjaRozliczeniaOpakowans)
                {
                    magPozycjaRozliczeniaOpakowanSimple simpleItem = new magPozycjaRozliczeniaOpakowanSimple(interfaceItem);
                    // Each position is pointed back at this object after it is built. The parent
                    // and its positions therefore refer to each other, and the position's
                    // magRozliczenieOpakowan reaches this object, not the source interface item.
                    simpleItem.magRozliczenieOpakowan = this;
                    magPozycjaRozliczeniaOpakowanList.Add(simpleItem);
                }
            }
        }

        /// <summary>
        /// Konstruktor wpisujący do właściwości klasy wszystkie wartości z wezła xml przekazanego za pomocą parametru node
        /// </summary>
        /// <param name="node">Węzeł Xml z którego zostaną pobrane wartości do uzupełnienia właściwości klasy magRozliczenieOpakowanSimple</param>
        public magRozliczenieOpakowanSimple(XmlNode node)
        {
            // A fixed en-US culture makes parsing independent of the machine's settings. For
            // example, WartoscKaucji "1,234.5" is read with ',' as the thousands separator and '.'
            // as the decimal point, giving 1234.5, and dates are read in month/day order unless
            // given in ISO 8601 form.
            CultureInfo culture = new CultureInfo("en-US");
            XmlNode currentNode = null;
            XmlNodeList nodeList = null;
            // A missing child element leaves the field at its default (0, null or empty), and an
            // empty one leaves a nullable field null; any other present element with empty or
            // badly formed text makes Parse throw FormatException and the whole constructor fails.
            currentNode = XmlHelper.GetChildWithName(node, "IdDokumentu");
            if (currentNode != null) IdDokumentu = long.Parse(currentNode.InnerText, culture);
            currentNode = XmlHelper.GetChildWithName(node, "Numer");
            if (currentNode != null) Numer = currentNode.InnerText;
            currentNode = XmlHelper.GetChildWithName(node, "DataWystawienia");
            // The length check makes an empty DataWystawienia element leave the value null.
            // IdDokumentu on the line above has no such check, because it is a non-nullable long.
            if (currentNode != null && currentNode.InnerText.Length > 0) DataWystawienia = DateTime.Parse(currentNode.InnerText, culture);
            currentNode = XmlHelper.GetChildWithName(node, "MiejsceWystawienia");
            if (currentNode != null) MiejsceWystawienia = currentNode.InnerText;
            currentNode = XmlHelper.GetChildWithName(node, "IdTypuDokumentu");
            if (currentNode != null && currentNode.InnerText.Length > 0) IdTypuDokumentu = int.Parse(currentNode.InnerText, culture);
            currentNode = XmlHelper.GetChildWithName(node, "IdKontrahenta");
            if (currentNode != null && currentNode.InnerText.Length > 0) IdKontrahenta = long.Parse(currentNode.InnerText, culture);
            currentNode = XmlHelper.GetChildWithName(node, "IdDokumentuMagazynowego");
            if (currentNode != null && currentNode.InnerText.Length > 0) IdDokumentuMagazynowego = long.Parse(currentNode.InnerText, culture);
            currentNode = XmlHelper.GetChildWithName(node, "IdDokumentuHandlowego");
            if (currentNode != null && currentNode.InnerText.Length > 0) IdDokumentuHandlowego = long.Parse(currentNode.InnerText, culture);
            currentNode = XmlHelper.GetChildWithName(node, "WartoscKaucji");
            // decimal.Parse under en-US needs '.' as the decimal point. A value written as "12,50"
            // would be taken as 1250, with ',' read as a thousands separator.
            if (currentNode != null && currentNode.InnerText.Length > 0) WartoscKaucji = decimal.Parse(currentNode.InnerText, culture);
            currentNode = XmlHelper.GetChildWithName(node, "Wystawil");
            if (currentNode != null) Wystawil = currentNode.InnerText;
            currentNode = XmlHelper.GetChildWithName(node, "Zatwierdzil");
            if (currentNode != null) Zatwierdzil = currentNode.InnerText;
            currentNode = XmlHelper.GetChildWithName(node, "IdLokalizacji");
            if (currentNode != null && currentNode.InnerText.Length > 0) IdLokalizacji = long.Parse(currentNode.InnerText, culture);
            currentNode = XmlHelper.GetChildWithName(node, "NazwaKontrahenta");
            if (currentNode != null) NazwaKontrahenta = currentNode.InnerText;
            currentNode = XmlHelper.GetChildWithName(node, "NipKontrahenta");
            if (currentNode != null) NipKontrahenta = currentNode.InnerText;
            currentNode = XmlHelper.GetChildWithName(node, "UlicaLokalKontrahenta");
            if (currentNode != null) UlicaLokalKontrahenta = currentNode.InnerText;
            currentNode = XmlHelper.GetChildWithName(node, "MiejscowoscKontrahenta");
            if (currentNode != null) MiejscowoscKontrahenta = currentNode.InnerText;
            currentNode = XmlHelper.GetChildWithName(node, "KodPocztowyKontrahenta");
            if (currentNode != null) KodPocztowyKontrahenta = currentNode.InnerText;
            currentNode = XmlHelper.GetChildWithName(node, "WojewodztwoKontrahenta");
            if (currentNode != null) WojewodztwoKontrahenta = currentNode.InnerText;
            currentNode = XmlHelper.GetChildWithName(node, "KodKrajuKontrahenta");
            if (currentNode != null) KodKrajuKontrahenta = currentNode.InnerText;
            currentNode = XmlHelper.GetChildWithName(node, "Uwagi");
            if (currentNode != null) Uwagi = currentNode.InnerText;
            currentNode = XmlHelper.GetChildWithName(node, "TypIdentVATKontrahenta");
            // TypIdentVATKontrahenta is parsed without a length check, like IdDokumentu, because
            // it is non-nullable and has no null to fall back to.
            if (currentNode != null) TypIdentVATKontrahenta = int.Parse(currentNode.InnerText, culture);
            currentNode = XmlHelper.GetChildWithName(node, "SUID");
            // The Guid constructor accepts the usual textual forms, with or without dashes and
            // braces. Any other text, including an empty element, throws FormatException.
            if (currentNode != null) SUID = new System.Guid(currentNode.InnerText);
            currentNode = XmlHelper.GetChildWithName(node, "DataOstatniejModyfikacji");
            // This date is parsed without a length check, so an empty DataOstatniejModyfikacji
            // element throws, even though the property is nullable.
            if (currentNode != null) DataOstatniejModyfikacji = DateTime.Parse(currentNode.InnerText, culture);
            currentNode = XmlHelper.GetChildWithName(node, "IdDokumentuHandlowegoUID");
            // The UID links are read only on this path and only from child elements. The linked
            // objects themselves are not built here.
            if (currentNode != null) IdDokumentuHandlowegoUID = new Guid(currentNode.InnerText);
            currentNode = XmlHelper.GetChildWithName(node, "IdKontrahentaUID");
            if (currentNode != null) IdKontrahentaUID = new Guid(currentNode.InnerText);
            currentNode = XmlHelper.GetChildWithName(node, "IdDokumentuMagazynowegoUID");
            if (currentNode != null) IdDokumentuMagazynowegoUID = new Guid(currentNode.InnerText);
            currentNode = XmlHelper.GetChildWithName(node, "IdLokalizacjiUID");
            if (currentNode != null) IdLokalizacjiUID = new Guid(currentNode.InnerText);
        }

        /// <summary>
        /// Konstruktor wpisujący do właściwości klasy wszystkie wartości z atrybutów Xml przekazanych za pomocą wezła node w wersji wersja
        /// </summary>
        /// <param name="node">Węzeł Xml z którego zostaną pobrane wartości do uzupełnienia właściwości klasy magRozliczenieOpakowanSimple</param>
        /// <param name="wersja">Znakowa wersja zapisu obiektu zgodnie z którą zostanie odczytany wezel wejsciowy node</param>
        public magRozliczenieOpakowanSimple(XmlNode node, string wersja)
        {
            // This constructor reads attributes instead of child elements, with the same fixed
            // culture. It covers only the columns that CreateXElementForColumns writes, so SUID,
            // DataOstatniejModyfikacji, the UID links, the linked objects and the positions stay
            // unset.
            CultureInfo culture = new CultureInfo("en-US");
            string stringValue = String.Empty;
            XmlNodeList nodeList = null;
            // A null result means the attribute is absent, and the member keeps its default. Any
            // non-null value goes straight to Parse.
            stringValue = XmlHelper.GetAttributeValue(node, "IdDokumentu", false);
            if (stringValue != null) IdDokumentu = long.Parse(stringValue, culture);
            stringValue = XmlHelper.GetAttributeValue(node, "Numer", false);
            if (stringValue != null) Numer = stringValue;
            stringValue = XmlHelper.GetAttributeValue(node, "DataWystawienia", false);
            // There is no length check on this path. An empty-string attribute value reaches
            // DateTime.Parse and throws FormatException, instead of leaving DataWystawienia null
            // as the element path does.
            if (stringValue != null) DataWystawienia = DateTime.Parse(stringValue, culture);
            stringValue = XmlHelper.GetAttributeValue(node, "MiejsceWystawienia", false);
            if (stringValue != null) MiejsceWystawienia = stringValue;
            stringValue = XmlHelper.GetAttributeValue(node, "IdTypuDokumentu", false);
            // Nullable numeric ids stay null when their attribute is absent. A present attribute
            // with non-numeric text throws, and the constructor fails at that point with later
            // attributes unread.
            if (stringValue != null) IdTypuDokumentu = int.Parse(stringValue, culture);
            stringValue = XmlHelper.GetAttributeValue(node, "IdKontrahenta", false);
            if (stringValue != null) IdKontrahenta = long.Parse(stringValue, culture);
            stringValue = XmlHelper.GetAttributeValue(node, "IdDokumentuMagazynowego", false);
            if (stringValue != null) IdDokumentuMagazynowego = long.Parse(stringValue, culture);
            stringValue = XmlHelper.GetAttributeValue(node, "IdDokumentuHandlowego", false);
            if (stringValue != null) IdDokumentuHandlowego = long.Parse(stringValue, culture);
            stringValue = XmlHelper.GetAttributeValue(node, "WartoscKaucji", false);
            if (stringValue != null) WartoscKaucji = decimal.Parse(stringValue, culture);
            stringValue = XmlHelper.GetAttributeValue(node, "Wystawil", false);
            if (stringValue != null) Wystawil = stringValue;
            stringValue = XmlHelper.GetAttributeValue(node, "Zatwierdzil", false);
            if (stringValue != null) Zatwierdzil = stringValue;
            stringValue = XmlHelper.GetAttributeValue(node, "IdLokalizacji", false);
            if (stringValue != null) IdLokalizacji = long.Parse(stringValue, culture);
            stringValue = XmlHelper.GetAttributeValue(node, "NazwaKontrahenta", false);
            if (stringValue != null) NazwaKontrahenta = stringValue;
            stringValue = XmlHelper.GetAttributeValue(node, "NipKontrahenta", false);
            if (stringValue != null) NipKontrahenta = stringValue;
            stringValue = XmlHelper.GetAttributeValue(node, "UlicaLokalKontrahenta", false);
            if (stringValue != null) UlicaLokalKontrahenta = stringValue;
            stringValue = XmlHelper.GetAttributeValue(node, "MiejscowoscKontrahenta", false);
            if (stringValue != null) MiejscowoscKontrahenta = stringValue;
            stringValue = XmlHelper.GetAttributeValue(node, "KodPocztowyKontrahenta", false);
            if (stringValue != null) KodPocztowyKontrahenta = stringValue;
            stringValue = XmlHelper.GetAttributeValue(node, "WojewodztwoKontrahenta", false);
            if (stringValue != null) WojewodztwoKontrahenta = stringValue;
            stringValue = XmlHelper.GetAttributeValue(node, "KodKrajuKontrahenta", false);
            if (stringValue != null) KodKrajuKontrahenta = stringValue;
            stringValue = XmlHelper.GetAttributeValue(node, "Uwagi", false);
            if (stringValue != null) Uwagi = stringValue;
            stringValue = XmlHelper.GetAttributeValue(node, "TypIdentVATKontrahenta", false);
            // TypIdentVATKontrahenta stays 0 when the attribute is absent, because it is a plain
            // int.
            if (stringValue != null) TypIdentVATKontrahenta = int.Parse(stringValue, culture);
        }

        /// <summary>
        /// Metoda zwraca obiekt standardu LINQ to XML na podstawie wszystkich właściwości klasy opisujących typy elementarne
        /// </summary>
        /// <returns>Obiekt standardu LINQ to XML typu XElement, na podstawie wszystkich właściwości klasy opisujących typy elementarne wywołującym obiekcie klasy magRozliczenieOpakowanSimple</returns>
        public XElement CreateXElementForColumns()
        {
            // Element names match those the element-reading constructor looks for, so its output
            // can be read back for these columns. A null value gives an empty element, which reads
            // back as null.
            XElement bElement = new XElement("magRozliczenieOpakowan",
                new XElement("IdDokumentu", IdDokumentu),
                new XElement("Numer", Numer),
                new XElement("DataWystawienia", DataWystawienia),
                new XElement("MiejsceWystawienia", MiejsceWystawienia),
                new XElement("IdTypuDokumentu", IdTypuDokumentu),
                new XElement("IdKontrahenta", IdKontrahenta),
                new XElement("IdDokumentuMagazynowego", IdDokumentuMagazynowego),
                new XElement("IdDokumentuHandlowego", IdDokumentuHandlowego),
                new XElement("WartoscKaucji", WartoscKaucji),
                new XElement("Wystawil", Wystawil),
                new XElement("Zatwierdzil", Zatwierdzil),
                new XElement("IdLokalizacji", IdLokalizacji),
                new XElement("NazwaKontrahenta", NazwaKontrahenta),
                new XElement("NipKontrahenta", NipKontrahenta),
                new XElement("UlicaLokalKontrahenta", UlicaLokalKontrahenta),
                new XElement("MiejscowoscKontrahenta", MiejscowoscKontrahenta),
                new XElement("KodPocztowyKontrahenta", KodPocztowyKontrahenta),
                new XElement("WojewodztwoKontrahenta", WojewodztwoKontrahenta),
                new XElement("KodKrajuKontrahenta", KodKrajuKontrahenta),
                new XElement("Uwagi", Uwagi),
                new XElement("TypIdentVATKontrahenta", TypIdentVATKontrahenta)
            );
            // Only scalar columns are written. The linked objects, the position list, SUID,
            // DataOstatniejModyfikacji and the UID links are left out, so reading this element
            // back leaves them at their defaults. Dates and decimals are written in XML form,
            // which the en-US parsing reads back. A null string column becomes an empty element
            // and reads back as an empty string, not null.
            return bElement;
        }
    }
}
