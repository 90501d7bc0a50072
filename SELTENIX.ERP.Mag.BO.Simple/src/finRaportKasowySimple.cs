/*
 * Holds one cash report as a plain object with its scalar columns, optional cash-desk and
 * document-type objects, and lists of line items and balances. It can be filled in three ways: by
 * copying an IfinRaportKasowy graph, by reading child elements of an XmlNode, or by reading
 * attributes of an XmlNode. CreateXElementForColumns writes the eight scalar columns back out as
 * child elements. The element-reading constructor also fills SUID, DataOstatniejModyfikacji and
 * IdKasyUID, which the other two constructors and the writer leave alone.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Linq;
using SELTENIX.ERP.Mag.Interfaces;
using System.Collections.Generic;
using SELTENIX.Core.Interfaces;


namespace SELTENIX.ERP.Mag.BO.Simple
{
		public class finRaportKasowySimple : IfinRaportKasowyDal, IBusinessSimpleElement ,ISynchronizable
		{
			/// <summary>
			/// Only the element-reading constructor sets this, from an IdKasyUID child element; it
			/// stays null otherwise.
			/// </summary>
			public Guid? IdKasyUID;
			public finKasaSimple finKasa;			
			public wspTypDokumentuSimple wspTypDokumentu;			
			/// <summary>
			/// These two lists stay null unless the copy constructor finds a non-null source
			/// collection, so callers must check for null before iterating.
			/// </summary>
			public List<finRaportKasowyPozycjaSimple> finRaportKasowyPozycjaList;
			public List<finRaportKasowySaldoSimple> finRaportKasowySaldoList;

			#region IfinRaportKasowy////////////
			private Int64 _IdRaportu;
			public Int64 IdRaportu { get { return _IdRaportu; } set { _IdRaportu = value; } }
			private Int64? _IdKasy;
			public Int64? IdKasy { get { return _IdKasy; } set { _IdKasy = value; } }
			private String _Numer;
			public String Numer { get { return _Numer; } set { _Numer = value; } }
			private DateTime? _DataSporzadzenia;
			public DateTime? DataSporzadzenia { get { return _DataSporzadzenia; } set { _DataSporzadzenia = value; } }
			private DateTime? _DataPoczatkowa;
			public DateTime? DataPoczatkowa { get { return _DataPoczatkowa; } set { _DataPoczatkowa = value; } }
			private DateTime? _DataKoncowa;
			public DateTime? DataKoncowa { get { return _DataKoncowa; } set { _DataKoncowa = value; } }
			private String _Sporzadzil;
			public String Sporzadzil { get { return _Sporzadzil; } set { _Sporzadzil = value; } }
			private Int32? _IdTypuDokumentu;
			public Int32? IdTypuDokumentu { get { return _IdTypuDokumentu; } set { _IdTypuDokumentu = value; } }


			public finRaportKasowySimple() { }
			/// <summary>
			/// Copies the scalar columns one by one. It wraps the referenced cash desk and document
			/// type in new Simple objects and rebuilds both child lists.
			/// </summary>
			public finRaportKasowySimple(IfinRaportKasowy item)
			{
				IdRaportu = item.IdRaportu;
				IdKasy = item.IdKasy;
				Numer = item.Numer;
				DataSporzadzenia = item.DataSporzadzenia;
				DataPoczatkowa = item.DataPoczatkowa;
				DataKoncowa = item.DataKoncowa;
				Sporzadzil = item.Sporzadzil;
				IdTypuDokumentu = item.IdTypuDokumentu;
				

				if (item.finKasa != null) { this.finKasa = new finKasaSimple(item.finKasa); }
				if (item.wspTypDokumentu != null) { this.wspTypDokumentu = new wspTypDokumentuSimple(item.wspTypDokumentu); }
				if (item.finRaportKasowyPozycjas != null) 
				{
					this.finRaportKasowyPozycjaList = new List<finRaportKasowyPozycjaSimple>();
					foreach (IfinRaportKasowyPozycja subItem in item.finRaportKasowyPozycjas)
					{
						finRaportKasowyPozycjaSimple newFinRaportKasowyPozycja = new finRaportKasowyPozycjaSimple(subItem);
						// Each copied child gets a back-reference to this new report rather than
						// to the source item, so the copied graph points only at Simple objects.
						newFinRaportKasowyPozycja.finRaportKasowy = this;
						finRaportKasowyPozycjaList.Add(newFinRaportKasowyPozycja);
					}
				}
				if (item.finRaportKasowySaldos != null) 
				{
					this.finRaportKasowySaldoList = new List<finRaportKasowySaldoSimple>();
					foreach (IfinRaportKasowySaldo subItem in item.finRaportKasowySaldos)
					{
						finRaportKasowySaldoSimple newFinRaportKasowySaldo = new finRaportKasowySaldoSimple(subItem);
						newFinRaportKasowySaldo.finRaportKasowy = this;
						finRaportKasowySaldoList.Add(newFinRaportKasowySaldo);
					}
				}
			}

			public finRaportKasowySimple(XmlNode node)
			{
				// The en-US culture fixes number and date parsing, so the same text gives the same
				// values whatever culture the process runs under.
				System.Globalization.CultureInfo cultureInfo = new System.Globalization.CultureInfo("en-US");
				XmlNode nodeData = null;

				XmlNodeList subNodeList;
			
				nodeData = XmlHelper.GetChildWithName(node, "IdRaportu");
				// A missing element leaves the field at its default. An element that is present
				// but has empty text makes Parse throw, except for a nullable column, which it
				// leaves null.
				if (nodeData != null) IdRaportu = Int64.Parse(nodeData.InnerText, cultureInfo);

				nodeData = XmlHelper.GetChildWithName(node, "IdKasy");
				// The length check means an empty element such as <IdKasy /> leaves the nullable
				// column null instead of reaching Parse.
				if (nodeData != null && nodeData.InnerText.Length > 0) IdKasy = Int64.Parse(nodeData.InnerText, cultureInfo);

				nodeData = XmlHelper.GetChildWithName(node, "Numer");
				// For a string, an empty element gives an empty string rather than null. For
				// example, a null Numer written by CreateXElementForColumns comes back as "".
				if (nodeData != null) Numer = nodeData.InnerText;

				nodeData = XmlHelper.GetChildWithName(node, "DataSporzadzenia");
				if (nodeData != null && nodeData.InnerText.Length > 0) DataSporzadzenia = DateTime.Parse(nodeData.InnerText, cultureInfo);

				nodeData = XmlHelper.GetChildWithName(node, "DataPoczatkowa");
				if (nodeData != null && nodeData.InnerText.Length > 0) DataPoczatkowa = DateTime.Parse(nodeData.InnerText, cultureInfo);

				nodeData = XmlHelper.GetChildWithName(node, "DataKoncowa");
				if (nodeData != null && nodeData.InnerText.Length > 0) DataKoncowa = DateTime.Parse(nodeData.InnerText, cultureInfo);

				nodeData = XmlHelper.GetChildWithName(node, "Sporzadzil");
				if (nodeData != null) Sporzadzil = nodeData.InnerText;

				nodeData = XmlHelper.GetChildWithName(node, "IdTypuDokumentu");
				if (nodeData != null && nodeData.InnerText.Length > 0) IdTypuDokumentu = Int32.Parse(nodeData.InnerText, cultureInfo);

				
				nodeData = XmlHelper.GetChildWithName(node, "SUID");
				// The Guid constructor throws if the text is empty or not in a Guid format; no
				// length check guards this.
				if (nodeData != null) SUID = new Guid(nodeData.InnerText);

				nodeData = XmlHelper.GetChildWithName(node, "DataOstatniejModyfikacji");
				if (nodeData != null) DataOstatniejModyfikacji = DateTime.Parse(nodeData.InnerText, cultureInfo);

				nodeData = XmlHelper.GetChildWithName(node, "IdKasyUID");
				if (nodeData != null) IdKasyUID = new Guid(nodeData.InnerText);
			}

			/// <summary>
			/// Reads the same eight columns from attributes instead of child elements. A null value
			/// from the helper leaves the field at its default.
			/// </summary>
			public finRaportKasowySimple(XmlNode node, String wersja)
			{
				System.Globalization.CultureInfo cultureInfo = new System.Globalization.CultureInfo("en-US");
				String value = String.Empty;
				XmlNodeList subNodeList;

				value = XmlHelper.GetAttributeValue(node, "IdRaportu", false);
				// There is no empty-text check here, unlike the element constructor, so an empty
				// attribute value reaching Parse throws FormatException.
				if (value != null) IdRaportu = Int64.Parse(value, cultureInfo);

				value = XmlHelper.GetAttributeValue(node, "IdKasy", false);
				if (value != null) IdKasy = Int64.Parse(value, cultureInfo);

				value = XmlHelper.GetAttributeValue(node, "Numer", false);
				if (value != null) Numer = value;

				value = XmlHelper.GetAttributeValue(node, "DataSporzadzenia", false);
				if (value != null) DataSporzadzenia = DateTime.Parse(value, cultureInfo);

				value = XmlHelper.GetAttributeValue(node, "DataPoczatkowa", false);
				if (value != null) DataPoczatkowa = DateTime.Parse(value, cultureInfo);

				value = XmlHelper.GetAttributeValue(node, "DataKoncowa", false);
				if (value != null) DataKoncowa = DateTime.Parse(value, cultureInfo);

				value = XmlHelper.GetAttributeValue(node, "Sporzadzil", false);
				if (value != null) Sporzadzil = value;

				value = XmlHelper.GetAttributeValue(node, "IdTypuDokumentu", false);
				if (value != null) IdTypuDokumentu = Int32.Parse(value, cultureInfo);
			}

			public XElement CreateXElementForColumns()
			{

				// The root is always named finRaportKasowy, and only the eight scalar columns are
				// emitted; related objects, child lists, SUID and the modification date are not.
				XName name = "finRaportKasowy";

				// A null nullable value becomes an empty element. Non-null dates are written by
				// LINQ to XML in ISO 8601 form, which DateTime.Parse in the element constructor
				// reads back.
				XElement item = new XElement(name,
					new XElement("IdRaportu", IdRaportu),
					new XElement("IdKasy", IdKasy),
					new XElement("Numer", Numer),
					new XElement("DataSporzadzenia", DataSporzadzenia),
					new XElement("DataPoczatkowa", DataPoczatkowa),
					new XElement("DataKoncowa", DataKoncowa),
					new XElement("Sporzadzil", Sporzadzil),
					new XElement("IdTypuDokumentu", IdTypuDokumentu)
				);

				return item;
			} 
			#endregion IfinRaportKasowy////////////
			
			/// <summary>
			/// The element constructor sets this and DataOstatniejModyfikacji from SUID and
			/// DataOstatniejModyfikacji children. An empty DataOstatniejModyfikacji element makes
			/// DateTime.Parse throw, because that line has no length check.
			/// </summary>
			private Guid? _SUID;
			public Guid? SUID { get { return _SUID; } set { _SUID = value; } }
			private DateTime? _DataOstatniejModyfikacji;
			public DateTime? DataOstatniejModyfikacji { get { return _DataOstatniejModyfikacji; } set { _DataOstatniejModyfikacji = value; } }
		}		
}
