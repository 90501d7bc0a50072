/*
 * Holds one employee record as plain properties and moves it between three forms: a domain object
 * exposing IpraPracownik, a node of an XML document, and an XElement. The copy constructor also
 * wraps each related object and collection in its own simple type and points every wrapped child
 * back at this instance. Both XML readers fill scalar columns only and leave the related objects
 * null. The child-element reader is the counterpart of CreateXElementForColumns and also picks up
 * SUID, DataOstatniejModyfikacji and the three UID fields, which neither the attribute reader nor
 * the writer handles.
 */
using System;
using System.Xml.Linq;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.Interfaces;
using System.Xml;
using System.Collections.Generic;
using System.Globalization;

namespace SELTENIX.ERP.Mag.BO.Simple
{
    /// <summary>
    /// A value that no constructor fills keeps the state the parameterless constructor gives: every
    /// string, array, nullable and list is null, Plec is false and IdPracownika is zero.
    /// </summary>
    public class praPracownikSimple : IpraPracownikDal, IBusinessSimpleElement, ISynchronizable
    {
        public long IdPracownika { get; set; }
        public string Imie1 { get; set; }
        public string Imie2 { get; set; }
        public string Nazwisko { get; set; }
        public bool Plec { get; set; }
        public Nullable<System.DateTime> DataUrodzenia { get; set; }
        public string MiejsceUrodzenia { get; set; }
        public byte[] Zdjecie { get; set; }
        public Nullable<long> IdAdresuZameldowania { get; set; }
        public Nullable<long> IdAdresuDoKorespondencji { get; set; }
        public string NIP { get; set; }
        public string PESEL { get; set; }
        public string Stanowisko { get; set; }
        public Nullable<System.DateTime> DataZatrudnienia { get; set; }
        public string ImieOjca { get; set; }
        public string ImieMatki { get; set; }
        public string NazwaDokumentuTozsamosci { get; set; }
        public string NumerDokumentuTozsamosci { get; set; }
        public string DokumentWydanyPrzez { get; set; }
        public Nullable<long> IdUrzeduSkarbowego { get; set; }
        /// <summary>
        /// Public field, not a property, like the two address UID fields below. Only the
        /// child-element reader assigns it. The copy constructor leaves it null even when
        /// IdUrzeduSkarbowego is set.
        /// </summary>
        public Nullable<System.Guid> IdUrzeduSkarbowegoUID;
        public string Uwagi { get; set; }
        public string IdS { get; set; }
        public string Kod { get; set; }
        public string NrEwidencyjny { get; set; }

        /// <summary>
        /// The related objects and lists from here down are filled only by the copy constructor.
        /// The XML readers and CreateXElementForColumns ignore them, so a record built from XML has
        /// null here, and writing a record out drops them.
        /// </summary>
        public sloUrzadSimple sloUrzadSkarbowy;
        public Nullable<System.Guid> IdAdresuDoKorespondencjiUID;
        public wspAdresSimple wspAdresDoKorespondencji;
        public Nullable<System.Guid> IdAdresuZameldowaniaUID;
        public wspAdresSimple wspAdresZameldowania;
        public System.Collections.Generic.List<hanDokumentFinansowySimple> hanDokumentFinansowyList;
        public System.Collections.Generic.List<hanDokumentHandlowySimple> hanDokumentHandlowyList;
        public System.Collections.Generic.List<hanRozrachunekSimple> hanRozrachunekList;
        public System.Collections.Generic.List<hanZamowienieSimple> hanZamowienieList;
        public System.Collections.Generic.List<konKontrahentSimple> konKontrahentList;
        public System.Collections.Generic.List<magDokumentMagazynowySimple> magDokumentMagazynowyList;
        public System.Collections.Generic.List<prdZlecenieSimple> prdZlecenieList;
        public System.Collections.Generic.List<wspAdresSimple> wspAdresList;
        public System.Collections.Generic.List<wspElementKontaktuSimple> wspElementKontaktuList;

        public praPracownikSimple()
        { }

