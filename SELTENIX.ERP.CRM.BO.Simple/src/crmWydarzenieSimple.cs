/*
 * Holds one calendar event's columns as a plain copy of an IcrmWydarzenie and moves those columns
 * to and from XML. The copy constructor copies the scalar values and may also copy the calendar.
 * It then builds the linked-object, reminder and participant lists, creating each child through
 * KopiaSimple.DoListy and pointing it back at this instance, so every child in those lists shares
 * one event object. Two XmlNode readers take either the element form written by
 * CreateXElementForColumns or an attribute form. They differ in which boolean texts count as true
 * and in how empty date or Kolor values are handled. Neither reader nor the writer touches the
 * calendar or the child lists.
 */
namespace SELTENIX.ERP.CRM.BO.Simple
{
    using SELTENIX.Core.Interfaces;
    using SELTENIX.ERP.CRM.Interfaces;
    using System;
    using System.Collections.Generic;
    using System.Xml;
    using System.Xml.Linq;
    
    public class crmWydarzenieSimple : IcrmWydarzenieDal, IBusinessSimpleElement
    {
        public long IdWydarzenia { get; set; }
        public int IdKalendarza { get; set; }
        public int Typ { get; set; }
        public Nullable<System.DateTime> DataRozpoczecia { get; set; }
        public Nullable<System.DateTime> DataZakonczenia { get; set; }
        public bool CzyCalodniowe { get; set; }
        public string Temat { get; set; }
        public string Opis { get; set; }
        public Nullable<int> Kolor { get; set; }
        public string Lokalizacja { get; set; }
        public string PowtarzanieInfo { get; set; }
        public string PrzypomnienieInfo { get; set; }
        public string OutlookId { get; set; }
        public System.DateTime DataUtworzenia { get; set; }
        public System.DateTime DataModyfikacji { get; set; }
        public bool CzyUsuniete { get; set; }
            
        public crmKalendarzSimple crmKalendarz;
        /// <summary>
        /// Each list stays null unless the copy constructor finds the matching source collection
        /// non-null. An empty source collection gives an empty list, so null and empty mean
        /// different things here.
        /// </summary>
        public List<crmObiektPowiazanySimple> crmObiektPowiazanyList;
        public List<crmPrzypomnienieSimple> crmPrzypomnienieList;
        public List<crmUczestnikWydarzeniaSimple> crmUczestnikWydarzeniaList;
            
        public crmWydarzenieSimple()
        {
        }

        public crmWydarzenieSimple(IcrmWydarzenie item)
        {
            // item must not be null, because this first member access would throw
            // NullReferenceException.
            IdWydarzenia = item.IdWydarzenia;
            IdKalendarza = item.IdKalendarza;
            Typ = item.Typ;
            DataRozpoczecia = item.DataRozpoczecia;
            DataZakonczenia = item.DataZakonczenia;
            CzyCalodniowe = item.CzyCalodniowe;
            Temat = item.Temat;
            Opis = item.Opis;
            Kolor = item.Kolor;
            Lokalizacja = item.Lokalizacja;
            PowtarzanieInfo = item.PowtarzanieInfo;
            PrzypomnienieInfo = item.PrzypomnienieInfo;
            OutlookId = item.OutlookId;
            DataUtworzenia = item.DataUtworzenia;
            DataModyfikacji = item.DataModyfikacji;
            CzyUsuniete = item.CzyUsuniete;
            
            // An event built into a calendar copy's list leaves it to that copy.
            if(item.crmKalendarz != null && !KopiaSimple.WLiscie)
            {
                crmKalendarz = new crmKalendarzSimple(item.crmKalendarz);
            }
                
            if(item.crmObiektPowiazanys != null)
            {
                crmObiektPowiazanyList = new List<crmObiektPowiazanySimple>();
                // Each child is created inside KopiaSimple.DoListy and only afterwards given its
                // back-link. This keeps the link pointing at this instance rather than at any
                // event copy the child constructor might build.
                foreach (IcrmObiektPowiazany itemObiektPowiazany in item.crmObiektPowiazanys)
                {
                    crmObiektPowiazanySimple newcrmObiektPowiazany = KopiaSimple.DoListy(() => new crmObiektPowiazanySimple(itemObiektPowiazany));
                    newcrmObiektPowiazany.crmWydarzenie = this;
                    crmObiektPowiazanyList.Add(newcrmObiektPowiazany);
                }
            }
                
            if(item.crmPrzypomnienies != null)
            {
                crmPrzypomnienieList = new List<crmPrzypomnienieSimple>();
                foreach (IcrmPrzypomnienie itemPrzypomnienie in item.crmPrzypomnienies)
                {
                    // The reminder constructor copies no event, as it is built into this list;
                    // the next line sets this instance.
                    crmPrzypomnienieSimple newcrmPrzypomnienie = KopiaSimple.DoListy(() => new crmPrzypomnienieSimple(itemPrzypomnienie));
                    newcrmPrzypomnienie.crmWydarzenie = this;
                    crmPrzypomnienieList.Add(newcrmPrzypomnienie);
                }
            }
                
            if(item.crmUczestnikWydarzenias != null)
            {
                crmUczestnikWydarzeniaList = new List<crmUczestnikWydarzeniaSimple>();
                // Participants follow the same pattern as the two lists above. Items keep the
                // enumeration order of the source collection.
                foreach (IcrmUczestnikWydarzenia itemUczestnikWydarzenia in item.crmUczestnikWydarzenias)
                {
                    crmUczestnikWydarzeniaSimple newcrmUczestnikWydarzenia = KopiaSimple.DoListy(() => new crmUczestnikWydarzeniaSimple(itemUczestnikWydarzenia));
                    newcrmUczestnikWydarzenia.crmWydarzenie = this;
                    crmUczestnikWydarzeniaList.Add(newcrmUczestnikWydarzenia);
                }
            }
        }
        
