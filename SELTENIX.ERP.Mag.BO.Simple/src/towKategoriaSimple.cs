/*
 * Keeps a plain copy of a goods category tree node, with its subcategories and goods links. The
 * public ItowKategoria constructor copies the columns and makes a separate copy of the parent
 * category. Subcategories go through the private constructor with copyParent false and take this
 * instance as artNadKategoria, and goods links point back at it too. The XmlNode constructor reads
 * only the columns from child elements, and the class has no attribute reader or writer.
 */
using System.Collections.Generic;
using System.Xml;
using SELTENIX.ERP.Mag.Interfaces;
using SELTENIX.Core.Interfaces;
using System.Globalization;

namespace SELTENIX.ERP.Mag.BO.Simple
{
	public class towKategoriaSimple : ItowKategoriaDal
	{
		public towKategoriaSimple artNadKategoria;
		public List<towKategoriaSimple> towKategoriaList;
		public List<towTowarKategoriaSimple> towTowarKategoriaList;
		public long IdKategorii { get; set; }
		public string Nazwa { get; set; }
		public long? IdNadkategorii { get; set; }
		public bool CzyPodkategorieSaRozlaczne { get; set; }
		public string SciezkaDrzewka { get; set; }

		public towKategoriaSimple()
		{
		}

		public towKategoriaSimple(ItowKategoria item)
			: this(item, true)
		{
		}

		/// <summary>
		/// copyParent false stops a subcategory from copying its parent again, since that parent is
		/// the instance being built.
		/// </summary>
		private towKategoriaSimple(ItowKategoria item, bool copyParent)
		{
			this.IdKategorii = item.IdKategorii;
			this.Nazwa = item.Nazwa;
			this.IdNadkategorii = item.IdNadkategorii;
			this.CzyPodkategorieSaRozlaczne = item.CzyPodkategorieSaRozlaczne;
			this.SciezkaDrzewka = item.SciezkaDrzewka;

			if (copyParent && item.artNadKategoria != null)
			{
				this.artNadKategoria = new towKategoriaSimple(item.artNadKategoria);
			}
			if (item.towKategorias != null)
			{
				this.towKategoriaList = new List<towKategoriaSimple>();
				foreach (ItowKategoria subItem in item.towKategorias)
				{
					towKategoriaSimple artSimple = new towKategoriaSimple(subItem, false);
					artSimple.artNadKategoria = this;
					this.towKategoriaList.Add(artSimple);
				}
			}
			if (item.towTowarKategorias != null)
			{
				this.towTowarKategoriaList = new List<towTowarKategoriaSimple>();
				foreach (ItowTowarKategoria subItem in item.towTowarKategorias)
				{
					towTowarKategoriaSimple artSimple = new towTowarKategoriaSimple(subItem);
					artSimple.towKategoria = this;
					this.towTowarKategoriaList.Add(artSimple);
				}
			}
		}

		public towKategoriaSimple(XmlNode node)
		{
			CultureInfo enUS = new CultureInfo("en-US");
			XmlNode subNode = null;
			XmlNodeList subNodes = null;
			subNode = XmlHelper.GetChildWithName(node, "IdKategorii");
			if (subNode != null) IdKategorii = long.Parse(subNode.InnerText, enUS);
			subNode = XmlHelper.GetChildWithName(node, "Nazwa");
			if (subNode != null) Nazwa = subNode.InnerText;
			subNode = XmlHelper.GetChildWithName(node, "IdNadkategorii");
			// No length check here, so an empty IdNadkategorii element makes long.Parse throw
			// rather than give null. Only an absent element leaves null.
			if (subNode != null) IdNadkategorii = long.Parse(subNode.InnerText, enUS);
			subNode = XmlHelper.GetChildWithName(node, "CzyPodkategorieSaRozlaczne");
			// Only "1" is true, and "true" gives false.
			if (subNode != null) CzyPodkategorieSaRozlaczne = (subNode.InnerText == "1" ? true : false);
			subNode = XmlHelper.GetChildWithName(node, "SciezkaDrzewka");
			if (subNode != null) SciezkaDrzewka = subNode.InnerText;
		}


	}
}
