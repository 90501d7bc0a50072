/*
 * Holds one finDrukBankowy record as plain properties, plus Guid keys and related account,
 * print-type and contractor records, and moves it between an IfinDrukBankowy object and XML. There
 * are three ways to fill it: copy from an IfinDrukBankowy, read child elements of an XmlNode, or
 * read attributes of an XmlNode. CreateXElementForColumns writes the scalar properties back as
 * child elements under the names the element-reading constructor looks up. Numbers are parsed with
 * en-US culture, so the result does not depend on the machine's culture.
 */
using System;
using System.Globalization;
using System.Xml.Serialization;
using System.Xml;
using System.Xml.Linq;

using SELTENIX.ERP.Mag.Interfaces;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO.Simple
{
    /// <summary>
    /// [finDrukBankowy]
    ///  
    ///</summary>
	public class finDrukBankowySimple: IBusinessSimpleElement, IfinDrukBankowyDal
	{
		/// <summary>
		/// Guid counterparts of the Do and Od account and contractor ids. Only the single-argument
		/// XmlNode constructor sets them, from child elements of the same names. Neither the copy
		/// constructor nor CreateXElementForColumns touches them.
		/// </summary>
		public System.Nullable<System.Guid> IdRachunkuDoUID;
		/// <summary>
		/// The five related-record fields are set only by the copy constructor, each as a new
		/// Simple copy. Both XML constructors and CreateXElementForColumns leave them out.
		/// </summary>
		public finRachunekBankowySimple finRachunekBankowyDo; 
		public System.Nullable<System.Guid> IdRachunkuOdUID;
		public finRachunekBankowySimple finRachunekBankowyOd; 
		public finTypDrukuBankowegoSimple finTypDrukuBankowego; 
		public System.Nullable<System.Guid> IdKontrahentaDoUID;
		public konKontrahentSimple konKontrahentDo; 
		public System.Nullable<System.Guid> IdKontrahentaOdUID;
		public konKontrahentSimple konKontrahentOd;

		#region ItemProperty
		long _IdDruku ;
		public long IdDruku 
		{
			get { return _IdDruku; }
			set { _IdDruku = value; }
		} 
		
		System.Nullable<long> _IdKontrahentaOd ;
		public System.Nullable<long> IdKontrahentaOd 
		{
			get { return _IdKontrahentaOd; }
			set { _IdKontrahentaOd = value; }
		} 
		
		System.Nullable<long> _IdRachunkuOd ;
		public System.Nullable<long> IdRachunkuOd 
		{
			get { return _IdRachunkuOd; }
			set { _IdRachunkuOd = value; }
		} 
		
		string _Nazwa ;
		public string Nazwa 
		{
			get { return _Nazwa; }
			set { _Nazwa = value; }
		} 
		
		string _NazwaOd ;
		public string NazwaOd 
		{
			get { return _NazwaOd; }
			set { _NazwaOd = value; }
		} 
		
		string _AdresOd ;
		public string AdresOd 
		{
			get { return _AdresOd; }
			set { _AdresOd = value; }
		} 
		
		System.Nullable<long> _IdKontrahentaDo ;
		public System.Nullable<long> IdKontrahentaDo 
		{
			get { return _IdKontrahentaDo; }
			set { _IdKontrahentaDo = value; }
		} 
		
		System.Nullable<long> _IdRachunkuDo ;
		public System.Nullable<long> IdRachunkuDo 
		{
			get { return _IdRachunkuDo; }
			set { _IdRachunkuDo = value; }
		} 
		
		string _NazwaDo ;
		public string NazwaDo 
		{
			get { return _NazwaDo; }
			set { _NazwaDo = value; }
		} 
		
		string _AdresDo ;
		public string AdresDo 
		{
			get { return _AdresDo; }
			set { _AdresDo = value; }
		} 
		
		System.Nullable<decimal> _Kwota ;
		public System.Nullable<decimal> Kwota 
		{
			get { return _Kwota; }
			set { _Kwota = value; }
		} 
		
		string _Tytul ;
		public string Tytul 
		{
			get { return _Tytul; }
			set { _Tytul = value; }
		} 
		
		System.Nullable<int> _IdTypuDruku ;
		public System.Nullable<int> IdTypuDruku 
		{
			get { return _IdTypuDruku; }
			set { _IdTypuDruku = value; }
		}
		#endregion ItemProperty

		#region IBusinessSimpleElement
        #region Konstruktory
        /// <summary>
        /// Konstruktor domyślny
        /// <para>Tworzy nowy i prawidłowo zainicjowany obiekt klasy</para>
        /// </summary>
        public finDrukBankowySimple() { }

        /// <summary>
        /// Konstruktor kopiuj¹cy
        /// <para>Tworzy nowy i prawidłowo zainicjowany obiekt klasy na podstawie obiektu źródłowego</para>
        /// </summary>
        /// <param name="item">Obiekt źródłowy z którego dane są przenoszone do nowe tworzonego obiektu.</param>
        public finDrukBankowySimple(IfinDrukBankowy item)
        {
			// Scalar values are copied as they are. Each related record that is not null is
			// wrapped in a new Simple instance through that type's own copy constructor, so this
			// object never holds the source's related objects themselves. Any related record that
			// is null leaves its field null. A null item throws NullReferenceException on the
			// first read.
			IdDruku = item.IdDruku;
			IdKontrahentaOd = item.IdKontrahentaOd;
			IdRachunkuOd = item.IdRachunkuOd;
			Nazwa = item.Nazwa;
			NazwaOd = item.NazwaOd;
			AdresOd = item.AdresOd;
			IdKontrahentaDo = item.IdKontrahentaDo;
			IdRachunkuDo = item.IdRachunkuDo;
			NazwaDo = item.NazwaDo;
			AdresDo = item.AdresDo;
			Kwota = item.Kwota;
			Tytul = item.Tytul;
			IdTypuDruku = item.IdTypuDruku;
			if(item.finRachunekBankowyDo != null)
			{
				finRachunekBankowyDo = new finRachunekBankowySimple(item.finRachunekBankowyDo); 
			}
			if(item.finRachunekBankowyOd != null)
			{
				finRachunekBankowyOd = new finRachunekBankowySimple(item.finRachunekBankowyOd); 
			}
			if(item.finTypDrukuBankowego != null)
			{
				finTypDrukuBankowego = new finTypDrukuBankowegoSimple(item.finTypDrukuBankowego); 
			}
			if(item.konKontrahentDo != null)
			{
				konKontrahentDo = new konKontrahentSimple(item.konKontrahentDo); 
			}
			if(item.konKontrahentOd != null)
			{
				konKontrahentOd = new konKontrahentSimple(item.konKontrahentOd); 
			}
        }

        /// <summary>
        /// Konstruktor wczytuj¹cy element z prekazanego wêz³a
        /// </summary>
        /// <param name="node">Wêze³ z którego nale¿y wczytaæ dane</param>
        public finDrukBankowySimple(System.Xml.XmlNode node)
        {
            // Fixing en-US makes the dot the decimal separator whatever the thread culture is, so
            // a Kwota of "1234.50" always parses to 1234.50.
            CultureInfo ci = new CultureInfo("en-US");
            XmlNode currNode = null;
            
            // A missing child leaves the property at its default: 0 for IdDruku, null for the
            // nullable fields. An empty child leaves a nullable field null; any other child that
            // is empty or not a number throws FormatException.
            currNode = XmlHelper.GetChildWithName(node, "IdDruku");
            if (currNode != null) IdDruku = long.Parse(currNode.InnerText, ci);

            currNode = XmlHelper.GetChildWithName(node, "IdKontrahentaOd");
            if (currNode != null && currNode.InnerText.Length > 0) IdKontrahentaOd = long.Parse(currNode.InnerText, ci);

            currNode = XmlHelper.GetChildWithName(node, "IdRachunkuOd");
            if (currNode != null && currNode.InnerText.Length > 0) IdRachunkuOd = long.Parse(currNode.InnerText, ci);

            currNode = XmlHelper.GetChildWithName(node, "Nazwa");
            if (currNode != null) Nazwa = currNode.InnerText;

            currNode = XmlHelper.GetChildWithName(node, "NazwaOd");
            if (currNode != null) NazwaOd = currNode.InnerText;

            currNode = XmlHelper.GetChildWithName(node, "AdresOd");
            if (currNode != null) AdresOd = currNode.InnerText;

            currNode = XmlHelper.GetChildWithName(node, "IdKontrahentaDo");
            if (currNode != null && currNode.InnerText.Length > 0) IdKontrahentaDo = long.Parse(currNode.InnerText, ci);

            currNode = XmlHelper.GetChildWithName(node, "IdRachunkuDo");
            if (currNode != null && currNode.InnerText.Length > 0) IdRachunkuDo = long.Parse(currNode.InnerText, ci);

            currNode = XmlHelper.GetChildWithName(node, "NazwaDo");
            if (currNode != null) NazwaDo = currNode.InnerText;

            currNode = XmlHelper.GetChildWithName(node, "AdresDo");
            if (currNode != null) AdresDo = currNode.InnerText;

            currNode = XmlHelper.GetChildWithName(node, "Kwota");
            // decimal.Parse with only a format provider allows thousands separators, so under
            // en-US "1234,50" is read as 123450 rather than rejected. The long.Parse and int.Parse
            // calls here do not allow separators and throw on such text.
            if (currNode != null && currNode.InnerText.Length > 0) Kwota = decimal.Parse(currNode.InnerText, ci);

            currNode = XmlHelper.GetChildWithName(node, "Tytul");
            if (currNode != null) Tytul = currNode.InnerText;

            currNode = XmlHelper.GetChildWithName(node, "IdTypuDruku");
            if (currNode != null && currNode.InnerText.Length > 0) IdTypuDruku = int.Parse(currNode.InnerText, ci);

			// The Guid children get no length check, unlike the nullable numbers. An empty child
			// reaches the Guid constructor, which throws FormatException.
			currNode = XmlHelper.GetChildWithName(node, "IdRachunkuDoUID");
			if (currNode != null) IdRachunkuDoUID = new Guid(currNode.InnerText);
            currNode = XmlHelper.GetChildWithName(node, "IdRachunkuOdUID");
			if (currNode != null) IdRachunkuOdUID = new Guid(currNode.InnerText);
            currNode = XmlHelper.GetChildWithName(node, "IdKontrahentaDoUID");
			if (currNode != null) IdKontrahentaDoUID = new Guid(currNode.InnerText);
            currNode = XmlHelper.GetChildWithName(node, "IdKontrahentaOdUID");
			if (currNode != null) IdKontrahentaOdUID = new Guid(currNode.InnerText);
        }

        /// <summary>
        /// Konstruktor wczytuj¹cy w postaci okrojonej element z prekazanego wêz³a
        /// </summary>
        /// <param name="node">Wêze³ z którego nale¿y wczytaæ dane</param>
        public finDrukBankowySimple(System.Xml.XmlNode node, string wersja)
        {
            // Reads the same thirteen scalar properties as the element-reading constructor, but
            // from attributes of node. Guid keys and related records are not read. A null value
            // from GetAttributeValue leaves the property at its default.
            CultureInfo ci = new CultureInfo("en-US");
            string currNode = string.Empty;
            
            currNode = XmlHelper.GetAttributeValue(node, "IdDruku", false);
            if (currNode!=null) IdDruku = long.Parse(currNode, ci);

            // There is no length check here. An empty attribute value for a numeric field goes
            // straight to Parse and throws FormatException, whereas the element-reading
            // constructor would leave that field null.
            currNode = XmlHelper.GetAttributeValue(node, "IdKontrahentaOd", false);
            if (currNode!=null) IdKontrahentaOd = long.Parse(currNode, ci);

            currNode = XmlHelper.GetAttributeValue(node, "IdRachunkuOd", false);
            if (currNode!=null) IdRachunkuOd = long.Parse(currNode, ci);

            currNode = XmlHelper.GetAttributeValue(node, "Nazwa", false);
            if (currNode!=null) Nazwa = currNode;

            currNode = XmlHelper.GetAttributeValue(node, "NazwaOd", false);
            if (currNode!=null) NazwaOd = currNode;

            currNode = XmlHelper.GetAttributeValue(node, "AdresOd", false);
            if (currNode!=null) AdresOd = currNode;

            currNode = XmlHelper.GetAttributeValue(node, "IdKontrahentaDo", false);
            if (currNode!=null) IdKontrahentaDo = long.Parse(currNode, ci);

            currNode = XmlHelper.GetAttributeValue(node, "IdRachunkuDo", false);
            if (currNode!=null) IdRachunkuDo = long.Parse(currNode, ci);

            currNode = XmlHelper.GetAttributeValue(node, "NazwaDo", false);
            if (currNode!=null) NazwaDo = currNode;

            currNode = XmlHelper.GetAttributeValue(node, "AdresDo", false);
            if (currNode!=null) AdresDo = currNode;

            currNode = XmlHelper.GetAttributeValue(node, "Kwota", false);
            if (currNode!=null) Kwota = decimal.Parse(currNode, ci);

            currNode = XmlHelper.GetAttributeValue(node, "Tytul", false);
            if (currNode!=null) Tytul = currNode;

            currNode = XmlHelper.GetAttributeValue(node, "IdTypuDruku", false);
            if (currNode!=null) IdTypuDruku = int.Parse(currNode, ci);

        }

        #endregion Konstruktory

        #region METODY

        /// <summary>
        /// Builds a finDrukBankowy element with one child per scalar property, in declaration order
        /// and under the names the single-argument XmlNode constructor reads. A null nullable
        /// number or string becomes an empty element. Read back, a nullable number becomes null
        /// again, but a null string comes back as an empty string. Kwota is written in XmlConvert
        /// form with a dot, for example 1234.5, which the en-US parse accepts.
        /// </summary>
        public XElement CreateXElementForColumns()
        {
            XElement xeMain = new XElement("finDrukBankowy",
				new XElement("IdDruku", IdDruku)
				,new XElement("IdKontrahentaOd", IdKontrahentaOd)
				,new XElement("IdRachunkuOd", IdRachunkuOd)
				,new XElement("Nazwa", Nazwa)
				,new XElement("NazwaOd", NazwaOd)
				,new XElement("AdresOd", AdresOd)
				,new XElement("IdKontrahentaDo", IdKontrahentaDo)
				,new XElement("IdRachunkuDo", IdRachunkuDo)
				,new XElement("NazwaDo", NazwaDo)
				,new XElement("AdresDo", AdresDo)
				,new XElement("Kwota", Kwota)
				,new XElement("Tytul", Tytul)
				,new XElement("IdTypuDruku", IdTypuDruku)
			);

            return xeMain;
        }

        #endregion METODY
        #endregion IBusinessSimpleElement
    }
}
