/*
 * Keeps a flat copy of one linked-object record, four long keys, and moves it between an interface
 * instance, XML and an XElement. The interface constructor copies the keys and may wrap the
 * related event, while both XML constructors read only the keys, from child elements or from
 * attributes, leaving any missing key at 0. CreateXElementForColumns writes the child-element
 * shape that the single-argument XML constructor reads back.
 */
using SELTENIX.ERP.CRM.Interfaces;
using System.Globalization;
using System.Xml;
using System.Xml.Linq;
using SELTENIX.Core.Interfaces;


namespace SELTENIX.ERP.CRM.BO.Simple
{
    public class crmObiektPowiazanySimple : IcrmObiektPowiazanyDal, IBusinessSimpleElement
    {
    	#region proprties
    	/// <summary>
    	/// Set only by the interface constructor; after either XML constructor or the parameterless
    	/// one it stays null.
    	/// </summary>
    	public crmWydarzenieSimple crmWydarzenie;

    	public long IdPk { get; set; }
    	public long TableId { get; set; }
    	public long Id { get; set; }
    	public long IdWydarzenia { get; set; }
		#endregion


        #region constructors

		public crmObiektPowiazanySimple()
        {
        }


        public crmObiektPowiazanySimple(IcrmObiektPowiazany item)
        {
            IdPk = item.IdPk;
            TableId = item.TableId;
            Id = item.Id;
            IdWydarzenia = item.IdWydarzenia;

            // The event is wrapped only when present; otherwise crmWydarzenie stays null.
            // A link built into an event copy's list leaves it to that copy.
            if (item.crmWydarzenie != null && !KopiaSimple.WLiscie)
                crmWydarzenie = new crmWydarzenieSimple(item.crmWydarzenie);
        }

        public crmObiektPowiazanySimple(XmlNode node)
        {
			// Parsing is fixed to en-US so thread culture cannot change the result; non-numeric
			// text throws FormatException, and a value beyond the long range throws
			// OverflowException.
			CultureInfo culture = new CultureInfo("en-US");
            XmlNode nodetmp = null;

            nodetmp = XmlHelper.GetChildWithName(node, "IdPk");
            if (nodetmp != null) IdPk = long.Parse(nodetmp.InnerText, culture);

            nodetmp = XmlHelper.GetChildWithName(node, "TableId");
            if (nodetmp != null) TableId = long.Parse(nodetmp.InnerText, culture);

            nodetmp = XmlHelper.GetChildWithName(node, "Id");
            if (nodetmp != null) Id = long.Parse(nodetmp.InnerText, culture);

            nodetmp = XmlHelper.GetChildWithName(node, "IdWydarzenia");
            if (nodetmp != null) IdWydarzenia = long.Parse(nodetmp.InnerText, culture);
		}
        /// <summary>
        /// Reads the same keys from attributes of node rather than from child elements; an absent
        /// attribute returns null here and leaves its key at 0.
        /// </summary>
        public crmObiektPowiazanySimple(XmlNode node, string wersja)
        {
            CultureInfo culture = new CultureInfo("en-US");
            string value = string.Empty;

            value = XmlHelper.GetAttributeValue(node, "IdPk", false);
            if (value != null) IdPk = long.Parse(value, culture);

            value = XmlHelper.GetAttributeValue(node, "TableId", false);
            if (value != null) TableId = long.Parse(value, culture);

            value = XmlHelper.GetAttributeValue(node, "Id", false);
            if (value != null) Id = long.Parse(value, culture);

            value = XmlHelper.GetAttributeValue(node, "IdWydarzenia", false);
            if (value != null) IdWydarzenia = long.Parse(value, culture);
    }
        #endregion

        #region methods
        /// <summary>
        /// Each long is formatted invariantly, so 12345 becomes "12345", which the en-US parse
        /// above reads back unchanged; crmWydarzenie is not written.
        /// </summary>
        public XElement CreateXElementForColumns()
        {
            XElement element = new XElement("crmObiektPowiazany",
                new XElement("IdPk", IdPk),
                new XElement("TableId", TableId),
                new XElement("Id", Id),
                new XElement("IdWydarzenia", IdWydarzenia)
            );
            return element;
        }
        #endregion
    }
}
