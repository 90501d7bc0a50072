/*
 * A plain holder for three numeric keys, Id, IdWariantu and IdKontrahenta. It can be filled by
 * copying an IediWariantKontrahenta, from child elements of an XmlNode, or from attributes of an
 * XmlNode, and it writes itself out as an XElement. Any key whose lookup returns null keeps its
 * default of zero.
 */
using System;
using SELTENIX.ERP.EDI.Interfaces;
using SELTENIX.Core.Interfaces;
using System.Xml;
using System.Xml.Linq;

namespace SELTENIX.ERP.EDI.BO.Simple
{
    public class ediWariantKontrahentaSimple
        :
            IediWariantKontrahentaDal,
            IBusinessSimpleElement
    {

        #region IediWariantKontrahentaDal Members

        private Int64 id;
        public Int64 Id
        {
            get { return id; }
            set { id = value; }
        }

        private int idWariantu;
        public int IdWariantu
        {
            get { return idWariantu; }
            set { idWariantu = value; }
        }

        private Int64 idKontrahenta;
        public Int64 IdKontrahenta
        {
            get { return idKontrahenta; }
            set { idKontrahenta = value; }
        }

        #endregion

        #region Konstruktory

        public ediWariantKontrahentaSimple()
        {
        }

        public ediWariantKontrahentaSimple(IediWariantKontrahenta item)
        {
            this.Id = item.Id;
            this.IdWariantu = item.IdWariantu;
            this.IdKontrahenta = item.IdKontrahenta;
        }

        /// <summary>
        /// Reads each key from a child element's inner text. Text that is not a whole number makes
        /// Parse throw, and the object is never built.
        /// </summary>
        public ediWariantKontrahentaSimple(XmlNode node)
        {
            // A fixed en-US culture makes parsing independent of the thread's culture settings.
            System.Globalization.CultureInfo cultureInfo = new System.Globalization.CultureInfo("en-US");
            XmlNode xmlTemp = null;

            xmlTemp = node.GetChildWithName("Id");
            if (xmlTemp != null) this.Id = Int64.Parse(xmlTemp.InnerText, cultureInfo);

            xmlTemp = node.GetChildWithName("IdWariantu");
            // IdWariantu is an int, so text such as "3000000000" throws OverflowException here
            // even though it would fit in the Int64 keys.
            if (xmlTemp != null) this.IdWariantu = int.Parse(xmlTemp.InnerText, cultureInfo);

            xmlTemp = node.GetChildWithName("IdKontrahenta");
            if (xmlTemp != null) this.IdKontrahenta = Int64.Parse(xmlTemp.InnerText, cultureInfo);

        }

        /// <summary>
        /// Reads the same three keys from attributes of the node itself instead of from child
        /// elements.
        /// </summary>
        public ediWariantKontrahentaSimple(XmlNode node, string wersja)
        {
            System.Globalization.CultureInfo cultureInfo = new System.Globalization.CultureInfo("en-US");
            string strTemp = string.Empty;


            strTemp = node.GetAttributeValue("Id", false);
            if (strTemp != null) this.Id = Int64.Parse(strTemp, cultureInfo);

            strTemp = node.GetAttributeValue("IdWariantu", false);
            if (strTemp != null) this.IdWariantu = int.Parse(strTemp, cultureInfo);

            strTemp = node.GetAttributeValue("IdKontrahenta", false);
            if (strTemp != null) this.IdKontrahenta = Int64.Parse(strTemp, cultureInfo);

        }

        #endregion

        #region Metody tworzace XML

        /// <summary>
        /// Tworzy element XML zawierajacy dane obiektu jako Coleumns
        /// </summary>
        public XElement CreateXElementForColumns()
        {
            XElement result;
            XName name;

            name = "ediWariantKontrahenta";
            // The child names match those read by the XmlNode constructor, so an Id of 42 is
            // written as <Id>42</Id> and reads back as 42.
            result = new XElement(name,
                    new XElement("Id", this.Id),
                    new XElement("IdWariantu", this.IdWariantu),
                    new XElement("IdKontrahenta", this.IdKontrahenta)
                    );

            return result;
        }

        #endregion
    }
}
