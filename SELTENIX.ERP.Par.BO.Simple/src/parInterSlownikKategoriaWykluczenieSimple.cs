/*
 * Holds a pair of ids, a dictionary id and a category id, with optional copies of the two objects
 * they point to. The object-copy constructor fills it from an
 * IparInterSlownikKategoriaWykluczenie. parKategoriaSimple builds these copies into its exclusion
 * list and then sets their parKategoria to itself. The XML readers take the two ids from child
 * elements or from attributes, and CreateXElementForColumns writes the child-element form.
 */
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Par.Interfaces;
using System.Xml;
using System.Xml.Linq;
using System.Globalization;

namespace SELTENIX.ERP.Par.BO.Simple
{
	/// <summary>
	/// Neither id is nullable, so a row read with a column absent keeps 0 for it.
	/// </summary>
	public class parInterSlownikKategoriaWykluczenieSimple : IBusinessSimpleElement, IparInterSlownikKategoriaWykluczenieDal
	{
    #region Constructors
		public parInterSlownikKategoriaWykluczenieSimple()
		{
		}
		
		/// <summary>
		/// Copies both ends of the link, unless this copy is built into a list of one of them (that
		/// copy sets the link). The category copy recurses into its own exclusion lists, so it holds
		/// a second copy of this link.
		/// </summary>
		public parInterSlownikKategoriaWykluczenieSimple(IparInterSlownikKategoriaWykluczenie item) {
			IdSlownika = item.IdSlownika;
			IdKategorii = item.IdKategorii;
			if (item.parKategoria != null && !KopiaSimple.WLiscie) {
				parKategoria = new parKategoriaSimple(item.parKategoria);
			}
			if (item.parSlownik != null && !KopiaSimple.WLiscie) {
				parSlownik = new parSlownikSimple(item.parSlownik);
			}
		}
		
		/// <summary>
		/// Reads only the two ids, and both reference fields stay null. A missing element leaves
		/// its id at 0, while an empty one throws FormatException from long.Parse.
		/// </summary>
		public parInterSlownikKategoriaWykluczenieSimple(XmlNode node) {
			CultureInfo culture = new CultureInfo("en-US");
			XmlNode childNode = null;
			XmlNodeList childList = null;
			childNode = XmlHelper.GetChildWithName(node, "IdSlownika");
			if (childNode != null) IdSlownika = long.Parse(childNode.InnerText, culture);
			childNode = XmlHelper.GetChildWithName(node, "IdKategorii");
			if (childNode != null) IdKategorii = long.Parse(childNode.InnerText, culture);
		}
		
		/// <summary>
		/// Attribute form of the same two ids. A null from GetAttributeValue leaves the id at 0,
		/// and empty text throws FormatException.
		/// </summary>
		public parInterSlownikKategoriaWykluczenieSimple(XmlNode node, string wersja) {
			CultureInfo culture = new CultureInfo("en-US");
			string attribute = string.Empty;
			XmlNodeList childList = null;
			attribute = XmlHelper.GetAttributeValue(node, "IdSlownika");
			if (attribute != null) IdSlownika = long.Parse(attribute, culture);
			attribute = XmlHelper.GetAttributeValue(node, "IdKategorii");
			if (attribute != null) IdKategorii = long.Parse(attribute, culture);
		}
   #endregion
   #region Fields
		private long _IdSlownika;
		private long _IdKategorii;
   #endregion
   #region Properties
		public long IdSlownika {
			get { return _IdSlownika; }
			set { _IdSlownika = value; }
		}
		public long IdKategorii {
			get { return _IdKategorii; }
			set { _IdKategorii = value; }
		}
   #endregion
   #region Members
		public parKategoriaSimple parKategoria;
		public parSlownikSimple parSlownik;
   #endregion
     #region Create XML
      /// <summary>
      /// Writes both ids as child elements, which is the shape the element reader expects. For
      /// example, ids 3 and 9 give
      /// &lt;IdSlownika&gt;3&lt;/IdSlownika&gt;&lt;IdKategorii&gt;9&lt;/IdKategorii&gt;.
      /// </summary>
      public XElement CreateXElementForColumns() {
         XElement xElement =
							
							new XElement("parInterSlownikKategoriaWykluczenie",
											new XElement("IdSlownika", IdSlownika),
											new XElement("IdKategorii", IdKategorii));
         return xElement;
      }
    #endregion

	}
}
