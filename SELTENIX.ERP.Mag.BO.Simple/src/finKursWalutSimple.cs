/*
 * Holds one exchange-rate record as a plain object with settable scalar columns and optional links
 * to a rate table, a currency, a bank and two lists of trading documents. An instance is built in
 * one of three ways: by copying an IfinKursWalut, by reading child elements of an XmlNode, or by
 * reading attributes when a version string is also passed. CreateXElementForColumns writes the
 * scalar columns back out as child elements. Related objects are wrapped in their own Simple types
 * only when the source has them, and each wrapped document points back to this instance, so the
 * object graph contains cycles.
 */
#region References
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.Interfaces;
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Linq;
#endregion
namespace SELTENIX.ERP.Mag.BO.Simple
{
    public class finKursWalutSimple : IfinKursWalutDal, IBusinessSimpleElement
    {
        #region Properties
        private Int64? idBanku;
        public Int64? IdBanku { get { return idBanku; } set { idBanku = value; } }
        private Int32 idWaluty;
        public Int32 IdWaluty { get { return idWaluty; } set { idWaluty = value; } }
        private DateTime? data;
        public DateTime? Data { get { return data; } set { data = value; } }
        private Decimal? kursZakupu;
        public Decimal? KursZakupu { get { return kursZakupu; } set { kursZakupu = value; } }
        private Decimal? kursSredni;
        public Decimal? KursSredni { get { return kursSredni; } set { kursSredni = value; } }
        private Decimal? kursSprzedazy;
        public Decimal? KursSprzedazy { get { return kursSprzedazy; } set { kursSprzedazy = value; } }
        private Int64 idKursu;
        public Int64 IdKursu { get { return idKursu; } set { idKursu = value; } }
        private Int64 idTabeli;
        public Int64 IdTabeli { get { return idTabeli; } set { idTabeli = value; } }
        public finTabelaKursowSimple finTabelaKursow;
        /// <summary>
        /// Only the child-element XmlNode constructor sets this; the copy constructor, the
        /// attribute constructor and CreateXElementForColumns leave it out.
        /// </summary>
        public Guid? IdWalutyUID;
        public finWalutaSimple finWaluta;
        public sloBankSimple sloBank;
        /// <summary>
        /// Documents in this list have their finKursWalut set to this instance, while those in
        /// hanDokumentHandlowy1List have finKursWalutVAT set instead.
        /// </summary>
        public List<hanDokumentHandlowySimple> hanDokumentHandlowyList;
        public List<hanDokumentHandlowySimple> hanDokumentHandlowy1List;
        #endregion
        public finKursWalutSimple()
        {
        }
        /// <summary>
        /// Scalars are copied one to one, and each related object is rebuilt through its Simple
        /// constructor, so nothing from the interface instance is stored directly; a null item
        /// throws NullReferenceException on the first property read.
        /// </summary>
        public finKursWalutSimple(IfinKursWalut item)
        {
            IdBanku = item.IdBanku;
            IdWaluty = item.IdWaluty;
            Data = item.Data;
            KursZakupu = item.KursZakupu;
            KursSredni = item.KursSredni;
            KursSprzedazy = item.KursSprzedazy;
            IdKursu = item.IdKursu;
            IdTabeli = item.IdTabeli;
            if (item.finTabelaKursow != null)
            {
                finTabelaKursow = new finTabelaKursowSimple(item.finTabelaKursow);
            }
            if (item.finWaluta != null)
            {
                finWaluta = new finWalutaSimple(item.finWaluta);
            }
            if (item.sloBank != null)
            {
                sloBank = new sloBankSimple(item.sloBank);
            }
            // A null source collection leaves the list null, while an empty one yields an empty
            // list, so callers can tell the two cases apart.
            if (item.hanDokumentHandlowys != null)
            {
                hanDokumentHandlowyList = new List<hanDokumentHandlowySimple>();
                foreach (var element in item.hanDokumentHandlowys)
                {
                    var simpleElement = new hanDokumentHandlowySimple(element);
                    // The back-reference is set after the child is constructed, which ties the
                    // wrapped document to this instance rather than to the source item.
                    simpleElement.finKursWalut = this;
                    hanDokumentHandlowyList.Add(simpleElement);
                }
            }
            if (item.hanDokumentHandlowy1s != null)
            {
                hanDokumentHandlowy1List = new List<hanDokumentHandlowySimple>();
                foreach (var element in item.hanDokumentHandlowy1s)
                {
                    var simpleElement = new hanDokumentHandlowySimple(element);
                    // The second collection fills the VAT link on each document, not finKursWalut.
                    simpleElement.finKursWalutVAT = this;
                    hanDokumentHandlowy1List.Add(simpleElement);
                }
            }
        }
        /// <summary>
        /// A missing child element leaves the field at its default. IdBanku, Data and the three
        /// rates stay null, also when their element is empty, and the Int64 fields stay 0.
        /// </summary>
        public finKursWalutSimple(XmlNode node)
        {
            // A fixed en-US culture makes parsing independent of the thread culture, so "4.2531"
            // reads as 4.2531 even on a machine whose culture uses a comma separator.
            System.Globalization.CultureInfo culture=new System.Globalization.CultureInfo("en-US");
            XmlNode innerNode = null;
            innerNode = XmlHelper.GetChildWithName(node, "IdBanku");
            if(innerNode!=null && innerNode.InnerText.Length > 0)IdBanku=Int64.Parse(innerNode.InnerText, culture);
            innerNode = XmlHelper.GetChildWithName(node, "IdWaluty");
            // Only presence is checked here, so an empty IdWaluty element reaches Int32.Parse and
            // throws FormatException; the same holds for IdKursu and IdTabeli.
            if(innerNode!=null)IdWaluty=Int32.Parse(innerNode.InnerText, culture);
            innerNode = XmlHelper.GetChildWithName(node, "Data");
            if(innerNode!=null && innerNode.InnerText.Length > 0)Data=DateTime.Parse(innerNode.InnerText, culture);
            innerNode = XmlHelper.GetChildWithName(node, "KursZakupu");
            if(innerNode!=null && innerNode.InnerText.Length > 0)KursZakupu=Decimal.Parse(innerNode.InnerText, culture);
            innerNode = XmlHelper.GetChildWithName(node, "KursSredni");
            if(innerNode!=null && innerNode.InnerText.Length > 0)KursSredni=Decimal.Parse(innerNode.InnerText, culture);
            innerNode = XmlHelper.GetChildWithName(node, "KursSprzedazy");
            if(innerNode!=null && innerNode.InnerText.Length > 0)KursSprzedazy=Decimal.Parse(innerNode.InnerText, culture);
            innerNode = XmlHelper.GetChildWithName(node, "IdKursu");
            if(innerNode!=null)IdKursu=Int64.Parse(innerNode.InnerText, culture);
            innerNode = XmlHelper.GetChildWithName(node, "IdTabeli");
            if(innerNode!=null)IdTabeli=Int64.Parse(innerNode.InnerText, culture);
            innerNode = XmlHelper.GetChildWithName(node, "IdWalutyUID");
            // new Guid throws FormatException when the text is empty or not in a recognised Guid
            // format.
            if(innerNode!=null)IdWalutyUID=new Guid(innerNode.InnerText);
        }
        /// <summary>
        /// The wersja argument is never read; it only selects this overload, which takes values
        /// from attributes instead of child elements. A null from GetAttributeValue leaves the
        /// field at its default, while any other text, including an empty string, goes straight to
        /// Parse and throws if it is not a number or date.
        /// </summary>
        public finKursWalutSimple(XmlNode node, string wersja)
        {
            System.Globalization.CultureInfo culture=new System.Globalization.CultureInfo("en-US");
            string innerNode=String.Empty;
            innerNode=XmlHelper.GetAttributeValue(node, "IdBanku", false);
            if (innerNode != null)IdBanku = Int64.Parse (innerNode, culture);
            innerNode=XmlHelper.GetAttributeValue(node, "IdWaluty", false);
            if (innerNode != null)IdWaluty = Int32.Parse (innerNode, culture);
            innerNode=XmlHelper.GetAttributeValue(node, "Data", false);
            if (innerNode != null)Data = DateTime.Parse (innerNode, culture);
            innerNode=XmlHelper.GetAttributeValue(node, "KursZakupu", false);
            if (innerNode != null)KursZakupu = Decimal.Parse (innerNode, culture);
            innerNode=XmlHelper.GetAttributeValue(node, "KursSredni", false);
            if (innerNode != null)KursSredni = Decimal.Parse (innerNode, culture);
            innerNode=XmlHelper.GetAttributeValue(node, "KursSprzedazy", false);
            if (innerNode != null)KursSprzedazy = Decimal.Parse (innerNode, culture);
            innerNode=XmlHelper.GetAttributeValue(node, "IdKursu", false);
            if (innerNode != null)IdKursu = Int64.Parse (innerNode, culture);
            innerNode=XmlHelper.GetAttributeValue(node, "IdTabeli", false);
            if (innerNode != null)IdTabeli = Int64.Parse (innerNode, culture);
        }
        /// <summary>
        /// Writes the scalar columns under the names both XML constructors read. Nullable values
        /// that are null become empty elements, which the node constructor reads back as null.
        /// </summary>
        public XElement CreateXElementForColumns()
        {
            // LINQ to XML writes Data in XML schema date-time form and decimals with a dot, both
            // of which the en-US parse in the element constructor reads back.
            XName xmlName = null;
            XElement xmlCol;
            xmlName = "finKursWalut";
            xmlCol = new XElement(
                xmlName,
                new XElement("IdBanku", IdBanku),
                new XElement("IdWaluty", IdWaluty),
                new XElement("Data", Data),
                new XElement("KursZakupu", KursZakupu),
                new XElement("KursSredni", KursSredni),
                new XElement("KursSprzedazy", KursSprzedazy),
                new XElement("IdKursu", IdKursu),
                new XElement("IdTabeli", IdTabeli))
                ;
            // A new element is built on each call, and neither related objects nor IdWalutyUID are
            // included.
            return xmlCol;
        }
    }
}