        /// <summary>
        /// Copies each scalar column one to one, then wraps the related data. item is dereferenced
        /// at once, so it must not be null, and each of its collections is enumerated exactly once.
        /// SUID, DataOstatniejModyfikacji and the three UID fields are not copied and stay null on
        /// the result.
        /// </summary>
        public praPracownikSimple(IpraPracownik item)
        {
                this.IdPracownika = item.IdPracownika;
                this.Imie1 = item.Imie1;
                this.Imie2 = item.Imie2;
                this.Nazwisko = item.Nazwisko;
                this.Plec = item.Plec;
                this.DataUrodzenia = item.DataUrodzenia;
                this.MiejsceUrodzenia = item.MiejsceUrodzenia;
                this.Zdjecie = item.Zdjecie;
                this.IdAdresuZameldowania = item.IdAdresuZameldowania;
                this.IdAdresuDoKorespondencji = item.IdAdresuDoKorespondencji;
                this.NIP = item.NIP;
                this.PESEL = item.PESEL;
                this.Stanowisko = item.Stanowisko;
                this.DataZatrudnienia = item.DataZatrudnienia;
                this.ImieOjca = item.ImieOjca;
                this.ImieMatki = item.ImieMatki;
                this.NazwaDokumentuTozsamosci = item.NazwaDokumentuTozsamosci;
                this.NumerDokumentuTozsamosci = item.NumerDokumentuTozsamosci;
                this.DokumentWydanyPrzez = item.DokumentWydanyPrzez;
                this.IdUrzeduSkarbowego = item.IdUrzeduSkarbowego;
                this.Uwagi = item.Uwagi;
                this.IdS = item.IdS;
                this.Kod = item.Kod;
                this.NrEwidencyjny = item.NrEwidencyjny;
                // A single related object is wrapped in a new simple instance only when present. A
                // null reference on item leaves the matching field null instead of creating an
                // empty wrapper. Nothing here links these wrappers back to this employee.
                if (item.sloUrzadSkarbowy != null) this.sloUrzadSkarbowy = new sloUrzadSimple(item.sloUrzadSkarbowy);
                if (item.wspAdresDoKorespondencji != null) this.wspAdresDoKorespondencji = new wspAdresSimple(item.wspAdresDoKorespondencji);
                if (item.wspAdresZameldowania != null) this.wspAdresZameldowania = new wspAdresSimple(item.wspAdresZameldowania);

                // Every collection block follows one pattern. A null collection on item leaves the
                // list null, while an empty one yields an empty list, so callers must tell the two
                // apart. Otherwise each record becomes a new simple object in source order; for
                // example, three financial documents give a list of three wrappers in the same
                // order.
                if (item.hanDokumentFinansowys != null)
                {
                    hanDokumentFinansowyList = new System.Collections.Generic.List<hanDokumentFinansowySimple>();
                    foreach (IhanDokumentFinansowy record in item.hanDokumentFinansowys)
                    {
                        hanDokumentFinansowySimple tempItem = new hanDokumentFinansowySimple(record);
                        // The back-reference makes the graph cyclic: the employee holds the list
                        // and each entry points back at the employee. Any recursive walk or
                        // serializer over these objects has to stop at the back-link or it will
                        // not end.
                        tempItem.praPracownik = this;
                        hanDokumentFinansowyList.Add(tempItem);
                    }
                }

                if (item.hanDokumentHandlowys != null)
                {
                    hanDokumentHandlowyList = new System.Collections.Generic.List<hanDokumentHandlowySimple>();
                    foreach (IhanDokumentHandlowy record in item.hanDokumentHandlowys)
                    {
                        hanDokumentHandlowySimple tempItem = new hanDokumentHandlowySimple(record);
                        // Trade documents, orders and warehouse documents link back through
                        // Opiekun, while the other child types use praPracownik. A change to one
                        // child type's link member must be matched in its block here.
                        tempItem.Opiekun = this;
                        hanDokumentHandlowyList.Add(tempItem);
                    }
                }

                if (item.hanRozrachuneks != null)
                {
                    hanRozrachunekList = new System.Collections.Generic.List<hanRozrachunekSimple>();
                    foreach (IhanRozrachunek record in item.hanRozrachuneks)
                    {
                        hanRozrachunekSimple tempItem = new hanRozrachunekSimple(record);
                        tempItem.praPracownik = this;
                        hanRozrachunekList.Add(tempItem);
                    }
                }

                if (item.hanZamowienies != null)
                {
                    hanZamowienieList = new System.Collections.Generic.List<hanZamowienieSimple>();
                    foreach (IhanZamowienie record in item.hanZamowienies)
                    {
                        hanZamowienieSimple tempItem = new hanZamowienieSimple(record);
                        tempItem.Opiekun = this;
                        hanZamowienieList.Add(tempItem);
                    }
                }

                if (item.konKontrahents != null)
                {
                    konKontrahentList = new System.Collections.Generic.List<konKontrahentSimple>();
                    foreach (IkonKontrahent record in item.konKontrahents)
                    {
                        konKontrahentSimple tempItem = new konKontrahentSimple(record);
                        tempItem.praPracownik = this;
                        konKontrahentList.Add(tempItem);
                    }
                }

                if (item.magDokumentMagazynowys != null)
                {
                    magDokumentMagazynowyList = new System.Collections.Generic.List<magDokumentMagazynowySimple>();
                    foreach (ImagDokumentMagazynowy record in item.magDokumentMagazynowys)
                    {
                        magDokumentMagazynowySimple tempItem = new magDokumentMagazynowySimple(record);
                        tempItem.Opiekun = this;
                        magDokumentMagazynowyList.Add(tempItem);
                    }
                }

                if (item.prdZlecenies != null)
                {
                    prdZlecenieList = new System.Collections.Generic.List<prdZlecenieSimple>();
                    foreach (IprdZlecenie record in item.prdZlecenies)
                    {
                        prdZlecenieSimple tempItem = new prdZlecenieSimple(record);
                        tempItem.praPracownik = this;
                        prdZlecenieList.Add(tempItem);
                    }
                }

                if (item.wspAdress != null)
                {
                    wspAdresList = new System.Collections.Generic.List<wspAdresSimple>();
                    foreach (IwspAdres record in item.wspAdress)
                    {
                        wspAdresSimple tempItem = new wspAdresSimple(record);
                        tempItem.praPracownik = this;
                        wspAdresList.Add(tempItem);
                    }
                }

                if (item.wspElementKontaktus != null)
                {
                    wspElementKontaktuList = new System.Collections.Generic.List<wspElementKontaktuSimple>();
                    foreach (IwspElementKontaktu record in item.wspElementKontaktus)
                    {
                        wspElementKontaktuSimple tempItem = new wspElementKontaktuSimple(record);
                        tempItem.praPracownik = this;
                        wspElementKontaktuList.Add(tempItem);
                    }
                }
        }

