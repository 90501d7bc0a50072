/*
 * Plain carrier for one wspPodmiot row: auto-properties hold its columns, and four lists hold
 * related rows. It is filled either by copying an IwspPodmiot, which also wraps each related
 * collection and points every wrapped child back to this object, or by reading XML child elements
 * or attributes. CreateXElementForColumns writes the columns as child elements in the form the
 * XmlNode constructor reads back. The four lists are never written to or read from XML, so a round
 * trip through XML keeps the columns and drops every related row.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Globalization;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.Interfaces;
namespace SELTENIX.ERP.Mag.BO.Simple
{
    public class wspPodmiotSimple : IwspPodmiotDal, IBusinessSimpleElement
    {

    	#region foreign columns

            /// <summary>
            /// All four lists are set only by the copy constructor. Each one stays null, not empty,
            /// when the matching source collection is null, so callers must check for null before
            /// iterating.
            /// </summary>
            public List<hanDokumentFinansowySimple> hanDokumentFinansowyList;
            public List<konKontaktSimple> konKontaktList;
            public List<wspAdresSimple> wspAdresList;
            public List<wspElementKontaktuSimple> wspElementKontaktuList;
    	#endregion

    	#region primitive properties

            public long IdPodmiotu
            {
            	get;
            	set;
            }

            public Nullable<int> IdTypuPodmiotu
            {
            	get;
            	set;
            }

            public Nullable<Guid> UID
            {
            	get;
            	set;
            }

            public Nullable<Guid> UIDSesjiZakladaSemafor
            {
            	get;
            	set;
            }

            public Nullable<DateTime> DataZakladaniaSemafor
            {
            	get;
            	set;
            }

            public Nullable<DateTime> DataWygasnieciaSemafor
            {
            	get;
            	set;
            }

            public Nullable<DateTime> DataUtworzenia
            {
            	get;
            	set;
            }

            public Nullable<DateTime> DataOstatniejModyfikacji
            {
            	get;
            	set;
            }

            public Nullable<int> KtoWprowadzil
            {
            	get;
            	set;
            }

            public Nullable<int> KtoZmodyfikowal
            {
            	get;
            	set;
            }

            /// <summary>
            /// Held as raw text with no parsing, so whatever the source holds is kept as it stands.
            /// </summary>
            public string IdS
            {
            	get;
            	set;
            }

            /// <summary>
            /// Non-nullable, so every route that leaves it unset gives false: the empty
            /// constructor, a missing element or a missing attribute.
            /// </summary>
            public bool CzyUsuniety
            {
            	get;
            	set;
            }

    	#endregion




    	public wspPodmiotSimple()
    	{
    	}

    	/// <summary>
    	/// Copies every column, then wraps each non-null related collection in a fixed order:
    	/// hanDokumentFinansowys, konKontakts, wspAdress, then wspElementKontaktus. A null source
    	/// collection leaves its list null.
    	/// </summary>
    	public wspPodmiotSimple(IwspPodmiot item)
    	{
    		IdPodmiotu = item.IdPodmiotu;
    		IdTypuPodmiotu = item.IdTypuPodmiotu;
    		UID = item.UID;
    		UIDSesjiZakladaSemafor = item.UIDSesjiZakladaSemafor;
    		DataZakladaniaSemafor = item.DataZakladaniaSemafor;
    		DataWygasnieciaSemafor = item.DataWygasnieciaSemafor;
    		DataUtworzenia = item.DataUtworzenia;
    		DataOstatniejModyfikacji = item.DataOstatniejModyfikacji;
    		KtoWprowadzil = item.KtoWprowadzil;
    		KtoZmodyfikowal = item.KtoZmodyfikowal;
    		IdS = item.IdS;
    		CzyUsuniety = item.CzyUsuniety;

            if (item.hanDokumentFinansowys != null)
            {
                hanDokumentFinansowyList = new List<hanDokumentFinansowySimple>();

                foreach (var it in item.hanDokumentFinansowys)
                {
                    var hanDokumentFinansowyItem = new hanDokumentFinansowySimple(it);
                    // Each wrapped child gets its wspPodmiot field set to this object before it is
                    // added. The parent reaches the child through the list, and the child reaches
                    // the parent back.
                    hanDokumentFinansowyItem.wspPodmiot = this;
                    hanDokumentFinansowyList.Add(hanDokumentFinansowyItem);
                }
            }

            if (item.konKontakts != null)
            {
                konKontaktList = new List<konKontaktSimple>();

                foreach (var it in item.konKontakts)
                {
                    var konKontaktItem = new konKontaktSimple(it);
                    konKontaktItem.wspPodmiot = this;
                    konKontaktList.Add(konKontaktItem);
                }
            }

            if (item.wspAdress != null)
            {
                wspAdresList = new List<wspAdresSimple>();

                foreach (var it in item.wspAdress)
                {
                    var wspAdresItem = new wspAdresSimple(it);
                    wspAdresItem.wspPodmiot = this;
                    wspAdresList.Add(wspAdresItem);
                }
            }

            if (item.wspElementKontaktus != null)
            {
                wspElementKontaktuList = new List<wspElementKontaktuSimple>();

                foreach (var it in item.wspElementKontaktus)
                {
                    var wspElementKontaktuItem = new wspElementKontaktuSimple(it);
                    wspElementKontaktuItem.wspPodmiot = this;
                    wspElementKontaktuList.Add(wspElementKontaktuItem);
                }
            }

    	}


    	/// <summary>
    	/// Reads columns from child elements of node. A missing element leaves the property at its
    	/// default (0, false or null), as an empty element does for a nullable one. Any other
    	/// element that is present must hold parseable text: an empty element reaches Parse or the
    	/// Guid constructor and throws.
    	/// </summary>
    	public wspPodmiotSimple(XmlNode node)
    	{
			// The fixed en-US culture makes integer and date parsing independent of the thread
			// culture: "42" gives 42, and a slash date is read month first. Text outside the range
			// of the target type makes Parse throw an overflow exception.
			var record = new CultureInfo("en-US");
			XmlNode n = null; XmlNodeList nl = null;

            // IdPodmiotu is the only long column here. A value written by
            // CreateXElementForColumns, such as 42, comes back unchanged.
            n = XmlHelper.GetChildWithName(node, "IdPodmiotu");
            if (n != null)
               IdPodmiotu = Int64.Parse(n.InnerText, record);
            n = XmlHelper.GetChildWithName(node, "IdTypuPodmiotu");
            if (n != null && n.InnerText.Length > 0)
               IdTypuPodmiotu = Int32.Parse(n.InnerText, record);
            n = XmlHelper.GetChildWithName(node, "UID");
            if (n != null && n.InnerText.Length > 0)
               UID = new Guid(n.InnerText);
            n = XmlHelper.GetChildWithName(node, "UIDSesjiZakladaSemafor");
            if (n != null && n.InnerText.Length > 0)
               UIDSesjiZakladaSemafor = new Guid(n.InnerText);
            n = XmlHelper.GetChildWithName(node, "DataZakladaniaSemafor");
            if (n != null && n.InnerText.Length > 0)
               DataZakladaniaSemafor = DateTime.Parse(n.InnerText, record);
            n = XmlHelper.GetChildWithName(node, "DataWygasnieciaSemafor");
            if (n != null && n.InnerText.Length > 0)
               DataWygasnieciaSemafor = DateTime.Parse(n.InnerText, record);
            n = XmlHelper.GetChildWithName(node, "DataUtworzenia");
            if (n != null && n.InnerText.Length > 0)
               DataUtworzenia = DateTime.Parse(n.InnerText, record);
            n = XmlHelper.GetChildWithName(node, "DataOstatniejModyfikacji");
            if (n != null && n.InnerText.Length > 0)
               DataOstatniejModyfikacji = DateTime.Parse(n.InnerText, record);
            n = XmlHelper.GetChildWithName(node, "KtoWprowadzil");
            if (n != null && n.InnerText.Length > 0)
               KtoWprowadzil = Int32.Parse(n.InnerText, record);
            n = XmlHelper.GetChildWithName(node, "KtoZmodyfikowal");
            if (n != null && n.InnerText.Length > 0)
               KtoZmodyfikowal = Int32.Parse(n.InnerText, record);
            // Unlike the other columns, IdS has no length check. An empty element sets an empty
            // string, so a null IdS written out and read back returns as "", not null.
            n = XmlHelper.GetChildWithName(node, "IdS");
            if (n != null)
               IdS = n.InnerText;
            n = XmlHelper.GetChildWithName(node, "CzyUsuniety");
            // Only the exact text "1" or "true" sets true; any other text, such as "0" or an empty
            // element, sets false.
            if (n != null)
               CzyUsuniety = (n.InnerText == "1" || n.InnerText == "true" ? true : false);
		}


    	/// <summary>
    	/// Reads the same columns from attributes of node instead of child elements. A column is
    	/// set whenever GetAttributeValue returns non-null text, with no length check, so an empty
    	/// attribute reaches Parse or the Guid constructor and throws, even for the nullable
    	/// columns. An empty IdS attribute, by contrast, sets an empty string.
    	/// </summary>
    	public wspPodmiotSimple(XmlNode node, string wersja)
    	{
			var record = new CultureInfo("en-US");
			string value = String.Empty;
			XmlNodeList nl = null;

            value = XmlHelper.GetAttributeValue(node, "IdPodmiotu");
            if (value != null)
               IdPodmiotu = Int64.Parse(value, record);
            value = XmlHelper.GetAttributeValue(node, "IdTypuPodmiotu");
            if (value != null)
               IdTypuPodmiotu = Int32.Parse(value, record);
            value = XmlHelper.GetAttributeValue(node, "UID");
            if (value != null)
               UID = new Guid(value);
            value = XmlHelper.GetAttributeValue(node, "UIDSesjiZakladaSemafor");
            if (value != null)
               UIDSesjiZakladaSemafor = new Guid(value);
            value = XmlHelper.GetAttributeValue(node, "DataZakladaniaSemafor");
            if (value != null)
               DataZakladaniaSemafor = DateTime.Parse(value, record);
            value = XmlHelper.GetAttributeValue(node, "DataWygasnieciaSemafor");
            if (value != null)
               DataWygasnieciaSemafor = DateTime.Parse(value, record);
            value = XmlHelper.GetAttributeValue(node, "DataUtworzenia");
            if (value != null)
               DataUtworzenia = DateTime.Parse(value, record);
            value = XmlHelper.GetAttributeValue(node, "DataOstatniejModyfikacji");
            if (value != null)
               DataOstatniejModyfikacji = DateTime.Parse(value, record);
            value = XmlHelper.GetAttributeValue(node, "KtoWprowadzil");
            if (value != null)
               KtoWprowadzil = Int32.Parse(value, record);
            value = XmlHelper.GetAttributeValue(node, "KtoZmodyfikowal");
            if (value != null)
               KtoZmodyfikowal = Int32.Parse(value, record);
            value = XmlHelper.GetAttributeValue(node, "IdS");
            if (value != null)
               IdS = value;
            value = XmlHelper.GetAttributeValue(node, "CzyUsuniety");
            // Only the exact attribute text "1" sets true; "0", "true" or any other non-null text
            // sets false.
            if (value != null)
               CzyUsuniety = (value == "1" ? true : false);
		}

		/// <summary>
		/// Writes the columns only, under an element named wspPodmiot. A null column still produces
		/// an element, an empty one, which the XmlNode constructor reads back as null for the
		/// nullable columns and as "" for IdS. CzyUsuniety is written as "true" or "false", which
		/// the child-element reader accepts. Dates and Guids are written in the XML text form,
		/// which the en-US parse reads back.
		/// </summary>
		public System.Xml.Linq.XElement CreateXElementForColumns()
		{
			System.Xml.Linq.XElement itemItem = new System.Xml.Linq.XElement("wspPodmiot",
				new System.Xml.Linq.XElement("IdPodmiotu", IdPodmiotu),
				new System.Xml.Linq.XElement("IdTypuPodmiotu", IdTypuPodmiotu),
				new System.Xml.Linq.XElement("UID", UID),
				new System.Xml.Linq.XElement("UIDSesjiZakladaSemafor", UIDSesjiZakladaSemafor),
				new System.Xml.Linq.XElement("DataZakladaniaSemafor", DataZakladaniaSemafor),
				new System.Xml.Linq.XElement("DataWygasnieciaSemafor", DataWygasnieciaSemafor),
				new System.Xml.Linq.XElement("DataUtworzenia", DataUtworzenia),
				new System.Xml.Linq.XElement("DataOstatniejModyfikacji", DataOstatniejModyfikacji),
				new System.Xml.Linq.XElement("KtoWprowadzil", KtoWprowadzil),
				new System.Xml.Linq.XElement("KtoZmodyfikowal", KtoZmodyfikowal),
				new System.Xml.Linq.XElement("IdS", IdS),
				new System.Xml.Linq.XElement("CzyUsuniety", CzyUsuniety)
			);

    		return itemItem;
		}
    }
}
