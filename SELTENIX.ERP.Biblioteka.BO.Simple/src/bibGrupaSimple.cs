/*
 * Holds one group record, fills it from the group interfaces or from XML, and writes its two
 * columns back as XML; the interface constructor also copies the group's elements and links each
 * copy back to this group.
 */
using System.Collections.Generic;
using SELTENIX.ERP.Biblioteka.Interfaces;
using System.Xml;
using System.Globalization;
using SELTENIX.Core.Interfaces;
using System.Xml.Linq;

namespace SELTENIX.ERP.Biblioteka.BO.Simple
{
    public class bibGrupaSimple : IbibGrupaDal , IBusinessSimpleElement
    {
		public int IdGrupy
		{
			get ;
			set ;
		}

		public string Nazwa
		{
			get ;
			set ;
		}


        public List<bibElementSimple> bibElementList;

        public bibGrupaSimple()
        {
        }

        /// <summary>
        /// Copies IdGrupy and Nazwa through IbibGrupaDal, so item must implement it too. A null
        /// element collection leaves bibElementList null, an empty one gives an empty list.
        /// </summary>
        public bibGrupaSimple(IbibGrupa item)
        {
            this.IdGrupy = ((IbibGrupaDal)item).IdGrupy;
            this.Nazwa = ((IbibGrupaDal)item).Nazwa;

            if (item.bibElements != null)
            {
                this.bibElementList = new List<bibElementSimple>();
                foreach (IbibElement oneItem in item.bibElements)
                {
                    bibElementSimple newItem = new bibElementSimple(oneItem);
                    // The element constructor may already have built its own group copy from
                    // oneItem.bibGrupa; setting the field here replaces it, so every listed
                    // element points to this one instance.
                    newItem.bibGrupa = this;
                    bibElementList.Add(newItem);
                }
            }

        }

        public bibGrupaSimple(XmlNode node)
        {
			var provider = new CultureInfo("en-US");
            XmlNode tempXmlNode = null;
			XmlNodeList tempNodeList = null;

			tempXmlNode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "IdGrupy");
			if (tempXmlNode != null)
				this.IdGrupy = int.Parse(tempXmlNode.InnerText, provider);
			
			tempXmlNode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "Nazwa");
			if (tempXmlNode != null)
				this.Nazwa = tempXmlNode.InnerText;

        }

        /// <summary>
        /// Attribute form of the XmlNode constructor; any non-null IdGrupy text is parsed, so empty
        /// text throws FormatException.
        /// </summary>
        public bibGrupaSimple(XmlNode node, string wersja)
        {
			var provider = new CultureInfo("en-US");
            string tempXmlString = string.Empty;
			XmlNodeList tempNodeList = null;

			tempXmlString = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node,"IdGrupy", false);
			if (tempXmlString != null)
				this.IdGrupy = int.Parse(tempXmlString, provider);
			
			tempXmlString = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node,"Nazwa", false);
			if (tempXmlString != null)
				this.Nazwa = tempXmlString;

        }

        
        public XElement CreateXElementForColumns()
        {
            // Only the columns are written, not bibElementList; a null Nazwa becomes an empty
            // element and comes back from the child-element constructor as an empty string.
            XElement xnode = new XElement("bibGrupa", new XElement("IdGrupy", this.IdGrupy), new XElement("Nazwa", this.Nazwa));
            return xnode;
        }

    }

}