        /// <summary>
        /// This builds the record from child elements of the node. A missing child leaves its
        /// property at the default value, and an empty one leaves a nullable number or date null. A
        /// child that is present but malformed throws from Int64.Parse, DateTime.Parse,
        /// Convert.FromBase64String or the Guid constructor. That throw stops the constructor, so
        /// later fields are never read.
        /// </summary>
        public praPracownikSimple(XmlNode node)
        {
            // A fixed en-US culture makes number and date parsing independent of the thread's
            // culture. For example, a slash date such as 03/07/1985 is always read month first, as
            // 7 March 1985.
            System.Globalization.CultureInfo ci = new System.Globalization.CultureInfo("en-US");
            XmlNode childNode = null;
            XmlNodeList childList = null;
            childNode = XmlHelper.GetChildWithName(node, "IdPracownika");
            // IdPracownika is not nullable and has no length check, so an empty IdPracownika
            // element throws here instead of leaving zero.
            if (childNode != null) IdPracownika = Int64.Parse(childNode.InnerText, ci);
            childNode = XmlHelper.GetChildWithName(node, "Imie1");
            // Text columns take InnerText as it is, so an empty element gives an empty string, not
            // null. A null name written by CreateXElementForColumns therefore reads back as an
            // empty string.
            if (childNode != null) Imie1 = childNode.InnerText;
            childNode = XmlHelper.GetChildWithName(node, "Imie2");
            if (childNode != null) Imie2 = childNode.InnerText;
            childNode = XmlHelper.GetChildWithName(node, "Nazwisko");
            if (childNode != null) Nazwisko = childNode.InnerText;
            childNode = XmlHelper.GetChildWithName(node, "Plec");
            // Only the exact text "1" or "true" gives true. Any other text, including "True" or an
            // empty element, leaves Plec false.
            if (childNode != null) Plec = childNode.InnerText == "1" || childNode.InnerText == "true" ? true : false;
            childNode = XmlHelper.GetChildWithName(node, "DataUrodzenia");
            // DateTime.Parse with default styles converts text that carries Z or an offset to
            // local time. Text with neither is kept as written, with an unspecified kind.
            if (childNode != null && childNode.InnerText.Length > 0) DataUrodzenia = DateTime.Parse(childNode.InnerText, ci);
            childNode = XmlHelper.GetChildWithName(node, "MiejsceUrodzenia");
            if (childNode != null) MiejsceUrodzenia = childNode.InnerText;
            childNode = XmlHelper.GetChildWithName(node, "Zdjecie");
            // Zdjecie has no length check. An empty element decodes to a zero-length byte array
            // rather than null, so a record written with no photo comes back with an empty array.
            if (childNode != null) Zdjecie = System.Convert.FromBase64String(childNode.InnerText);
            childNode = XmlHelper.GetChildWithName(node, "IdAdresuZameldowania");
            if (childNode != null && childNode.InnerText.Length > 0) IdAdresuZameldowania = Int64.Parse(childNode.InnerText, ci);
            childNode = XmlHelper.GetChildWithName(node, "IdAdresuDoKorespondencji");
            if (childNode != null && childNode.InnerText.Length > 0) IdAdresuDoKorespondencji = Int64.Parse(childNode.InnerText, ci);
            childNode = XmlHelper.GetChildWithName(node, "NIP");
            if (childNode != null) NIP = childNode.InnerText;
            childNode = XmlHelper.GetChildWithName(node, "PESEL");
            if (childNode != null) PESEL = childNode.InnerText;
            childNode = XmlHelper.GetChildWithName(node, "Stanowisko");
            if (childNode != null) Stanowisko = childNode.InnerText;
            childNode = XmlHelper.GetChildWithName(node, "DataZatrudnienia");
            if (childNode != null && childNode.InnerText.Length > 0) DataZatrudnienia = DateTime.Parse(childNode.InnerText, ci);
            childNode = XmlHelper.GetChildWithName(node, "ImieOjca");
            if (childNode != null) ImieOjca = childNode.InnerText;
            childNode = XmlHelper.GetChildWithName(node, "ImieMatki");
            if (childNode != null) ImieMatki = childNode.InnerText;
            childNode = XmlHelper.GetChildWithName(node, "NazwaDokumentuTozsamosci");
            if (childNode != null) NazwaDokumentuTozsamosci = childNode.InnerText;
            childNode = XmlHelper.GetChildWithName(node, "NumerDokumentuTozsamosci");
            if (childNode != null) NumerDokumentuTozsamosci = childNode.InnerText;
            childNode = XmlHelper.GetChildWithName(node, "DokumentWydanyPrzez");
            if (childNode != null) DokumentWydanyPrzez = childNode.InnerText;
            childNode = XmlHelper.GetChildWithName(node, "IdUrzeduSkarbowego");
            if (childNode != null && childNode.InnerText.Length > 0) IdUrzeduSkarbowego = Int64.Parse(childNode.InnerText, ci);
            childNode = XmlHelper.GetChildWithName(node, "Uwagi");
            if (childNode != null) Uwagi = childNode.InnerText;
            childNode = XmlHelper.GetChildWithName(node, "IdS");
            if (childNode != null) IdS = childNode.InnerText;
            childNode = XmlHelper.GetChildWithName(node, "Kod");
            if (childNode != null) Kod = childNode.InnerText;
            childNode = XmlHelper.GetChildWithName(node, "NrEwidencyjny");
            if (childNode != null) NrEwidencyjny = childNode.InnerText;
            childNode = XmlHelper.GetChildWithName(node, "SUID");
            // SUID, DataOstatniejModyfikacji and the three UID fields are parsed without the
            // length check used for the nullable ids. An empty element here throws instead of
            // leaving the value null.
            if (childNode != null) SUID = new Guid(childNode.InnerText);
            childNode = XmlHelper.GetChildWithName(node, "DataOstatniejModyfikacji");
            if (childNode != null) DataOstatniejModyfikacji = DateTime.Parse(childNode.InnerText, ci);
            childNode = XmlHelper.GetChildWithName(node, "IdUrzeduSkarbowegoUID");
            if (childNode != null) IdUrzeduSkarbowegoUID = new Guid(childNode.InnerText);
            childNode = XmlHelper.GetChildWithName(node, "IdAdresuDoKorespondencjiUID");
            if (childNode != null) IdAdresuDoKorespondencjiUID = new Guid(childNode.InnerText);
            childNode = XmlHelper.GetChildWithName(node, "IdAdresuZameldowaniaUID");
            if (childNode != null) IdAdresuZameldowaniaUID = new Guid(childNode.InnerText);
        }

