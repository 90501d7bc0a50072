/*
 * Holds one towPozycjaTabeliCenDlaGrupy row: IdPozycji and IdTabeli, the optional IdGrupy,
 * IdTypuCeny and Rabat, and the towGrupaTowaru, towTabelaCen and towTypCeny parents. The interface
 * constructor copies the values and wraps whichever parents are present. The XmlNode constructor
 * reads child elements and treats empty optional elements as null, while the attribute constructor
 * reads the same values from attributes. CreateXElementForColumns writes the five column values in
 * a form the XmlNode constructor can read back.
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
    public class towPozycjaTabeliCenDlaGrupySimple : SELTENIX.ERP.Mag.Interfaces.ItowPozycjaTabeliCenDlaGrupyDal, IBusinessSimpleElement
    {
    	#region IBusinessElementSimple
    	#region Czêœæ WspóInterfacesolna
    	public System.Int64 IdPozycji { get; set; }
        public System.Int32 IdTabeli { get; set; }
        public System.Nullable<int> IdGrupy { get; set; }
        /// <summary>
        /// IdGrupyUID and IdTypuCenyUID are set only by the element constructor and are not written
        /// by CreateXElementForColumns.
        /// </summary>
        public System.Nullable<System.Guid> IdGrupyUID;
        public System.Nullable<int> IdTypuCeny { get; set; }
        public System.Nullable<System.Guid> IdTypuCenyUID;
        public System.Nullable<decimal> Rabat { get; set; }

		#endregion
		#region Definicja w³asnoœci dla tabel parentów i childów
		public towGrupaTowaruSimple towGrupaTowaru;
        public towTabelaCenSimple towTabelaCen;
        public towTypCenySimple towTypCeny;
        #endregion
        #region Konstruktory
        public towPozycjaTabeliCenDlaGrupySimple()
        {
        }

        public towPozycjaTabeliCenDlaGrupySimple(ItowPozycjaTabeliCenDlaGrupy item)
        {
        	IdPozycji = item.IdPozycji;
        	IdTabeli = item.IdTabeli;
        	IdGrupy = item.IdGrupy;
        	IdTypuCeny = item.IdTypuCeny;
        	Rabat = item.Rabat;
        	// Each parent is wrapped on its own. A null parent leaves its field null even when the
        	// id copied above holds a value.
        	if (item.towGrupaTowaru != null)
        	{
				towGrupaTowaru = new towGrupaTowaruSimple(item.towGrupaTowaru);
			}
        	if (item.towTabelaCen != null)
        	{
				towTabelaCen = new towTabelaCenSimple(item.towTabelaCen);
			}
        	if (item.towTypCeny != null)
        	{
				towTypCeny = new towTypCenySimple(item.towTypCeny);
			}
        }

        public towPozycjaTabeliCenDlaGrupySimple(System.Xml.XmlNode node)
		{
			NumberFormatInfo nfi = new CultureInfo("en-US").NumberFormat;
			XmlNode tmpNode = null;
			XmlNodeList tmpNodeList = null;
			tmpNode = XmlHelper.GetChildWithName(node, "IdPozycji");
			// The required ids are parsed whenever the element exists, so an empty element throws
			// FormatException instead of counting as absent.
			if (tmpNode != null)IdPozycji = Int64.Parse(tmpNode.InnerText, nfi);
			tmpNode = XmlHelper.GetChildWithName(node, "IdTabeli");
			if (tmpNode != null)IdTabeli = Int32.Parse(tmpNode.InnerText, nfi);
			tmpNode = XmlHelper.GetChildWithName(node, "IdGrupy");
			// A missing or empty element leaves the value null.
			if (tmpNode != null && tmpNode.InnerText.Length > 0)IdGrupy = Int32.Parse(tmpNode.InnerText, nfi);
			tmpNode = XmlHelper.GetChildWithName(node, "IdTypuCeny");
			if (tmpNode != null && tmpNode.InnerText.Length > 0)IdTypuCeny = Int32.Parse(tmpNode.InnerText, nfi);
			tmpNode = XmlHelper.GetChildWithName(node, "Rabat");
			// Rabat is parsed with en-US rules and NumberStyles.Number. Text 12.5 gives 12.5,
			// while 12,5 takes the comma as a thousands separator and gives 125.
			if (tmpNode != null && tmpNode.InnerText.Length > 0)Rabat = decimal.Parse(tmpNode.InnerText, nfi);
			tmpNode = XmlHelper.GetChildWithName(node, "IdGrupyUID");
			// Unlike the nullable ids above, an empty UID element is not skipped, and the Guid
			// constructor throws FormatException.
			if (tmpNode != null)IdGrupyUID = new Guid(tmpNode.InnerText);
			tmpNode = XmlHelper.GetChildWithName(node, "IdTypuCenyUID");
			if (tmpNode != null)IdTypuCenyUID = new Guid(tmpNode.InnerText);
        }
		public towPozycjaTabeliCenDlaGrupySimple(System.Xml.XmlNode node, string wersja)
		{
			NumberFormatInfo nfi = new CultureInfo("en-US").NumberFormat;
			String tmpNode = String.Empty;
			XmlNodeList tmpNodeList = null;
			tmpNode = XmlHelper.GetAttributeValue(node, "IdPozycji", false);
			if (tmpNode != null)IdPozycji = Int64.Parse(tmpNode, nfi);
			tmpNode = XmlHelper.GetAttributeValue(node, "IdTabeli", false);
			if (tmpNode != null)IdTabeli = Int32.Parse(tmpNode, nfi);
			tmpNode = XmlHelper.GetAttributeValue(node, "IdGrupy", false);
			// Any non-null attribute value is parsed, so these nullable properties stay null only
			// when GetAttributeValue returns null.
			if (tmpNode != null)IdGrupy = Int32.Parse(tmpNode, nfi);
			tmpNode = XmlHelper.GetAttributeValue(node, "IdTypuCeny", false);
			if (tmpNode != null)IdTypuCeny = Int32.Parse(tmpNode, nfi);
			tmpNode = XmlHelper.GetAttributeValue(node, "Rabat", false);
			if (tmpNode != null)Rabat = decimal.Parse(tmpNode, nfi);
		}

        #endregion

		#region Konwersje
		/// <summary>
		/// A null IdGrupy, IdTypuCeny or Rabat still produces an empty element, which the
		/// element-based constructor reads back as null.
		/// </summary>
		public XElement CreateXElementForColumns()
        {
            // XElement formats the numbers culture-invariantly; for example, Rabat 12.5 is written
            // as 12.5, which matches the en-US parsing on the way back. The parent objects are not
            // included.
            XElement result = new XElement("towPozycjaTabeliCenDlaGrupy", new XElement("IdPozycji", this.IdPozycji),
					                                                      new XElement("IdTabeli", this.IdTabeli),
					                                                      new XElement("IdGrupy", this.IdGrupy),
					                                                      new XElement("IdTypuCeny", this.IdTypuCeny),
					                                                      new XElement("Rabat", this.Rabat)
							                                             );
            return result;
        }
		#endregion
		#endregion
	}
}
