/*
 * Holds the four columns of a hanStatusRealizacjiZamowienia record and can be built from an
 * IhanStatusRealizacjiZamowienia object, from child elements of an XML node, or from attributes of
 * an XML node. The interface-based constructor also wraps every related hanZamowienie in
 * hanZamowienieSimple and sets that order's hanStatusRealizacjiZamowienia to this instance, so the
 * status and its orders reference each other. CreateXElementForColumns writes only the four
 * columns as child elements and leaves the related orders out. The two XML constructors read
 * CzyDorealizacji by different rules, so the same text can give different results.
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

	public class hanStatusRealizacjiZamowieniaSimple : IhanStatusRealizacjiZamowieniaDal, IBusinessSimpleElement
	{
		#region fields
		private int _IdStatusuRealizacji;
		public int IdStatusuRealizacji { get { return _IdStatusuRealizacji; } set { _IdStatusuRealizacji = value; } }

		private string _Nazwa;
		public string Nazwa { get { return _Nazwa; } set { _Nazwa = value; } }

		private string _Opis;
		public string Opis { get { return _Opis; } set { _Opis = value; } }

		private bool _CzyDorealizacji;
		public bool CzyDorealizacji { get { return _CzyDorealizacji; } set { _CzyDorealizacji = value; } }
		#endregion
		
		#region constructors
		public hanStatusRealizacjiZamowieniaSimple()
		{}



		#region CreationFromMag
		public hanStatusRealizacjiZamowieniaSimple(IhanStatusRealizacjiZamowienia item)
		{
			this.IdStatusuRealizacji = item.IdStatusuRealizacji;
			this.Nazwa = item.Nazwa;
			this.Opis = item.Opis;
			this.CzyDorealizacji = item.CzyDorealizacji;

			//objectsList adding
			if (item.hanZamowienies != null)
			{
				// Created only when the source has an order collection; with none,
				// hanZamowienieList stays null rather than empty.
				hanZamowienieList = new List<hanZamowienieSimple>();
				foreach (IhanZamowienie dalVersion in item.hanZamowienies)
				{
					hanZamowienieSimple businessVersion = new hanZamowienieSimple(dalVersion);
					// Each order gets this instance as its status before it is added, so every
					// entry in the list points back here.
					businessVersion.hanStatusRealizacjiZamowienia = this;
					hanZamowienieList.Add(businessVersion);
				}
			}
		}

		public hanStatusRealizacjiZamowieniaSimple(XmlNode node)
		{
			CultureInfo info = new CultureInfo("en-US");

			XmlNode xmlNode = null;
			XmlNodeList xmlList = null;

			#region IdStatusuRealizacji node
			xmlNode = XmlHelper.GetChildWithName(node, "IdStatusuRealizacji");
			// When no node is found, IdStatusuRealizacji stays 0; empty or non-numeric text makes
			// Int32.Parse throw.
			if(xmlNode != null) this.IdStatusuRealizacji = Int32.Parse(xmlNode.InnerText, info);
			#endregion

			#region Nazwa node
			xmlNode = XmlHelper.GetChildWithName(node, "Nazwa");
			// A present but empty element yields an empty string, not null; the same holds for
			// Opis below.
			if(xmlNode != null) this.Nazwa = xmlNode.InnerText;
			#endregion

			#region Opis node
			xmlNode = XmlHelper.GetChildWithName(node, "Opis");
			if(xmlNode != null) this.Opis = xmlNode.InnerText;
			#endregion

			#region CzyDorealizacji node
			xmlNode = XmlHelper.GetChildWithName(node, "CzyDorealizacji");
			// Only the exact text "1" or "true" gives true; any other text gives false.
			if(xmlNode != null) this.CzyDorealizacji = (xmlNode.InnerText == "1" || xmlNode.InnerText == "true") ? true : false;
			#endregion

		
		}

		public hanStatusRealizacjiZamowieniaSimple(XmlNode node, string wersja)
		{
			CultureInfo info = new CultureInfo("en-US");

			string xmlAttValue = string.Empty;
			XmlNodeList xmlList = null;

			#region IdStatusuRealizacji node
			xmlAttValue = XmlHelper.GetAttributeValue(node, "IdStatusuRealizacji", false);
			if (xmlAttValue != null) this.IdStatusuRealizacji = Int32.Parse(xmlAttValue, info);
			#endregion

			#region Nazwa node
			xmlAttValue = XmlHelper.GetAttributeValue(node, "Nazwa", false);
			if (xmlAttValue != null) this.Nazwa = xmlAttValue;
			#endregion

			#region Opis node
			xmlAttValue = XmlHelper.GetAttributeValue(node, "Opis", false);
			if (xmlAttValue != null) this.Opis = xmlAttValue;
			#endregion

			#region CzyDorealizacji node
			xmlAttValue = XmlHelper.GetAttributeValue(node, "CzyDorealizacji", false);
			// The attribute form accepts only "1" as true; the text "true" gives false here,
			// although the element form above reads it as true.
			if (xmlAttValue != null) this.CzyDorealizacji = xmlAttValue == "1" ? true : false;
			#endregion

		
		}
		#endregion
		#endregion

		#region creating

		public XElement CreateXElementForColumns()
		{
			// The bool is written as "true" or "false", which the element constructor maps back; a
			// null Nazwa or Opis becomes an empty element and reads back as an empty string.
			return new XElement("hanStatusRealizacjiZamowienia",
				new XElement("IdStatusuRealizacji", this.IdStatusuRealizacji),
				new XElement("Nazwa", this.Nazwa),
				new XElement("Opis", this.Opis),
				new XElement("CzyDorealizacji", this.CzyDorealizacji)
		);
		}
		#endregion
		
		/// <summary>
		/// Filled only by the interface-based constructor; null after the default and XML
		/// constructors.
		/// </summary>
		public List<hanZamowienieSimple> hanZamowienieList;
	}
}
