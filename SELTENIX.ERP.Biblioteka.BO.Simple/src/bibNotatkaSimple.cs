/*
 * Holds one note record, an id and its text, and moves it between the note interfaces, XML child
 * elements, XML attributes and a child-element XElement; it has no related objects.
 */
using SELTENIX.ERP.Biblioteka.Interfaces;
using System.Xml;
using System.Globalization;
using SELTENIX.Core.Interfaces;
using System.Xml.Linq;

namespace SELTENIX.ERP.Biblioteka.BO.Simple
{
    public class bibNotatkaSimple : IbibNotatkaDal , IBusinessSimpleElement
    {
		public long IdNotatki
		{
			get ;
			set ;
		}

		public string Notatka
		{
			get ;
			set ;
		}

        public bibNotatkaSimple()
        {
        }

        public bibNotatkaSimple(IbibNotatka item)
        {
            // Both columns are read through IbibNotatkaDal, so item must implement that interface
            // or the cast throws InvalidCastException.
            this.IdNotatki = ((IbibNotatkaDal)item).IdNotatki;
            this.Notatka = ((IbibNotatkaDal)item).Notatka;

        }

        public bibNotatkaSimple(XmlNode node)
        {
			// Parsing uses en-US so the id reads the same on every machine; an IdNotatki child
			// that is present but empty throws FormatException.
			var provider = new CultureInfo("en-US");
            XmlNode tempXmlNode = null;
			XmlNodeList tempNodeList = null;

			tempXmlNode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "IdNotatki");
			if (tempXmlNode != null)
				this.IdNotatki = long.Parse(tempXmlNode.InnerText, provider);
			
			tempXmlNode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "Notatka");
			if (tempXmlNode != null)
				this.Notatka = tempXmlNode.InnerText;

        }

        public bibNotatkaSimple(XmlNode node, string wersja)
        {
			var provider = new CultureInfo("en-US");
            string tempXmlString = string.Empty;
			XmlNodeList tempNodeList = null;

			tempXmlString = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node,"IdNotatki", false);
			if (tempXmlString != null)
				this.IdNotatki = long.Parse(tempXmlString, provider);
			
			tempXmlString = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node,"Notatka", false);
			if (tempXmlString != null)
				this.Notatka = tempXmlString;

        }

        
        public XElement CreateXElementForColumns()
        {
            // A null Notatka is written as an empty element, which the child-element constructor
            // reads back as an empty string, so null does not survive a round trip.
            XElement xnode = new XElement("bibNotatka", new XElement("IdNotatki", this.IdNotatki), new XElement("Notatka", this.Notatka));
            return xnode;
        }

    }

}
