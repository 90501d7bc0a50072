/*
 * Holds one intInterDefinicjaWariantTowaru row as flat properties and converts it between an
 * interface instance, two XML shapes and an XElement. The interface constructor copies every
 * column. The single-argument constructor reads child elements, and the two-argument one reads
 * attributes with the same names. CreateXElementForColumns writes the child-element shape.
 * Instances share no state, and no call order is required.
 */
using System;
using System.Xml;
using SELTENIX.ERP.Int.Interfaces;
using SELTENIX.Core.Interfaces;
using System.Xml.Linq;
using System.Globalization;

namespace SELTENIX.ERP.Int.BO.Simple
{
	public class intInterDefinicjaWariantTowaruSimple: IintInterDefinicjaWariantTowaruDal, IBusinessSimpleElement
	{
		#region Properties
		public long IdIntersekcji { get; set; }
		public long? IdKoduKreskowego { get; set; }
		public DateTime? DataPowiazania { get; set; }
		public long? IdDefinicji { get; set; }
		public string IdWariantuWSklepie { get; set; }
		public string NazwaWariantuWSklepie { get; set; }
		public long? IdTowaru { get; set; }
		#endregion

		#region ConstructorsRegion
		public intInterDefinicjaWariantTowaruSimple()
		{
		}

		/// <summary>
		/// item must be non-null because its members are read without a check; all seven columns
		/// are copied one for one.
		/// </summary>
		public intInterDefinicjaWariantTowaruSimple(IintInterDefinicjaWariantTowaru item)
		{
			this.IdIntersekcji = item.IdIntersekcji;
			this.IdKoduKreskowego = item.IdKoduKreskowego;
			this.DataPowiazania = item.DataPowiazania;
			this.IdDefinicji = item.IdDefinicji;
			this.IdWariantuWSklepie = item.IdWariantuWSklepie;
			this.NazwaWariantuWSklepie = item.NazwaWariantuWSklepie;
			this.IdTowaru = item.IdTowaru;
		}
		#endregion

		#region Constructors
		/// <summary>
		/// Missing child elements leave properties at default; present but empty nullable numeric
		/// or date children yield null.
		/// </summary>
		public intInterDefinicjaWariantTowaruSimple(XmlNode node)
		{
			// en-US fixes number and date parsing regardless of the thread culture, so the same
			// text parses the same way on any machine; numeric short dates are read month first.
			CultureInfo CU = new CultureInfo("en-US");

			XmlNode tempNode = null;
			XmlNodeList childsTempNode = null;

			tempNode = XmlHelper.GetChildWithName(node, "IdIntersekcji");
			// IdIntersekcji is not nullable, so it has no empty-text guard: an empty child makes
			// long.Parse throw, while a missing child leaves 0.
			if (tempNode != null) this.IdIntersekcji = long.Parse(tempNode.InnerText, CU);

			tempNode = XmlHelper.GetChildWithName(node, "IdKoduKreskowego");
			if (tempNode != null && tempNode.InnerText.Length > 0) this.IdKoduKreskowego = long.Parse(tempNode.InnerText, CU);

			tempNode = XmlHelper.GetChildWithName(node, "DataPowiazania");
			if (tempNode != null && tempNode.InnerText.Length > 0) this.DataPowiazania = DateTime.Parse(tempNode.InnerText, CU);

			tempNode = XmlHelper.GetChildWithName(node, "IdDefinicji");
			if (tempNode != null && tempNode.InnerText.Length > 0) this.IdDefinicji = long.Parse(tempNode.InnerText, CU);

			// String columns take InnerText as is, so an empty child gives an empty string, not
			// null; only a missing child leaves null.
			tempNode = XmlHelper.GetChildWithName(node, "IdWariantuWSklepie");
			if (tempNode != null) this.IdWariantuWSklepie = tempNode.InnerText;

			tempNode = XmlHelper.GetChildWithName(node, "NazwaWariantuWSklepie");
			if (tempNode != null) this.NazwaWariantuWSklepie = tempNode.InnerText;

			tempNode = XmlHelper.GetChildWithName(node, "IdTowaru");
			if (tempNode != null && tempNode.InnerText.Length > 0) this.IdTowaru = long.Parse(tempNode.InnerText, CU);
		}
		/// <summary>
		/// Reads the same columns from attributes of node; wersja is never read and only selects
		/// this overload.
		/// </summary>
		public intInterDefinicjaWariantTowaruSimple(XmlNode node, string wersja)
		{
			CultureInfo CU = new CultureInfo("en-US");

			string tempValue = string.Empty;
			XmlNodeList childsTempNode = null;

			tempValue = XmlHelper.GetAttributeValue(node, "IdIntersekcji", false);
			if (tempValue != null) this.IdIntersekcji = long.Parse(tempValue, CU);

			tempValue = XmlHelper.GetAttributeValue(node, "IdKoduKreskowego", false);
			// Unlike the element reader, nullable numeric columns have no length check here, so an
			// empty attribute value makes long.Parse throw instead of giving null; only a null
			// result leaves the property unset.
			if (tempValue != null) this.IdKoduKreskowego = long.Parse(tempValue, CU);

			tempValue = XmlHelper.GetAttributeValue(node, "DataPowiazania", false);
			// The same en-US DateTime.Parse is used, so ISO 8601 text of the kind
			// CreateXElementForColumns writes into elements also parses when it is given as an
			// attribute.
			if (tempValue != null) this.DataPowiazania = DateTime.Parse(tempValue, CU);

			tempValue = XmlHelper.GetAttributeValue(node, "IdDefinicji", false);
			if (tempValue != null) this.IdDefinicji = long.Parse(tempValue, CU);

			tempValue = XmlHelper.GetAttributeValue(node, "IdWariantuWSklepie", false);
			if (tempValue != null) this.IdWariantuWSklepie = tempValue;

			tempValue = XmlHelper.GetAttributeValue(node, "NazwaWariantuWSklepie", false);
			if (tempValue != null) this.NazwaWariantuWSklepie = tempValue;

			tempValue = XmlHelper.GetAttributeValue(node, "IdTowaru", false);
			if (tempValue != null) this.IdTowaru = long.Parse(tempValue, CU);
		}
		#endregion

		#region IBusinessSimpleElement Members
		/// <summary>
		/// LINQ to XML writes DateTime as ISO 8601 and numbers invariantly, which the en-US parse
		/// above accepts; a null value gives an empty element that the reader reads back as null.
		/// </summary>
		public XElement CreateXElementForColumns()
		{
			// Element names match those the single-argument constructor looks up, so this output
			// can be passed back to it.
			XElement result = new XElement("intInterDefinicjaWariantTowaru",
				new XElement("IdIntersekcji", this.IdIntersekcji),
				new XElement("IdKoduKreskowego", this.IdKoduKreskowego),
				new XElement("DataPowiazania", this.DataPowiazania),
				new XElement("IdDefinicji", this.IdDefinicji),
				new XElement("IdWariantuWSklepie", this.IdWariantuWSklepie),
				new XElement("NazwaWariantuWSklepie", this.NazwaWariantuWSklepie),
				new XElement("IdTowaru", this.IdTowaru)
			);

			return result;
		}
		#endregion
	}
}
