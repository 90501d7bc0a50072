/*
 * Plain carrier for one wspDokumentEdytowany row: auto-properties hold the columns, and the data
 * moves between an IwspDokumentEdytowany, XML and System.Xml.Linq. Data comes in three ways:
 * copied from the interface, which also wraps the document type and the item rows; read from child
 * elements; or read from attributes. It goes out through CreateXElementForColumns, whose
 * child-element layout is the one the XmlNode constructor reads back. Only the columns travel
 * through XML; the two foreign fields are filled by the copy constructor alone.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Globalization;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.Interfaces;
namespace SELTENIX.ERP.Mag.BO.Simple
{
    public class wspDokumentEdytowanySimple : IwspDokumentEdytowanyDal, IBusinessSimpleElement
    {

    	#region foreign columns

            /// <summary>
            /// Set only by the copy constructor, and only when the source has a document type;
            /// otherwise it stays null.
            /// </summary>
            public wspTypDokumentuSimple wspTypDokumentu;
            /// <summary>
            /// Stays null, not empty, when the source collection is null; each entry points back to
            /// this object through its wspDokumentEdytowany field.
            /// </summary>
            public List<wspPozycjaDokumentuEdytowanegoSimple> wspPozycjaDokumentuEdytowanegoList;
    	#endregion

    	#region primitive properties

            public Guid UIDDokumentu
            {
            	get;
            	set;
            }

            public Nullable<Guid> UIDSesji
            {
            	get;
            	set;
            }

            public byte[] Dane
            {
            	get;
            	set;
            }

            public Nullable<int> IdTypuDokumentu
            {
            	get;
            	set;
            }

            public Nullable<DateTime> DataUtworzenia
            {
            	get;
            	set;
            }

            public Nullable<DateTime> DataModyfikacji
            {
            	get;
            	set;
            }

            public int Status
            {
            	get;
            	set;
            }

            public Nullable<long> IdUzytkownika
            {
            	get;
            	set;
            }

            public long IdRekordu
            {
            	get;
            	set;
            }

    	#endregion




    	public wspDokumentEdytowanySimple()
    	{
    	}

    	/// <summary>
    	/// Copies every column from item. Dane is assigned by reference, so this object and item
    	/// share one byte array.
    	/// </summary>
    	public wspDokumentEdytowanySimple(IwspDokumentEdytowany item)
    	{
    		UIDDokumentu = item.UIDDokumentu;
    		UIDSesji = item.UIDSesji;
    		Dane = item.Dane;
    		IdTypuDokumentu = item.IdTypuDokumentu;
    		DataUtworzenia = item.DataUtworzenia;
    		DataModyfikacji = item.DataModyfikacji;
    		Status = item.Status;
    		IdUzytkownika = item.IdUzytkownika;
    		IdRekordu = item.IdRekordu;

    		if (item.wspTypDokumentu != null)
    		{
    			wspTypDokumentu = new wspTypDokumentuSimple(item.wspTypDokumentu);
                         
    		}

            if (item.wspPozycjaDokumentuEdytowanegos != null)
            {
                wspPozycjaDokumentuEdytowanegoList = new List<wspPozycjaDokumentuEdytowanegoSimple>();

                foreach (var it in item.wspPozycjaDokumentuEdytowanegos)
                {
                    var wspPozycjaDokumentuEdytowanegoItem = new wspPozycjaDokumentuEdytowanegoSimple(it);
                    // Setting the back-reference before adding links the graph both ways: the
                    // parent reaches each item through the list, and each item reaches the parent.
                    wspPozycjaDokumentuEdytowanegoItem.wspDokumentEdytowany = this;
                    wspPozycjaDokumentuEdytowanegoList.Add(wspPozycjaDokumentuEdytowanegoItem);
                }
            }

    	}


    	/// <summary>
    	/// Reads the child-element layout that CreateXElementForColumns writes. The fixed en-US
    	/// culture makes parsing independent of the thread culture: "42" gives 42, and a slash date
    	/// is read month first.
    	/// </summary>
    	public wspDokumentEdytowanySimple(XmlNode node)
    	{
			var record = new CultureInfo("en-US");
			XmlNode n = null; XmlNodeList nl = null;

            // UIDDokumentu, Status and IdRekordu are checked only for presence, so an empty
            // element reaches the Guid constructor or Parse and throws. The nullable columns skip
            // an empty element and stay null.
            n = XmlHelper.GetChildWithName(node, "UIDDokumentu");
            if (n != null)
               UIDDokumentu = new Guid(n.InnerText);
            n = XmlHelper.GetChildWithName(node, "UIDSesji");
            if (n != null && n.InnerText.Length > 0)
               UIDSesji = new Guid(n.InnerText);
            // An empty Dane element decodes to a zero-length array, not null. So a null Dane
            // written out by CreateXElementForColumns comes back as an empty array.
            n = XmlHelper.GetChildWithName(node, "Dane");
            if (n != null)
               Dane = Convert.FromBase64String(n.InnerText);
            n = XmlHelper.GetChildWithName(node, "IdTypuDokumentu");
            if (n != null && n.InnerText.Length > 0)
               IdTypuDokumentu = Int32.Parse(n.InnerText, record);
            n = XmlHelper.GetChildWithName(node, "DataUtworzenia");
            if (n != null && n.InnerText.Length > 0)
               DataUtworzenia = DateTime.Parse(n.InnerText, record);
            n = XmlHelper.GetChildWithName(node, "DataModyfikacji");
            if (n != null && n.InnerText.Length > 0)
               DataModyfikacji = DateTime.Parse(n.InnerText, record);
            n = XmlHelper.GetChildWithName(node, "Status");
            if (n != null)
               Status = Int32.Parse(n.InnerText, record);
            n = XmlHelper.GetChildWithName(node, "IdUzytkownika");
            if (n != null && n.InnerText.Length > 0)
               IdUzytkownika = Int64.Parse(n.InnerText, record);
            n = XmlHelper.GetChildWithName(node, "IdRekordu");
            if (n != null)
               IdRekordu = Int64.Parse(n.InnerText, record);
		}


    	/// <summary>
    	/// Reads the same columns from attributes of node instead of child elements. A column is
    	/// set whenever GetAttributeValue returns non-null text, with no length check. An empty
    	/// attribute therefore reaches Parse or the Guid constructor and throws, even for the
    	/// nullable columns.
    	/// </summary>
    	public wspDokumentEdytowanySimple(XmlNode node, string wersja)
    	{
			var record = new CultureInfo("en-US");
			string value = String.Empty;
			XmlNodeList nl = null;

            value = XmlHelper.GetAttributeValue(node, "UIDDokumentu");
            if (value != null)
               UIDDokumentu = new Guid(value);
            value = XmlHelper.GetAttributeValue(node, "UIDSesji");
            if (value != null)
               UIDSesji = new Guid(value);
            value = XmlHelper.GetAttributeValue(node, "Dane");
            if (value != null)
               Dane = Convert.FromBase64String(value);
            value = XmlHelper.GetAttributeValue(node, "IdTypuDokumentu");
            if (value != null)
               IdTypuDokumentu = Int32.Parse(value, record);
            value = XmlHelper.GetAttributeValue(node, "DataUtworzenia");
            if (value != null)
               DataUtworzenia = DateTime.Parse(value, record);
            value = XmlHelper.GetAttributeValue(node, "DataModyfikacji");
            if (value != null)
               DataModyfikacji = DateTime.Parse(value, record);
            value = XmlHelper.GetAttributeValue(node, "Status");
            if (value != null)
               Status = Int32.Parse(value, record);
            value = XmlHelper.GetAttributeValue(node, "IdUzytkownika");
            if (value != null)
               IdUzytkownika = Int64.Parse(value, record);
            value = XmlHelper.GetAttributeValue(node, "IdRekordu");
            if (value != null)
               IdRekordu = Int64.Parse(value, record);
		}

		/// <summary>
		/// Writes columns only, not the document type or the item list. A null column or a null
		/// Dane still produces an element, just an empty one, so every column is always present.
		/// Dates and Guids are written in the XML text form, which the en-US parse in the XmlNode
		/// constructor reads back.
		/// </summary>
		public System.Xml.Linq.XElement CreateXElementForColumns()
		{
			System.Xml.Linq.XElement itemItem = new System.Xml.Linq.XElement("wspDokumentEdytowany",
				new System.Xml.Linq.XElement("UIDDokumentu", UIDDokumentu),
				new System.Xml.Linq.XElement("UIDSesji", UIDSesji),
				new System.Xml.Linq.XElement("Dane", Dane != null ? Convert.ToBase64String(Dane) : null),
				new System.Xml.Linq.XElement("IdTypuDokumentu", IdTypuDokumentu),
				new System.Xml.Linq.XElement("DataUtworzenia", DataUtworzenia),
				new System.Xml.Linq.XElement("DataModyfikacji", DataModyfikacji),
				new System.Xml.Linq.XElement("Status", Status),
				new System.Xml.Linq.XElement("IdUzytkownika", IdUzytkownika),
				new System.Xml.Linq.XElement("IdRekordu", IdRekordu)
			);

    		return itemItem;
		}
    }
}
