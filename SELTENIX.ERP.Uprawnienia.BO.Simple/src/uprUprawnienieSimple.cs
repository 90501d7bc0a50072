/*
 * Holds a plain copy of a permission: its id, its name and the list of role-access entries that
 * use it. The interface-based constructor copies the fields and rebuilds that list, with each
 * entry pointing back to this copy. The XML constructors read only the id and name, from child
 * elements or from attributes, and CreateXElementForColumns writes only those two.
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
    public partial class uprUprawnienieSimple : IuprUprawnienieDal, IBusinessSimpleElement
    {
        #region Properties

        /// <summary>
        /// Null when the source has no DostepRolis collection; the XML constructors leave it null.
        /// </summary>
        public List<uprDostepRoliSimple> DostepRoliList;

        private int _uprUprawnienieIdUprawnienia;
        public int IdUprawnienia
        {
            get { return _uprUprawnienieIdUprawnienia; }
            set { _uprUprawnienieIdUprawnienia = value; }
        }

        private string _uprUprawnienieNazwa;
        public string Nazwa
        {
            get { return _uprUprawnienieNazwa; }
            set { _uprUprawnienieNazwa = value; }
        }

        #endregion

        #region Constructors

        public uprUprawnienieSimple()		{}
		
		/// <summary>
		/// Each access entry is built through KopiaSimple.DoListy, and its Uprawnienie link is set
		/// only after its constructor returns. All entries in the list therefore share this one
		/// copy.
		/// </summary>
		public uprUprawnienieSimple(IuprUprawnienie item)
		{
			this.IdUprawnienia = item.IdUprawnienia;
			this.Nazwa = item.Nazwa;
			
			if (item.DostepRolis != null)
			{
				this.DostepRoliList = new List<uprDostepRoliSimple>();
				foreach(IuprDostepRoli element in item.DostepRolis)
				{
			        uprDostepRoliSimple simpleElement = KopiaSimple.DoListy(() => new uprDostepRoliSimple(element));
                    simpleElement.Uprawnienie = this;


                    this.DostepRoliList.Add(simpleElement);
				}
			}
		}
		
		/// <summary>
		/// A missing element keeps the default, IdUprawnienia 0 and Nazwa null. An empty
		/// IdUprawnienia element makes Int32.Parse throw.
		/// </summary>
		public uprUprawnienieSimple(XmlNode node)
		{
			CultureInfo Culture = new CultureInfo("en-US");
			XmlNode nodeElement = null;
			XmlNodeList nodeList = null;
		
			nodeElement=XmlHelper.GetChildWithName(node,"IdUprawnienia");
			if (nodeElement!=null) IdUprawnienia = Int32.Parse(nodeElement.InnerText, Culture);

			nodeElement=XmlHelper.GetChildWithName(node,"Nazwa");
			if (nodeElement!=null) Nazwa = nodeElement.InnerText;

		}

		public uprUprawnienieSimple(XmlNode node, string wersja)
		{
			CultureInfo Culture = new CultureInfo("en-US");
			string propertyValue = String.Empty;
			XmlNodeList nodeList = null;

			propertyValue = XmlHelper.GetAttributeValue(node, "IdUprawnienia");
			if (propertyValue != null) IdUprawnienia = int.Parse(propertyValue, Culture);

			propertyValue = XmlHelper.GetAttributeValue(node, "Nazwa");
			if (propertyValue != null) Nazwa = propertyValue;
		}
		
		#endregion
		
		#region IBusinessSimpleElement
		
		/// <summary>
		/// A null Nazwa is written as an empty element, which the element-based constructor reads
		/// back as an empty string.
		/// </summary>
		public XElement CreateXElementForColumns()
		{
			XElement result;
			
			result=new XElement("uprUprawnienie",
				new XElement ("IdUprawnienia", this.IdUprawnienia),
				new XElement ("Nazwa", this.Nazwa));

			return result;
		}
		
		#endregion
		
    }
}
