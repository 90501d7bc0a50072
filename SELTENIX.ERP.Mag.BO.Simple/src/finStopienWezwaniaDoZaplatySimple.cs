/*
 * Holds one row of scalar columns together with two related text objects and a list of child
 * documents. The row can be built four ways: empty, copied from an IfinStopienWezwaniaDoZaplaty
 * object graph, read from the child elements of an XML node, or read from the attributes of an XML
 * node. CreateXElementForColumns writes the scalar columns back as child elements named as the
 * element constructor expects, so its output can be read back that way. Only the copy constructor
 * fills the related objects. Neither XML path nor the writer touches them.
 */
using System;
using System.Collections.Generic;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.Interfaces;

namespace SELTENIX.ERP.Mag.BO.Simple
{
	public class finStopienWezwaniaDoZaplatySimple : IfinStopienWezwaniaDoZaplatyDal, IBusinessSimpleElement
	{
		
		public finStopienWezwaniaDoZaplatySimple()
		{
		}
		
		/// <summary>
		/// Copies the scalar columns directly, then wraps each related object in its Simple
		/// counterpart. A null source reference or collection leaves the matching field null, while
		/// an empty collection yields an empty list.
		/// </summary>
		public finStopienWezwaniaDoZaplatySimple(IfinStopienWezwaniaDoZaplaty item)
		{
			this.IdStopnia =  item.IdStopnia; 
			this.Nazwa =  item.Nazwa; 
			this.Stopien =  item.Stopien; 
			this.IdTresciNad =  item.IdTresciNad; 
			this.IdTresciPod =  item.IdTresciPod; 
			this.TrescNaglowka =  item.TrescNaglowka; 
			if (item.finTrescDokumentuWindykacyjnego != null)
			{
				this.finTrescDokumentuWindykacyjnego = new finTrescDokumentuWindykacyjnegoSimple(item.finTrescDokumentuWindykacyjnego);
			}
			if (item.finTrescDokumentuWindykacyjnego1 != null)
			{
				this.finTrescDokumentuWindykacyjnego1 = new finTrescDokumentuWindykacyjnegoSimple(item.finTrescDokumentuWindykacyjnego1);
			}
			if (item.finDokumentWindykacyjnys != null)
			{
				this.finDokumentWindykacyjnyList = new List<finDokumentWindykacyjnySimple>();
				foreach (IfinDokumentWindykacyjny element in item.finDokumentWindykacyjnys)
				{
					finDokumentWindykacyjnySimple element2 = new finDokumentWindykacyjnySimple(element);
					// Each copied document gets this instance as its parent, so the level and its
					// documents reference each other.
					element2.finStopienWezwaniaDoZaplaty = this;
					this.finDokumentWindykacyjnyList.Add(element2);
				}
			}
		}
		