        /// <summary>
        /// Reads the same scalar columns from attributes of node instead of child elements. Any
        /// value the helper returns as null is skipped and its property keeps its default. Unlike
        /// the child-element reader, this one does not read SUID, DataOstatniejModyfikacji or the
        /// UID fields.
        /// </summary>
        public praPracownikSimple(XmlNode node, string wersja)
        {
            System.Globalization.CultureInfo ci = new System.Globalization.CultureInfo("en-US");
            string attributeValue = string.Empty;
            XmlNodeList childList = null;
            attributeValue = XmlHelper.GetAttributeValue(node, "IdPracownika", false);
            // A non-null value that is malformed for Int64.Parse, DateTime.Parse or
            // FromBase64String throws. The throw stops the constructor, so the attributes after it
            // are never read.
            if (attributeValue != null) IdPracownika = Int64.Parse(attributeValue, ci);
            attributeValue = XmlHelper.GetAttributeValue(node, "Imie1", false);
            if (attributeValue != null) Imie1 = attributeValue;
            attributeValue = XmlHelper.GetAttributeValue(node, "Imie2", false);
            if (attributeValue != null) Imie2 = attributeValue;
            attributeValue = XmlHelper.GetAttributeValue(node, "Nazwisko", false);
            if (attributeValue != null) Nazwisko = attributeValue;
            attributeValue = XmlHelper.GetAttributeValue(node, "Plec", false);
            // Only the exact value "1" gives true; "true" or any other value sets false.
            if (attributeValue != null) Plec = attributeValue == "1" ? true : false;
            attributeValue = XmlHelper.GetAttributeValue(node, "DataUrodzenia", false);
            // Dates and ids have no empty-text check here. If the helper returns an empty string
            // for an empty attribute, DateTime.Parse or Int64.Parse throws FormatException instead
            // of leaving the value null.
            if (attributeValue != null) DataUrodzenia = DateTime.Parse(attributeValue, ci);
            attributeValue = XmlHelper.GetAttributeValue(node, "MiejsceUrodzenia", false);
            if (attributeValue != null) MiejsceUrodzenia = attributeValue;
            attributeValue = XmlHelper.GetAttributeValue(node, "Zdjecie", false);
            // An empty base64 value decodes to a zero-length array, not null.
            if (attributeValue != null) Zdjecie = System.Convert.FromBase64String(attributeValue);
            attributeValue = XmlHelper.GetAttributeValue(node, "IdAdresuZameldowania", false);
            if (attributeValue != null) IdAdresuZameldowania = Int64.Parse(attributeValue, ci);
            attributeValue = XmlHelper.GetAttributeValue(node, "IdAdresuDoKorespondencji", false);
            if (attributeValue != null) IdAdresuDoKorespondencji = Int64.Parse(attributeValue, ci);
            attributeValue = XmlHelper.GetAttributeValue(node, "NIP", false);
            if (attributeValue != null) NIP = attributeValue;
            attributeValue = XmlHelper.GetAttributeValue(node, "PESEL", false);
            if (attributeValue != null) PESEL = attributeValue;
            attributeValue = XmlHelper.GetAttributeValue(node, "Stanowisko", false);
            if (attributeValue != null) Stanowisko = attributeValue;
            attributeValue = XmlHelper.GetAttributeValue(node, "DataZatrudnienia", false);
            if (attributeValue != null) DataZatrudnienia = DateTime.Parse(attributeValue, ci);
            attributeValue = XmlHelper.GetAttributeValue(node, "ImieOjca", false);
            if (attributeValue != null) ImieOjca = attributeValue;
            attributeValue = XmlHelper.GetAttributeValue(node, "ImieMatki", false);
            if (attributeValue != null) ImieMatki = attributeValue;
            attributeValue = XmlHelper.GetAttributeValue(node, "NazwaDokumentuTozsamosci", false);
            if (attributeValue != null) NazwaDokumentuTozsamosci = attributeValue;
            attributeValue = XmlHelper.GetAttributeValue(node, "NumerDokumentuTozsamosci", false);
            if (attributeValue != null) NumerDokumentuTozsamosci = attributeValue;
            attributeValue = XmlHelper.GetAttributeValue(node, "DokumentWydanyPrzez", false);
            if (attributeValue != null) DokumentWydanyPrzez = attributeValue;
            attributeValue = XmlHelper.GetAttributeValue(node, "IdUrzeduSkarbowego", false);
            if (attributeValue != null) IdUrzeduSkarbowego = Int64.Parse(attributeValue, ci);
            attributeValue = XmlHelper.GetAttributeValue(node, "Uwagi", false);
            if (attributeValue != null) Uwagi = attributeValue;
            attributeValue = XmlHelper.GetAttributeValue(node, "IdS", false);
            if (attributeValue != null) IdS = attributeValue;
            attributeValue = XmlHelper.GetAttributeValue(node, "Kod", false);
            if (attributeValue != null) Kod = attributeValue;
            attributeValue = XmlHelper.GetAttributeValue(node, "NrEwidencyjny", false);
            if (attributeValue != null) NrEwidencyjny = attributeValue;
        }

