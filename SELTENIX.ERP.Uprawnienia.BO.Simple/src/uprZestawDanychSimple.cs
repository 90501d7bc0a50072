/*
 * Holds a plain copy of a data set: its id, the id of its context, its name, query format and
 * filter, its synchronization id and last-modification time, and the list of its values. The
 * interface-based constructor copies the fields and rebuilds the value list, linking each value
 * back to this copy. The element-based XML constructor reads the five fields plus SUID and the
 * modification time; the attribute-based one reads only the five fields. CreateXElementForColumns
 * writes the five fields but neither the values nor the synchronization data.
 */
using SELTENIX.ERP.Uprawnienia.Interfaces;
using SELTENIX.Core.Interfaces;
using System.Xml;
using System;
using System.Globalization;
using System.Xml.Linq;
using System.Collections.Generic;


namespace SELTENIX.ERP.Uprawnienia.BO.Simple
{
    public partial class uprZestawDanychSimple : IuprZestawDanychDal, IBusinessSimpleElement, ISynchronizable
    {
        #region Properties

        /// <summary>
        /// Null unless the source has a value collection; the XML constructors leave it null.
        /// </summary>
        public List<uprWartoscZestawuDanychSimple> uprWartoscZestawuDanychList;

        private int _uprZestawDanychIdZestawuDanych;
        public int IdZestawuDanych
        {
            get { return _uprZestawDanychIdZestawuDanych; }
            set { _uprZestawDanychIdZestawuDanych = value; }
        }

        /// <summary>
        /// Not nullable, so a missing element or attribute leaves it 0, and it is always written as
        /// a number.
        /// </summary>
        private int _uprZestawDanychIdKontekstu;
        public int IdKontekstu
        {
            get { return _uprZestawDanychIdKontekstu; }
            set { _uprZestawDanychIdKontekstu = value; }
        }

        private string _uprZestawDanychNazwa;
        public string Nazwa
        {
            get { return _uprZestawDanychNazwa; }
            set { _uprZestawDanychNazwa = value; }
        }

        private string _uprZestawDanychFormatZapytania;
        public string FormatZapytania
        {
            get { return _uprZestawDanychFormatZapytania; }
            set { _uprZestawDanychFormatZapytania = value; }
        }

        private string _uprZestawDanychFiltr;
        public string Filtr
        {
            get { return _uprZestawDanychFiltr; }
            set { _uprZestawDanychFiltr = value; }
        }

        #endregion

        #region Constructors

        public uprZestawDanychSimple()		{}
		
		public uprZestawDanychSimple(IuprZestawDanych item)
		{
			this.IdZestawuDanych = item.IdZestawuDanych;
			this.IdKontekstu = item.IdKontekstu;
			this.Nazwa = item.Nazwa;
			this.FormatZapytania = item.FormatZapytania;
			this.Filtr = item.Filtr;
			
			if (item.uprWartoscZestawuDanychs != null)
			{
				this.uprWartoscZestawuDanychList = new List<uprWartoscZestawuDanychSimple>();
				foreach(IuprWartoscZestawuDanych element in item.uprWartoscZestawuDanychs)
				{
			        // Built by a direct constructor call, not through KopiaSimple.DoListy. The
			        // back-link is set only after the constructor returns, so the value's
			        // constructor cannot see its parent.
			        uprWartoscZestawuDanychSimple simpleElement = new uprWartoscZestawuDanychSimple(element);
                    simpleElement.uprZestawDanych = this;


                    this.uprWartoscZestawuDanychList.Add(simpleElement);
				}
			}
		}
		
