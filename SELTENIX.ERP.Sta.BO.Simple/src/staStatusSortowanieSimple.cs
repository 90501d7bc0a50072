using System;
using SELTENIX.ERP.Sta.Interfaces;
using System.Xml;
using SELTENIX.Core.Interfaces;
using System.Xml.Linq;
using System.Globalization;
using System.Xml.XPath;

namespace SELTENIX.ERP.Sta.BO.Simple
{
    #region staStatusSortowanieSimple
    /// <summary>
    /// Per-table sort entry for one status. Sortowanie sets the status's position in that table's
    /// status list.
    /// </summary>
    public class staStatusSortowanieSimple : IstaStatusSortowanieDal, IBusinessSimpleElement
    {
        #region Field Members
        /// <summary>
        /// Identyfikator rekordu w tabeli, do której jest dowiązana relacja
        /// </summary>
        private long _IdTabeli;

        /// <summary>
        /// Identyfikator statusu, dla którego jest ustawione sortowanie
        /// </summary>
        private long _IdStatusu;

        /// <summary>
        /// Wartość sortowania - decyduje o kolejności wyświetlania listy w tabeli statusów
        /// </summary>
        private decimal _Sortowanie;
        #endregion Field Members

        /// <summary>
        /// Set only from an IdStatusuUID child element; the attribute constructor and
        /// CreateXElementForColumns leave it out.
        /// </summary>
        public System.Nullable<System.Guid> IdStatusuUID = null;
		public staStatusSimple staStatus = null;

		#region Properties

		/// <summary>
		/// Identyfikator rekordu w tabeli, do której jest dowiązana relacja
		/// </summary>
		public long IdTabeli

		{
			get { return this._IdTabeli; }
			set { this._IdTabeli = value; }
		}

		/// <summary>
		/// Identyfikator statusu, dla którego jest ustawione sortowanie
		/// </summary>
		public long IdStatusu

		{
			get { return this._IdStatusu; }
			set { this._IdStatusu = value; }
		}

		/// <summary>
		/// Wartość sortowania - decyduje o kolejności wyświetlania listy w tabeli statusów
		/// </summary>
		public decimal Sortowanie

		{
			get { return this._Sortowanie; }
			set { this._Sortowanie = value; }
		}
		#endregion

		#region Construtors
        public staStatusSortowanieSimple() { }
        /// <summary>
        /// Copies the three columns. The linked status is wrapped in a new staStatusSimple only
        /// when present and this copy is not built into that status's list (that copy sets the
        /// link).
        /// </summary>
        public staStatusSortowanieSimple(IstaStatusSortowanie item)
        {
        	IdTabeli = item.IdTabeli;
        	IdStatusu = item.IdStatusu;
        	Sortowanie = item.Sortowanie;
        	if(item.staStatus != null && !KopiaSimple.WLiscie)
        	{
        		staStatus = new staStatusSimple(item.staStatus);
        	}
        }
        /// <summary>
        /// Missing elements keep the default 0. Empty text makes Parse throw. With en-US,
        /// Decimal.Parse reads "2.5" as 2.5 regardless of the thread culture.
        /// </summary>
        public staStatusSortowanieSimple(XmlNode node)
        {
		 System.Globalization.CultureInfo provider = new CultureInfo("en-US");
		 XmlNode childNode = null;
		 XmlNodeList nodeList = null;
           childNode =  XmlHelper.GetChildWithName(node, "IdTabeli");
            if (childNode != null)
              IdTabeli = Int64.Parse(childNode.InnerText, provider) ;
           childNode =  XmlHelper.GetChildWithName(node, "IdStatusu");
            if (childNode != null)
              IdStatusu = Int64.Parse(childNode.InnerText, provider) ;
           childNode =  XmlHelper.GetChildWithName(node, "Sortowanie");
            if (childNode != null)
              Sortowanie = Decimal.Parse(childNode.InnerText, provider) ;
           // The Guid constructor takes no culture and throws FormatException on text that is not
           // a GUID.
           childNode =  XmlHelper.GetChildWithName(node, "IdStatusuUID");
            if (childNode != null)
              IdStatusuUID = new Guid(childNode.InnerText);
        }
        public staStatusSortowanieSimple(XmlNode node, string wersja)
        {
		 System.Globalization.CultureInfo provider = new CultureInfo("en-US");
		 string att = string.Empty;
		 XmlNodeList nodeList = null;
           att =  XmlHelper.GetAttributeValue(node, "IdTabeli", false);
            if (att != null)
              IdTabeli = Int64.Parse(att, provider) ;
           att =  XmlHelper.GetAttributeValue(node, "IdStatusu", false);
            if (att != null)
              IdStatusu = Int64.Parse(att, provider) ;
           att =  XmlHelper.GetAttributeValue(node, "Sortowanie", false);
            if (att != null)
              Sortowanie = Decimal.Parse(att, provider) ;
        }
        /// <summary>
        /// All three columns are non-nullable, so each element always carries a value. XmlConvert
        /// writes the decimal with a '.' separator, which matches the en-US parse.
        /// </summary>
        public XElement CreateXElementForColumns()
        {
            System.Xml.Linq.XName xName = "staStatusSortowanie";
            XElement element =
            new XElement(xName,
		        new XElement("IdTabeli", IdTabeli)
		        ,new XElement("IdStatusu", IdStatusu)
		        ,new XElement("Sortowanie", Sortowanie)
                );
            return element;
        }
        #endregion
    }
    #endregion

}
