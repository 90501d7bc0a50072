using System;
using SELTENIX.ERP.Sta.Interfaces;
using System.Xml;
using SELTENIX.Core.Interfaces;
using System.Xml.Linq;
using System.Globalization;
using System.Xml.XPath;

namespace SELTENIX.ERP.Sta.BO.Simple
{
    #region staKomentarzSimple
    /// <summary>
    /// Flat copy of a status comment. Its columns travel as XML either as child elements or as
    /// attributes, and the two linked records are optional snapshots.
    /// </summary>
    public class staKomentarzSimple : IstaKomentarzDal, IBusinessSimpleElement
    {
        #region Field Members
        /// <summary>
        /// Klucz główny 
        /// </summary>
        private long _IdKomentarza;

        /// <summary>
        /// Identyfikator wykorzystany do zapisania historii lub nie. Jeżeli null, to znaczy, że nie został zapisany w historii, jeżeli wypełniony identyfikatorem , można wyszukać w tabeli sta.staStatusHistoria odpowiedni rekord historii
        /// </summary>
        private System.Nullable<long> _Id;

        /// <summary>
        /// POLE NIEWYKORZYSTYWANE, W WERSJI PRODUKCYJNEJ POLE BĘDZIE USUNIĘTE
        /// </summary>
        private System.Nullable<long> _IdHistorii;

        /// <summary>
        /// Data dodania rekordu
        /// </summary>
        private System.Nullable<System.DateTime> _Data;

        /// <summary>
        /// Wartość wpisana przez użytkownika zawierająca uwagi odnośnie obecnego statusu
        /// </summary>
        private string _Komentarz;

        /// <summary>
        /// Identyfikator użytkownika, który dodał komentarz
        /// </summary>
        private System.Nullable<int> _IdUzytkownika;
        #endregion Field Members

        public staStatusHistoriaSimple staStatusHistoria = null;
		public staStatusRekorduSimple staStatusRekordu = null;

		#region Properties

		/// <summary>
		/// Klucz główny 
		/// </summary>
		public long IdKomentarza

		{
			get { return this._IdKomentarza; }
			set { this._IdKomentarza = value; }
		}

		/// <summary>
		/// Identyfikator wykorzystany do zapisania historii lub nie. Jeżeli null, to znaczy, że nie został zapisany w historii, jeżeli wypełniony identyfikatorem , można wyszukać w tabeli sta.staStatusHistoria odpowiedni rekord historii
		/// </summary>
		public System.Nullable<long> Id

		{
			get { return this._Id; }
			set { this._Id = value; }
		}

		/// <summary>
		/// POLE NIEWYKORZYSTYWANE, W WERSJI PRODUKCYJNEJ POLE BĘDZIE USUNIĘTE
		/// </summary>
		public System.Nullable<long> IdHistorii

		{
			get { return this._IdHistorii; }
			set { this._IdHistorii = value; }
		}

		/// <summary>
		/// Data dodania rekordu
		/// </summary>
		public System.Nullable<System.DateTime> Data

		{
			get { return this._Data; }
			set { this._Data = value; }
		}

		/// <summary>
		/// Wartość wpisana przez użytkownika zawierająca uwagi odnośnie obecnego statusu
		/// </summary>
		public string Komentarz

		{
			get { return this._Komentarz; }
			set { this._Komentarz = value; }
		}

		/// <summary>
		/// Identyfikator użytkownika, który dodał komentarz
		/// </summary>
		public System.Nullable<int> IdUzytkownika

		{
			get { return this._IdUzytkownika; }
			set { this._IdUzytkownika = value; }
		}
		#endregion

