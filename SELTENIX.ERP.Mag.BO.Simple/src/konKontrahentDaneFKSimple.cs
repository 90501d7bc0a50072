/*
 * Holds one contractor record (IdKontrahenta and the two Raks strings) as a plain object. It can
 * be filled from a business interface, from XML child elements or from XML attributes, and written
 * back as child elements. Numbers are parsed with the en-US format, and CreateXElementForColumns
 * uses the same element names the XmlNode constructor looks up, so its output reads back.
 */
using System;
using System.Xml.Linq;
using System.Xml;
using System.Globalization;

using SELTENIX.ERP.Mag.Interfaces;
using SELTENIX.ERP.Mag.BO.Simple;

using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO.Simple
{
    public class konKontrahentDaneFKSimple : SELTENIX.ERP.Mag.Interfaces.IkonKontrahentDaneFKDal, IBusinessSimpleElement
    {
    	#region IBusinessElementSimple
    	#region Czêœæ WspóInterfacesolna
    	public System.Int64 IdKontrahenta { get; set; }
		public System.String RaksKontoOdbiorcy { get; set; }
		public System.String RaksKontoDostawcy { get; set; }
		/// <summary>
		/// Only the element constructor fills this; the interface constructor and
		/// CreateXElementForColumns do not touch it.
		/// </summary>
		public System.Nullable<System.Guid> IdKontrahentaUID;

		#endregion
		#region Definicja w³asnoœci dla tabel parentów i childów
		public konKontrahentSimple konKontrahent;
		#endregion
		#region Konstruktory
		public konKontrahentDaneFKSimple()
		{
		}
		public konKontrahentDaneFKSimple(IkonKontrahentDaneFK item)
		{
			IdKontrahenta = item.IdKontrahenta;
			RaksKontoOdbiorcy = item.RaksKontoOdbiorcy;
			RaksKontoDostawcy = item.RaksKontoDostawcy;

			// The parent is wrapped in a new konKontrahentSimple only when present; otherwise
			// konKontrahent stays null.
			if (item.konKontrahent != null)
			{
				konKontrahent = new konKontrahentSimple(item.konKontrahent);
			}

		}
		#region XML
		public konKontrahentDaneFKSimple(System.Xml.XmlNode node)
		{
			NumberFormatInfo nfi = new CultureInfo("en-US").NumberFormat;
			XmlNode tmpNode = null;
			XmlNodeList tmpNodeList = null;
			tmpNode = XmlHelper.GetChildWithName(node, "IdKontrahenta");
			// A missing element leaves the default 0, but an element with empty or non-numeric
			// text makes Int64.Parse throw FormatException.
			if (tmpNode != null)IdKontrahenta = Int64.Parse(tmpNode.InnerText, nfi);
			tmpNode = XmlHelper.GetChildWithName(node, "RaksKontoOdbiorcy");
			if (tmpNode != null)RaksKontoOdbiorcy = tmpNode.InnerText;
			tmpNode = XmlHelper.GetChildWithName(node, "RaksKontoDostawcy");
			if (tmpNode != null)RaksKontoDostawcy = tmpNode.InnerText;
			tmpNode = XmlHelper.GetChildWithName(node, "IdKontrahentaUID");
			// Empty or malformed text makes the Guid constructor throw FormatException.
			if (tmpNode != null)IdKontrahentaUID = new Guid(tmpNode.InnerText);
        }
		public konKontrahentDaneFKSimple(System.Xml.XmlNode node, string wersja)
		{
			NumberFormatInfo nfi = new CultureInfo("en-US").NumberFormat;
			String tmpNode = String.Empty;
			XmlNodeList tmpNodeList = null;
			tmpNode = XmlHelper.GetAttributeValue(node, "IdKontrahenta", false);
			// Here the values come from attributes of the same node, and any attribute that
			// GetAttributeValue returns as null leaves its property at the default.
			if (tmpNode != null)IdKontrahenta = Int64.Parse(tmpNode, nfi);
			tmpNode = XmlHelper.GetAttributeValue(node, "RaksKontoOdbiorcy", false);
			if (tmpNode != null)RaksKontoOdbiorcy = tmpNode;
			tmpNode = XmlHelper.GetAttributeValue(node, "RaksKontoDostawcy", false);
			if (tmpNode != null)RaksKontoDostawcy = tmpNode;
		}

        public XElement CreateXElementForColumns()
        {
            // A null string becomes an empty element, which the element constructor reads back as
            // an empty string, not null. For example, IdKontrahenta 5 with a null
            // RaksKontoOdbiorcy gives an IdKontrahenta element with text 5 and an empty
            // RaksKontoOdbiorcy element.
            XElement result = new XElement("konKontrahentDaneFK", new XElement("IdKontrahenta", this.IdKontrahenta),
					                                                      new XElement("RaksKontoOdbiorcy", this.RaksKontoOdbiorcy),
					                                                      new XElement("RaksKontoDostawcy", this.RaksKontoDostawcy)
							                                             );
            return result;
        }
		#endregion
		#endregion
		#endregion

	}
}
