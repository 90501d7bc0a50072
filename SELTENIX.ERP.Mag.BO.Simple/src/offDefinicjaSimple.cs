/*
 * Holds one definition record and its list of position items. It can be filled from an
 * IoffDefinicja, from an XML node whose child elements carry the values, or from a node whose
 * attributes carry them. CreateXElementForColumns writes the five scalar columns back out as child
 * elements. SUID and DataOstatniejModyfikacji are read only by the element-form constructor and
 * are not written by the column export.
 */
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.Interfaces;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml;
using System.Xml.Linq;
namespace SELTENIX.ERP.Mag.BO.Simple
{
    public class offDefinicjaSimple : IoffDefinicjaDal, IBusinessSimpleElement, ISynchronizable
    {
        public offDefinicjaSimple()
        {
           
        }

        /// <summary>
        /// Each field is read through the IoffDefinicjaDal cast, so an item that does not also
        /// implement that interface throws InvalidCastException. A null child collection leaves
        /// offPozycjaDefinicjiList null, while an empty one gives an empty list.
        /// </summary>
        public offDefinicjaSimple(IoffDefinicja item)
        {
            this.IdDefinicji=((IoffDefinicjaDal)item).IdDefinicji;
            this.Nazwa=((IoffDefinicjaDal)item).Nazwa;
            this.CzyAktywna=((IoffDefinicjaDal)item).CzyAktywna;
            this.Opis=((IoffDefinicjaDal)item).Opis;
            this.CzySystemowa=((IoffDefinicjaDal)item).CzySystemowa;
            if(item.offPozycjaDefinicjis != null)
            {
                this.offPozycjaDefinicjiList=new List<offPozycjaDefinicjiSimple>();
                foreach (var innerItem in item.offPozycjaDefinicjis)
                {
                    offPozycjaDefinicjiSimple innerElement=new offPozycjaDefinicjiSimple(innerItem);
                    // Each wrapped child gets a back-reference to this parent, so the items built
                    // here all point at the same offDefinicjaSimple.
                    innerElement.offDefinicja=this;
                    this.offPozycjaDefinicjiList.Add(innerElement);
                }
            }
        }

        public offDefinicjaSimple(XmlNode node)
        {

            // The invariant en-US culture makes number and date parsing independent of the
            // machine's regional settings.
            CultureInfo customCulture = new System.Globalization.CultureInfo("en-US");
            XmlNode childNode = null;
            childNode=XmlHelper.GetChildWithName(node,"IdDefinicji");
            if(childNode != null)
            {
                // An absent element leaves IdDefinicji at 0. A present but empty or non-numeric
                // element makes int.Parse throw FormatException.
                this.IdDefinicji=int.Parse(childNode.InnerText,customCulture);
            }

            childNode=XmlHelper.GetChildWithName(node,"Nazwa");
            if(childNode != null)
            {
                this.Nazwa=childNode.InnerText;
            }
            childNode=XmlHelper.GetChildWithName(node,"CzyAktywna");
            if(childNode != null && childNode.InnerText.Length > 0)
            {
                // Only the exact text "1" or "true" gives true; any other text gives false. If
                // the element is absent or empty, the property stays null.
                this.CzyAktywna=childNode.InnerText == "1" || childNode.InnerText == "true" ? true:false;
            }
            childNode=XmlHelper.GetChildWithName(node,"Opis");
            if(childNode != null)
            {
                this.Opis=childNode.InnerText;
            }
            childNode=XmlHelper.GetChildWithName(node,"CzySystemowa");
            if(childNode != null && childNode.InnerText.Length > 0)
            {
                this.CzySystemowa=childNode.InnerText == "1" || childNode.InnerText == "true" ? true:false;
            }
            childNode=XmlHelper.GetChildWithName(node,"SUID");
            if(childNode != null)
            {
                // An absent element leaves SUID null, and malformed text makes the Guid
                // constructor throw.
                this.SUID=new Guid(childNode.InnerText);
            }
            childNode=XmlHelper.GetChildWithName(node,"DataOstatniejModyfikacji");
            if(childNode != null)
            {
                // DateTime.Parse reads the text with en-US conventions, so month-first text is
                // taken as month, then day.
                this.DataOstatniejModyfikacji=DateTime.Parse(childNode.InnerText,customCulture);
            }
            

        }
        
        /// <summary>
        /// Unlike the element form, the booleans here become true only for "1", so "true" gives
        /// false. When the helper returns null for a name, that property keeps its default.
        /// </summary>
        public offDefinicjaSimple(XmlNode node, string wersja)
        {
            CultureInfo customCulture = new System.Globalization.CultureInfo("en-US");
            string innerText=string.Empty;
             innerText=XmlHelper.GetAttributeValue(node, "IdDefinicji", false);
            if(innerText != null)
            {
                this.IdDefinicji=int.Parse(innerText, customCulture);
            }

             innerText=XmlHelper.GetAttributeValue(node, "Nazwa", false);
            if(innerText != null)
            {
                this.Nazwa=innerText;
            }
             innerText=XmlHelper.GetAttributeValue(node, "CzyAktywna", false);
            if(innerText != null)
            {
                this.CzyAktywna=innerText == "1" ? true: false;
            }
             innerText=XmlHelper.GetAttributeValue(node, "Opis", false);
            if(innerText != null)
            {
                this.Opis=innerText;
            }
             innerText=XmlHelper.GetAttributeValue(node, "CzySystemowa", false);
            if(innerText != null)
            {
                this.CzySystemowa=innerText == "1" ? true: false;
            }
        }

        public XElement CreateXElementForColumns()
        {
            // A null boolean or string becomes an empty element, and true is written as "true".
            // The element constructor reads "true" back as true, but reads an empty Nazwa or Opis
            // back as an empty string rather than null.
            XElement element = new XElement("offDefinicja",
                        new XElement("IdDefinicji", IdDefinicji),
                        new XElement("Nazwa", Nazwa),
                        new XElement("CzyAktywna", CzyAktywna),
                        new XElement("Opis", Opis),
                        new XElement("CzySystemowa", CzySystemowa)
                        );
            return element;
        }

    /// <summary>
    /// Only the IoffDefinicja constructor fills this list. Both XML constructors leave it null.
    /// </summary>
    public List<offPozycjaDefinicjiSimple> offPozycjaDefinicjiList;

    public int IdDefinicji { get; set; }

    public string Nazwa { get; set; }

    public Nullable<bool> CzyAktywna { get; set; }

    public string Opis { get; set; }

    public Nullable<bool> CzySystemowa { get; set; }


    /// <summary>
    /// The element-form constructor is the only place that sets these two values.
    /// </summary>
    public Nullable<Guid> SUID { get; set; }
    public Nullable<DateTime> DataOstatniejModyfikacji { get; set; }
  }
}
