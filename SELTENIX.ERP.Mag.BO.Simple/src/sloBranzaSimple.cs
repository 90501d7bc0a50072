/*
 * Carries one row with an id, a name and a description, plus a list of konKontrahentSimple
 * children and the two ISynchronizable fields SUID and DataOstatniejModyfikacji. The row can be
 * built from an IsloBranza object, from XML child elements or from XML attributes, and
 * CreateXElementForColumns writes the row back as XML. Only the element constructor fills the two
 * sync fields. The copy constructor, the attribute constructor and the writer handle just the
 * three columns, so XML produced here carries no SUID or modification time.
 */
using System;
using System.Collections.Generic;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.Interfaces;

namespace SELTENIX.ERP.Mag.BO.Simple
{
	public class sloBranzaSimple : IsloBranzaDal, IBusinessSimpleElement, ISynchronizable
	{
		
		public sloBranzaSimple()
		{
		}
		
		/// <summary>
		/// Copies the three columns and wraps each contractor, setting its sloBranza to this
		/// instance. A null source collection leaves konKontrahentList null.
		/// </summary>
		public sloBranzaSimple(IsloBranza item)
		{
			this.IdBranzy =  item.IdBranzy; 
			this.Nazwa =  item.Nazwa; 
			this.Opis =  item.Opis; 
			if (item.konKontrahents != null)
			{
				this.konKontrahentList = new List<konKontrahentSimple>();
				foreach (IkonKontrahent element in item.konKontrahents)
				{
					konKontrahentSimple element2 = new konKontrahentSimple(element);
					element2.sloBranza = this;
					this.konKontrahentList.Add(element2);
				}
			}
		}
		
		public sloBranzaSimple(System.Xml.XmlNode node)
		{
			System.Globalization.CultureInfo info = new System.Globalization.CultureInfo("en-US");
			System.Xml.XmlNode node2 = null;
			System.Xml.XmlNodeList nodes = null;
			node2 = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, @"IdBranzy");
			if (node2 != null) this.IdBranzy = Int32.Parse(node2.InnerText, info); 
			node2 = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, @"Nazwa");
			if (node2 != null) this.Nazwa = node2.InnerText; 
			node2 = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, @"Opis");
			if (node2 != null) this.Opis = node2.InnerText; 
			node2 = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, @"SUID");
			// new Guid(string) throws FormatException on empty or malformed text. An empty SUID
			// element is therefore not mapped to null the way a missing one is.
			if (node2 != null) this.SUID = new Guid(node2.InnerText); 
			node2 = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, @"DataOstatniejModyfikacji");
			// A missing element leaves DataOstatniejModyfikacji null, and text that is present is
			// parsed with the en-US culture.
			if (node2 != null) this.DataOstatniejModyfikacji = DateTime.Parse(node2.InnerText, info); 
		}
		
		/// <summary>
		/// Reads only IdBranzy, Nazwa and Opis from attributes, so SUID and
		/// DataOstatniejModyfikacji stay null on this path.
		/// </summary>
		public sloBranzaSimple(System.Xml.XmlNode node, string wersja)
		{
			System.Globalization.CultureInfo info = new System.Globalization.CultureInfo("en-US");
			string value2 = String.Empty;
			System.Xml.XmlNodeList nodes = null;
			value2 = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, @"IdBranzy", false);
			if (value2 != null) this.IdBranzy = Int32.Parse(value2, info); 
			value2 = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, @"Nazwa", false);
			if (value2 != null) this.Nazwa = value2; 
			value2 = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, @"Opis", false);
			if (value2 != null) this.Opis = value2; 
		}
		
		/// <summary>
		/// Writes only the three columns, so SUID and DataOstatniejModyfikacji are not part of the
		/// output.
		/// </summary>
		public System.Xml.Linq.XElement CreateXElementForColumns()
		{
			System.Xml.Linq.XName elementName = "sloBranza";
			System.Xml.Linq.XElement parameters = new System.Xml.Linq.XElement(elementName,
					new System.Xml.Linq.XElement(@"IdBranzy", this.IdBranzy),
					new System.Xml.Linq.XElement(@"Nazwa", this.Nazwa),
					new System.Xml.Linq.XElement(@"Opis", this.Opis)
			);
			return parameters;
		}
		#region Properties ------------------------------------------------------
		public int IdBranzy { get; set; }
		public string Nazwa { get; set; }
		public string Opis { get; set; }
		public List<konKontrahentSimple> konKontrahentList;
		#endregion Properties ----------------------------------------------------
		#region ISynchronizable
		public Guid? SUID { get; set; }
		public DateTime? DataOstatniejModyfikacji { get; set; }
		#endregion
	}
}
