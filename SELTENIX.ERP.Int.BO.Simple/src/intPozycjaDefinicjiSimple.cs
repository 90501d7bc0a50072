/*
 * Holds one intPozycjaDefinicji row with an int id, a nullable definition id and three text
 * columns. It converts the row between an interface instance, child-element XML, attribute XML and
 * an XElement. The interface constructor also wraps a related definition in intDefinicjaSimple.
 * Neither XML reader nor CreateXElementForColumns touches that field, so it does not survive a
 * pass through XML.
 */
using System.Xml;
using SELTENIX.ERP.Int.Interfaces;
using SELTENIX.Core.Interfaces;
using System.Xml.Linq;
using System.Globalization;

namespace SELTENIX.ERP.Int.BO.Simple
{
	public class intPozycjaDefinicjiSimple: IintPozycjaDefinicjiDal, IBusinessSimpleElement
	{
		#region Properties
		public int IdPozycjiDefinicji { get; set; }
		public int? IdDefinicji { get; set; }
		public string Nazwa { get; set; }
		public string Wartosc { get; set; }
		public string Guids { get; set; }
		#endregion

		#region ConstructorsRegion
		public intPozycjaDefinicjiSimple()
		{
		}

		/// <summary>
		/// item must be non-null; intDefinicja is set only when item carries a definition.
		/// </summary>
		public intPozycjaDefinicjiSimple(IintPozycjaDefinicji item)
		{
			this.IdPozycjiDefinicji = item.IdPozycjiDefinicji;
			this.IdDefinicji = item.IdDefinicji;
			this.Nazwa = item.Nazwa;
			this.Wartosc = item.Wartosc;
			this.Guids = item.Guids;
			if (item.intDefinicja != null)
			{
				this.intDefinicja = new intDefinicjaSimple(item.intDefinicja);
			}
		}
		#endregion

		#region Constructors
		/// <summary>
		/// Reads values from child elements; a missing child leaves the property at its default (0
		/// or null), an empty IdDefinicji child leaves it null, while an empty or non-numeric
		/// IdPozycjiDefinicji child makes int.Parse throw.
		/// </summary>
		public intPozycjaDefinicjiSimple(XmlNode node)
		{
			// The en-US culture makes the two int parses independent of the thread culture.
			CultureInfo CU = new CultureInfo("en-US");

			XmlNode tempNode = null;
			XmlNodeList childsTempNode = null;

			tempNode = XmlHelper.GetChildWithName(node, "IdPozycjiDefinicji");
			if (tempNode != null) this.IdPozycjiDefinicji = int.Parse(tempNode.InnerText, CU);

			tempNode = XmlHelper.GetChildWithName(node, "IdDefinicji");
			if (tempNode != null && tempNode.InnerText.Length > 0) this.IdDefinicji = int.Parse(tempNode.InnerText, CU);

			tempNode = XmlHelper.GetChildWithName(node, "Nazwa");
			// Text columns take InnerText unchanged, so an empty child yields an empty string
			// rather than null.
			if (tempNode != null) this.Nazwa = tempNode.InnerText;

			tempNode = XmlHelper.GetChildWithName(node, "Wartosc");
			if (tempNode != null) this.Wartosc = tempNode.InnerText;

			tempNode = XmlHelper.GetChildWithName(node, "Guids");
			if (tempNode != null) this.Guids = tempNode.InnerText;
		}
		/// <summary>
		/// Attribute reader; wersja is not used. An empty IdDefinicji attribute makes int.Parse
		/// throw here, unlike the element reader, which leaves the value null.
		/// </summary>
		public intPozycjaDefinicjiSimple(XmlNode node, string wersja)
		{
			CultureInfo CU = new CultureInfo("en-US");

			string tempValue = string.Empty;
			XmlNodeList childsTempNode = null;

			tempValue = XmlHelper.GetAttributeValue(node, "IdPozycjiDefinicji", false);
			if (tempValue != null) this.IdPozycjiDefinicji = int.Parse(tempValue, CU);

			tempValue = XmlHelper.GetAttributeValue(node, "IdDefinicji", false);
			if (tempValue != null) this.IdDefinicji = int.Parse(tempValue, CU);

			tempValue = XmlHelper.GetAttributeValue(node, "Nazwa", false);
			if (tempValue != null) this.Nazwa = tempValue;

			tempValue = XmlHelper.GetAttributeValue(node, "Wartosc", false);
			if (tempValue != null) this.Wartosc = tempValue;

			tempValue = XmlHelper.GetAttributeValue(node, "Guids", false);
			if (tempValue != null) this.Guids = tempValue;
		}
		#endregion

		#region IBusinessSimpleElement Members
		public XElement CreateXElementForColumns()
		{
			// A null Nazwa, Wartosc or Guids is written as an empty element, which the element
			// reader then reads back as an empty string. For example, Guids = null round-trips to
			// Guids = "".
			XElement result = new XElement("intPozycjaDefinicji",
				new XElement("IdPozycjiDefinicji", this.IdPozycjiDefinicji),
				new XElement("IdDefinicji", this.IdDefinicji),
				new XElement("Nazwa", this.Nazwa),
				new XElement("Wartosc", this.Wartosc),
				new XElement("Guids", this.Guids)
			);

			return result;
		}
		#endregion

		/// <summary>
		/// Filled only by the interface constructor and left null by both XML readers; it is not
		/// part of the XElement output.
		/// </summary>
		public intDefinicjaSimple intDefinicja;
	}
}