		/// <summary>
		/// Looks up each column as a child element by name, and a missing element leaves its
		/// property at the default. Int32.Parse throws FormatException on empty or non-numeric text
		/// and OverflowException beyond the int range.
		/// </summary>
		public finStopienWezwaniaDoZaplatySimple(System.Xml.XmlNode node)
		{
			System.Globalization.CultureInfo info = new System.Globalization.CultureInfo("en-US");
			System.Xml.XmlNode node2 = null;
			System.Xml.XmlNodeList nodes = null;
			node2 = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, @"IdStopnia");
			if (node2 != null) this.IdStopnia = Int32.Parse(node2.InnerText, info); 
			node2 = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, @"Nazwa");
			if (node2 != null) this.Nazwa = node2.InnerText; 
			node2 = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, @"Stopien");
			// Stopien is not nullable, so a missing element leaves level 0. IdTresciNad and
			// IdTresciPod stay null when their elements are absent or empty.
			if (node2 != null) this.Stopien = Int32.Parse(node2.InnerText, info); 
			node2 = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, @"IdTresciNad");
			// The length check lets an empty element, which CreateXElementForColumns writes for a
			// null IdTresciNad, read back as null instead of throwing.
			if (node2 != null && node2.InnerText.Length > 0) this.IdTresciNad = Int32.Parse(node2.InnerText, info); 
			node2 = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, @"IdTresciPod");
			if (node2 != null && node2.InnerText.Length > 0) this.IdTresciPod = Int32.Parse(node2.InnerText, info); 
			node2 = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, @"TrescNaglowka");
			if (node2 != null) this.TrescNaglowka = node2.InnerText; 
		}
		
		/// <summary>
		/// Reads the same columns from attributes, and an attribute that is missing leaves its
		/// property at the default. There is no length check here, so an attribute that is present
		/// but empty reaches Int32.Parse and throws FormatException, even for the nullable ids.
		/// </summary>
		public finStopienWezwaniaDoZaplatySimple(System.Xml.XmlNode node, string wersja)
		{
			System.Globalization.CultureInfo info = new System.Globalization.CultureInfo("en-US");
			string value2 = String.Empty;
			System.Xml.XmlNodeList nodes = null;
			value2 = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, @"IdStopnia", false);
			if (value2 != null) this.IdStopnia = Int32.Parse(value2, info); 
			value2 = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, @"Nazwa", false);
			if (value2 != null) this.Nazwa = value2; 
			value2 = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, @"Stopien", false);
			if (value2 != null) this.Stopien = Int32.Parse(value2, info); 
			value2 = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, @"IdTresciNad", false);
			if (value2 != null) this.IdTresciNad = Int32.Parse(value2, info); 
			value2 = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, @"IdTresciPod", false);
			if (value2 != null) this.IdTresciPod = Int32.Parse(value2, info); 
			value2 = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, @"TrescNaglowka", false);
			if (value2 != null) this.TrescNaglowka = value2; 
		}
		
		/// <summary>
		/// Writes only the six scalar columns under a finStopienWezwaniaDoZaplaty element. LINQ to
		/// XML turns a null value into an empty element. A null IdTresciNad therefore reads back as
		/// null through the element constructor, but a null Nazwa or TrescNaglowka reads back as an
		/// empty string.
		/// </summary>
		public System.Xml.Linq.XElement CreateXElementForColumns()
		{
			System.Xml.Linq.XName elementName = "finStopienWezwaniaDoZaplaty";
			System.Xml.Linq.XElement parameters = new System.Xml.Linq.XElement(elementName,
					new System.Xml.Linq.XElement(@"IdStopnia", this.IdStopnia),
					new System.Xml.Linq.XElement(@"Nazwa", this.Nazwa),
					new System.Xml.Linq.XElement(@"Stopien", this.Stopien),
					new System.Xml.Linq.XElement(@"IdTresciNad", this.IdTresciNad),
					new System.Xml.Linq.XElement(@"IdTresciPod", this.IdTresciPod),
					new System.Xml.Linq.XElement(@"TrescNaglowka", this.TrescNaglowka)
			);
			return parameters;
		}
		#region Properties ------------------------------------------------------
		public int IdStopnia { get; set; }
		public string Nazwa { get; set; }
		public int Stopien { get; set; }
		public Nullable<int> IdTresciNad { get; set; }
		public Nullable<int> IdTresciPod { get; set; }
		public string TrescNaglowka { get; set; }
		/// <summary>
		/// Set only by the copy constructor, and left null when the source has no such object.
		/// </summary>
		public finTrescDokumentuWindykacyjnegoSimple finTrescDokumentuWindykacyjnego;
		public finTrescDokumentuWindykacyjnegoSimple finTrescDokumentuWindykacyjnego1;
		/// <summary>
		/// Null unless the source supplied a collection, and every entry points back to this
		/// instance.
		/// </summary>
		public List<finDokumentWindykacyjnySimple> finDokumentWindykacyjnyList;
		#endregion Properties ----------------------------------------------------
	}
}