		#region Construtors
        public staKomentarzSimple() { }
        /// <summary>
        /// Copies every column from the source. The linked history and record-status objects are
        /// wrapped in new Simple objects only when present and this copy is not built into a list
        /// of one of them (that copy sets the link); otherwise they stay null.
        /// </summary>
        public staKomentarzSimple(IstaKomentarz item)
        {
        	IdKomentarza = item.IdKomentarza;
        	Id = item.Id;
        	IdHistorii = item.IdHistorii;
        	Data = item.Data;
        	Komentarz = item.Komentarz;
        	IdUzytkownika = item.IdUzytkownika;
        	if(item.staStatusHistoria != null && !KopiaSimple.WLiscie)
        	{
        		staStatusHistoria = new staStatusHistoriaSimple(item.staStatusHistoria);
        	}
        	if(item.staStatusRekordu != null && !KopiaSimple.WLiscie)
        	{
        		staStatusRekordu = new staStatusRekorduSimple(item.staStatusRekordu);
        	}
        }
        /// <summary>
        /// Reads columns from child elements named after the properties. A missing element leaves
        /// the field at its default (0 or null). An element with empty text leaves a nullable
        /// column null.
        /// </summary>
        public staKomentarzSimple(XmlNode node)
        {
		 // The fixed en-US culture keeps '.' as the decimal separator and month-before-day date
		 // order whatever the thread culture is, so the same text parses the same on every
		 // machine.
		 System.Globalization.CultureInfo provider = new CultureInfo("en-US");
		 XmlNode childNode = null;
		 XmlNodeList nodeList = null;
           childNode =  XmlHelper.GetChildWithName(node, "IdKomentarza");
            if (childNode != null)
              IdKomentarza = Int64.Parse(childNode.InnerText, provider) ;
           childNode =  XmlHelper.GetChildWithName(node, "Id");
            if (childNode != null && !string.IsNullOrEmpty(childNode.InnerText))
              Id = Int64.Parse(childNode.InnerText, provider) ;
           childNode =  XmlHelper.GetChildWithName(node, "IdHistorii");
            if (childNode != null && !string.IsNullOrEmpty(childNode.InnerText))
              IdHistorii = Int64.Parse(childNode.InnerText, provider) ;
           // DateTime.Parse also accepts the ISO 8601 text that CreateXElementForColumns writes
           // for this column.
           childNode =  XmlHelper.GetChildWithName(node, "Data");
            if (childNode != null && !string.IsNullOrEmpty(childNode.InnerText))
              Data = DateTime.Parse(childNode.InnerText, provider) ;
           // Komentarz is taken as raw text, so an empty element gives an empty string, not null.
           childNode =  XmlHelper.GetChildWithName(node, "Komentarz");
            if (childNode != null)
              Komentarz = childNode.InnerText;
           childNode =  XmlHelper.GetChildWithName(node, "IdUzytkownika");
            if (childNode != null && !string.IsNullOrEmpty(childNode.InnerText))
              IdUzytkownika = Int32.Parse(childNode.InnerText, provider) ;
        }
        /// <summary>
        /// Reads the same columns from attributes of the node itself. A null attribute value leaves
        /// that column untouched.
        /// </summary>
        public staKomentarzSimple(XmlNode node, string wersja)
        {
		 System.Globalization.CultureInfo provider = new CultureInfo("en-US");
		 string att = string.Empty;
		 XmlNodeList nodeList = null;
           att =  XmlHelper.GetAttributeValue(node, "IdKomentarza", false);
            if (att != null)
              IdKomentarza = Int64.Parse(att, provider) ;
           att =  XmlHelper.GetAttributeValue(node, "Id", false);
            if (att != null)
              Id = Int64.Parse(att, provider) ;
           att =  XmlHelper.GetAttributeValue(node, "IdHistorii", false);
            if (att != null)
              IdHistorii = Int64.Parse(att, provider) ;
           att =  XmlHelper.GetAttributeValue(node, "Data", false);
            if (att != null)
              Data = DateTime.Parse(att, provider) ;
           att =  XmlHelper.GetAttributeValue(node, "Komentarz", false);
            if (att != null)
              Komentarz = att;
           att =  XmlHelper.GetAttributeValue(node, "IdUzytkownika", false);
            if (att != null)
              IdUzytkownika = Int32.Parse(att, provider) ;
        }
        /// <summary>
        /// Exports only the six columns, in a fixed order, under an element named staKomentarz;
        /// linked objects are not written. A null value produces an empty element, and Data is
        /// written in XmlConvert's ISO 8601 form.
        /// </summary>
        public XElement CreateXElementForColumns()
        {
            System.Xml.Linq.XName xName = "staKomentarz";
            XElement element =
            new XElement(xName,
		        new XElement("IdKomentarza", IdKomentarza)
		        ,new XElement("Id", Id)
		        ,new XElement("IdHistorii", IdHistorii)
		        ,new XElement("Data", Data)
		        ,new XElement("Komentarz", Komentarz)
		        ,new XElement("IdUzytkownika", IdUzytkownika)
                );
            return element;
        }
        #endregion
    }
    #endregion

}
