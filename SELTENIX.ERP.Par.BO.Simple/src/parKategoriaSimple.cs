/*
 * Holds one category row (ids, name, path, level, order and a nullable parent id) and can copy an
 * IparKategoria graph into these plain objects. The object copy runs through a private constructor
 * whose two flags steer the walk. Copies made going up to the parent take no children, and copies
 * made going down to the children take no parent, so the recursion never turns back along the edge
 * it came from. Each child copy is built through KopiaSimple.DoListy and then linked back to this
 * instance. The XML readers fill only the scalar columns, and CreateXElementForColumns writes them
 * back as child elements.
 */
using System;
using System.Collections.Generic;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Par.Interfaces;
using System.Xml;
using System.Xml.Linq;
using System.Globalization;

namespace SELTENIX.ERP.Par.BO.Simple
{
	public class parKategoriaSimple : IBusinessSimpleElement, IparKategoriaDal
	{
    #region Constructors
		public parKategoriaSimple()
		{
		}
		
		/// <summary>
		/// Copies scalar columns, then recurses into the parent, the table and every child
		/// collection, so one call can copy a large part of the graph. A copy built into a child
		/// list of another copy leaves the parent and the table to that copy, which sets the link.
		/// </summary>
		public parKategoriaSimple(IparKategoria item) : this(item, true, true) {
		}
		
		/// <summary>
		/// kopiujNadKategorie allows copying the parent chain, and kopiujPodkategorie allows
		/// copying the subcategory list. Example: copying C, whose parent is B and grandparent A,
		/// runs C(true,true), which makes B(true,false), which makes A(true,false). B and A copy no
		/// subcategories, while C copies its children as (false,true).
		/// </summary>
		private parKategoriaSimple(IparKategoria item, bool kopiujNadKategorie, bool kopiujPodkategorie) {
			IdKategorii = item.IdKategorii;
			IdTabeli = item.IdTabeli;
			Nazwa = item.Nazwa;
			IdNadKategorii = item.IdNadKategorii;
			Sciezka = item.Sciezka;
			Poziom = item.Poziom;
			Kolejnosc = item.Kolejnosc;
			// The parent copy has no subcategory list, so it does not list this copy among its
			// children; only NadKategoria links upward.
			if (kopiujNadKategorie && item.NadKategoria != null && !KopiaSimple.WLiscie) {
				NadKategoria = new parKategoriaSimple(item.NadKategoria, true, false);
			}
			// The table copy rebuilds the table's categories as separate objects, so this instance
			// is not among them.
			if (item.parTabela != null && !KopiaSimple.WLiscie) {
				parTabela = new parTabelaSimple(item.parTabela);
			}
			//—parInterParametrKategoriaWykluczenieList
			if(item.parInterParametrKategoriaWykluczenies != null) {
				parInterParametrKategoriaWykluczenieList = new List<parInterParametrKategoriaWykluczenieSimple>();
				foreach(IparInterParametrKategoriaWykluczenie element in item.parInterParametrKategoriaWykluczenies) {
					parInterParametrKategoriaWykluczenieSimple parInterParametrKategoriaWykluczenieSimpleElement = KopiaSimple.DoListy(() => new parInterParametrKategoriaWykluczenieSimple(element));
					// Each exclusion copy is built into this list, so it leaves its parKategoria to
					// this instance, which links the child to its real owner here.
					parInterParametrKategoriaWykluczenieSimpleElement.parKategoria = this;
					parInterParametrKategoriaWykluczenieList.Add(parInterParametrKategoriaWykluczenieSimpleElement);
				}
			}
			//—parInterSlownikKategoriaWykluczenieList
			if(item.parInterSlownikKategoriaWykluczenies != null) {
				parInterSlownikKategoriaWykluczenieList = new List<parInterSlownikKategoriaWykluczenieSimple>();
				foreach(IparInterSlownikKategoriaWykluczenie element in item.parInterSlownikKategoriaWykluczenies) {
					parInterSlownikKategoriaWykluczenieSimple parInterSlownikKategoriaWykluczenieSimpleElement = KopiaSimple.DoListy(() => new parInterSlownikKategoriaWykluczenieSimple(element));
					parInterSlownikKategoriaWykluczenieSimpleElement.parKategoria = this;
					parInterSlownikKategoriaWykluczenieList.Add(parInterSlownikKategoriaWykluczenieSimpleElement);
				}
			}
			// Child categories are copied without their parent and get NadKategoria set to this, so
			// the copy does not walk back up the tree.
			if(kopiujPodkategorie && item.parKategorias != null) {
				parKategoriaList = new List<parKategoriaSimple>();
				foreach(IparKategoria element in item.parKategorias) {
					// (false, true) keeps the walk moving down. Copying A from a tree A→B→C gives
					// A.parKategoriaList = [B'], with B'.NadKategoria = A's copy,
					// B'.parKategoriaList = [C'] and C'.NadKategoria = B'.
					parKategoriaSimple parKategoriaSimpleElement = KopiaSimple.DoListy(() => new parKategoriaSimple(element, false, true));
					parKategoriaSimpleElement.NadKategoria = this;
					parKategoriaList.Add(parKategoriaSimpleElement);
				}
			}
			//—parParametrList
			if(item.parParametrs != null) {
				parParametrList = new List<parParametrSimple>();
				foreach(IparParametr element in item.parParametrs) {
					// Parameter copies are linked to this category after construction, in the same
					// way as the two exclusion lists.
					parParametrSimple parParametrSimpleElement = KopiaSimple.DoListy(() => new parParametrSimple(element));
					parParametrSimpleElement.parKategoria = this;
					parParametrList.Add(parParametrSimpleElement);
				}
			}
		}
		
