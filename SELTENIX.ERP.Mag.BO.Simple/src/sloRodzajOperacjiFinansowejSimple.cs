/*
 * Keeps a plain copy of a financial operation kind with its list of financial documents. The
 * interface constructor copies the three columns. When the source collection is non-null, it wraps
 * each document and points it back at the new instance. The XML constructors read the columns from
 * child elements or attributes, and CreateXElementForColumns writes them as child elements.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using SELTENIX.ERP.Mag.Interfaces;
using System.Xml.Linq;
using SELTENIX.Core.Interfaces;
using System.Globalization;

namespace SELTENIX.ERP.Mag.BO.Simple
{
    public class sloRodzajOperacjiFinansowejSimple : IsloRodzajOperacjiFinansowejDal, IBusinessSimpleElement
    {

        /// <summary>
        /// Null unless built from an item whose collection is non-null, and the XML constructors
        /// never fill it.
        /// </summary>
        public List<hanDokumentFinansowySimple> hanDokumentFinansowyList;
        public string Nazwa { get; set; }
        public int IdTypuDokumentu { get; set; }
        public int IdRodzajuOperacji { get; set; }

        public sloRodzajOperacjiFinansowejSimple()
        {
        }

        public sloRodzajOperacjiFinansowejSimple(IsloRodzajOperacjiFinansowej item)
        {
            this.Nazwa = item.Nazwa;
            this.IdTypuDokumentu = item.IdTypuDokumentu;
            this.IdRodzajuOperacji = item.IdRodzajuOperacji;



            if (item.hanDokumentFinansowys != null)
            {
                this.hanDokumentFinansowyList = new List<hanDokumentFinansowySimple>();
                foreach (IhanDokumentFinansowy subItem in item.hanDokumentFinansowys)
                {
                    hanDokumentFinansowySimple artSimple = new hanDokumentFinansowySimple(subItem);
                    artSimple.sloRodzajOperacjiFinansowej = this;
                    this.hanDokumentFinansowyList.Add(artSimple);
                }
            }
        }

        public sloRodzajOperacjiFinansowejSimple(XmlNode node)
        {
            CultureInfo enUS = new CultureInfo("en-US");
            XmlNode subNode = null;
            XmlNodeList subNodes = null;
            subNode = XmlHelper.GetChildWithName(node, "Nazwa");
            if (subNode != null) Nazwa = subNode.InnerText;
            subNode = XmlHelper.GetChildWithName(node, "IdTypuDokumentu");
            // int.Parse throws on an empty element and on values beyond the int range: 2147483648
            // gives OverflowException. An absent element leaves 0.
            if (subNode != null) IdTypuDokumentu = int.Parse(subNode.InnerText, enUS);
            subNode = XmlHelper.GetChildWithName(node, "IdRodzajuOperacji");
            if (subNode != null) IdRodzajuOperacji = int.Parse(subNode.InnerText, enUS);
        }

        /// <summary>
        /// Attribute form, and wersja is not read. A missing attribute leaves its property at the
        /// default.
        /// </summary>
        public sloRodzajOperacjiFinansowejSimple(XmlNode node, string wersja)
        {
            CultureInfo enUS = new CultureInfo("en-US");
            string val = String.Empty;
            XmlNodeList subNodes = null;
            val = XmlHelper.GetAttributeValue(node, "Nazwa", false);
            if (val != null) Nazwa = val;
            val = XmlHelper.GetAttributeValue(node, "IdTypuDokumentu", false);
            if (val != null) IdTypuDokumentu = int.Parse(val, enUS);
            val = XmlHelper.GetAttributeValue(node, "IdRodzajuOperacji", false);
            if (val != null) IdRodzajuOperacji = int.Parse(val, enUS);
        }

        public XElement CreateXElementForColumns()
        {
            // Only the three columns are written and the document list is left out, so reading
            // this element back gives an instance with a null list.
            XElement item = new XElement("sloRodzajOperacjiFinansowej"
            ,new XElement("Nazwa", this.Nazwa)
            ,new XElement("IdTypuDokumentu", this.IdTypuDokumentu)
            ,new XElement("IdRodzajuOperacji", this.IdRodzajuOperacji)
            );
            return item;
        }
    }
}
