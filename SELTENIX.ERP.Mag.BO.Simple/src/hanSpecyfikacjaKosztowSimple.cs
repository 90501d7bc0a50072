/*
 * Holds one cost-specification row as two long ids and a decimal value. The row is filled either
 * by copying an IhanSpecyfikacjaKosztow item or by reading child elements of an XmlNode, and
 * CreateXElementForColumns writes it back out. Only the copy constructor fills the two related
 * line objects. The XML constructor and the XElement writer handle just the three scalar columns,
 * so related lines do not survive an XML round trip.
 */
using System.Xml;
using System.Xml.Linq;
using SELTENIX.ERP.Mag.Interfaces;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO.Simple
{
  public class hanSpecyfikacjaKosztowSimple : IhanSpecyfikacjaKosztowDal, IBusinessSimpleElement
	{
    #region Private Fields
    private long _idPozycjiKosztowej = default(long);
    private long _idPozycjiPartii = default(long);
    private decimal _wartosc = default(decimal);
    #endregion
		
    #region Public Fields

    public hanPozycjaDokumentuHandlowegoSimple hanPozycjaDokumentuHandlowego;
    public hanPozycjaDokumentuHandlowegoSimple hanPozycjaPartii;

    #endregion
    #region Public Properties
    public long IdPozycjiKosztowej
    {
      get { return _idPozycjiKosztowej; }
      set { _idPozycjiKosztowej = value; }
    }
    public long IdPozycjiPartii
    {
      get { return _idPozycjiPartii; }
      set { _idPozycjiPartii = value; }
    }
    public decimal Wartosc
    {
      get { return _wartosc; }
      set { _wartosc = value; }
    }
    #endregion
    #region Constructors

    public hanSpecyfikacjaKosztowSimple() { }

    public  hanSpecyfikacjaKosztowSimple(IhanSpecyfikacjaKosztow item)
    {
      this.IdPozycjiKosztowej = item.IdPozycjiKosztowej;
      this.IdPozycjiPartii = item.IdPozycjiPartii;
      this.Wartosc = item.Wartosc;
      // Each related line is wrapped in a new hanPozycjaDokumentuHandlowegoSimple only when the
      // source has one; otherwise the field stays null.
      if (item.hanPozycjaDokumentuHandlowego != null)
      { this.hanPozycjaDokumentuHandlowego = new hanPozycjaDokumentuHandlowegoSimple(item.hanPozycjaDokumentuHandlowego); }
      if (item.hanPozycjaPartii != null)
      { this.hanPozycjaPartii = new hanPozycjaDokumentuHandlowegoSimple(item.hanPozycjaPartii); }

    }

    /// <summary>
    /// A missing child element leaves the field at its default of 0, while a present but empty one
    /// is passed to Parse and throws FormatException.
    /// </summary>
    public hanSpecyfikacjaKosztowSimple(XmlNode node)
    {
      System.Globalization.CultureInfo ci = new System.Globalization.CultureInfo("en-US");
      XmlNode subNode = null;
      XmlNodeList subNodes = null;
      subNode = XmlHelper.GetChildWithName(node, "IdPozycjiKosztowej");
      if (subNode != null) this.IdPozycjiKosztowej = long.Parse(subNode.InnerText, ci);
      subNode = XmlHelper.GetChildWithName(node, "IdPozycjiPartii");
      if (subNode != null) this.IdPozycjiPartii = long.Parse(subNode.InnerText, ci);
      subNode = XmlHelper.GetChildWithName(node, "Wartosc");
      // The en-US culture fixes '.' as the decimal separator, so "1234.50" reads as 1234.50
      // whatever the machine's culture is.
      if (subNode != null) this.Wartosc = decimal.Parse(subNode.InnerText, ci);
    }

    #endregion
    #region XElement
    public XElement CreateXElementForColumns()
		{
			XElement element = new XElement("hanSpecyfikacjaKosztow",
			new XElement("IdPozycjiKosztowej", this.IdPozycjiKosztowej),
			new XElement("IdPozycjiPartii", this.IdPozycjiPartii),
			new XElement("Wartosc", this.Wartosc));
			return element;
		}

    #endregion
	}
}