        public crmWydarzenieSimple(XmlNode node)
        {
            System.Globalization.CultureInfo ci = new System.Globalization.CultureInfo("en-US");
            XmlNode nd = null;
            
            nd = XmlHelper.GetChildWithName(node, "IdWydarzenia");
            // IdWydarzenia, IdKalendarza and Typ are parsed without an empty check, so an empty
            // element throws FormatException, unlike the nullable values below.
            if (nd != null) IdWydarzenia = long.Parse(nd.InnerText, ci);
            nd = XmlHelper.GetChildWithName(node, "IdKalendarza");
            if (nd != null) IdKalendarza = int.Parse(nd.InnerText, ci);
            nd = XmlHelper.GetChildWithName(node, "Typ");
            if (nd != null) Typ = int.Parse(nd.InnerText, ci);
            nd = XmlHelper.GetChildWithName(node, "DataRozpoczecia");
            // The empty check matters: the writer emits an empty DataRozpoczecia element for a
            // null date, and DateTime.Parse("") would throw FormatException. With the check, a
            // null date stays null through a write and read.
            if (nd != null && !string.IsNullOrEmpty(nd.InnerText)) DataRozpoczecia = System.DateTime.Parse(nd.InnerText, ci);
            nd = XmlHelper.GetChildWithName(node, "DataZakonczenia");
            if (nd != null && !string.IsNullOrEmpty(nd.InnerText)) DataZakonczenia = System.DateTime.Parse(nd.InnerText, ci);
            nd = XmlHelper.GetChildWithName(node, "CzyCalodniowe");
            // The text "1" or "true" gives true, the latter being what CreateXElementForColumns
            // writes for a true bool. Anything else gives false.
            if (nd != null) CzyCalodniowe = nd.InnerText == "1" || nd.InnerText == "true" ? true : false;
            nd = XmlHelper.GetChildWithName(node, "Temat");
            // Text columns take InnerText as is, so a null Temat written as an empty element reads
            // back as an empty string.
            if (nd != null) Temat = nd.InnerText;
            nd = XmlHelper.GetChildWithName(node, "Opis");
            if (nd != null) Opis = nd.InnerText;
            nd = XmlHelper.GetChildWithName(node, "Kolor");
            // An element that is absent or empty leaves Kolor null.
            if (nd != null && !string.IsNullOrEmpty(nd.InnerText)) Kolor = int.Parse(nd.InnerText, ci);
            nd = XmlHelper.GetChildWithName(node, "Lokalizacja");
            if (nd != null) Lokalizacja = nd.InnerText;
            nd = XmlHelper.GetChildWithName(node, "PowtarzanieInfo");
            if (nd != null) PowtarzanieInfo = nd.InnerText;
            nd = XmlHelper.GetChildWithName(node, "PrzypomnienieInfo");
            if (nd != null) PrzypomnienieInfo = nd.InnerText;
            nd = XmlHelper.GetChildWithName(node, "OutlookId");
            if (nd != null) OutlookId = nd.InnerText;
            nd = XmlHelper.GetChildWithName(node, "DataUtworzenia");
            // DataUtworzenia and DataModyfikacji are non-nullable, so the writer always gives them
            // a value. An absent element leaves DateTime.MinValue.
            if (nd != null) DataUtworzenia = System.DateTime.Parse(nd.InnerText, ci);
            nd = XmlHelper.GetChildWithName(node, "DataModyfikacji");
            if (nd != null) DataModyfikacji = System.DateTime.Parse(nd.InnerText, ci);
            nd = XmlHelper.GetChildWithName(node, "CzyUsuniete");
            // Same test as CzyCalodniowe. The comparison is case-sensitive, so "True" gives false.
            if (nd != null) CzyUsuniete = nd.InnerText == "1" || nd.InnerText == "true" ? true : false;
        }
        
