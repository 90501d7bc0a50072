/*
 * Holds one delivery-method dictionary entry: a numeric id, a name, a description and, for
 * synchronization, a SUID and a last-modification time. Built from an IsloSposobDostawy, it also
 * wraps that entry's orders into hanZamowienieSimple objects that point back to it. The XML
 * constructors fill only the scalar values. CreateXElementForColumns writes only the three column
 * values.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Xml;
using System.Globalization;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.Interfaces;

namespace SELTENIX.ERP.Mag.BO.Simple
{
    public class sloSposobDostawySimple : IsloSposobDostawyDal, IBusinessSimpleElement, ISynchronizable
	{
		#region IsloSposobDostawyDal Members

		  
		#region IsloSposobDostawyDal Members


		private int _IdSposobu;
		public int IdSposobu
		{
			get { return _IdSposobu; }
			set { _IdSposobu = value; }
		}

		private string _Nazwa;
		public string Nazwa
		{
			get { return _Nazwa; }
			set { _Nazwa = value; }
		}

		private string _Opis;
		public string Opis
		{
			get { return _Opis; }
			set { _Opis = value; }
		}
		#endregion


		#endregion


		/// <summary>
		/// Null unless the copy constructor found a non-null order collection on its source;
		/// neither XML constructor fills it.
		/// </summary>
		public List<hanZamowienieSimple> hanZamowienieList;

		public sloSposobDostawySimple()
		{
			
		}

		public sloSposobDostawySimple(IsloSposobDostawy item)
		{
			  
			this.IdSposobu = ((IsloSposobDostawyDal)item).IdSposobu;
			  
			this.Nazwa = ((IsloSposobDostawyDal)item).Nazwa;
			 
			this.Opis = ((IsloSposobDostawyDal)item).Opis;
    
              
			// Each wrapped order gets a back-reference to this instance, so the objects form a
			// cycle. Code that walks from entry to orders and back must stop on its own. When the
			// source has no collection, the list stays null rather than empty.
			if(item.hanZamowienies != null) {
				this.hanZamowienieList = new List<hanZamowienieSimple>();
				foreach(IhanZamowienie childItem in item.hanZamowienies)
				{
					hanZamowienieSimple tmpChild = new hanZamowienieSimple(childItem);
					tmpChild.sloSposobDostawy = this;
						hanZamowienieList.Add(tmpChild);
			}
				}
		}


		public sloSposobDostawySimple(XmlNode node)
		{
			CultureInfo ci = new CultureInfo("en-US");
			XmlNode node2 = null;
			XmlNodeList nodesList = null;
			

			node2 = XmlHelper.GetChildWithName(node, "IdSposobu");
			if(node2 != null)
				this.IdSposobu = int.Parse(node2.InnerText, ci);

			node2 = XmlHelper.GetChildWithName(node, "Nazwa");
			if(node2 != null)
				this.Nazwa = node2.InnerText;

			node2 = XmlHelper.GetChildWithName(node, "Opis");
			if(node2 != null)
				this.Opis = node2.InnerText;


			// SUID and the modification time come only from the child-element form. new Guid
			// throws FormatException on malformed text, and the date is parsed by en-US rules,
			// with month before day.
			node2 = XmlHelper.GetChildWithName(node, "SUID");
			if(node2 != null)
				this.SUID = new Guid(node2.InnerText);
			node2 = XmlHelper.GetChildWithName(node, "DataOstatniejModyfikacji");
			if(node2 != null)
				this.DataOstatniejModyfikacji = DateTime.Parse(node2.InnerText, ci);
		}


		/// <summary>
		/// The attribute form reads only the three columns, so SUID and DataOstatniejModyfikacji
		/// stay null here.
		/// </summary>
		public sloSposobDostawySimple(XmlNode node, string wersja)
		{
			CultureInfo ci = new CultureInfo("en-US");
			string attr = string.Empty;
			XmlNodeList nodesList = null;
			

			attr = XmlHelper.GetAttributeValue(node, "IdSposobu", false);
			if(attr != null)
				this.IdSposobu = int.Parse(attr, ci);
			attr = XmlHelper.GetAttributeValue(node, "Nazwa", false);
			if(attr != null)
				this.Nazwa = attr;
			attr = XmlHelper.GetAttributeValue(node, "Opis", false);
			if(attr != null)
				this.Opis = attr;

		}

		/// <summary>
		/// A null Nazwa or Opis produces an empty element, which the XmlNode constructor reads back
		/// as an empty string, not null. SUID, the date and the order list are not part of this
		/// element.
		/// </summary>
		public XElement CreateXElementForColumns()
		{
			XElement me = new XElement(XName.Get("sloSposobDostawy"),
				new XElement(XName.Get("IdSposobu"), this.IdSposobu),
				new XElement(XName.Get("Nazwa"), this.Nazwa),
				new XElement(XName.Get("Opis"), this.Opis));
			return me;
		}
        /// <summary>
        /// Nullable so that an entry with no synchronization data, such as one built by the
        /// attribute constructor, can be told apart from one that has it.
        /// </summary>
        private Guid? _SUID;
        public Guid? SUID
        {
            get { return _SUID; }
            set { _SUID = value; }
        }
        private DateTime? _DataOstatniejModyfikacji;
        public DateTime? DataOstatniejModyfikacji
        {
            get { return _DataOstatniejModyfikacji; }
            set { _DataOstatniejModyfikacji = value; }
        }

    }
}
