/*
 * Holds one customer group as a plain data object and moves it between three sources: another
 * group object, an XML node with child elements, or an XML node with attributes. The
 * interface-based constructor also copies the group's customers into simple customer objects that
 * point back to this instance. The child-element constructor is the only one that also reads the
 * synchronization identifier and the last-modification time. CreateXElementForColumns writes the
 * four basic columns back out as an XML element.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.Interfaces;
using System.Xml;

namespace SELTENIX.ERP.Mag.BO.Simple
{
    public class konGrupaKontrahentaSimple : IkonGrupaKontrahentaDal, IBusinessSimpleElement, ISynchronizable
    {
		/// <summary>
		/// Stays null unless the group was built from an item whose customer collection was not
		/// null.
		/// </summary>
		public List<konKontrahentSimple> konKontrahentList;

		#region IkonGrupaKontrahentaDal Members

		int _IdGrupy;
		public int IdGrupy
		{
			get { return _IdGrupy; }
			set { _IdGrupy = value; }
		}

        string _Nazwa;
        public string Nazwa
        {
            get { return _Nazwa; }
            set { _Nazwa = value; }
        }

        string _Opis;
        public string Opis
        {
            get { return _Opis; }
            set { _Opis = value; }
        }

        string _IdS;
        public string IdS
        {
            get { return _IdS; }
            set { _IdS = value; }
        }

		#endregion


        #region konGrupaKontrahentaSimple

        public konGrupaKontrahentaSimple(){}

        public konGrupaKontrahentaSimple(IkonGrupaKontrahenta item)
        {
            this.IdGrupy = item.IdGrupy;
            this.Nazwa = item.Nazwa;
            this.Opis = item.Opis;
            this.IdS = item.IdS;

            // A null source collection leaves the list null, while an empty one gives an empty
            // list.
            if (item.konKontrahents!=null)
            {
                konKontrahentList = new List<konKontrahentSimple>();
                foreach (IkonKontrahent konKontrahentitem in item.konKontrahents)
                {
                    var newkonKontrahentitem = new konKontrahentSimple(konKontrahentitem);
                    // Each copied customer gets a back reference to this group, so the group and
                    // its customers refer to each other.
                    newkonKontrahentitem.konGrupaKontrahenta = this;
                    konKontrahentList.Add(newkonKontrahentitem);
                }
            }
        }
        /// <summary>
        /// Reads each value from a child element with a fixed name, and a missing child leaves the
        /// field at its default. Numbers and dates are parsed with the en-US culture. For example,
        /// "7" sets IdGrupy to 7, and malformed text makes the parse throw.
        /// </summary>
        public konGrupaKontrahentaSimple(XmlNode node)
        {
            CultureInfo culture = new CultureInfo("en-US");
            XmlNode childNode = null;

            childNode = XmlHelper.GetChildWithName(node, "IdGrupy");
            if (childNode != null)
                this.IdGrupy = int.Parse(childNode.InnerText, culture);

            childNode = XmlHelper.GetChildWithName(node, "Nazwa");
            if (childNode != null)
                this.Nazwa = childNode.InnerText;

            childNode = XmlHelper.GetChildWithName(node, "Opis");
            if (childNode != null)
                this.Opis = childNode.InnerText;

            childNode = XmlHelper.GetChildWithName(node, "IdS");
            if (childNode != null)
                this.IdS = childNode.InnerText;

            childNode = XmlHelper.GetChildWithName(node, "SUID");
            // The Guid constructor throws if the text is not a valid GUID format.
            if (childNode != null)
                this.SUID = new Guid(childNode.InnerText);

            childNode = XmlHelper.GetChildWithName(node, "DataOstatniejModyfikacji");
            if (childNode != null)
                this.DataOstatniejModyfikacji = DateTime.Parse(childNode.InnerText, culture);
        }

        /// <summary>
        /// Reads the same four columns from attributes instead of child elements. SUID and
        /// DataOstatniejModyfikacji are not read here, so they stay null.
        /// </summary>
        public konGrupaKontrahentaSimple(XmlNode node, string wersja)
        {
            CultureInfo culture = new CultureInfo("en-US");
            string val = string.Empty;

            val = XmlHelper.GetAttributeValue(node, "IdGrupy",false);
            // A null value leaves the property at its default, so absent attributes are skipped.
            if (val != null)
                this.IdGrupy = int.Parse(val, culture);

            val = XmlHelper.GetAttributeValue(node, "Nazwa", false);
            if (val != null)
                this.Nazwa = val;

            val = XmlHelper.GetAttributeValue(node, "Opis", false);
            if (val != null)
                this.Opis = val;

            val = XmlHelper.GetAttributeValue(node, "IdS", false);
            if (val != null)
                this.IdS = val;
        }

        /// <summary>
        /// Uses the same element names that the child-element constructor looks for. A null Nazwa
        /// or Opis produces an empty element. SUID, the modification date and the customer list are
        /// not written.
        /// </summary>
        public System.Xml.Linq.XElement CreateXElementForColumns()
        {
            System.Xml.Linq.XElement xEl;
                xEl = new System.Xml.Linq.XElement("konGrupaKontrahenta", new System.Xml.Linq.XElement("IdGrupy", IdGrupy),
                                                          new System.Xml.Linq.XElement("Nazwa",Nazwa),      
                                                          new System.Xml.Linq.XElement("Opis",Opis),
                                                          new System.Xml.Linq.XElement("IdS", IdS));
                return xEl; 
        }


        #endregion


        #region ISynchronizable Members
        Guid? _SUID;
        public Guid? SUID
        {
            get
            {
                return _SUID;
            }
            set
            {
                _SUID = value;
            }
        }

        DateTime? _DataOstatniejModyfikacji;
        public DateTime? DataOstatniejModyfikacji
        {
            get { return _DataOstatniejModyfikacji; }
            set { _DataOstatniejModyfikacji = value; }
        }

        #endregion
    }
}
