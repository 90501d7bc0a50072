/*
 * Keeps a flat copy of an inter-element object record: four Int64 identifiers plus, from the
 * partial part, an optional simple element. It can be filled from any IbibInterElementObiekt, from
 * XML where each value is a child element, or from XML where each value is an attribute.
 * CreateXElementForColumns writes the child-element form back out. The XML readers parse numbers
 * with en-US culture and leave a value at zero when its element or attribute is absent. Only the
 * interface-copying constructor sets bibElement, and neither XML path reads or writes it.
 */
namespace SELTENIX.ERP.Biblioteka.BO.Simple
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using System.Xml;
    using System.Xml.Linq;
    using SELTENIX.Core.Interfaces;
    using SELTENIX.ERP.Biblioteka.Interfaces;

    public partial class bibInterElementObiektSimple : IbibInterElementObiektDal , IBusinessSimpleElement
    {
        #region Properties
        #region IdPk
        public Int64 IdPk { get ; set ; }
        #endregion IdPk
        #region TableId
        public Int64 TableId { get ; set ; }
        #endregion TableId
        #region Id
        public Int64 Id { get ; set ; }
        #endregion Id
        #region IdElementu
        public Int64 IdElementu { get ; set ; }
        #endregion IdElementu
        #endregion Properties
        #region Konstruktory
        #region bibInterElementObiektSimple()
        public bibInterElementObiektSimple()
       :base()
        {
        }
        #endregion bibInterElementObiektSimple()
        #region bibInterElementObiektSimple( IbibInterElementObiekt item )
        public bibInterElementObiektSimple(IbibInterElementObiekt item): this()
        {
            // IDataObject
            this.IdPk = item.IdPk;
            // IdDataObject
            this.TableId = item.TableId;
            this.Id = item.Id;
            // bibDataObject
            // bibInterElementObiekt
            this.IdElementu = item.IdElementu;
            // A null element on the source leaves bibElement null rather than wrapping it.
            if (item.bibElement != null)
            {
                this.bibElement = new bibElementSimple(item.bibElement);
            }
        }
        #endregion bibInterElementObiektSimple( IbibInterElementObiekt item )
        #region bibInterElementObiektSimple(XmlNode node)
        public bibInterElementObiektSimple(System.Xml.XmlNode node)
            : this()
        {
            // A fixed en-US culture keeps number parsing independent of the machine's regional
            // settings.
            CultureInfo enUS = new CultureInfo("en-US");
            XmlNode childXmlNode = null;
            XmlNodeList childXmlNodeList = null;
            // IDataObject
            childXmlNode = XmlHelper.GetChildWithName(node, "IdPk");
            // A missing IdPk child keeps the default 0. Present text that is not an integer, or is
            // outside the Int64 range, makes Int64.Parse throw, so one bad node fails the whole
            // construction.
            if (childXmlNode != null) this.IdPk = Int64.Parse(childXmlNode.InnerText, enUS);
            // IdDataObject
            childXmlNode = XmlHelper.GetChildWithName(node, "TableId");
            if (childXmlNode != null) this.TableId = Int64.Parse(childXmlNode.InnerText, enUS);
            childXmlNode = XmlHelper.GetChildWithName(node, "Id");
            if (childXmlNode != null) this.Id = Int64.Parse(childXmlNode.InnerText, enUS);
            // bibDataObject
            // bibInterElementObiekt
            childXmlNode = XmlHelper.GetChildWithName(node, "IdElementu");
            if (childXmlNode != null) this.IdElementu = Int64.Parse(childXmlNode.InnerText, enUS);
        }
        #endregion bibInterElementObiektSimple(XmlNode node)
        #region bibInterElementObiektSimple(XmlNode node , string wersja)
        public bibInterElementObiektSimple(System.Xml.XmlNode node , string wersja): this()
        {
            CultureInfo enUS = new CultureInfo("en-US");
            string childXmlNodeValue = string.Empty;
            XmlNodeList childXmlNodeList = null;
            // IDataObject
            childXmlNodeValue = XmlHelper.GetAttributeValue(node , "IdPk", false);
            if (childXmlNodeValue != null) this.IdPk = Int64.Parse(childXmlNodeValue, enUS);
            // IdDataObject
            childXmlNodeValue = XmlHelper.GetAttributeValue(node , "TableId", false);
            if (childXmlNodeValue != null) this.TableId = Int64.Parse(childXmlNodeValue, enUS);
            childXmlNodeValue = XmlHelper.GetAttributeValue(node , "Id", false);
            if (childXmlNodeValue != null) this.Id = Int64.Parse(childXmlNodeValue, enUS);
            // bibDataObject
            // bibInterElementObiekt
            childXmlNodeValue = XmlHelper.GetAttributeValue(node , "IdElementu", false);
            if (childXmlNodeValue != null) this.IdElementu = Int64.Parse(childXmlNodeValue, enUS);
        }
        #endregion bibInterElementObiektSimple(XmlNode node , string wersja)
        #endregion Konstruktory
        #region Metody
        #region CreateXElementForColumns()
        /// <summary>
        /// Emits the four identifiers as child elements in the order IdPk, TableId, Id, IdElementu,
        /// which is the shape the single-argument XmlNode constructor reads back; for example, IdPk
        /// 7 becomes &lt;IdPk&gt;7&lt;/IdPk&gt;.
        /// </summary>
        public XElement CreateXElementForColumns()
        {
            var columnList = new List<object>();
            columnList.Add(new XElement("IdPk", this.IdPk));
            columnList.Add(new XElement("TableId", this.TableId));
            columnList.Add(new XElement("Id", this.Id));
            columnList.Add(new XElement("IdElementu", this.IdElementu));
            // The root is named bibInterElementObiekt, but the child-element reader never checks
            // the root name, only its children.
            var xml = new XElement(
                "bibInterElementObiekt",
                columnList.ToArray()
            );
            return xml;
        }
        #endregion CreateXElementForColumns()
        #endregion Metody
    }
}
