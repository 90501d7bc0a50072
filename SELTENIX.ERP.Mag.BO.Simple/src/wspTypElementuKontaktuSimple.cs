/*
 * Holds the two columns of a wspTypElementuKontaktu record and can be built from an
 * IwspTypElementuKontaktu object, from child elements of an XML node, or from attributes of an XML
 * node. The interface-based constructor also wraps each related wspElementKontaktu and
 * wspPodtypElementuKontaktu item in its Simple type and sets that item's wspTypElementuKontaktu to
 * this instance, so the type and its items reference each other. CreateXElementForColumns writes
 * only IdTypu and Nazwa as child elements, the shape the single-argument XML constructor reads.
 */
#pragma warning disable 1591

namespace SELTENIX.ERP.Mag.BO.Simple
{
	using System;
	using System.Collections.Generic;
	using SELTENIX.ERP.Mag.Interfaces;
	using System.Globalization;
	using System.Xml;
	using SELTENIX.Core.Interfaces;
	using System.Xml.Linq;

	public class wspTypElementuKontaktuSimple : IwspTypElementuKontaktuDal, IBusinessSimpleElement
	{
		#region fields
		private int _IdTypu;
		public int IdTypu { get { return _IdTypu; } set { _IdTypu = value; } }

		private string _Nazwa;
		public string Nazwa { get { return _Nazwa; } set { _Nazwa = value; } }
		#endregion
		
		#region constructors
		public wspTypElementuKontaktuSimple()
		{}



		#region CreationFromMag
		public wspTypElementuKontaktuSimple(IwspTypElementuKontaktu item)
		{
			this.IdTypu = item.IdTypu;
			this.Nazwa = item.Nazwa;

			//objectsList adding
			if (item.wspElementKontaktus != null)
			{
				// The list is created only when the source collection is non-null; otherwise it
				// stays null rather than empty.
				wspElementKontaktuList = new List<wspElementKontaktuSimple>();
				foreach (IwspElementKontaktu dalVersion in item.wspElementKontaktus)
				{
					wspElementKontaktuSimple businessVersion = new wspElementKontaktuSimple(dalVersion);
					// The back reference is set before the item is added, so every listed element
					// already points at this type.
					businessVersion.wspTypElementuKontaktu = this;
					wspElementKontaktuList.Add(businessVersion);
				}
			}

			//objectsList adding
			if (item.wspPodtypElementuKontaktus != null)
			{
				// Built on the same rule as the list above: null when the source has no subtype
				// collection.
				wspPodtypElementuKontaktuList = new List<wspPodtypElementuKontaktuSimple>();
				foreach (IwspPodtypElementuKontaktu dalVersion in item.wspPodtypElementuKontaktus)
				{
					wspPodtypElementuKontaktuSimple businessVersion = new wspPodtypElementuKontaktuSimple(dalVersion);
					businessVersion.wspTypElementuKontaktu = this;
					wspPodtypElementuKontaktuList.Add(businessVersion);
				}
			}
		}

		public wspTypElementuKontaktuSimple(XmlNode node)
		{
			CultureInfo info = new CultureInfo("en-US");

			XmlNode xmlNode = null;
			XmlNodeList xmlList = null;

			#region IdTypu node
			xmlNode = XmlHelper.GetChildWithName(node, "IdTypu");
			// When no node is found, IdTypu keeps its default of 0; empty or non-numeric text
			// makes Int32.Parse throw.
			if(xmlNode != null) this.IdTypu = Int32.Parse(xmlNode.InnerText, info);
			#endregion

			#region Nazwa node
			xmlNode = XmlHelper.GetChildWithName(node, "Nazwa");
			if(xmlNode != null) this.Nazwa = xmlNode.InnerText;
			#endregion

		
		}

		public wspTypElementuKontaktuSimple(XmlNode node, string wersja)
		{
			CultureInfo info = new CultureInfo("en-US");

			string xmlAttValue = string.Empty;
			XmlNodeList xmlList = null;

			#region IdTypu node
			xmlAttValue = XmlHelper.GetAttributeValue(node, "IdTypu", false);
			// An empty or non-numeric IdTypu attribute makes Int32.Parse throw; when the helper
			// returns null, IdTypu stays 0.
			if (xmlAttValue != null) this.IdTypu = Int32.Parse(xmlAttValue, info);
			#endregion

			#region Nazwa node
			xmlAttValue = XmlHelper.GetAttributeValue(node, "Nazwa", false);
			if (xmlAttValue != null) this.Nazwa = xmlAttValue;
			#endregion

		
		}
		#endregion
		#endregion

		#region creating

		public XElement CreateXElementForColumns()
		{
			// A null Nazwa becomes an empty element, which the element constructor reads back as
			// an empty string.
			return new XElement("wspTypElementuKontaktu",
				new XElement("IdTypu", this.IdTypu),
				new XElement("Nazwa", this.Nazwa)
		);
		}
		#endregion
		
		/// <summary>
		/// Both lists are filled only by the interface-based constructor and are not included in
		/// CreateXElementForColumns output.
		/// </summary>
		public List<wspElementKontaktuSimple> wspElementKontaktuList;
		public List<wspPodtypElementuKontaktuSimple> wspPodtypElementuKontaktuList;
	}
}
