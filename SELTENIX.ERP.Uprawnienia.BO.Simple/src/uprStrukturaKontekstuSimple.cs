/*
 * Holds a plain copy of one link in a context structure: its own id, the ids of a context and of
 * its parent context, and the name of the parent property, plus optional copies of both contexts.
 * Values come from a business interface or from XML, either as child elements or as attributes.
 * CreateXElementForColumns writes the four columns back as child elements. The context copies are
 * filled only by the interface-based constructor and are not written to XML.
 */
using SELTENIX.ERP.Uprawnienia.Interfaces;
using SELTENIX.Core.Interfaces;
using System.Xml;
using System;
using System.Globalization;
using System.Xml.Linq;


namespace SELTENIX.ERP.Uprawnienia.BO.Simple
{
    public partial class uprStrukturaKontekstuSimple : IuprStrukturaKontekstuDal, IBusinessSimpleElement
    {
        #region Properties

        /// <summary>
        /// These are object copies, unlike the ids, and both stay null after either XML
        /// constructor.
        /// </summary>
        public uprKontekstSimple Kontekst;
        public uprKontekstSimple NadKontekst;

        /// <summary>
        /// The name IdStrukturyKOntekstu must keep this exact spelling in both readers and in
        /// CreateXElementForColumns, or the value no longer round-trips.
        /// </summary>
        private int _uprStrukturaKontekstuIdStrukturyKOntekstu;
        public int IdStrukturyKOntekstu
        {
            get { return _uprStrukturaKontekstuIdStrukturyKOntekstu; }
            set { _uprStrukturaKontekstuIdStrukturyKOntekstu = value; }
        }

        /// <summary>
        /// Nullable, so a null id passes unchanged from the source item and is written as an empty
        /// element.
        /// </summary>
        private int? _uprStrukturaKontekstuIdKontekstu;
        public int? IdKontekstu
        {
            get { return _uprStrukturaKontekstuIdKontekstu; }
            set { _uprStrukturaKontekstuIdKontekstu = value; }
        }

        private int? _uprStrukturaKontekstuIdNadKontekstu;
        public int? IdNadKontekstu
        {
            get { return _uprStrukturaKontekstuIdNadKontekstu; }
            set { _uprStrukturaKontekstuIdNadKontekstu = value; }
        }

        private string _uprStrukturaKontekstuNazwaNadrzednejWlasciwosci;
        public string NazwaNadrzednejWlasciwosci
        {
            get { return _uprStrukturaKontekstuNazwaNadrzednejWlasciwosci; }
            set { _uprStrukturaKontekstuNazwaNadrzednejWlasciwosci = value; }
        }

        #endregion

        #region Constructors

        public uprStrukturaKontekstuSimple()		{}
		
		/// <summary>
		/// The related contexts are copied as new objects, so changes to them do not reach the
		/// source item; a copy built into a list of one of them copies neither (that copy sets the
		/// link).
		/// </summary>
		public uprStrukturaKontekstuSimple(IuprStrukturaKontekstu item)
		{
			this.IdStrukturyKOntekstu = item.IdStrukturyKOntekstu;
			this.IdKontekstu = item.IdKontekstu;
			this.IdNadKontekstu = item.IdNadKontekstu;
			this.NazwaNadrzednejWlasciwosci = item.NazwaNadrzednejWlasciwosci;
			

			// With WLiscie set, both Kontekst and NadKontekst stay null even when the source has
			// them, and only IdKontekstu and IdNadKontekstu identify the contexts.
			if (item.Kontekst != null && !KopiaSimple.WLiscie)
			{
				this.Kontekst=new uprKontekstSimple(item.Kontekst);
			}

			if (item.NadKontekst != null && !KopiaSimple.WLiscie)
			{
				this.NadKontekst=new uprKontekstSimple(item.NadKontekst);
			}

		}
		
		/// <summary>
		/// A missing child element keeps the default; an empty IdKontekstu or IdNadKontekstu
		/// element gives null.
		/// </summary>
		public uprStrukturaKontekstuSimple(XmlNode node)
		{
			CultureInfo Culture = new CultureInfo("en-US");
			XmlNode nodeElement = null;
			XmlNodeList nodeList = null;
		
			nodeElement=XmlHelper.GetChildWithName(node,"IdStrukturyKOntekstu");
			if (nodeElement!=null) IdStrukturyKOntekstu = Int32.Parse(nodeElement.InnerText, Culture);

			nodeElement=XmlHelper.GetChildWithName(node,"IdKontekstu");
			// The length check lets an element with no text mean null: an empty IdKontekstu
			// element leaves the field null, while the text 7 gives 7. IdStrukturyKOntekstu has no
			// such check, so an empty element there makes Int32.Parse throw.
			if (nodeElement!=null && nodeElement.InnerText.Length > 0) IdKontekstu = Int32.Parse(nodeElement.InnerText, Culture);

			nodeElement=XmlHelper.GetChildWithName(node,"IdNadKontekstu");
			if (nodeElement!=null && nodeElement.InnerText.Length > 0) IdNadKontekstu = Int32.Parse(nodeElement.InnerText, Culture);

			nodeElement=XmlHelper.GetChildWithName(node,"NazwaNadrzednejWlasciwosci");
			if (nodeElement!=null) NazwaNadrzednejWlasciwosci = nodeElement.InnerText;

		}

		/// <summary>
		/// Here an id attribute that is present but empty reaches int.Parse and throws a
		/// FormatException. An id stays null only when GetAttributeValue returns null for it.
		/// </summary>
		public uprStrukturaKontekstuSimple(XmlNode node, string wersja)
		{
			CultureInfo Culture = new CultureInfo("en-US");
			string propertyValue = String.Empty;
			XmlNodeList nodeList = null;

			propertyValue = XmlHelper.GetAttributeValue(node, "IdStrukturyKOntekstu");
			if (propertyValue != null) IdStrukturyKOntekstu = int.Parse(propertyValue, Culture);

			propertyValue = XmlHelper.GetAttributeValue(node, "IdKontekstu");
			if (propertyValue != null) IdKontekstu = int.Parse(propertyValue, Culture);

			propertyValue = XmlHelper.GetAttributeValue(node, "IdNadKontekstu");
			if (propertyValue != null) IdNadKontekstu = int.Parse(propertyValue, Culture);

			propertyValue = XmlHelper.GetAttributeValue(node, "NazwaNadrzednejWlasciwosci");
			if (propertyValue != null) NazwaNadrzednejWlasciwosci = propertyValue;
		}

		/// <summary>
		/// Null ids and a null name produce empty elements; the element-based reader reads the
		/// empty ids back as null.
		/// </summary>
		public XElement CreateXElementForColumns()
		{
			XElement result;
			
			// A non-null IdKontekstu such as 7 is written as the text 7, which the element-based
			// constructor parses back with the en-US culture.
			result = new XElement("uprStrukturaKontekstu",
				new XElement("IdStrukturyKOntekstu", this.IdStrukturyKOntekstu),
				new XElement("IdKontekstu", this.IdKontekstu),
				new XElement("IdNadKontekstu", this.IdNadKontekstu),
				new XElement("NazwaNadrzednejWlasciwosci", this.NazwaNadrzednejWlasciwosci));

			return result;
		}
		
		#endregion
		
    }
}
