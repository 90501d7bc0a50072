/*
 * Holds a module's id and name with its reports, converting from an IrapModul or from two XML
 * shapes, and back out to an XElement. CreateXElementForColumns writes the child-element shape
 * that the single-argument XmlNode constructor reads.
 */
using SELTENIX.ERP.Report.Interfaces;
using System.Collections.Generic;
using SELTENIX.Core.Interfaces;
using System.Xml;
using System.Xml.Linq;
using System.Globalization;
using SELTENIX.SerializationTypes.Reporting;

namespace SELTENIX.ERP.Report.BO.Simple
{ 
	 public class rapModulSimple : IrapModulDal,
	 IBusinessSimpleElement
	{ 
	
	
		/// <summary>
		/// Stays null unless built from an IrapModul whose rapRaports is not null.
		/// </summary>
		public List <rapRaportSimple> rapRaportList;
		
		
		private long im;
		public long IdModulu
		{			
			get { return im; }
			set { im = value; }
		
		}
		private string io;
		public string Nazwa
		{			
			get { return io; }
			set { io = value; }
		
		}
		
		public rapModulSimple()
		{
		 
			 
		}
		
		
		public rapModulSimple(IrapModul item) 
		{
			IdModulu = item.IdModulu;
			Nazwa = item.Nazwa;
			
			if (item.rapRaports != null)
			{ 
				rapRaportList = new List<rapRaportSimple >();
				rapRaportSimple bkToAdd;
				foreach (IrapRaport  bkToInd in item.rapRaports)
				{
					bkToAdd = new rapRaportSimple(bkToInd);
					// The back reference lets each wrapped report reach its owning module.
					bkToAdd.rapModul = this;
					rapRaportList.Add(bkToAdd);
				
				}
			}
		
		}
		
		public rapModulSimple(System.Xml.XmlNode node)
		{
			var culture = new CultureInfo("en-US");
			XmlNode item = null;
			
			
			// IdModulu - Long Type
			item = XmlHelper.GetChildWithName(node, "IdModulu");
			// A missing element leaves IdModulu at 0; parsing uses en-US culture, and text that is
			// not a whole number makes long.Parse throw.
			if (item != null)
				IdModulu = long.Parse(item.InnerText, culture);
			
			// Nazwa - String Type
			item = XmlHelper.GetChildWithName(node, "Nazwa");
			if (item != null)
				Nazwa = item.InnerText;
		
		}
		
		public rapModulSimple(System.Xml.XmlNode node, string wersja)
		{
			var culture = new CultureInfo("en-US");
			string  item = string.Empty;
			
			// IdModulu - Long Type
			item = XmlHelper.GetAttributeValue(node, "IdModulu", false);
			// Same rules as the element form, but the values come from attributes of node itself.
			if (item != null)		
	IdModulu = long.Parse(item, culture);

			// Nazwa - String Type
			item = XmlHelper.GetAttributeValue(node, "Nazwa", false);
			if (item != null)		
	Nazwa = item;

		}
		
		public XElement CreateXElementForColumns() 
		{
            var elem = new XElement("rapModul",
                new XElement("IdModulu", this.IdModulu),
                new XElement("Nazwa", this.Nazwa)
            );
			
			return elem;
		}
		
	}
	
}
