/*
 * Holds the column values of one document record, plus related records and three child lists, and
 * moves them between an IhanDokumentFinansowy instance, XML and this object. It can be filled in
 * three ways: by copying from an IhanDokumentFinansowy, by reading child elements of an XmlNode,
 * or by reading attributes of an XmlNode when a second string argument is passed. Each way fills a
 * different subset. Only the interface copy fills the related objects and the cash-report and
 * transaction lists. Only the element reader fills SUID, DataOstatniejModyfikacji and the UID
 * fields. All three fill the position list and point each position back at the new parent.
 * CreateXElementForColumns goes the other way, writing only the scalar columns as child elements
 * in the layout the element reader reads back.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.Interfaces;
using SELTENIX.ERP.Mag.BO.Simple;
using System.Xml.Linq;
namespace SELTENIX.ERP.Mag.BO.Simple
{
    /// <summary>
    /// A data holder with public fields for related records and child lists, and auto-properties
    /// for columns. Nothing here checks values, so whatever a constructor or caller assigns is kept
    /// as it is.
    /// </summary>
    public class hanDokumentFinansowySimple : IhanDokumentFinansowyDal, IBusinessSimpleElement, ISynchronizable
    {
#region fields
        /// <summary>
        /// Each nullable Guid UID field is set only by the element-form constructor, from an
        /// element of the same name. The interface copy and the attribute reader leave it null even
        /// when the matching numeric Id is set, and CreateXElementForColumns does not write it.
        /// </summary>
        public Guid? IdWalutyUID;
        /// <summary>
        /// Related objects like this one are set only by the interface-copy constructor, each as a
        /// new Simple wrapper built from the source's object when that object is not null. The XML
        /// constructors leave them all null.
        /// </summary>
        public finWalutaSimple finWaluta;
        public Guid? IdKasyUID;
        public finKasaSimple finKasa;
        public Guid? IdDokumentuHandlowegoUID;
        public hanDokumentHandlowySimple hanDokumentHandlowy;
        public Guid? IdLokalizacjiUID;
        public hanLokalizacjaSimple hanLokalizacja;
        public Guid? IdZamowieniaUID;
        public hanZamowienieSimple hanZamowienie;
        public konKontrahentSimple konKontrahent;
        public praPracownikSimple praPracownik;
        public sloRodzajOperacjiFinansowejSimple sloRodzajOperacjiFinansowej;
        public Guid? IdPodmiotuUID;
        public wspPodmiotSimple wspPodmiot;
        public wspTypDokumentuSimple wspTypDokumentu;
        /// <summary>
        /// finRaportKasowyPozycjaList and hanTransakcjaList are filled only by the interface copy;
        /// hanPozycjaDokumentuFinansowegoList is filled by every non-default constructor. Each
        /// element added points back to this object through its hanDokumentFinansowy field, so
        /// parent and children reference each other.
        /// </summary>
        public List<finRaportKasowyPozycjaSimple> finRaportKasowyPozycjaList;
        public List<hanPozycjaDokumentuFinansowegoSimple> hanPozycjaDokumentuFinansowegoList;
        public List<hanTransakcjaSimple> hanTransakcjaList;
#endregion fields
        public long IdDokumentu { get; set; }
        public long? IdPodmiotu { get; set; }
        public int? IdTypuDokumentu { get; set; }
        public DateTime? DataWystawienia { get; set; }
        public int StatusPotwierdzenia { get; set; }
        public string Numer { get; set; }
        public decimal? Wartosc { get; set; }
        public string NumerKontaPlatnika { get; set; }
        public string NazwaBankuPlatnika { get; set; }
        public string NazwaPlatnika { get; set; }
        public string NumerWyciagu { get; set; }
        public string NipPlatnika { get; set; }
        public string UlicaLokalPlatnika { get; set; }
        public string MiejscowoscPlatnika { get; set; }
        public string KodPocztowyPlatnika { get; set; }
        public long? IdKasy { get; set; }
        public int? IdWaluty { get; set; }
        public long? IdLokalizacji { get; set; }
        public long? IdDokumentuHandlowego { get; set; }
        public DateTime? DataTransakcji { get; set; }
        public string Wystawil { get; set; }
        public string Przyjal { get; set; }
        public string Uwagi { get; set; }
        public long? IdZamowienia { get; set; }
        public int? IdRodzajuOperacji { get; set; }
        public int TypIdentVATPlatnika { get; set; }
        public decimal? KursWaluty { get; set; }
        public decimal? WartoscBazowa { get; set; }
        /// <summary>
        /// CreateXElementForColumns writes this as true or false. The element reader maps "true"
        /// back to true, while the attribute reader maps only "1" to true, so that text read
        /// through attributes would come back false.
        /// </summary>
        public bool NieTworzRozrachunku { get; set; }
        public byte[] WersjaRekordu { get; set; }
       /// <summary>
       /// Leaves everything at its default: related objects and lists null, non-nullable numbers 0
       /// and NieTworzRozrachunku false.
       /// </summary>
       public hanDokumentFinansowySimple()
        {
        }
       /// <summary>
       /// Copies each column property one by one, then wraps the related objects and child
       /// collections. SUID, DataOstatniejModyfikacji, WersjaRekordu and the UID fields are not
       /// copied and stay at their defaults. A null item throws NullReferenceException on the first
       /// property read.
       /// </summary>
       public hanDokumentFinansowySimple(IhanDokumentFinansowy item)
        {
            this.IdDokumentu = item.IdDokumentu;
            this.IdPodmiotu = item.IdPodmiotu;
            this.IdTypuDokumentu = item.IdTypuDokumentu;
            this.DataWystawienia = item.DataWystawienia;
            this.StatusPotwierdzenia = item.StatusPotwierdzenia;
            this.Numer = item.Numer;
            this.Wartosc = item.Wartosc;
            this.NumerKontaPlatnika = item.NumerKontaPlatnika;
            this.NazwaBankuPlatnika = item.NazwaBankuPlatnika;
            this.NazwaPlatnika = item.NazwaPlatnika;
            this.NumerWyciagu = item.NumerWyciagu;
            this.NipPlatnika = item.NipPlatnika;
            this.UlicaLokalPlatnika = item.UlicaLokalPlatnika;
            this.MiejscowoscPlatnika = item.MiejscowoscPlatnika;
            this.KodPocztowyPlatnika = item.KodPocztowyPlatnika;
            this.IdKasy = item.IdKasy;
            this.IdWaluty = item.IdWaluty;
            this.IdLokalizacji = item.IdLokalizacji;
            this.IdDokumentuHandlowego = item.IdDokumentuHandlowego;
            this.DataTransakcji = item.DataTransakcji;
            this.Wystawil = item.Wystawil;
            this.Przyjal = item.Przyjal;
            this.Uwagi = item.Uwagi;
            this.IdZamowienia = item.IdZamowienia;
            this.IdRodzajuOperacji = item.IdRodzajuOperacji;
            this.TypIdentVATPlatnika = item.TypIdentVATPlatnika;
            this.KursWaluty = item.KursWaluty;
            this.WartoscBazowa = item.WartoscBazowa;
            this.NieTworzRozrachunku = item.NieTworzRozrachunku;
            // A null related object on the source leaves the matching field null instead of being
            // wrapped.
            if (item.finWaluta != null) this.finWaluta = new finWalutaSimple(item.finWaluta);
            if (item.finKasa != null) this.finKasa = new finKasaSimple(item.finKasa);
            if (item.hanDokumentHandlowy != null) this.hanDokumentHandlowy = new hanDokumentHandlowySimple(item.hanDokumentHandlowy);
            if (item.hanLokalizacja != null) this.hanLokalizacja = new hanLokalizacjaSimple(item.hanLokalizacja);
            if (item.hanZamowienie != null) this.hanZamowienie = new hanZamowienieSimple(item.hanZamowienie);
            if (item.konKontrahent != null) this.konKontrahent = new konKontrahentSimple(item.konKontrahent);
            if (item.praPracownik != null) this.praPracownik = new praPracownikSimple(item.praPracownik);
            if (item.sloRodzajOperacjiFinansowej != null) this.sloRodzajOperacjiFinansowej = new sloRodzajOperacjiFinansowejSimple(item.sloRodzajOperacjiFinansowej);
            if (item.wspPodmiot != null) this.wspPodmiot = new wspPodmiotSimple(item.wspPodmiot);
            if (item.wspTypDokumentu != null) this.wspTypDokumentu = new wspTypDokumentuSimple(item.wspTypDokumentu);
            // The list is created only when the source collection is not null, so a null
            // collection leaves the field null while an empty one gives an empty list. Order
            // follows the source: three source rows give three wrappers in the same order, each
            // with its back-reference set before it is added.
            if (item.finRaportKasowyPozycjas != null)
            {
                finRaportKasowyPozycjaList = new List<finRaportKasowyPozycjaSimple>();
                foreach (var item_finRaportKasowyPozycjaList in item.finRaportKasowyPozycjas)
                {
                    finRaportKasowyPozycjaSimple newfinRaportKasowyPozycjaSimple = new finRaportKasowyPozycjaSimple(item_finRaportKasowyPozycjaList);
                    newfinRaportKasowyPozycjaSimple.hanDokumentFinansowy = this;
                    finRaportKasowyPozycjaList.Add(newfinRaportKasowyPozycjaSimple); 
                }
            }
            if (item.hanPozycjaDokumentuFinansowegos != null)
            {
                hanPozycjaDokumentuFinansowegoList = new List<hanPozycjaDokumentuFinansowegoSimple>();
                foreach (var item_hanPozycjaDokumentuFinansowegoList in item.hanPozycjaDokumentuFinansowegos)
                {
                    hanPozycjaDokumentuFinansowegoSimple newhanPozycjaDokumentuFinansowegoSimple = new hanPozycjaDokumentuFinansowegoSimple(item_hanPozycjaDokumentuFinansowegoList);
                    newhanPozycjaDokumentuFinansowegoSimple.hanDokumentFinansowy = this;
                    hanPozycjaDokumentuFinansowegoList.Add(newhanPozycjaDokumentuFinansowegoSimple); 
                }
            }
            if (item.hanTransakcjas != null)
            {
                hanTransakcjaList = new List<hanTransakcjaSimple>();
                foreach (var item_hanTransakcjaList in item.hanTransakcjas)
                {
                    hanTransakcjaSimple newhanTransakcjaSimple = new hanTransakcjaSimple(item_hanTransakcjaList);
                    newhanTransakcjaSimple.hanDokumentFinansowy = this;
                    hanTransakcjaList.Add(newhanTransakcjaSimple); 
                }
            }
        }
       /// <summary>
       /// Reads child elements by name. A missing element leaves the property at its default: null
       /// for nullable types, 0 or false otherwise. An empty element leaves a nullable numeric or
       /// date column null. A present but empty element sent to any other numeric, date or Guid
       /// parse throws a FormatException.
       /// </summary>
       public hanDokumentFinansowySimple(XmlNode node)
        {
            // A fixed en-US culture makes parsing independent of the machine's settings. '.' is
            // the decimal mark and ',' a group separator, so decimal text "12,50" parses as 1250,
            // not 12.5, and slash-separated dates are read month first.
            var culture = new System.Globalization.CultureInfo("en-US");
            XmlNode value = null;
            XmlNodeList childNodes = null;
            value = XmlHelper.GetChildWithName(node, "IdDokumentu");
            if (value != null) this.IdDokumentu = long.Parse(value.InnerText, culture);
            value = XmlHelper.GetChildWithName(node, "IdPodmiotu");
            if (value != null && value.InnerText.Length > 0) this.IdPodmiotu = long.Parse(value.InnerText, culture);
            value = XmlHelper.GetChildWithName(node, "IdTypuDokumentu");
            if (value != null && value.InnerText.Length > 0) this.IdTypuDokumentu = int.Parse(value.InnerText, culture);
            value = XmlHelper.GetChildWithName(node, "DataWystawienia");
            // DateTime.Parse gives DateTimeKind.Unspecified for text without zone information and
            // converts text carrying an offset to local time.
            if (value != null && value.InnerText.Length > 0) this.DataWystawienia = DateTime.Parse(value.InnerText, culture);
            value = XmlHelper.GetChildWithName(node, "StatusPotwierdzenia");
            if (value != null) this.StatusPotwierdzenia = int.Parse(value.InnerText, culture);
            value = XmlHelper.GetChildWithName(node, "Numer");
            // Text columns take InnerText as it is, so an empty element sets an empty string
            // rather than null, and whitespace inside the element is kept.
            if (value != null) this.Numer = value.InnerText;
            value = XmlHelper.GetChildWithName(node, "Wartosc");
            if (value != null && value.InnerText.Length > 0) this.Wartosc = decimal.Parse(value.InnerText, culture);
            value = XmlHelper.GetChildWithName(node, "NumerKontaPlatnika");
            if (value != null) this.NumerKontaPlatnika = value.InnerText;
            value = XmlHelper.GetChildWithName(node, "NazwaBankuPlatnika");
            if (value != null) this.NazwaBankuPlatnika = value.InnerText;
            value = XmlHelper.GetChildWithName(node, "NazwaPlatnika");
            if (value != null) this.NazwaPlatnika = value.InnerText;
            value = XmlHelper.GetChildWithName(node, "NumerWyciagu");
            if (value != null) this.NumerWyciagu = value.InnerText;
            value = XmlHelper.GetChildWithName(node, "NipPlatnika");
            if (value != null) this.NipPlatnika = value.InnerText;
            value = XmlHelper.GetChildWithName(node, "UlicaLokalPlatnika");
            if (value != null) this.UlicaLokalPlatnika = value.InnerText;
            value = XmlHelper.GetChildWithName(node, "MiejscowoscPlatnika");
            if (value != null) this.MiejscowoscPlatnika = value.InnerText;
            value = XmlHelper.GetChildWithName(node, "KodPocztowyPlatnika");
            if (value != null) this.KodPocztowyPlatnika = value.InnerText;
            value = XmlHelper.GetChildWithName(node, "IdKasy");
            if (value != null && value.InnerText.Length > 0) this.IdKasy = long.Parse(value.InnerText, culture);
            value = XmlHelper.GetChildWithName(node, "IdWaluty");
            if (value != null && value.InnerText.Length > 0) this.IdWaluty = int.Parse(value.InnerText, culture);
            value = XmlHelper.GetChildWithName(node, "IdLokalizacji");
            if (value != null && value.InnerText.Length > 0) this.IdLokalizacji = long.Parse(value.InnerText, culture);
            value = XmlHelper.GetChildWithName(node, "IdDokumentuHandlowego");
            if (value != null && value.InnerText.Length > 0) this.IdDokumentuHandlowego = long.Parse(value.InnerText, culture);
            value = XmlHelper.GetChildWithName(node, "DataTransakcji");
            if (value != null && value.InnerText.Length > 0) this.DataTransakcji = DateTime.Parse(value.InnerText, culture);
            value = XmlHelper.GetChildWithName(node, "Wystawil");
            if (value != null) this.Wystawil = value.InnerText;
            value = XmlHelper.GetChildWithName(node, "Przyjal");
            if (value != null) this.Przyjal = value.InnerText;
            value = XmlHelper.GetChildWithName(node, "Uwagi");
            if (value != null) this.Uwagi = value.InnerText;
            value = XmlHelper.GetChildWithName(node, "IdZamowienia");
            if (value != null && value.InnerText.Length > 0) this.IdZamowienia = long.Parse(value.InnerText, culture);
            value = XmlHelper.GetChildWithName(node, "IdRodzajuOperacji");
            if (value != null && value.InnerText.Length > 0) this.IdRodzajuOperacji = int.Parse(value.InnerText, culture);
            value = XmlHelper.GetChildWithName(node, "TypIdentVATPlatnika");
            if (value != null) this.TypIdentVATPlatnika = int.Parse(value.InnerText, culture);
            value = XmlHelper.GetChildWithName(node, "KursWaluty");
            if (value != null && value.InnerText.Length > 0) this.KursWaluty = decimal.Parse(value.InnerText, culture);
            value = XmlHelper.GetChildWithName(node, "WartoscBazowa");
            if (value != null && value.InnerText.Length > 0) this.WartoscBazowa = decimal.Parse(value.InnerText, culture);
            value = XmlHelper.GetChildWithName(node, "NieTworzRozrachunku");
            // Only the exact text "1" or "true" gives true. Any other text gives false.
            if (value != null) this.NieTworzRozrachunku = value.InnerText == "1" || value.InnerText == "true" ? true : false;
            value = XmlHelper.GetChildWithName(node, "SUID");
            // The Guid constructor accepts the 32 hex digits with or without hyphens, braces or
            // parentheses; other text throws.
            if (value != null) this.SUID = new Guid(value.InnerText);
            value = XmlHelper.GetChildWithName(node, "DataOstatniejModyfikacji");
            if (value != null) this.DataOstatniejModyfikacji = DateTime.Parse(value.InnerText, culture);
            value = XmlHelper.GetChildWithName(node, "IdWalutyUID");
            if (value != null) this.IdWalutyUID = new Guid(value.InnerText);
            value = XmlHelper.GetChildWithName(node, "IdKasyUID");
            if (value != null) this.IdKasyUID = new Guid(value.InnerText);
            value = XmlHelper.GetChildWithName(node, "IdDokumentuHandlowegoUID");
            if (value != null) this.IdDokumentuHandlowegoUID = new Guid(value.InnerText);
            value = XmlHelper.GetChildWithName(node, "IdLokalizacjiUID");
            if (value != null) this.IdLokalizacjiUID = new Guid(value.InnerText);
            value = XmlHelper.GetChildWithName(node, "IdZamowieniaUID");
            if (value != null) this.IdZamowieniaUID = new Guid(value.InnerText);
            value = XmlHelper.GetChildWithName(node, "IdPodmiotuUID");
            if (value != null) this.IdPodmiotuUID = new Guid(value.InnerText);

            // Only the position collection is read from XML; finRaportKasowyPozycjaList and
            // hanTransakcjaList stay null. The XPath node() step matches every child node of the
            // wrapper element, not only elements, so any text or comment node inside it is also
            // handed to the child constructor.
            childNodes = node.SelectNodes("FK_hanPozycjaDokumentuFinansowego_hanDokumentFinansowy/node()");
            if (childNodes != null)
            {
                // For an element node, SelectNodes returns an empty list when nothing matches, so
                // input without the wrapper element ends with an empty list here, not null.
                hanPozycjaDokumentuFinansowegoList = new List<hanPozycjaDokumentuFinansowegoSimple>();
                foreach (XmlNode CN in childNodes)
                {
                    // Each position is built by its own element-form constructor before its
                    // back-reference is set and it is added.
                    hanPozycjaDokumentuFinansowegoSimple hanPozycjaDokumentuFinansowegoSimpleNew = new hanPozycjaDokumentuFinansowegoSimple(CN);
                    hanPozycjaDokumentuFinansowegoSimpleNew.hanDokumentFinansowy = this;
                    hanPozycjaDokumentuFinansowegoList.Add(hanPozycjaDokumentuFinansowegoSimpleNew);
                }
            }
        }
       /// <summary>
       /// Attribute form of the reader. It uses the same culture as the
       /// element form. It does not read SUID, DataOstatniejModyfikacji or any UID field, so those
       /// stay null here. The wersja argument is not read in this body.
       /// </summary>
       public hanDokumentFinansowySimple(XmlNode node, string wersja)
        {
            var culture = new System.Globalization.CultureInfo("en-US");
            string sValue = string.Empty;
            XmlNodeList childNodes = null;
            sValue = XmlHelper.GetAttributeValue(node, "IdDokumentu", false);
            // A null from GetAttributeValue leaves the property at its default; any other string,
            // empty included, goes straight to Parse.
            if (sValue != null) this.IdDokumentu = long.Parse(sValue, culture); 
            sValue = XmlHelper.GetAttributeValue(node, "IdPodmiotu", false);
            // Unlike the element form, nullable columns have no length check here, so an empty
            // attribute value makes long.Parse throw FormatException instead of leaving IdPodmiotu
            // null.
            if (sValue != null) this.IdPodmiotu = long.Parse(sValue, culture); 
            sValue = XmlHelper.GetAttributeValue(node, "IdTypuDokumentu", false);
            if (sValue != null) this.IdTypuDokumentu = int.Parse(sValue, culture); 
            sValue = XmlHelper.GetAttributeValue(node, "DataWystawienia", false);
            if (sValue != null) this.DataWystawienia = DateTime.Parse(sValue, culture); 
            sValue = XmlHelper.GetAttributeValue(node, "StatusPotwierdzenia", false);
            if (sValue != null) this.StatusPotwierdzenia = int.Parse(sValue, culture); 
            sValue = XmlHelper.GetAttributeValue(node, "Numer", false);
            // Text attributes are assigned as returned, so an empty attribute gives an empty
            // string.
            if (sValue != null) this.Numer = sValue; 
            sValue = XmlHelper.GetAttributeValue(node, "Wartosc", false);
            if (sValue != null) this.Wartosc = decimal.Parse(sValue, culture); 
            sValue = XmlHelper.GetAttributeValue(node, "NumerKontaPlatnika", false);
            if (sValue != null) this.NumerKontaPlatnika = sValue; 
            sValue = XmlHelper.GetAttributeValue(node, "NazwaBankuPlatnika", false);
            if (sValue != null) this.NazwaBankuPlatnika = sValue; 
            sValue = XmlHelper.GetAttributeValue(node, "NazwaPlatnika", false);
            if (sValue != null) this.NazwaPlatnika = sValue; 
            sValue = XmlHelper.GetAttributeValue(node, "NumerWyciagu", false);
            if (sValue != null) this.NumerWyciagu = sValue; 
            sValue = XmlHelper.GetAttributeValue(node, "NipPlatnika", false);
            if (sValue != null) this.NipPlatnika = sValue; 
            sValue = XmlHelper.GetAttributeValue(node, "UlicaLokalPlatnika", false);
            if (sValue != null) this.UlicaLokalPlatnika = sValue; 
            sValue = XmlHelper.GetAttributeValue(node, "MiejscowoscPlatnika", false);
            if (sValue != null) this.MiejscowoscPlatnika = sValue; 
            sValue = XmlHelper.GetAttributeValue(node, "KodPocztowyPlatnika", false);
            if (sValue != null) this.KodPocztowyPlatnika = sValue; 
            sValue = XmlHelper.GetAttributeValue(node, "IdKasy", false);
            if (sValue != null) this.IdKasy = long.Parse(sValue, culture); 
            sValue = XmlHelper.GetAttributeValue(node, "IdWaluty", false);
            if (sValue != null) this.IdWaluty = int.Parse(sValue, culture); 
            sValue = XmlHelper.GetAttributeValue(node, "IdLokalizacji", false);
            if (sValue != null) this.IdLokalizacji = long.Parse(sValue, culture); 
            sValue = XmlHelper.GetAttributeValue(node, "IdDokumentuHandlowego", false);
            if (sValue != null) this.IdDokumentuHandlowego = long.Parse(sValue, culture); 
            sValue = XmlHelper.GetAttributeValue(node, "DataTransakcji", false);
            if (sValue != null) this.DataTransakcji = DateTime.Parse(sValue, culture); 
            sValue = XmlHelper.GetAttributeValue(node, "Wystawil", false);
            if (sValue != null) this.Wystawil = sValue; 
            sValue = XmlHelper.GetAttributeValue(node, "Przyjal", false);
            if (sValue != null) this.Przyjal = sValue; 
            sValue = XmlHelper.GetAttributeValue(node, "Uwagi", false);
            if (sValue != null) this.Uwagi = sValue; 
            sValue = XmlHelper.GetAttributeValue(node, "IdZamowienia", false);
            if (sValue != null) this.IdZamowienia = long.Parse(sValue, culture); 
            sValue = XmlHelper.GetAttributeValue(node, "IdRodzajuOperacji", false);
            if (sValue != null) this.IdRodzajuOperacji = int.Parse(sValue, culture); 
            sValue = XmlHelper.GetAttributeValue(node, "TypIdentVATPlatnika", false);
            if (sValue != null) this.TypIdentVATPlatnika = int.Parse(sValue, culture); 
            sValue = XmlHelper.GetAttributeValue(node, "KursWaluty", false);
            if (sValue != null) this.KursWaluty = decimal.Parse(sValue, culture); 
            sValue = XmlHelper.GetAttributeValue(node, "WartoscBazowa", false);
            if (sValue != null) this.WartoscBazowa = decimal.Parse(sValue, culture); 
            sValue = XmlHelper.GetAttributeValue(node, "NieTworzRozrachunku", false);
            // In the attribute form only "1" means true.
            if (sValue != null) this.NieTworzRozrachunku = sValue == "1" ? true : false; 
            // Positions are still read from child elements under the wrapper, not from attributes.
            // Each one is built with the two-argument child constructor and a null second
            // argument, matching the form of this constructor.
            childNodes = node.SelectNodes("FK_hanPozycjaDokumentuFinansowego_hanDokumentFinansowy/node()");
            if (childNodes != null)
            {
                hanPozycjaDokumentuFinansowegoList = new List<hanPozycjaDokumentuFinansowegoSimple>();
                foreach (XmlNode CN in childNodes)
                {
                    hanPozycjaDokumentuFinansowegoSimple hanPozycjaDokumentuFinansowegoSimpleNew = new hanPozycjaDokumentuFinansowegoSimple(CN, null);
                    hanPozycjaDokumentuFinansowegoSimpleNew.hanDokumentFinansowy = this;
                    hanPozycjaDokumentuFinansowegoList.Add(hanPozycjaDokumentuFinansowegoSimpleNew);
                }
            }
        }    
        /// <summary>
        /// Writes the scalar columns, in declaration order, as child elements of a new
        /// hanDokumentFinansowy element. Related objects, child lists, SUID,
        /// DataOstatniejModyfikacji and the UID fields are not written. The element names match
        /// what the element-form constructor looks up, so that constructor can read this output
        /// back.
        /// </summary>
        public System.Xml.Linq.XElement CreateXElementForColumns()
        {
            System.Xml.Linq.XName name = "hanDokumentFinansowy";
            // LINQ to XML turns each value into text by XmlConvert rules. A null string or a
            // nullable without a value gives an empty element, decimals use '.', dates use ISO
            // 8601 form and bools become true or false. Read back by the element constructor, an
            // empty nullable column returns as null, but a null string returns as an empty string.
            var el = new System.Xml.Linq.XElement(name,
                new XElement("IdDokumentu", IdDokumentu) ,
                new XElement("IdPodmiotu", IdPodmiotu) ,
                new XElement("IdTypuDokumentu", IdTypuDokumentu) ,
                new XElement("DataWystawienia", DataWystawienia) ,
                new XElement("StatusPotwierdzenia", StatusPotwierdzenia) ,
                new XElement("Numer", Numer) ,
                new XElement("Wartosc", Wartosc) ,
                new XElement("NumerKontaPlatnika", NumerKontaPlatnika) ,
                new XElement("NazwaBankuPlatnika", NazwaBankuPlatnika) ,
                new XElement("NazwaPlatnika", NazwaPlatnika) ,
                new XElement("NumerWyciagu", NumerWyciagu) ,
                new XElement("NipPlatnika", NipPlatnika) ,
                new XElement("UlicaLokalPlatnika", UlicaLokalPlatnika) ,
                new XElement("MiejscowoscPlatnika", MiejscowoscPlatnika) ,
                new XElement("KodPocztowyPlatnika", KodPocztowyPlatnika) ,
                new XElement("IdKasy", IdKasy) ,
                new XElement("IdWaluty", IdWaluty) ,
                new XElement("IdLokalizacji", IdLokalizacji) ,
                new XElement("IdDokumentuHandlowego", IdDokumentuHandlowego) ,
                new XElement("DataTransakcji", DataTransakcji) ,
                new XElement("Wystawil", Wystawil) ,
                new XElement("Przyjal", Przyjal) ,
                new XElement("Uwagi", Uwagi) ,
                new XElement("IdZamowienia", IdZamowienia) ,
                new XElement("IdRodzajuOperacji", IdRodzajuOperacji) ,
                new XElement("TypIdentVATPlatnika", TypIdentVATPlatnika) ,
                new XElement("KursWaluty", KursWaluty) ,
                new XElement("WartoscBazowa", WartoscBazowa) ,
                new XElement("NieTworzRozrachunku", NieTworzRozrachunku) 
                );
            // A new element is built on every call; this object keeps no reference to it.
            return el;
        }  
        /// <summary>
        /// SUID and DataOstatniejModyfikacji are set only by the element-form constructor. The
        /// interface copy and the attribute reader leave them null, and CreateXElementForColumns
        /// does not write them.
        /// </summary>
        public Guid? SUID { get; set; }
        public DateTime? DataOstatniejModyfikacji { get; set; }
    }
}
