/*
 * Holds six id columns, two of them nullable, plus optional copies of the parameter, dictionary
 * and table objects that the row refers to. The object-copy constructor fills these from an
 * IparInterRekordSlownik. It copies the three referenced objects only when it is not being built
 * inside another copy's list. There are two XML readers: one takes values from child elements of
 * the node, the other from its attributes. CreateXElementForColumns writes the values back in the
 * child-element form. A parTabelaSimple copy builds these rows into its own list and then points
 * their parTabela to itself.
 */
using System;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Par.Interfaces;
using System.Xml;
using System.Xml.Linq;
using System.Globalization;

namespace SELTENIX.ERP.Par.BO.Simple
{
	/// <summary>
	/// The setters store any value without checks. The three public reference fields stay null
	/// unless the object-copy constructor or an owning copy assigns them.
	/// </summary>
	public class parInterRekordSlownikSimple : IBusinessSimpleElement, IparInterRekordSlownikDal
	{
    #region Constructors
		/// <summary>
		/// Leaves every id at 0 or null and every reference null, so callers must set the
		/// properties themselves.
		/// </summary>
		public parInterRekordSlownikSimple()
		{
		}
		
		/// <summary>
		/// Each referenced object is copied in full, and those copies recurse into their own
		/// collections, unless this copy is built into a list of one of them (that copy sets the link).
		/// </summary>
		public parInterRekordSlownikSimple(IparInterRekordSlownik item) {
			IdTabeli = item.IdTabeli;
			IdRekordu = item.IdRekordu;
			IdSlownika = item.IdSlownika;
			IdParametru = item.IdParametru;
			IdTabeliSlownika = item.IdTabeliSlownika;
			IdKategorii = item.IdKategorii;
			if (item.parParametr != null && !KopiaSimple.WLiscie) {
				parParametr = new parParametrSimple(item.parParametr);
			}
			if (item.parSlownik != null && !KopiaSimple.WLiscie) {
				parSlownik = new parSlownikSimple(item.parSlownik);
			}
			// A copied table fills its parInterRekordSlownikList with new row copies that point to
			// that table copy. This instance is therefore not among them, and its table's list
			// holds separate objects.
			if (item.parTabela != null && !KopiaSimple.WLiscie) {
				parTabela = new parTabelaSimple(item.parTabela);
			}
		}
		
		public parInterRekordSlownikSimple(XmlNode node) {
			// A fixed en-US culture makes the parsing below independent of the current thread
			// culture.
			CultureInfo culture = new CultureInfo("en-US");
			XmlNode childNode = null;
			XmlNodeList childList = null;
			// Each column is optional, and a missing element leaves its default. For example, a
			// node holding only <IdTabeli>7</IdTabeli> gives IdTabeli 7, IdRekordu 0 and
			// IdKategorii null.
			childNode = XmlHelper.GetChildWithName(node, "IdTabeli");
			// An element that is present but empty throws FormatException here, because only the
			// two nullable ids check for empty text.
			if (childNode != null) IdTabeli = int.Parse(childNode.InnerText, culture);
			childNode = XmlHelper.GetChildWithName(node, "IdRekordu");
			if (childNode != null) IdRekordu = long.Parse(childNode.InnerText, culture);
			childNode = XmlHelper.GetChildWithName(node, "IdSlownika");
			if (childNode != null) IdSlownika = long.Parse(childNode.InnerText, culture);
			childNode = XmlHelper.GetChildWithName(node, "IdParametru");
			if (childNode != null) IdParametru = long.Parse(childNode.InnerText, culture);
			childNode = XmlHelper.GetChildWithName(node, "IdTabeliSlownika");
			// An element that is present but empty leaves null.
			if (childNode != null && childNode.InnerText.Length != 0) IdTabeliSlownika = int.Parse(childNode.InnerText, culture);
			childNode = XmlHelper.GetChildWithName(node, "IdKategorii");
			if (childNode != null && childNode.InnerText.Length != 0) IdKategorii = long.Parse(childNode.InnerText, culture);
		}
		
		/// <summary>
		/// Reads the same six columns from attributes of the node rather than from child elements.
		/// All reference fields stay null.
		/// </summary>
		public parInterRekordSlownikSimple(XmlNode node, string wersja) {
			CultureInfo culture = new CultureInfo("en-US");
			string attribute = string.Empty;
			XmlNodeList childList = null;
			// A null from GetAttributeValue leaves the default. An attribute that is present but
			// empty reaches Parse and throws FormatException, and that holds for the nullable ids
			// too.
			attribute = XmlHelper.GetAttributeValue(node, "IdTabeli");
			if (attribute != null) IdTabeli = int.Parse(attribute, culture);
			attribute = XmlHelper.GetAttributeValue(node, "IdRekordu");
			if (attribute != null) IdRekordu = long.Parse(attribute, culture);
			attribute = XmlHelper.GetAttributeValue(node, "IdSlownika");
			if (attribute != null) IdSlownika = long.Parse(attribute, culture);
			attribute = XmlHelper.GetAttributeValue(node, "IdParametru");
			if (attribute != null) IdParametru = long.Parse(attribute, culture);
			attribute = XmlHelper.GetAttributeValue(node, "IdTabeliSlownika");
			if (attribute != null) IdTabeliSlownika = int.Parse(attribute, culture);
			attribute = XmlHelper.GetAttributeValue(node, "IdKategorii");
			if (attribute != null) IdKategorii = long.Parse(attribute, culture);
		}
   #endregion
   #region Fields
		private int _IdTabeli;
		private long _IdRekordu;
		private long _IdSlownika;
		private long _IdParametru;
		private Nullable<int> _IdTabeliSlownika;
		private Nullable<long> _IdKategorii;
   #endregion
   #region Properties
		public int IdTabeli {
			get { return _IdTabeli; }
			set { _IdTabeli = value; }
		}
		public long IdRekordu {
			get { return _IdRekordu; }
			set { _IdRekordu = value; }
		}
		public long IdSlownika {
			get { return _IdSlownika; }
			set { _IdSlownika = value; }
		}
		public long IdParametru {
			get { return _IdParametru; }
			set { _IdParametru = value; }
		}
		public Nullable<int> IdTabeliSlownika {
			get { return _IdTabeliSlownika; }
			set { _IdTabeliSlownika = value; }
		}
		public Nullable<long> IdKategorii {
			get { return _IdKategorii; }
			set { _IdKategorii = value; }
		}
   #endregion
   #region Members
		public parParametrSimple parParametr;
		public parSlownikSimple parSlownik;
		public parTabelaSimple parTabela;
   #endregion
     #region Create XML
      /// <summary>
      /// Nullable ids with no value are written as empty elements, which the element-style reader
      /// above reads back as null.
      /// </summary>
      public XElement CreateXElementForColumns() {
         // Numbers are written with invariant formatting, so IdRekordu 1500 becomes "1500", which
         // the en-US parse reads back unchanged.
         XElement xElement =
							
							new XElement("parInterRekordSlownik",
											new XElement("IdTabeli", IdTabeli),
											new XElement("IdRekordu", IdRekordu),
											new XElement("IdSlownika", IdSlownika),
											new XElement("IdParametru", IdParametru),
											new XElement("IdTabeliSlownika", IdTabeliSlownika),
											new XElement("IdKategorii", IdKategorii));
         return xElement;
      }
    #endregion

	}
}
