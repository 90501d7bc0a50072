/*
 * Holds one stored file record, with its content as a byte array plus name, path, size, extension
 * and two optional dates, and fills it from the file interfaces, from XML child elements or from
 * XML attributes. CreateXElementForColumns writes the child-element form, with the content as
 * Base64, so a record can pass through XML and back. The size is a column of its own: nothing here
 * computes it from Plik or checks that the two agree.
 */
using System;
using SELTENIX.ERP.Biblioteka.Interfaces;
using System.Xml;
using System.Globalization;
using SELTENIX.Core.Interfaces;
using System.Xml.Linq;

namespace SELTENIX.ERP.Biblioteka.BO.Simple
{
    public class bibPlikSimple : IbibPlikDal , IBusinessSimpleElement
    {
		public long IdPliku
		{
			get ;
			set ;
		}

		public string NazwaPliku
		{
			get ;
			set ;
		}

		public string SciezkaDoPliku
		{
			get ;
			set ;
		}

		/// <summary>
		/// Whole file content held in memory; both XML forms carry it as Base64 text.
		/// </summary>
		public byte[] Plik
		{
			get ;
			set ;
		}

		public long RozmiarPliku
		{
			get ;
			set ;
		}

		public DateTime? DataUtworzeniaPliku
		{
			get ;
			set ;
		}

		public DateTime? DataOstatniejModyfikacji
		{
			get ;
			set ;
		}

		public string Rozszerzenie
		{
			get ;
			set ;
		}


        public bibPlikSimple()
        {
        }

        /// <summary>
        /// Copies every column through IbibPlikDal, so item must implement that interface as well
        /// as IbibPlik, or the cast throws InvalidCastException.
        /// </summary>
        public bibPlikSimple(IbibPlik item)
        {
            this.IdPliku = ((IbibPlikDal)item).IdPliku;
            this.NazwaPliku = ((IbibPlikDal)item).NazwaPliku;
            this.SciezkaDoPliku = ((IbibPlikDal)item).SciezkaDoPliku;
            this.Plik = ((IbibPlikDal)item).Plik;
            this.RozmiarPliku = ((IbibPlikDal)item).RozmiarPliku;
            this.DataUtworzeniaPliku = ((IbibPlikDal)item).DataUtworzeniaPliku;
            this.DataOstatniejModyfikacji = ((IbibPlikDal)item).DataOstatniejModyfikacji;
            this.Rozszerzenie = ((IbibPlikDal)item).Rozszerzenie;

        }

        public bibPlikSimple(XmlNode node)
        {
			// en-US fixes how RozmiarPliku and the dates parse; for example, 12/01/2021 is read as
			// December 1 on any machine.
			var provider = new CultureInfo("en-US");
            XmlNode tempXmlNode = null;
			XmlNodeList tempNodeList = null;

			tempXmlNode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "IdPliku");
			if (tempXmlNode != null)
				this.IdPliku = long.Parse(tempXmlNode.InnerText, provider);
			
			tempXmlNode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "NazwaPliku");
			if (tempXmlNode != null)
				this.NazwaPliku = tempXmlNode.InnerText;
			
			tempXmlNode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "SciezkaDoPliku");
			if (tempXmlNode != null)
				this.SciezkaDoPliku = tempXmlNode.InnerText;
			
			// Plik has no empty-text guard: an empty element decodes to a zero-length array, not
			// null, and text that is not Base64 throws FormatException.
			tempXmlNode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "Plik");
			if (tempXmlNode != null)
				this.Plik = Convert.FromBase64String(tempXmlNode.InnerText);
			
			tempXmlNode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "RozmiarPliku");
			if (tempXmlNode != null)
				this.RozmiarPliku = long.Parse(tempXmlNode.InnerText, provider);
			
			tempXmlNode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "DataUtworzeniaPliku");
			// An element that is present but empty leaves the date null.
			if (tempXmlNode != null && tempXmlNode.InnerText.Length > 0)
				this.DataUtworzeniaPliku = DateTime.Parse(tempXmlNode.InnerText, provider);
			
			tempXmlNode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "DataOstatniejModyfikacji");
			if (tempXmlNode != null && tempXmlNode.InnerText.Length > 0)
				this.DataOstatniejModyfikacji = DateTime.Parse(tempXmlNode.InnerText, provider);
			
			tempXmlNode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "Rozszerzenie");
			if (tempXmlNode != null)
				this.Rozszerzenie = tempXmlNode.InnerText;

        }

        /// <summary>
        /// Attribute form of the XmlNode constructor. Here the dates have no empty-text guard, so
        /// empty DataUtworzeniaPliku or DataOstatniejModyfikacji text throws FormatException
        /// instead of leaving the date null.
        /// </summary>
        public bibPlikSimple(XmlNode node, string wersja)
        {
			var provider = new CultureInfo("en-US");
            string tempXmlString = string.Empty;
			XmlNodeList tempNodeList = null;

			tempXmlString = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node,"IdPliku", false);
			if (tempXmlString != null)
				this.IdPliku = long.Parse(tempXmlString, provider);
			
			tempXmlString = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node,"NazwaPliku", false);
			if (tempXmlString != null)
				this.NazwaPliku = tempXmlString;
			
			tempXmlString = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node,"SciezkaDoPliku", false);
			if (tempXmlString != null)
				this.SciezkaDoPliku = tempXmlString;
			
			// Base64 text is four characters for every three bytes, so a 3 MB file arrives as
			// about 4 MB of attribute text.
			tempXmlString = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node,"Plik", false);
			if (tempXmlString != null)
				this.Plik = Convert.FromBase64String(tempXmlString);
			
			tempXmlString = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node,"RozmiarPliku", false);
			if (tempXmlString != null)
				this.RozmiarPliku = long.Parse(tempXmlString, provider);
			
			tempXmlString = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node,"DataUtworzeniaPliku", false);
			if (tempXmlString != null)
				this.DataUtworzeniaPliku = DateTime.Parse(tempXmlString, provider);
			
			tempXmlString = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node,"DataOstatniejModyfikacji", false);
			if (tempXmlString != null)
				this.DataOstatniejModyfikacji = DateTime.Parse(tempXmlString, provider);
			
			tempXmlString = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node,"Rozszerzenie", false);
			if (tempXmlString != null)
				this.Rozszerzenie = tempXmlString;

        }

        
        /// <summary>
        /// A null Plik is written as an empty element, which the child-element constructor turns
        /// into a zero-length array, so null content does not survive a round trip; RozmiarPliku is
        /// written as stored, whatever the content length.
        /// </summary>
        public XElement CreateXElementForColumns()
        {
            // Null dates are written as empty elements. The child-element reader reads those back
            // as null dates.
            XElement xnode = new XElement("bibPlik", new XElement("IdPliku", this.IdPliku), new XElement("NazwaPliku", this.NazwaPliku), new XElement("SciezkaDoPliku", this.SciezkaDoPliku), new XElement("Plik", this.Plik != null ? Convert.ToBase64String(this.Plik) : null), new XElement("RozmiarPliku", this.RozmiarPliku), new XElement("DataUtworzeniaPliku", this.DataUtworzeniaPliku), new XElement("DataOstatniejModyfikacji", this.DataOstatniejModyfikacji), new XElement("Rozszerzenie", this.Rozszerzenie));
            return xnode;
        }

    }

}