		/// <summary>
		/// Missing elements keep their defaults. There is no length check, so an empty
		/// IdZestawuDanych, IdKontekstu, SUID or date element makes the parse throw. With the en-US
		/// culture, the text 15 gives 15.
		/// </summary>
		public uprZestawDanychSimple(XmlNode node)
		{
			CultureInfo Culture = new CultureInfo("en-US");
			XmlNode nodeElement = null;
			XmlNodeList nodeList = null;
		
			nodeElement=XmlHelper.GetChildWithName(node,"IdZestawuDanych");
			if (nodeElement!=null) IdZestawuDanych = Int32.Parse(nodeElement.InnerText, Culture);

			nodeElement=XmlHelper.GetChildWithName(node,"IdKontekstu");
			if (nodeElement!=null) IdKontekstu = Int32.Parse(nodeElement.InnerText, Culture);

			nodeElement=XmlHelper.GetChildWithName(node,"Nazwa");
			if (nodeElement!=null) Nazwa = nodeElement.InnerText;

			nodeElement=XmlHelper.GetChildWithName(node,"FormatZapytania");
			if (nodeElement!=null) FormatZapytania = nodeElement.InnerText;

			nodeElement=XmlHelper.GetChildWithName(node,"Filtr");
			if (nodeElement!=null) Filtr = nodeElement.InnerText;
			// The text must be in a form new Guid accepts; otherwise a FormatException stops the
			// whole construction.
			nodeElement = XmlHelper.GetChildWithName(node, "SUID");
			if (nodeElement != null) SUID = new Guid(nodeElement.InnerText);

			// Parsed with en-US rules, so a numeric date is read with the month before the day.
			nodeElement = XmlHelper.GetChildWithName(node, "DataOstatniejModyfikacji");
			if (nodeElement != null) DataOstatniejModyfikacji = DateTime.Parse(nodeElement.InnerText, Culture);

		}

		/// <summary>
		/// Reads the five fields from attributes, and SUID and DataOstatniejModyfikacji stay null.
		/// A field keeps its default when GetAttributeValue returns null, but an empty id attribute
		/// reaches int.Parse and throws.
		/// </summary>
		public uprZestawDanychSimple(XmlNode node, string wersja)
		{
			CultureInfo Culture = new CultureInfo("en-US");
			string propertyValue = String.Empty;
			XmlNodeList nodeList = null;

			propertyValue = XmlHelper.GetAttributeValue(node, "IdZestawuDanych");
			if (propertyValue != null) IdZestawuDanych = int.Parse(propertyValue, Culture);

			propertyValue = XmlHelper.GetAttributeValue(node, "IdKontekstu");
			if (propertyValue != null) IdKontekstu = int.Parse(propertyValue, Culture);

			propertyValue = XmlHelper.GetAttributeValue(node, "Nazwa");
			if (propertyValue != null) Nazwa = propertyValue;

			propertyValue = XmlHelper.GetAttributeValue(node, "FormatZapytania");
			if (propertyValue != null) FormatZapytania = propertyValue;

			propertyValue = XmlHelper.GetAttributeValue(node, "Filtr");
			if (propertyValue != null) Filtr = propertyValue;
		}
		
		#endregion
		
		#region IBusinessSimpleElement
		
		/// <summary>
		/// Null strings give empty elements, which the element-based constructor reads back as
		/// empty strings. A null Filtr, for example, comes back as an empty string.
		/// </summary>
		public XElement CreateXElementForColumns()
		{
			XElement result;
			
			result=new XElement("uprZestawDanych",
				new XElement ("IdZestawuDanych", this.IdZestawuDanych),
				new XElement ("IdKontekstu", this.IdKontekstu),
				new XElement ("Nazwa", this.Nazwa),
				new XElement ("FormatZapytania", this.FormatZapytania),
				new XElement ("Filtr", this.Filtr));

			return result;
		}
		
		#endregion
		
        #region ISynchronizable

        /// <summary>
        /// These stay null until the element-based constructor or a caller sets them; the
        /// interface-based constructor does not copy them.
        /// </summary>
        private Guid? _uprZestawDanychSUID;
        public Guid? SUID
        {
            get { return _uprZestawDanychSUID; }
            set { _uprZestawDanychSUID = value; }
        }

        private DateTime? _uprZestawDanychDataOstatniejModyfikacji;
        public DateTime? DataOstatniejModyfikacji
        {
            get { return _uprZestawDanychDataOstatniejModyfikacji; }
            set { _uprZestawDanychDataOstatniejModyfikacji = value; }
        }

        #endregion
    }
}