        /// <summary>
        /// Writes the scalar columns as child elements of a praPracownik element, using the same
        /// element names the child-element reader looks up. Related objects, SUID,
        /// DataOstatniejModyfikacji and the UID fields are not written.
        /// </summary>
        public XElement CreateXElementForColumns()
        {
            // XElement turns each value into text. Null strings and null nullables give empty
            // elements, Plec gives "true" or "false", and dates use the XmlConvert round-trip
            // form, for example 1985-03-07T00:00:00. Zdjecie is turned into base64 first, which
            // both readers decode with FromBase64String. The child-element reader accepts all of
            // these forms and reads empty nullables back as null.
            XElement xml = new XElement("praPracownik",
                new XElement("IdPracownika", IdPracownika),
                new XElement("Imie1", Imie1),
                new XElement("Imie2", Imie2),
                new XElement("Nazwisko", Nazwisko),
                new XElement("Plec", Plec),
                new XElement("DataUrodzenia", DataUrodzenia),
                new XElement("MiejsceUrodzenia", MiejsceUrodzenia),
                new XElement("Zdjecie", Zdjecie != null ? System.Convert.ToBase64String(Zdjecie) : null),
                new XElement("IdAdresuZameldowania", IdAdresuZameldowania),
                new XElement("IdAdresuDoKorespondencji", IdAdresuDoKorespondencji),
                new XElement("NIP", NIP),
                new XElement("PESEL", PESEL),
                new XElement("Stanowisko", Stanowisko),
                new XElement("DataZatrudnienia", DataZatrudnienia),
                new XElement("ImieOjca", ImieOjca),
                new XElement("ImieMatki", ImieMatki),
                new XElement("NazwaDokumentuTozsamosci", NazwaDokumentuTozsamosci),
                new XElement("NumerDokumentuTozsamosci", NumerDokumentuTozsamosci),
                new XElement("DokumentWydanyPrzez", DokumentWydanyPrzez),
                new XElement("IdUrzeduSkarbowego", IdUrzeduSkarbowego),
                new XElement("Uwagi", Uwagi),
                new XElement("IdS", IdS),
                new XElement("Kod", Kod),
                new XElement("NrEwidencyjny", NrEwidencyjny)
            );

            return xml;
        }
        /// <summary>
        /// Among the shown code only the child-element reader sets SUID and
        /// DataOstatniejModyfikacji. Callers can also set them directly. The copy constructor, the
        /// attribute reader and CreateXElementForColumns neither fill nor write them.
        /// </summary>
        public Nullable<System.Guid> SUID { get; set; }
        public Nullable<System.DateTime> DataOstatniejModyfikacji { get; set; }
    }
}