		/// <summary>
		/// Reads only the scalar columns, so every reference and list stays null. A missing
		/// &lt;Nazwa&gt; leaves Nazwa null, while an empty &lt;Nazwa/&gt; gives an empty string.
		/// </summary>
		public parKategoriaSimple(XmlNode node) {
			CultureInfo culture = new CultureInfo("en-US");
			XmlNode childNode = null;
			XmlNodeList childList = null;
			childNode = XmlHelper.GetChildWithName(node, "IdKategorii");
			if (childNode != null) IdKategorii = long.Parse(childNode.InnerText, culture);
			childNode = XmlHelper.GetChildWithName(node, "IdTabeli");
			if (childNode != null) IdTabeli = int.Parse(childNode.InnerText, culture);
			childNode = XmlHelper.GetChildWithName(node, "Nazwa");
			if (childNode != null) Nazwa = childNode.InnerText;
			childNode = XmlHelper.GetChildWithName(node, "IdNadKategorii");
			// Only IdNadKategorii treats empty text as absent. A root category written with a null
			// parent id as an empty element therefore reads back with IdNadKategorii null.
			if (childNode != null && childNode.InnerText.Length > 0) IdNadKategorii = long.Parse(childNode.InnerText, culture);
			childNode = XmlHelper.GetChildWithName(node, "Sciezka");
			if (childNode != null) Sciezka = childNode.InnerText;
			childNode = XmlHelper.GetChildWithName(node, "Poziom");
			// Poziom and Kolejnosc have no empty check, so empty text throws FormatException.
			if (childNode != null) Poziom = int.Parse(childNode.InnerText, culture);
			childNode = XmlHelper.GetChildWithName(node, "Kolejnosc");
			// Under en-US the text "2.5" reads as 2.5, matching the invariant form the writer
			// produces.
			if (childNode != null) Kolejnosc = decimal.Parse(childNode.InnerText, culture);
		}
		
		/// <summary>
		/// Attribute form of the same columns. Here an empty IdNadKategorii attribute reaches
		/// long.Parse and throws FormatException.
		/// </summary>
		public parKategoriaSimple(XmlNode node, string wersja) {
			CultureInfo culture = new CultureInfo("en-US");
			string attribute = string.Empty;
			XmlNodeList childList = null;
			attribute = XmlHelper.GetAttributeValue(node, "IdKategorii");
			if (attribute != null) IdKategorii = long.Parse(attribute, culture);
			attribute = XmlHelper.GetAttributeValue(node, "IdTabeli");
			if (attribute != null) IdTabeli = int.Parse(attribute, culture);
			// Text attributes are taken as they are, so an empty Nazwa attribute gives an empty
			// string, not null.
			attribute = XmlHelper.GetAttributeValue(node, "Nazwa");
			if (attribute != null) Nazwa = attribute;
			attribute = XmlHelper.GetAttributeValue(node, "IdNadKategorii");
			if (attribute != null) IdNadKategorii = long.Parse(attribute, culture);
			attribute = XmlHelper.GetAttributeValue(node, "Sciezka");
			if (attribute != null) Sciezka = attribute;
			attribute = XmlHelper.GetAttributeValue(node, "Poziom");
			if (attribute != null) Poziom = int.Parse(attribute, culture);
			attribute = XmlHelper.GetAttributeValue(node, "Kolejnosc");
			if (attribute != null) Kolejnosc = decimal.Parse(attribute, culture);
		}
   #endregion
   #region Fields
		private long _IdKategorii;
		private int _IdTabeli;
		private string _Nazwa;
		private Nullable<long> _IdNadKategorii;
		private string _Sciezka;
		private int _Poziom;
		private decimal _Kolejnosc;
   #endregion
   #region Properties
		public long IdKategorii {
			get { return _IdKategorii; }
			set { _IdKategorii = value; }
		}
		public int IdTabeli {
			get { return _IdTabeli; }
			set { _IdTabeli = value; }
		}
		public string Nazwa {
			get { return _Nazwa; }
			set { _Nazwa = value; }
		}
		public Nullable<long> IdNadKategorii {
			get { return _IdNadKategorii; }
			set { _IdNadKategorii = value; }
		}
		public string Sciezka {
			get { return _Sciezka; }
			set { _Sciezka = value; }
		}
		public int Poziom {
			get { return _Poziom; }
			set { _Poziom = value; }
		}
		public decimal Kolejnosc {
			get { return _Kolejnosc; }
			set { _Kolejnosc = value; }
		}
   #endregion
   #region Members
		public parKategoriaSimple NadKategoria;
		public parTabelaSimple parTabela;
		public List<parInterParametrKategoriaWykluczenieSimple> parInterParametrKategoriaWykluczenieList;
		public List<parInterSlownikKategoriaWykluczenieSimple> parInterSlownikKategoriaWykluczenieList;
		public List<parKategoriaSimple> parKategoriaList;
		public List<parParametrSimple> parParametrList;
   #endregion
     #region Create XML
      /// <summary>
      /// Writes scalar columns only, with no lists or references. A null Nazwa or Sciezka becomes
      /// an empty element, which the element reader turns into an empty string rather than null.
      /// </summary>
      public XElement CreateXElementForColumns() {
         XElement xElement =
							
							new XElement("parKategoria",
											new XElement("IdKategorii", IdKategorii),
											new XElement("IdTabeli", IdTabeli),
											new XElement("Nazwa", Nazwa),
											new XElement("IdNadKategorii", IdNadKategorii),
											new XElement("Sciezka", Sciezka),
											new XElement("Poziom", Poziom),
											new XElement("Kolejnosc", Kolejnosc));
         return xElement;
      }
    #endregion

	}
}
