/*
 * Holds one intMapowaniePlatnosci row and converts it between an interface instance, child-element
 * XML, attribute XML and an XElement. Only the interface constructor fills the related
 * intDefinicja field, by wrapping the source's definition in a new intDefinicjaSimple. The XML
 * readers leave that field null and CreateXElementForColumns does not write it, so a pass through
 * XML drops it.
 */
using System.Xml;
using SELTENIX.ERP.Int.Interfaces;
using SELTENIX.Core.Interfaces;
using System.Xml.Linq;
using System.Globalization;

namespace SELTENIX.ERP.Int.BO.Simple
{
	public class intMapowaniePlatnosciSimple: IintMapowaniePlatnosciDal, IBusinessSimpleElement
	{
		#region Properties
		public int IdMapowania { get; set; }
		public int? IdDefinicji { get; set; }
		public string NazwaPlatnosci { get; set; }
		public string NazwaDostawy { get; set; }
		public int? IdTypuIntegracji { get; set; }
		public long? IdKasy { get; set; }
		#endregion

		#region ConstructorsRegion
		public intMapowaniePlatnosciSimple()
		{
		}

		/// <summary>
		/// item must be non-null; the related definition is copied only when item has one,
		/// otherwise intDefinicja stays null.
		/// </summary>
		public intMapowaniePlatnosciSimple(IintMapowaniePlatnosci item)
		{
			this.IdMapowania = item.IdMapowania;
			this.IdDefinicji = item.IdDefinicji;
			this.NazwaPlatnosci = item.NazwaPlatnosci;
			this.NazwaDostawy = item.NazwaDostawy;
			this.IdTypuIntegracji = item.IdTypuIntegracji;
			this.IdKasy = item.IdKasy;
			if (item.intDefinicja != null)
			{
				this.intDefinicja = new intDefinicjaSimple(item.intDefinicja);
			}
		}
		#endregion

		#region Constructors
		/// <summary>
		/// Child-element reader: absent children keep defaults, empty nullable numeric children
		/// yield null, and IdKasy is read as long while the other ids are int.
		/// </summary>
		public intMapowaniePlatnosciSimple(XmlNode node)
		{
			// A fixed en-US culture keeps number parsing independent of the thread culture.
			CultureInfo CU = new CultureInfo("en-US");

			XmlNode tempNode = null;
			XmlNodeList childsTempNode = null;

			tempNode = XmlHelper.GetChildWithName(node, "IdMapowania");
			// IdMapowania is a non-nullable int with no empty-text guard, so an empty child
			// throws, while a missing child leaves 0.
			if (tempNode != null) this.IdMapowania = int.Parse(tempNode.InnerText, CU);

			tempNode = XmlHelper.GetChildWithName(node, "IdDefinicji");
			if (tempNode != null && tempNode.InnerText.Length > 0) this.IdDefinicji = int.Parse(tempNode.InnerText, CU);

			tempNode = XmlHelper.GetChildWithName(node, "NazwaPlatnosci");
			// An empty child gives an empty string, and a null name written by
			// CreateXElementForColumns comes back as an empty string, not null.
			if (tempNode != null) this.NazwaPlatnosci = tempNode.InnerText;

			tempNode = XmlHelper.GetChildWithName(node, "NazwaDostawy");
			if (tempNode != null) this.NazwaDostawy = tempNode.InnerText;

			tempNode = XmlHelper.GetChildWithName(node, "IdTypuIntegracji");
			if (tempNode != null && tempNode.InnerText.Length > 0) this.IdTypuIntegracji = int.Parse(tempNode.InnerText, CU);

			tempNode = XmlHelper.GetChildWithName(node, "IdKasy");
			// Because the value is parsed as long, text such as 3000000000 is accepted here,
			// whereas the same text in IdDefinicji or IdTypuIntegracji would overflow int.Parse
			// and throw.
			if (tempNode != null && tempNode.InnerText.Length > 0) this.IdKasy = long.Parse(tempNode.InnerText, CU);
		}
		/// <summary>
		/// This attribute reader ignores wersja. Nullable ids have no empty-string guard here, so
		/// an empty attribute throws from int.Parse or long.Parse instead of giving null.
		/// </summary>
		public intMapowaniePlatnosciSimple(XmlNode node, string wersja)
		{
			CultureInfo CU = new CultureInfo("en-US");

			string tempValue = string.Empty;
			XmlNodeList childsTempNode = null;

			tempValue = XmlHelper.GetAttributeValue(node, "IdMapowania", false);
			if (tempValue != null) this.IdMapowania = int.Parse(tempValue, CU);

			tempValue = XmlHelper.GetAttributeValue(node, "IdDefinicji", false);
			if (tempValue != null) this.IdDefinicji = int.Parse(tempValue, CU);

			tempValue = XmlHelper.GetAttributeValue(node, "NazwaPlatnosci", false);
			if (tempValue != null) this.NazwaPlatnosci = tempValue;

			tempValue = XmlHelper.GetAttributeValue(node, "NazwaDostawy", false);
			if (tempValue != null) this.NazwaDostawy = tempValue;

			tempValue = XmlHelper.GetAttributeValue(node, "IdTypuIntegracji", false);
			if (tempValue != null) this.IdTypuIntegracji = int.Parse(tempValue, CU);

			tempValue = XmlHelper.GetAttributeValue(node, "IdKasy", false);
			if (tempValue != null) this.IdKasy = long.Parse(tempValue, CU);
		}
		#endregion

		#region IBusinessSimpleElement Members
		public XElement CreateXElementForColumns()
		{
			// Nullable ids are written as empty elements when null, which the element reader reads
			// back as null.
			XElement result = new XElement("intMapowaniePlatnosci",
				new XElement("IdMapowania", this.IdMapowania),
				new XElement("IdDefinicji", this.IdDefinicji),
				new XElement("NazwaPlatnosci", this.NazwaPlatnosci),
				new XElement("NazwaDostawy", this.NazwaDostawy),
				new XElement("IdTypuIntegracji", this.IdTypuIntegracji),
				new XElement("IdKasy", this.IdKasy)
			);

			return result;
		}
		#endregion

		/// <summary>
		/// This is a public field rather than a property and is set only by the interface
		/// constructor; it is neither read from nor written to XML by this class.
		/// </summary>
		public intDefinicjaSimple intDefinicja;
	}
}
