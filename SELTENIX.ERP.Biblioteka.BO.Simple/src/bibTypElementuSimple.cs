/*
 * Holds one element-type record with a name, id and thumbnail, fills it from the type interfaces
 * or from XML, and writes its columns back as XML. The interface constructor also copies the
 * type's elements and links each copy back to this type.
 */
using System;
using System.Collections.Generic;
using SELTENIX.ERP.Biblioteka.Interfaces;
using System.Xml;
using System.Globalization;
using SELTENIX.Core.Interfaces;
using System.Xml.Linq;

namespace SELTENIX.ERP.Biblioteka.BO.Simple
{
    public class bibTypElementuSimple : IbibTypElementuDal , IBusinessSimpleElement
    {
		public string Nazwa
		{
			get ;
			set ;
		}

		public int IdTypu
		{
			get ;
			set ;
		}

		public byte[] Miniatura
		{
			get ;
			set ;
		}


        public List<bibElementSimple> bibElementList;

        public bibTypElementuSimple()
        {
        }

        /// <summary>
        /// Copies the columns through IbibTypElementuDal, so item must implement it too; a null
        /// element collection leaves bibElementList null, an empty one gives an empty list.
        /// </summary>
        public bibTypElementuSimple(IbibTypElementu item)
        {
            this.Nazwa = ((IbibTypElementuDal)item).Nazwa;
            this.IdTypu = ((IbibTypElementuDal)item).IdTypu;
            this.Miniatura = ((IbibTypElementuDal)item).Miniatura;

            if (item.bibElements != null)
            {
                this.bibElementList = new List<bibElementSimple>();
                foreach (IbibElement oneItem in item.bibElements)
                {
                    bibElementSimple newItem = new bibElementSimple(oneItem);
                    // Replaces any type copy the element constructor built from
                    // oneItem.bibTypElementu, so each listed element points to this instance.
                    newItem.bibTypElementu = this;
                    bibElementList.Add(newItem);
                }
            }

        }

        public bibTypElementuSimple(XmlNode node)
        {
			var provider = new CultureInfo("en-US");
            XmlNode tempXmlNode = null;
			XmlNodeList tempNodeList = null;

			tempXmlNode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "Nazwa");
			if (tempXmlNode != null)
				this.Nazwa = tempXmlNode.InnerText;
			
			tempXmlNode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "IdTypu");
			if (tempXmlNode != null)
				this.IdTypu = int.Parse(tempXmlNode.InnerText, provider);
			
			// Unlike the Miniatura read in bibElementSimple, there is no empty-text guard: an
			// empty element becomes a zero-length array, not null.
			tempXmlNode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "Miniatura");
			if (tempXmlNode != null)
				this.Miniatura = Convert.FromBase64String(tempXmlNode.InnerText);

        }

        /// <summary>
        /// Attribute form: any non-null text is parsed, so empty IdTypu text throws FormatException
        /// and empty Miniatura text gives a zero-length array.
        /// </summary>
        public bibTypElementuSimple(XmlNode node, string wersja)
        {
			var provider = new CultureInfo("en-US");
            string tempXmlString = string.Empty;
			XmlNodeList tempNodeList = null;

			tempXmlString = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node,"Nazwa", false);
			if (tempXmlString != null)
				this.Nazwa = tempXmlString;
			
			tempXmlString = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node,"IdTypu", false);
			if (tempXmlString != null)
				this.IdTypu = int.Parse(tempXmlString, provider);
			
			tempXmlString = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node,"Miniatura", false);
			if (tempXmlString != null)
				this.Miniatura = Convert.FromBase64String(tempXmlString);

        }

        
        public XElement CreateXElementForColumns()
        {
            // A null Miniatura is written as an empty element and read back by the child-element
            // constructor as a zero-length array; bibElementList is not written.
            XElement xnode = new XElement("bibTypElementu", new XElement("Nazwa", this.Nazwa), new XElement("IdTypu", this.IdTypu), new XElement("Miniatura", this.Miniatura != null ? Convert.ToBase64String(this.Miniatura) : null));
            return xnode;
        }

    }

}
