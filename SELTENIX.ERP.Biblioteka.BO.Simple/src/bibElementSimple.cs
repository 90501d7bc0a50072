/*
 * Holds one element record as plain properties and fills it from one of three sources: an object
 * exposing the element interfaces, a node whose child elements carry the columns, or a node whose
 * attributes carry them. The interface constructor also copies the related group, type and link
 * records into new Simple objects and points each copied link back at this instance, so the result
 * is a small object graph rather than a flat row. CreateXElementForColumns writes only the scalar
 * columns, never the related objects, in the child-element shape that the XmlNode constructor
 * reads. Numbers and dates are parsed with the en-US culture whatever the thread culture is.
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
    public class bibElementSimple : IbibElementDal , IBusinessSimpleElement
    {
		public long IdElementu
		{
			get ;
			set ;
		}

		public int IdTypuElementu
		{
			get ;
			set ;
		}

		public DateTime DataUtworzenia
		{
			get ;
			set ;
		}

		public string Nazwa
		{
			get ;
			set ;
		}

		public byte[] Miniatura
		{
			get ;
			set ;
		}

		public string RozszerzeniePliku
		{
			get ;
			set ;
		}

		public string Opis
		{
			get ;
			set ;
		}

		public int? IdGrupy
		{
			get ;
			set ;
		}


        /// <summary>
        /// Related records, set by the interface constructor or by a group or type copy that owns
        /// this element; they stay null when the source has no such record, and the XML
        /// constructors and CreateXElementForColumns ignore them.
        /// </summary>
        public bibGrupaSimple bibGrupa;
        public bibTypElementuSimple bibTypElementu;
        public List<bibInterElementObiektSimple> bibInterElementObiektList;

        public bibElementSimple()
        {
        }

        /// <summary>
        /// Reads the columns through IbibElementDal, so item must implement that interface as well
        /// as IbibElement, or the cast throws InvalidCastException.
        /// </summary>
        public bibElementSimple(IbibElement item)
        {
            this.IdElementu = ((IbibElementDal)item).IdElementu;
            this.IdTypuElementu = ((IbibElementDal)item).IdTypuElementu;
            this.DataUtworzenia = ((IbibElementDal)item).DataUtworzenia;
            this.Nazwa = ((IbibElementDal)item).Nazwa;
            this.Miniatura = ((IbibElementDal)item).Miniatura;
            this.RozszerzeniePliku = ((IbibElementDal)item).RozszerzeniePliku;
            this.Opis = ((IbibElementDal)item).Opis;
            this.IdGrupy = ((IbibElementDal)item).IdGrupy;


            // Each related record becomes a new Simple copy built by its own constructor; a null
            // reference leaves the matching field null rather than an empty object.
            if (item.bibGrupa != null)
            {
                this.bibGrupa = new bibGrupaSimple(item.bibGrupa);
            }
            if (item.bibTypElementu != null)
            {
                this.bibTypElementu = new bibTypElementuSimple(item.bibTypElementu);
            }
            // A null link collection leaves bibInterElementObiektList null, while an empty one
            // gives an empty list, so callers must test for both.
            if (item.bibInterElementObiekts != null)
            {
                this.bibInterElementObiektList = new List<bibInterElementObiektSimple>();
                foreach (IbibInterElementObiekt oneItem in item.bibInterElementObiekts)
                {
                    bibInterElementObiektSimple newItem = new bibInterElementObiektSimple(oneItem);
                    // Each copied link is pointed at this copy, so walking from a link back to its
                    // element stays inside the copied graph.
                    newItem.bibElement = this;
                    bibInterElementObiektList.Add(newItem);
                }
            }

        }

        /// <summary>
        /// Reads child elements by name. A missing child leaves the property at its default, for
        /// example IdElementu stays 0 and IdGrupy stays null. A child that is present but empty or
        /// malformed throws FormatException, except an empty IdGrupy or Miniatura, which stays null.
        /// </summary>
        public bibElementSimple(XmlNode node)
        {
			// The fixed en-US culture makes parsing independent of machine settings; for example,
			// DataUtworzenia text 3/4/2020 is read as March 4, not April 3.
			var provider = new CultureInfo("en-US");
            XmlNode tempXmlNode = null;
			XmlNodeList tempNodeList = null;

			tempXmlNode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "IdElementu");
			if (tempXmlNode != null)
				this.IdElementu = long.Parse(tempXmlNode.InnerText, provider);
			
			tempXmlNode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "IdTypuElementu");
			if (tempXmlNode != null)
				this.IdTypuElementu = int.Parse(tempXmlNode.InnerText, provider);
			
			tempXmlNode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "DataUtworzenia");
			if (tempXmlNode != null)
				this.DataUtworzenia = DateTime.Parse(tempXmlNode.InnerText, provider);
			
			tempXmlNode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "Nazwa");
			if (tempXmlNode != null)
				this.Nazwa = tempXmlNode.InnerText;
			
			tempXmlNode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "Miniatura");
			// Miniatura must be Base64 text. An empty element leaves it null.
			if (tempXmlNode != null && tempXmlNode.InnerText.Length > 0)
				this.Miniatura = Convert.FromBase64String(tempXmlNode.InnerText);
			
			tempXmlNode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "RozszerzeniePliku");
			if (tempXmlNode != null)
				this.RozszerzeniePliku = tempXmlNode.InnerText;
			
			tempXmlNode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "Opis");
			if (tempXmlNode != null)
				this.Opis = tempXmlNode.InnerText;
			
			tempXmlNode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "IdGrupy");
			if (tempXmlNode != null && tempXmlNode.InnerText.Length > 0)
				this.IdGrupy = int.Parse(tempXmlNode.InnerText, provider);

        }

        /// <summary>
        /// Reads the same columns from attributes of node instead of child elements. Any non-null
        /// string the helper returns is parsed with no empty-text check, so empty IdGrupy text
        /// throws FormatException and empty Miniatura text becomes a zero-length array rather than
        /// null.
        /// </summary>
        public bibElementSimple(XmlNode node, string wersja)
        {
			var provider = new CultureInfo("en-US");
            string tempXmlString = string.Empty;
			XmlNodeList tempNodeList = null;

			// When the helper returns null the property keeps its default value, as a missing
			// child does in the other constructor.
			tempXmlString = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node,"IdElementu", false);
			if (tempXmlString != null)
				this.IdElementu = long.Parse(tempXmlString, provider);
			
			tempXmlString = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node,"IdTypuElementu", false);
			if (tempXmlString != null)
				this.IdTypuElementu = int.Parse(tempXmlString, provider);
			
			tempXmlString = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node,"DataUtworzenia", false);
			if (tempXmlString != null)
				this.DataUtworzenia = DateTime.Parse(tempXmlString, provider);
			
			tempXmlString = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node,"Nazwa", false);
			if (tempXmlString != null)
				this.Nazwa = tempXmlString;
			
			tempXmlString = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node,"Miniatura", false);
			if (tempXmlString != null)
				this.Miniatura = Convert.FromBase64String(tempXmlString);
			
			tempXmlString = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node,"RozszerzeniePliku", false);
			if (tempXmlString != null)
				this.RozszerzeniePliku = tempXmlString;
			
			tempXmlString = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node,"Opis", false);
			if (tempXmlString != null)
				this.Opis = tempXmlString;
			
			tempXmlString = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node,"IdGrupy", false);
			if (tempXmlString != null)
				this.IdGrupy = int.Parse(tempXmlString, provider);

        }

        
        /// <summary>
        /// Writes every column, even null ones. A null string, IdGrupy or Miniatura gives an empty
        /// element, and the byte array is written as Base64, so the child-element
        /// constructor can read it back.
        /// </summary>
        public XElement CreateXElementForColumns()
        {
            // LINQ to XML writes DataUtworzenia in ISO 8601 form, such as 2020-03-04T10:15:00,
            // which the en-US DateTime.Parse in the XmlNode constructor reads back. A null Nazwa,
            // RozszerzeniePliku or Opis comes back from that constructor as an empty string, not
            // null.
            XElement xnode = new XElement("bibElement", new XElement("IdElementu", this.IdElementu), new XElement("IdTypuElementu", this.IdTypuElementu), new XElement("DataUtworzenia", this.DataUtworzenia), new XElement("Nazwa", this.Nazwa), new XElement("Miniatura", this.Miniatura != null ? Convert.ToBase64String(this.Miniatura) : null), new XElement("RozszerzeniePliku", this.RozszerzeniePliku), new XElement("Opis", this.Opis), new XElement("IdGrupy", this.IdGrupy));
            return xnode;
        }

    }

}
