/*
 * Holds one record of amounts kept per IdKasy and IdWaluty, identified by IdRekordu, as a plain
 * object with optional links to a finKasaSimple and a finWalutaSimple. It is filled by copying an
 * IfinStanKasy, by reading child elements of an XmlNode, or by reading attributes when a version
 * string is also passed. CreateXElementForColumns writes the seven scalar columns as child
 * elements under the same names the element constructor reads. The UID fields and related objects
 * travel only inward, through the element constructor and the copy constructor respectively.
 */
#region References
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.Interfaces;
using System;
using System.Xml;
using System.Xml.Linq;
#endregion
namespace SELTENIX.ERP.Mag.BO.Simple
{
    public class finStanKasySimple : IfinStanKasyDal, IBusinessSimpleElement
    {
        #region Properties
        /// <summary>
        /// All seven properties are plain get/set wrappers over their backing fields, with no
        /// validation or change tracking.
        /// </summary>
        private Int64 idKasy;
        public Int64 IdKasy
        {
            get
            {
                return idKasy;
            }
            set
            {
                idKasy = value;
            }
        }
        private Int32 idWaluty;
        public Int32 IdWaluty
        {
            get
            {
                return idWaluty;
            }
            set
            {
                idWaluty = value;
            }
        }
        private Decimal wartosc;
        public Decimal Wartosc
        {
            get
            {
                return wartosc;
            }
            set
            {
                wartosc = value;
            }
        }
        private Int64 idRekordu;
        public Int64 IdRekordu
        {
            get
            {
                return idRekordu;
            }
            set
            {
                idRekordu = value;
            }
        }
        private Decimal wartoscBazowa;
        public Decimal WartoscBazowa
        {
            get
            {
                return wartoscBazowa;
            }
            set
            {
                wartoscBazowa = value;
            }
        }
        /// <summary>
        /// KwotaBO and KwotaBOBazowa are the only nullable amounts; Wartosc and WartoscBazowa
        /// default to 0 when nothing sets them.
        /// </summary>
        private Decimal? kwotaBO;
        public Decimal? KwotaBO
        {
            get
            {
                return kwotaBO;
            }
            set
            {
                kwotaBO = value;
            }
        }
        private Decimal? kwotaBOBazowa;
        public Decimal? KwotaBOBazowa
        {
            get
            {
                return kwotaBOBazowa;
            }
            set
            {
                kwotaBOBazowa = value;
            }
        }
        /// <summary>
        /// The two UID fields are set only by the child-element XmlNode constructor and are never
        /// written by CreateXElementForColumns.
        /// </summary>
        public Guid? IdKasyUID;
        public finKasaSimple finKasa;
        public Guid? IdWalutyUID;
        public finWalutaSimple finWaluta;
        #endregion
        public finStanKasySimple()
        {
        }
        /// <summary>
        /// Scalars are copied directly; finKasa and finWaluta are wrapped only when the source has
        /// them and get no reference back to this record.
        /// </summary>
        public finStanKasySimple(IfinStanKasy item)
        {
            IdKasy = item.IdKasy;
            IdWaluty = item.IdWaluty;
            Wartosc = item.Wartosc;
            IdRekordu = item.IdRekordu;
            WartoscBazowa = item.WartoscBazowa;
            KwotaBO = item.KwotaBO;
            KwotaBOBazowa = item.KwotaBOBazowa;
            if (item.finKasa != null)
            {
                finKasa = new finKasaSimple(item.finKasa);
            }
            if (item.finWaluta != null)
            {
                finWaluta = new finWalutaSimple(item.finWaluta);
            }
        }
        public finStanKasySimple(XmlNode node)
        {
            // The en-US culture fixes the dot as decimal separator, so "12.50" parses as 12.50
            // whatever the thread culture is.
            System.Globalization.CultureInfo culture=new System.Globalization.CultureInfo("en-US");
            XmlNode innerNode = null;
            innerNode = XmlHelper.GetChildWithName(node, "IdKasy");
            if(innerNode!=null)IdKasy=Int64.Parse(innerNode.InnerText, culture);
            innerNode = XmlHelper.GetChildWithName(node, "IdWaluty");
            if(innerNode!=null)IdWaluty=Int32.Parse(innerNode.InnerText, culture);
            innerNode = XmlHelper.GetChildWithName(node, "Wartosc");
            // Wartosc is checked only for presence, so an empty element throws FormatException
            // here, as do empty IdKasy, IdWaluty, IdRekordu and WartoscBazowa elements.
            if(innerNode!=null)Wartosc=Decimal.Parse(innerNode.InnerText, culture);
            innerNode = XmlHelper.GetChildWithName(node, "IdRekordu");
            if(innerNode!=null)IdRekordu=Int64.Parse(innerNode.InnerText, culture);
            innerNode = XmlHelper.GetChildWithName(node, "WartoscBazowa");
            if(innerNode!=null)WartoscBazowa=Decimal.Parse(innerNode.InnerText, culture);
            innerNode = XmlHelper.GetChildWithName(node, "KwotaBO");
            // An element that is present but empty, as a null KwotaBO is written, or an absent
            // element keeps the value null.
            if(innerNode!=null && innerNode.InnerText.Length > 0)KwotaBO=Decimal.Parse(innerNode.InnerText, culture);
            innerNode = XmlHelper.GetChildWithName(node, "KwotaBOBazowa");
            if(innerNode!=null && innerNode.InnerText.Length > 0)KwotaBOBazowa=Decimal.Parse(innerNode.InnerText, culture);
            innerNode = XmlHelper.GetChildWithName(node, "IdKasyUID");
            // new Guid throws FormatException for empty or malformed text.
            if(innerNode!=null)IdKasyUID=new Guid(innerNode.InnerText);
            innerNode = XmlHelper.GetChildWithName(node, "IdWalutyUID");
            if(innerNode!=null)IdWalutyUID=new Guid(innerNode.InnerText);
        }
        /// <summary>
        /// The wersja argument is not read; it only picks this attribute-based overload. Fields
        /// stay at their defaults when GetAttributeValue returns null, but an empty KwotaBO or
        /// KwotaBOBazowa attribute is passed to Decimal.Parse and throws, unlike the empty-element
        /// case in the other constructor.
        /// </summary>
        public finStanKasySimple(XmlNode node, string wersja)
        {
            System.Globalization.CultureInfo culture=new System.Globalization.CultureInfo("en-US");
            string innerNode=String.Empty;
            innerNode=XmlHelper.GetAttributeValue(node, "IdKasy", false);
            if (innerNode != null)IdKasy = Int64.Parse (innerNode, culture);
            innerNode=XmlHelper.GetAttributeValue(node, "IdWaluty", false);
            if (innerNode != null)IdWaluty = Int32.Parse (innerNode, culture);
            innerNode=XmlHelper.GetAttributeValue(node, "Wartosc", false);
            if (innerNode != null)Wartosc = Decimal.Parse (innerNode, culture);
            innerNode=XmlHelper.GetAttributeValue(node, "IdRekordu", false);
            if (innerNode != null)IdRekordu = Int64.Parse (innerNode, culture);
            innerNode=XmlHelper.GetAttributeValue(node, "WartoscBazowa", false);
            if (innerNode != null)WartoscBazowa = Decimal.Parse (innerNode, culture);
            innerNode=XmlHelper.GetAttributeValue(node, "KwotaBO", false);
            if (innerNode != null)KwotaBO = Decimal.Parse (innerNode, culture);
            innerNode=XmlHelper.GetAttributeValue(node, "KwotaBOBazowa", false);
            if (innerNode != null)KwotaBOBazowa = Decimal.Parse (innerNode, culture);
        }
        /// <summary>
        /// Decimals are written with their scale kept, so a Wartosc of 12.50 becomes 12.50 in the
        /// element text and parses back to 12.50; a null KwotaBO gives an empty element.
        /// </summary>
        public XElement CreateXElementForColumns()
        {
            XName xmlName = null;
            XElement xmlCol;
            xmlName = "finStanKasy";
            xmlCol = new XElement(
                xmlName,
                new XElement("IdKasy", IdKasy),
                new XElement("IdWaluty", IdWaluty),
                new XElement("Wartosc", Wartosc),
                new XElement("IdRekordu", IdRekordu),
                new XElement("WartoscBazowa", WartoscBazowa),
                new XElement("KwotaBO", KwotaBO),
                new XElement("KwotaBOBazowa", KwotaBOBazowa))
                ;
            // A fresh element is returned on each call, holding only the scalar columns.
            return xmlCol;
        }
    }
}