        /// <summary>
        /// Attribute form of the element reader; booleans are read as true only from "1";
        /// wersja is not read.
        /// </summary>
        public crmWydarzenieSimple(XmlNode node, string wersja)
        {
            System.Globalization.CultureInfo ci = new System.Globalization.CultureInfo("en-US");
            string strValue = string.Empty;
            
            strValue = XmlHelper.GetAttributeValue(node, "IdWydarzenia", false);
            // A null from GetAttributeValue leaves the property at its default, as in the element
            // reader.
            if (strValue != null) IdWydarzenia = long.Parse(strValue, ci);
            strValue = XmlHelper.GetAttributeValue(node, "IdKalendarza", false);
            if (strValue != null) IdKalendarza = int.Parse(strValue, ci);
            strValue = XmlHelper.GetAttributeValue(node, "Typ", false);
            if (strValue != null) Typ = int.Parse(strValue, ci);
            strValue = XmlHelper.GetAttributeValue(node, "DataRozpoczecia", false);
            if (strValue != null) DataRozpoczecia = System.DateTime.Parse(strValue, ci);
            strValue = XmlHelper.GetAttributeValue(node, "DataZakonczenia", false);
            if (strValue != null) DataZakonczenia = System.DateTime.Parse(strValue, ci);
            strValue = XmlHelper.GetAttributeValue(node, "CzyCalodniowe", false);
            // Here "true" reads as false.
            if (strValue != null) CzyCalodniowe = strValue == "1" ? true : false;
            strValue = XmlHelper.GetAttributeValue(node, "Temat", false);
            if (strValue != null) Temat = strValue;
            strValue = XmlHelper.GetAttributeValue(node, "Opis", false);
            if (strValue != null) Opis = strValue;
            strValue = XmlHelper.GetAttributeValue(node, "Kolor", false);
            // Here Kolor stays null only when the attribute is absent.
            if (strValue != null) Kolor = int.Parse(strValue, ci);
            strValue = XmlHelper.GetAttributeValue(node, "Lokalizacja", false);
            if (strValue != null) Lokalizacja = strValue;
            strValue = XmlHelper.GetAttributeValue(node, "PowtarzanieInfo", false);
            if (strValue != null) PowtarzanieInfo = strValue;
            strValue = XmlHelper.GetAttributeValue(node, "PrzypomnienieInfo", false);
            if (strValue != null) PrzypomnienieInfo = strValue;
            strValue = XmlHelper.GetAttributeValue(node, "OutlookId", false);
            if (strValue != null) OutlookId = strValue;
            strValue = XmlHelper.GetAttributeValue(node, "DataUtworzenia", false);
            if (strValue != null) DataUtworzenia = System.DateTime.Parse(strValue, ci);
            strValue = XmlHelper.GetAttributeValue(node, "DataModyfikacji", false);
            if (strValue != null) DataModyfikacji = System.DateTime.Parse(strValue, ci);
            strValue = XmlHelper.GetAttributeValue(node, "CzyUsuniete", false);
            // As with CzyCalodniowe, only the exact text "1" sets CzyUsuniete.
            if (strValue != null) CzyUsuniete = strValue == "1" ? true : false;
        }

        /// <summary>
        /// Writes only scalar columns; the calendar and the three child lists are omitted. A null
        /// nullable date or Kolor becomes an empty element. Dates are written in XML (ISO 8601)
        /// form and bools as "true"/"false", not in the form the attribute reader above expects.
        /// </summary>
        public XElement CreateXElementForColumns()
        {
            // Values go through XmlConvert: a Typ of 3 gives "3", a true CzyCalodniowe gives
            // "true", and a nullable with no value gives an empty element. The element reader
            // above accepts all three.
            XElement result = new XElement("crmWydarzenie",
                    new XElement("IdWydarzenia", IdWydarzenia),
                    new XElement("IdKalendarza", IdKalendarza),
                    new XElement("Typ", Typ),
                    new XElement("DataRozpoczecia", DataRozpoczecia),
                    new XElement("DataZakonczenia", DataZakonczenia),
                    new XElement("CzyCalodniowe", CzyCalodniowe),
                    new XElement("Temat", Temat),
                    new XElement("Opis", Opis),
                    new XElement("Kolor", Kolor),
                    new XElement("Lokalizacja", Lokalizacja),
                    new XElement("PowtarzanieInfo", PowtarzanieInfo),
                    new XElement("PrzypomnienieInfo", PrzypomnienieInfo),
                    new XElement("OutlookId", OutlookId),
                    new XElement("DataUtworzenia", DataUtworzenia),
                    new XElement("DataModyfikacji", DataModyfikacji),
                    new XElement("CzyUsuniete", CzyUsuniete)
                );
            
            return result;
        }
    }
}
