/*
 * Keeps a flat copy of one event participant, three long keys plus email and phone text, and moves
 * it between an interface instance, XML and an XElement. The interface constructor copies every
 * value and may wrap the related event. Both XML constructors read only the scalar values, from
 * child elements or from attributes, and CreateXElementForColumns writes the child-element form
 * read by the single-argument constructor. Missing keys stay 0 and missing text stays null.
 */
using SELTENIX.ERP.CRM.Interfaces;
using System.Globalization;
using System.Xml;
using System.Xml.Linq;
using SELTENIX.Core.Interfaces;


namespace SELTENIX.ERP.CRM.BO.Simple
{
    public class crmUczestnikWydarzeniaSimple : IcrmUczestnikWydarzeniaDal, IBusinessSimpleElement
    {
    	#region proprties
    	/// <summary>
    	/// Set only by the interface constructor; the XML and parameterless constructors leave it
    	/// null.
    	/// </summary>
    	public crmWydarzenieSimple crmWydarzenie;

    	public long Id { get; set; }
    	public long IdWydarzenia { get; set; }
    	public long IdKontaktu { get; set; }
    	public string Email { get; set; }
    	public string Telefon { get; set; }
		#endregion


        #region constructors

		public crmUczestnikWydarzeniaSimple()
        {
        }


        public crmUczestnikWydarzeniaSimple(IcrmUczestnikWydarzenia item)
        {
            Id = item.Id;
            IdWydarzenia = item.IdWydarzenia;
            IdKontaktu = item.IdKontaktu;
            Email = item.Email;
            Telefon = item.Telefon;

            // The event is wrapped only when present; otherwise crmWydarzenie stays null.
            // A participant built into an event copy's list leaves it to that copy.
            if (item.crmWydarzenie != null && !KopiaSimple.WLiscie)
                crmWydarzenie = new crmWydarzenieSimple(item.crmWydarzenie);
        }

        public crmUczestnikWydarzeniaSimple(XmlNode node)
        {
			// The keys are parsed with en-US culture and throw on non-numeric or out-of-range
			// text, while Email and Telefon take the element text as is, so an empty element gives
			// "" rather than null.
			CultureInfo culture = new CultureInfo("en-US");
            XmlNode nodetmp = null;

            nodetmp = XmlHelper.GetChildWithName(node, "Id");
            if (nodetmp != null) Id = long.Parse(nodetmp.InnerText, culture);

            nodetmp = XmlHelper.GetChildWithName(node, "IdWydarzenia");
            if (nodetmp != null) IdWydarzenia = long.Parse(nodetmp.InnerText, culture);

            nodetmp = XmlHelper.GetChildWithName(node, "IdKontaktu");
            if (nodetmp != null) IdKontaktu = long.Parse(nodetmp.InnerText, culture);

            nodetmp = XmlHelper.GetChildWithName(node, "Email");
            if (nodetmp != null) Email = nodetmp.InnerText;

            nodetmp = XmlHelper.GetChildWithName(node, "Telefon");
            if (nodetmp != null) Telefon = nodetmp.InnerText;
		}
        /// <summary>
        /// Reads the same five values from attributes of node; an absent attribute returns null and
        /// leaves its key at 0 or its text at null.
        /// </summary>
        public crmUczestnikWydarzeniaSimple(XmlNode node, string wersja)
        {
            CultureInfo culture = new CultureInfo("en-US");
            string value = string.Empty;

            value = XmlHelper.GetAttributeValue(node, "Id", false);
            if (value != null) Id = long.Parse(value, culture);

            value = XmlHelper.GetAttributeValue(node, "IdWydarzenia", false);
            if (value != null) IdWydarzenia = long.Parse(value, culture);

            value = XmlHelper.GetAttributeValue(node, "IdKontaktu", false);
            if (value != null) IdKontaktu = long.Parse(value, culture);

            value = XmlHelper.GetAttributeValue(node, "Email", false);
            if (value != null) Email = value;

            value = XmlHelper.GetAttributeValue(node, "Telefon", false);
            if (value != null) Telefon = value;
    }
        #endregion

        #region methods
        /// <summary>
        /// A null Email or Telefon is written as an empty element such as &lt;Email /&gt;, so
        /// reading it back through the child-element constructor yields "" instead of null;
        /// crmWydarzenie is not written.
        /// </summary>
        public XElement CreateXElementForColumns()
        {
            XElement element = new XElement("crmUczestnikWydarzenia",
                new XElement("Id", Id),
                new XElement("IdWydarzenia", IdWydarzenia),
                new XElement("IdKontaktu", IdKontaktu),
                new XElement("Email", Email),
                new XElement("Telefon", Telefon)
            );
            return element;
        }
        #endregion
    }
}
