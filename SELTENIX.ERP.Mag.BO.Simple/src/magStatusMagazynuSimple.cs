/*
 * Holds a status record as an int id, a name and a description, plus an optional list of
 * magLokalizacjaSimple objects. It can be built from an ImagStatusMagazynu item, from child
 * elements of an XmlNode, or from attributes of an XmlNode, and CreateXElementForColumns
 * serialises it. Only the item constructor fills the location list. Both XML readers and the
 * writer cover the three scalar columns alone.
 */
using System.Collections.Generic;
using System.Xml;
using System.Xml.Linq;
using SELTENIX.ERP.Mag.Interfaces;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO.Simple
{
  public class magStatusMagazynuSimple : ImagStatusMagazynuDal, IBusinessSimpleElement
	{
		#region Private Fields
    private int _idStatusu = default(int);
    private string _nazwa = default(string);
    private string _opis = default(string);
		#endregion

    #region Public Fields
    public List<magLokalizacjaSimple> magLokalizacjaList;
    #endregion
		
		#region Public Properties
    public int IdStatusu { get { return _idStatusu; } set { _idStatusu = value; } }
    public string Nazwa { get { return _nazwa; } set { _nazwa = value; } }
    public string Opis { get { return _opis; } set { _opis = value; } }
    #endregion
    #region Constructors
    public magStatusMagazynuSimple()
		{
		}

    public  magStatusMagazynuSimple(ImagStatusMagazynu item)
    {
      this.IdStatusu = item.IdStatusu;
      this.Nazwa = item.Nazwa;
      this.Opis = item.Opis;

      // The list is created only when the source collection is non-null, so a source without
      // locations leaves magLokalizacjaList null rather than empty.
      if (item.magLokalizacjas != null)
      {
        this.magLokalizacjaList = new List<magLokalizacjaSimple>();
        foreach (ImagLokalizacja loopitem in item.magLokalizacjas)
        {
          magLokalizacjaSimple nextItem = new magLokalizacjaSimple(loopitem);
          // Each copied location points back to this status object, so the status and its
          // locations reference each other.
          nextItem.magStatusMagazynu = this;
          this.magLokalizacjaList.Add(nextItem);
        }
      }
    }

    public magStatusMagazynuSimple(XmlNode node)
    {
      System.Globalization.CultureInfo ci = new System.Globalization.CultureInfo("en-US");
      XmlNode subNode = null;
      XmlNodeList subNodes = null;
      subNode = XmlHelper.GetChildWithName(node, "IdStatusu");
      if (subNode != null) this.IdStatusu = int.Parse(subNode.InnerText, ci);
      subNode = XmlHelper.GetChildWithName(node, "Nazwa");
      // Text is taken verbatim, so an empty element gives an empty string, not null.
      if (subNode != null) this.Nazwa = subNode.InnerText;
      subNode = XmlHelper.GetChildWithName(node, "Opis");
      if (subNode != null) this.Opis = subNode.InnerText;
    }

    /// <summary>
    /// Reads the same three columns from attributes instead of child elements; wersja only selects
    /// this overload and is never read. A null attribute value leaves the field at its default.
    /// </summary>
    public magStatusMagazynuSimple(XmlNode node, string wersja)
    {
      System.Globalization.CultureInfo ci = new System.Globalization.CultureInfo("en-US");
      string nodeValue = string.Empty;
      XmlNodeList subNodes = null;
      nodeValue = XmlHelper.GetAttributeValue(node, "IdStatusu", false);
      if (nodeValue != null) this.IdStatusu = int.Parse(nodeValue, ci);
      nodeValue = XmlHelper.GetAttributeValue(node, "Nazwa", false);
      if (nodeValue != null) this.Nazwa = nodeValue;
      nodeValue = XmlHelper.GetAttributeValue(node, "Opis", false);
      if (nodeValue != null) this.Opis = nodeValue;
    }
    #endregion
    #region XElement
    public XElement CreateXElementForColumns()
		{
			// A null Nazwa or Opis is written as an empty element, which the element-reading
			// constructor reads back as an empty string rather than null.
			XElement element = new XElement("magStatusMagazynu",
			new XElement("IdStatusu", this.IdStatusu),
			new XElement("Nazwa", this.Nazwa),
			new XElement("Opis", this.Opis));
			return element;
		}
    #endregion
	}
}
