/*
 * Holds one row keyed by IdIntersekcji that refers to a prdZleceniePozycja and a
 * towRecepturaPozycja by nullable ids and carries a nullable Koszt. It is filled from an
 * IprdInterKosztPozycjiZlecenia item or from child elements or attributes of an XmlNode, and
 * CreateXElementForColumns writes it out. Only the item constructor fills the two related objects;
 * the XML paths carry the four scalar columns alone. The element reader and the writer together
 * keep nulls as empty elements.
 */
using System;
using System.Xml;
using System.Xml.Linq;
using SELTENIX.ERP.Mag.Interfaces;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO.Simple
{
  public class prdInterKosztPozycjiZleceniaSimple : IprdInterKosztPozycjiZleceniaDal, IBusinessSimpleElement
	{
    #region Private Fields
    private long _idIntersekcji = default(long);
    /// <summary>
    /// Nullable fields start as null, so an absent value stays distinguishable from a real 0.
    /// </summary>
    private System.Nullable<long> _idRecepturaPozycja = default(System.Nullable<long>);
    private System.Nullable<long> _idZleceniePozycja = default(System.Nullable<long>);
    private System.Nullable<decimal> _koszt = default(System.Nullable<decimal>);
    #endregion
		
    #region Public Fields

    public prdZleceniePozycjaSimple prdZleceniePozycja;
    public towRecepturaPozycjaSimple towRecepturaPozycja;

    #endregion
    #region Public Properties
    public long IdIntersekcji
    {
      get { return _idIntersekcji; }
      set { _idIntersekcji = value; }
    }
    public System.Nullable<long> IdRecepturaPozycja
    {
      get { return _idRecepturaPozycja; }
      set { _idRecepturaPozycja = value; }
    }
    public System.Nullable<long> IdZleceniePozycja
    {
      get { return _idZleceniePozycja; }
      set { _idZleceniePozycja = value; }
    }
    public System.Nullable<decimal> Koszt
    {
      get { return _koszt; }
      set { _koszt = value; }
    }
    #endregion
    #region Constructors

    public prdInterKosztPozycjiZleceniaSimple() { }

    public  prdInterKosztPozycjiZleceniaSimple(IprdInterKosztPozycjiZlecenia item)
    {
      this.IdIntersekcji = item.IdIntersekcji;
      this.IdRecepturaPozycja = item.IdRecepturaPozycja;
      this.IdZleceniePozycja = item.IdZleceniePozycja;
      this.Koszt = item.Koszt;
      // Each related object is wrapped in a new simple object only when the source has one;
      // otherwise the field stays null.
      if (item.prdZleceniePozycja != null)
      { this.prdZleceniePozycja = new prdZleceniePozycjaSimple(item.prdZleceniePozycja); }
      if (item.towRecepturaPozycja != null)
      { this.towRecepturaPozycja = new towRecepturaPozycjaSimple(item.towRecepturaPozycja); }

    }

    public prdInterKosztPozycjiZleceniaSimple(XmlNode node)
    {
      System.Globalization.CultureInfo ci = new System.Globalization.CultureInfo("en-US");
      XmlNode subNode = null;
      XmlNodeList subNodes = null;
      subNode = XmlHelper.GetChildWithName(node, "IdIntersekcji");
      // IdIntersekcji is not nullable, so a missing element leaves it at 0, and an empty one makes
      // long.Parse throw FormatException.
      if (subNode != null) this.IdIntersekcji = long.Parse(subNode.InnerText, ci);
      // A missing or empty element keeps the value null.
      subNode = XmlHelper.GetChildWithName(node, "IdRecepturaPozycja");
      if (subNode != null && subNode.InnerText.Length > 0) this.IdRecepturaPozycja = long.Parse(subNode.InnerText, ci);
      subNode = XmlHelper.GetChildWithName(node, "IdZleceniePozycja");
      if (subNode != null && subNode.InnerText.Length > 0) this.IdZleceniePozycja = long.Parse(subNode.InnerText, ci);
      subNode = XmlHelper.GetChildWithName(node, "Koszt");
      // Example: <Koszt>12.5</Koszt> gives 12.5m under the en-US culture, while <Koszt/> skips
      // Parse and leaves Koszt null.
      if (subNode != null && subNode.InnerText.Length > 0) this.Koszt = decimal.Parse(subNode.InnerText, ci);
    }

    /// <summary>
    /// Reads the same four columns from attributes instead of child elements; wersja only picks
    /// this overload and is never read.
    /// </summary>
    public prdInterKosztPozycjiZleceniaSimple(XmlNode node, string wersja)
    {
      System.Globalization.CultureInfo ci = new System.Globalization.CultureInfo("en-US");
      string nodeValue = string.Empty;
      XmlNodeList subNodes = null;
      nodeValue = XmlHelper.GetAttributeValue(node, "IdIntersekcji", false);
      if (nodeValue != null) this.IdIntersekcji = long.Parse(nodeValue, ci);
      // Here only a null attribute value is skipped, so an attribute that is present but empty is
      // passed to Parse, which throws FormatException.
      nodeValue = XmlHelper.GetAttributeValue(node, "IdRecepturaPozycja", false);
      if (nodeValue != null) this.IdRecepturaPozycja = long.Parse(nodeValue, ci);
      nodeValue = XmlHelper.GetAttributeValue(node, "IdZleceniePozycja", false);
      if (nodeValue != null) this.IdZleceniePozycja = long.Parse(nodeValue, ci);
      nodeValue = XmlHelper.GetAttributeValue(node, "Koszt", false);
      if (nodeValue != null) this.Koszt = decimal.Parse(nodeValue, ci);
    }
    #endregion
    #region XElement
    /// <summary>
    /// Builds a flat element with the four scalar columns only; prdZleceniePozycja and
    /// towRecepturaPozycja are not written.
    /// </summary>
    public XElement CreateXElementForColumns()
		{
			// A null nullable value produces an empty element, which the element-reading
			// constructor reads back as null.
			XElement element = new XElement("prdInterKosztPozycjiZlecenia",
			new XElement("IdIntersekcji", this.IdIntersekcji),
			new XElement("IdRecepturaPozycja", this.IdRecepturaPozycja),
			new XElement("IdZleceniePozycja", this.IdZleceniePozycja),
			new XElement("Koszt", this.Koszt));
			return element;
		}
    #endregion

	}
}
