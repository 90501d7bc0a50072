/*
 * Carries one row with an id, a name and a symbol, plus a list of finKasaSimple children. The row
 * can be built from an IfinTypKasy object, from XML child elements or from XML attributes.
 * CreateXElementForColumns writes the three columns back as child elements that the element
 * constructor can read. Only the copy constructor fills the child list.
 */
using System;
using System.Collections.Generic;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.Interfaces;

namespace SELTENIX.ERP.Mag.BO.Simple
{
	public class finTypKasySimple : IfinTypKasyDal, IBusinessSimpleElement
	{
		
		public finTypKasySimple()
		{
		}
		
		/// <summary>
		/// Copies the three columns, then wraps each child in source order and sets its finTypKasy
		/// to this instance. A null source collection leaves finKasaList null, while an empty one
		/// gives an empty list.
		/// </summary>
		public finTypKasySimple(IfinTypKasy item)
		{
			this.IdTypuKasy =  item.IdTypuKasy; 
			this.Nazwa =  item.Nazwa; 
			this.Symbol =  item.Symbol; 
			if (item.finKasas != null)
			{
				this.finKasaList = new List<finKasaSimple>();
				foreach (IfinKasa element in item.finKasas)
				{
					finKasaSimple element2 = new finKasaSimple(element);
					element2.finTypKasy = this;
					this.finKasaList.Add(element2);
				}
			}
		}
		
		/// <summary>
		/// A missing child element leaves its property at the default. An IdTypuKasy element that
		/// is present but empty or non-numeric makes Int32.Parse throw FormatException.
		/// </summary>
		public finTypKasySimple(System.Xml.XmlNode node)
		{
			System.Globalization.CultureInfo info = new System.Globalization.CultureInfo("en-US");
			System.Xml.XmlNode node2 = null;
			System.Xml.XmlNodeList nodes = null;
			node2 = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, @"IdTypuKasy");
			if (node2 != null) this.IdTypuKasy = Int32.Parse(node2.InnerText, info); 
			node2 = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, @"Nazwa");
			if (node2 != null) this.Nazwa = node2.InnerText; 
			node2 = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, @"Symbol");
			if (node2 != null) this.Symbol = node2.InnerText; 
		}
		
		/// <summary>
		/// The attribute form reads the same three columns, and a null result from
		/// GetAttributeValue leaves the property unchanged.
		/// </summary>
		public finTypKasySimple(System.Xml.XmlNode node, string wersja)
		{
			System.Globalization.CultureInfo info = new System.Globalization.CultureInfo("en-US");
			string value2 = String.Empty;
			System.Xml.XmlNodeList nodes = null;
			value2 = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, @"IdTypuKasy", false);
			if (value2 != null) this.IdTypuKasy = Int32.Parse(value2, info); 
			value2 = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, @"Nazwa", false);
			if (value2 != null) this.Nazwa = value2; 
			value2 = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, @"Symbol", false);
			if (value2 != null) this.Symbol = value2; 
		}
		
		/// <summary>
		/// Writes IdTypuKasy, Nazwa and Symbol only, and finKasaList is not serialized. A null
		/// Nazwa or Symbol becomes an empty element, which reads back as an empty string.
		/// </summary>
		public System.Xml.Linq.XElement CreateXElementForColumns()
		{
			System.Xml.Linq.XName elementName = "finTypKasy";
			System.Xml.Linq.XElement parameters = new System.Xml.Linq.XElement(elementName,
					new System.Xml.Linq.XElement(@"IdTypuKasy", this.IdTypuKasy),
					new System.Xml.Linq.XElement(@"Nazwa", this.Nazwa),
					new System.Xml.Linq.XElement(@"Symbol", this.Symbol)
			);
			return parameters;
		}
		#region Properties ------------------------------------------------------
		public int IdTypuKasy { get; set; }
		public string Nazwa { get; set; }
		public string Symbol { get; set; }
		public List<finKasaSimple> finKasaList;
		#endregion Properties ----------------------------------------------------
	}
}
