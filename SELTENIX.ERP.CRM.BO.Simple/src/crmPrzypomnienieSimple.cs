/*
 * Holds one reminder's columns as a plain copy of an IcrmPrzypomnienie and moves them to and from
 * XML. The copy constructor takes the values from the interface and may also copy the owning
 * event, depending on KopiaSimple.WLiscie. When the reminder is built into an event's list,
 * crmWydarzenieSimple sets the event link afterwards. Two XmlNode readers take either child
 * elements or attributes; both parse numbers and dates with en-US culture and leave any missing
 * value at its default. CreateXElementForColumns writes the element form that the first reader
 * reads back.
 */
namespace SELTENIX.ERP.CRM.BO.Simple
{
    using SELTENIX.Core.Interfaces;
    using SELTENIX.ERP.CRM.Interfaces;
    using System;
    using System.Xml;
    using System.Xml.Linq;
    
    public class crmPrzypomnienieSimple : IcrmPrzypomnienieDal, IBusinessSimpleElement
    {
        public long IdPrzypomnienia { get; set; }
        public long IdWydarzenia { get; set; }
        public string Typ { get; set; }
        public short CzasPrzed { get; set; }
        public string JednostkaCzasu { get; set; }
        public Nullable<System.DateTime> CzasAlarmu { get; set; }
            
        /// <summary>
        /// Public field, not a property. It is set either by the copy constructor or, for reminders
        /// in an event's list, by crmWydarzenieSimple to that event instance. It stays null when
        /// the source has no event.
        /// </summary>
        public crmWydarzenieSimple crmWydarzenie;
            
        public crmPrzypomnienieSimple()
        {
        }

        /// <summary>
        /// Copies the scalar columns and, when present, wraps the owning event in a new
        /// crmWydarzenieSimple, which in turn copies that event's own reminders list. A reminder
        /// built into an event copy's list leaves the event to that copy.
        /// </summary>
        public crmPrzypomnienieSimple(IcrmPrzypomnienie item)
        {
            IdPrzypomnienia = item.IdPrzypomnienia;
            IdWydarzenia = item.IdWydarzenia;
            Typ = item.Typ;
            CzasPrzed = item.CzasPrzed;
            JednostkaCzasu = item.JednostkaCzasu;
            CzasAlarmu = item.CzasAlarmu;
            
            if(item.crmWydarzenie != null && !KopiaSimple.WLiscie)
            {
                crmWydarzenie = new crmWydarzenieSimple(item.crmWydarzenie);
            }
        }
        
        public crmPrzypomnienieSimple(XmlNode node)
        {
            // A fixed en-US culture makes number and date parsing independent of the current
            // thread's culture.
            System.Globalization.CultureInfo ci = new System.Globalization.CultureInfo("en-US");
            XmlNode nd = null;
            
            nd = XmlHelper.GetChildWithName(node, "IdPrzypomnienia");
            // An absent element leaves the default 0, and text that is not a number throws
            // FormatException.
            if (nd != null) IdPrzypomnienia = long.Parse(nd.InnerText, ci);
            nd = XmlHelper.GetChildWithName(node, "IdWydarzenia");
            if (nd != null) IdWydarzenia = long.Parse(nd.InnerText, ci);
            nd = XmlHelper.GetChildWithName(node, "Typ");
            // An empty Typ element yields an empty string, so a null Typ written by
            // CreateXElementForColumns reads back as "" rather than null.
            if (nd != null) Typ = nd.InnerText;
            nd = XmlHelper.GetChildWithName(node, "CzasPrzed");
            // short.Parse throws OverflowException for text outside -32768 to 32767, for example
            // "40000".
            if (nd != null) CzasPrzed = short.Parse(nd.InnerText, ci);
            nd = XmlHelper.GetChildWithName(node, "JednostkaCzasu");
            if (nd != null) JednostkaCzasu = nd.InnerText;
            nd = XmlHelper.GetChildWithName(node, "CzasAlarmu");
            if (nd != null) CzasAlarmu = System.DateTime.Parse(nd.InnerText, ci);
        }
        
        public crmPrzypomnienieSimple(XmlNode node, string wersja)
        {
            System.Globalization.CultureInfo ci = new System.Globalization.CultureInfo("en-US");
            string strValue = string.Empty;
            
            // Each attribute is applied only when GetAttributeValue returns non-null; otherwise
            // the property keeps its default.
            strValue = XmlHelper.GetAttributeValue(node, "IdPrzypomnienia", false);
            if (strValue != null) IdPrzypomnienia = long.Parse(strValue, ci);
            strValue = XmlHelper.GetAttributeValue(node, "IdWydarzenia", false);
            if (strValue != null) IdWydarzenia = long.Parse(strValue, ci);
            strValue = XmlHelper.GetAttributeValue(node, "Typ", false);
            if (strValue != null) Typ = strValue;
            strValue = XmlHelper.GetAttributeValue(node, "CzasPrzed", false);
            if (strValue != null) CzasPrzed = short.Parse(strValue, ci);
            strValue = XmlHelper.GetAttributeValue(node, "JednostkaCzasu", false);
            if (strValue != null) JednostkaCzasu = strValue;
            strValue = XmlHelper.GetAttributeValue(node, "CzasAlarmu", false);
            if (strValue != null) CzasAlarmu = System.DateTime.Parse(strValue, ci);
        }

        /// <summary>
        /// Only the columns are written; the linked event is not. A null Typ or JednostkaCzasu
        /// produces an empty element; a null CzasAlarmu is left out so the element reader keeps it null.
        /// </summary>
        public XElement CreateXElementForColumns()
        {
            // XElement converts values with XmlConvert, so a CzasPrzed of 15 becomes "15" and the
            // alarm time is written in ISO 8601 form, which the en-US DateTime.Parse in the
            // element reader accepts.
            XElement result = new XElement("crmPrzypomnienie",
                    new XElement("IdPrzypomnienia", IdPrzypomnienia),
                    new XElement("IdWydarzenia", IdWydarzenia),
                    new XElement("Typ", Typ),
                    new XElement("CzasPrzed", CzasPrzed),
                    new XElement("JednostkaCzasu", JednostkaCzasu),
                    CzasAlarmu.HasValue ? new XElement("CzasAlarmu", CzasAlarmu.Value) : null
                );
            
            return result;
        }
    }
}
