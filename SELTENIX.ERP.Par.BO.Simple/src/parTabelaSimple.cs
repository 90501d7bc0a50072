/*
 * Holds one table row (id, name and extended name). It can copy an IparTabela together with four
 * child collections: record-dictionary rows, categories, parameters and dictionaries. Each child
 * is built through KopiaSimple.DoListy and then gets its parTabela pointed to this copy, so all
 * children share one table instance. The XML readers fill only the three columns, and
 * CreateXElementForColumns writes them as child elements.
 */
using System.Collections.Generic;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Par.Interfaces;
using System.Xml;
using System.Xml.Linq;
using System.Globalization;

namespace SELTENIX.ERP.Par.BO.Simple
{
	public class parTabelaSimple : IBusinessSimpleElement, IparTabelaDal
	{
    #region Constructors
		public parTabelaSimple()
		{
		}
		
		/// <summary>
		/// The children copied here are built into this copy's lists, so they leave their table to
		/// it; each loop below points them back to this instance.
		/// </summary>
		public parTabelaSimple(IparTabela item) {
			IdTabeli = item.IdTabeli;
			Nazwa = item.Nazwa;
			NazwaRozszerzona = item.NazwaRozszerzona;
			//—parInterRekordSlownikList
			if(item.parInterRekordSlowniks != null) {
				// A null source collection leaves the list null, while an empty one gives an empty
				// list.
				parInterRekordSlownikList = new List<parInterRekordSlownikSimple>();
				foreach(IparInterRekordSlownik element in item.parInterRekordSlowniks) {
					parInterRekordSlownikSimple parInterRekordSlownikSimpleElement = KopiaSimple.DoListy(() => new parInterRekordSlownikSimple(element));
					// The link row leaves its table to this copy, so every child shares this
					// instance.
					parInterRekordSlownikSimpleElement.parTabela = this;
					parInterRekordSlownikList.Add(parInterRekordSlownikSimpleElement);
				}
			}
			//—parKategoriaList
			if(item.parKategorias != null) {
				parKategoriaList = new List<parKategoriaSimple>();
				foreach(IparKategoria element in item.parKategorias) {
					// The public category constructor also copies each category's subcategories
					// and its exclusion and parameter lists. If the source lists both a category
					// and one of its subcategories, that subcategory is copied twice as separate
					// objects.
					parKategoriaSimple parKategoriaSimpleElement = KopiaSimple.DoListy(() => new parKategoriaSimple(element));
					parKategoriaSimpleElement.parTabela = this;
					parKategoriaList.Add(parKategoriaSimpleElement);
				}
			}
			//—parParametrList
			if(item.parParametrs != null) {
				parParametrList = new List<parParametrSimple>();
				foreach(IparParametr element in item.parParametrs) {
					// Parameter copies get this instance as parTabela after construction, like the
					// other three lists.
					parParametrSimple parParametrSimpleElement = KopiaSimple.DoListy(() => new parParametrSimple(element));
					parParametrSimpleElement.parTabela = this;
					parParametrList.Add(parParametrSimpleElement);
				}
			}
			//—parSlownikList
			if(item.parSlowniks != null) {
				parSlownikList = new List<parSlownikSimple>();
				foreach(IparSlownik element in item.parSlowniks) {
					// Dictionary copies are linked to this table in the same way.
					parSlownikSimple parSlownikSimpleElement = KopiaSimple.DoListy(() => new parSlownikSimple(element));
					parSlownikSimpleElement.parTabela = this;
					parSlownikList.Add(parSlownikSimpleElement);
				}
			}
		}
		
		/// <summary>
		/// Reads only the three columns, so all four lists stay null. An empty &lt;Nazwa/&gt; gives
		/// an empty string and a missing one leaves null. IdTabeli throws FormatException on empty
		/// text.
		/// </summary>
		public parTabelaSimple(XmlNode node) {
			CultureInfo culture = new CultureInfo("en-US");
			XmlNode childNode = null;
			XmlNodeList childList = null;
			childNode = XmlHelper.GetChildWithName(node, "IdTabeli");
			if (childNode != null) IdTabeli = int.Parse(childNode.InnerText, culture);
			childNode = XmlHelper.GetChildWithName(node, "Nazwa");
			if (childNode != null) Nazwa = childNode.InnerText;
			childNode = XmlHelper.GetChildWithName(node, "NazwaRozszerzona");
			if (childNode != null) NazwaRozszerzona = childNode.InnerText;
		}
		
		/// <summary>
		/// Attribute form of the same columns. A null from GetAttributeValue keeps the default, so
		/// with no NazwaRozszerzona attribute it stays null.
		/// </summary>
		public parTabelaSimple(XmlNode node, string wersja) {
			CultureInfo culture = new CultureInfo("en-US");
			string attribute = string.Empty;
			XmlNodeList childList = null;
			attribute = XmlHelper.GetAttributeValue(node, "IdTabeli");
			if (attribute != null) IdTabeli = int.Parse(attribute, culture);
			attribute = XmlHelper.GetAttributeValue(node, "Nazwa");
			if (attribute != null) Nazwa = attribute;
			attribute = XmlHelper.GetAttributeValue(node, "NazwaRozszerzona");
			if (attribute != null) NazwaRozszerzona = attribute;
		}
   #endregion
   #region Fields
		private int _IdTabeli;
		private string _Nazwa;
		private string _NazwaRozszerzona;
   #endregion
   #region Properties
		public int IdTabeli {
			get { return _IdTabeli; }
			set { _IdTabeli = value; }
		}
		public string Nazwa {
			get { return _Nazwa; }
			set { _Nazwa = value; }
		}
		public string NazwaRozszerzona {
			get { return _NazwaRozszerzona; }
			set { _NazwaRozszerzona = value; }
		}
   #endregion
   #region Members
		public List<parInterRekordSlownikSimple> parInterRekordSlownikList;
		public List<parKategoriaSimple> parKategoriaList;
		public List<parParametrSimple> parParametrList;
		public List<parSlownikSimple> parSlownikList;
   #endregion
     #region Create XML
      /// <summary>
      /// Only the three columns are written. A round trip through this element and the element
      /// reader leaves all child lists null.
      /// </summary>
      public XElement CreateXElementForColumns() {
         XElement xElement =
							
							new XElement("parTabela",
											new XElement("IdTabeli", IdTabeli),
											new XElement("Nazwa", Nazwa),
											new XElement("NazwaRozszerzona", NazwaRozszerzona));
         return xElement;
      }
    #endregion

	}
}
