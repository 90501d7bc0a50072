/*
 * Holds the scalar columns of a finTabelaOdsetekKarnych record and can be built in three ways:
 * from an IfinTabelaOdsetekKarnych object, from an XML node whose columns are child elements, or
 * from one whose columns are attributes. The interface-based constructor also wraps each related
 * finDokumentWindykacyjny and finOdsetkiKarne item in its Simple type and points that item back at
 * this instance, so parent and children reference each other. CreateXElementForColumns writes the
 * three columns as child elements, in the shape the single-argument XML constructor reads, and
 * leaves the related lists out.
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

	public class finTabelaOdsetekKarnychSimple : IfinTabelaOdsetekKarnychDal, IBusinessSimpleElement
	{
		#region fields
		private int _IdTabeliOdsetek;
		public int IdTabeliOdsetek { get { return _IdTabeliOdsetek; } set { _IdTabeliOdsetek = value; } }

		private string _Nazwa;
		public string Nazwa { get { return _Nazwa; } set { _Nazwa = value; } }

		private int? _Typ;
		public int? Typ { get { return _Typ; } set { _Typ = value; } }
		#endregion
		
		#region constructors
		public finTabelaOdsetekKarnychSimple()
		{}



		#region CreationFromMag
		public finTabelaOdsetekKarnychSimple(IfinTabelaOdsetekKarnych item)
		{
			this.IdTabeliOdsetek = item.IdTabeliOdsetek;
			this.Nazwa = item.Nazwa;
			this.Typ = item.Typ;

			//objectsList adding
			if (item.finDokumentWindykacyjnys != null)
			{
				// The list is created only when the source collection is non-null; otherwise the
				// field stays null rather than empty, so readers must check for null.
				finDokumentWindykacyjnyList = new List<finDokumentWindykacyjnySimple>();
				foreach (IfinDokumentWindykacyjny dalVersion in item.finDokumentWindykacyjnys)
				{
					finDokumentWindykacyjnySimple businessVersion = new finDokumentWindykacyjnySimple(dalVersion);
					// Setting the back reference before adding means every wrapped document
					// already points at this table when it enters the list.
					businessVersion.finTabelaOdsetekKarnych = this;
					finDokumentWindykacyjnyList.Add(businessVersion);
				}
			}

			//objectsList adding
			if (item.finOdsetkiKarnes != null)
			{
				finOdsetkiKarneList = new List<finOdsetkiKarneSimple>();
				foreach (IfinOdsetkiKarne dalVersion in item.finOdsetkiKarnes)
				{
					finOdsetkiKarneSimple businessVersion = new finOdsetkiKarneSimple(dalVersion);
					businessVersion.finTabelaOdsetekKarnych = this;
					finOdsetkiKarneList.Add(businessVersion);
				}
			}
		}

		public finTabelaOdsetekKarnychSimple(XmlNode node)
		{
			// Numbers are parsed with en-US rules, so the result does not depend on the current
			// thread culture.
			CultureInfo info = new CultureInfo("en-US");

			XmlNode xmlNode = null;
			XmlNodeList xmlList = null;

			#region IdTabeliOdsetek node
			xmlNode = XmlHelper.GetChildWithName(node, "IdTabeliOdsetek");
			// When no node is found, IdTabeliOdsetek keeps its default of 0; empty or non-numeric
			// text makes Int32.Parse throw.
			if(xmlNode != null) this.IdTabeliOdsetek = Int32.Parse(xmlNode.InnerText, info);
			#endregion

			#region Nazwa node
			xmlNode = XmlHelper.GetChildWithName(node, "Nazwa");
			if(xmlNode != null) this.Nazwa = xmlNode.InnerText;
			#endregion

			#region Typ node
			xmlNode = XmlHelper.GetChildWithName(node, "Typ");
			// Throws on non-numeric text. An empty Typ element, as a null Typ is written, leaves
			// it null.
			if(xmlNode != null && xmlNode.InnerText.Length > 0) this.Typ = Int32.Parse(xmlNode.InnerText, info);
			#endregion

		
		}

		public finTabelaOdsetekKarnychSimple(XmlNode node, string wersja)
		{
			CultureInfo info = new CultureInfo("en-US");

			string xmlAttValue = string.Empty;
			XmlNodeList xmlList = null;

			#region IdTabeliOdsetek node
			xmlAttValue = XmlHelper.GetAttributeValue(node, "IdTabeliOdsetek", false);
			// Attributes the helper does not return leave their field at its default, as in the
			// element form.
			if (xmlAttValue != null) this.IdTabeliOdsetek = Int32.Parse(xmlAttValue, info);
			#endregion

			#region Nazwa node
			xmlAttValue = XmlHelper.GetAttributeValue(node, "Nazwa", false);
			if (xmlAttValue != null) this.Nazwa = xmlAttValue;
			#endregion

			#region Typ node
			xmlAttValue = XmlHelper.GetAttributeValue(node, "Typ", false);
			// There is no empty check here, unlike the element form, so an empty Typ attribute
			// reaches Int32.Parse and throws instead of leaving Typ null.
			if (xmlAttValue != null) this.Typ = Int32.Parse(xmlAttValue, info);
			#endregion

		
		}
		#endregion
		#endregion

		#region creating

		public XElement CreateXElementForColumns()
		{
			// A null Nazwa or Typ becomes an empty element; read back by the element constructor,
			// Nazwa turns into an empty string and Typ stays null.
			return new XElement("finTabelaOdsetekKarnych",
				new XElement("IdTabeliOdsetek", this.IdTabeliOdsetek),
				new XElement("Nazwa", this.Nazwa),
				new XElement("Typ", this.Typ)
		);
		}
		#endregion
		
		/// <summary>
		/// Both lists are filled only by the interface-based constructor and stay null after the
		/// other constructors.
		/// </summary>
		public List<finDokumentWindykacyjnySimple> finDokumentWindykacyjnyList;
		public List<finOdsetkiKarneSimple> finOdsetkiKarneList;
	}
}
