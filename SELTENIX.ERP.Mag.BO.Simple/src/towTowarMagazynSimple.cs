/*
 * Holds two long ids, IdTowaru and IdMagazynu, plus a Niewidoczny flag. It is filled from an
 * ItowTowarMagazyn object, from the child elements of an XML node or from the attributes of an XML
 * node, and it writes the three scalars back as an XElement. The object constructor also converts
 * the related magLokalizacja and towTowar to their Simple types. Only the child-element reader
 * fills IdMagazynuUID and IdTowaruUID, and neither XML reader nor the writer touches
 * magLokalizacja or towTowar.
 */
using System;
using SELTENIX.ERP.Mag.Interfaces;
using SELTENIX.Core.Interfaces;
using System.Xml;
using System.Xml.Serialization;
using System.Linq.Expressions;
using System.Globalization;

using System.Xml.Linq;


namespace SELTENIX.ERP.Mag.BO.Simple
{
  public class towTowarMagazynSimple: ItowTowarMagazynDal, IBusinessSimpleElement
  {
    #region InitCode

    public towTowarMagazynSimple()
    {
      
    }

    /// <summary>
    /// Copies the ids and the flag. The two related objects are converted only when they are
    /// non-null; otherwise they stay null. The UID fields are not copied and remain null.
    /// </summary>
    public towTowarMagazynSimple(ItowTowarMagazyn item)
    {
      this.IdTowaru = item.IdTowaru;
      this.IdMagazynu = item.IdMagazynu;
      this.Niewidoczny = item.Niewidoczny;
      if (item.magLokalizacja != null)
      {
        this.magLokalizacja = new magLokalizacjaSimple(item.magLokalizacja);

      }
      if (item.towTowar != null)
      {
        this.towTowar = new towTowarSimple(item.towTowar);

      }

    }
      
    /// <summary>
    /// The ids are parsed as Int64 with the en-US culture. A missing child leaves the id at 0, and
    /// non-numeric text throws FormatException.
    /// </summary>
    public towTowarMagazynSimple(XmlNode node)
    {
      CultureInfo ci = new CultureInfo("en-US");
      XmlNode targetNode = null;
      XmlNodeList list;

      targetNode = XmlHelper.GetChildWithName(node, "IdTowaru");
      if (targetNode != null) this.IdTowaru = Int64.Parse(targetNode.InnerText, ci);
      targetNode = XmlHelper.GetChildWithName(node, "IdMagazynu");
      if (targetNode != null) this.IdMagazynu = Int64.Parse(targetNode.InnerText, ci);
      targetNode = XmlHelper.GetChildWithName(node, "Niewidoczny");
      // Only the exact text "1" or "true" gives true, so "True" or "0" read as false.
      if (targetNode != null) this.Niewidoczny = (targetNode.InnerText == "1" || targetNode.InnerText == "true") ? true : false;
      // new Guid throws FormatException when the text is not in a GUID format, and an absent child
      // leaves the field null.
      targetNode = XmlHelper.GetChildWithName(node, "IdMagazynuUID");
      if (targetNode != null) this.IdMagazynuUID = new Guid(targetNode.InnerText);
      targetNode = XmlHelper.GetChildWithName(node, "IdTowaruUID");
      if (targetNode != null) this.IdTowaruUID = new Guid(targetNode.InnerText);      
    }

    /// <summary>
    /// wersja is never read, and this reader sets neither UID field, so both stay null.
    /// </summary>
    public towTowarMagazynSimple(XmlNode node, string wersja)
    {
      CultureInfo ci = new CultureInfo("en-US");
      string targetNode = string.Empty;
      XmlNodeList list;

      targetNode = XmlHelper.GetAttributeValue(node, "IdTowaru");
      if (targetNode != null) this.IdTowaru = Int64.Parse(targetNode, ci);
      targetNode = XmlHelper.GetAttributeValue(node, "IdMagazynu");
      if (targetNode != null) this.IdMagazynu = Int64.Parse(targetNode, ci);
      targetNode = XmlHelper.GetAttributeValue(node, "Niewidoczny");
      if (targetNode != null) this.Niewidoczny = (targetNode == "1") ? true : false;
      
    }
          
    #endregion InitCode

    #region CreateXmlFile

    /// <summary>
    /// The UID fields, magLokalizacja and towTowar are not written, so reading this element back
    /// leaves them null.
    /// </summary>
    public XElement CreateXElementForColumns()
    {
      XElement _target;
      // Niewidoczny is written as "true" or "false", which the element reader above reads back;
      // the attribute reader accepts only "1".
      _target = new XElement("towTowarMagazyn",
        new XElement("IdTowaru", this.IdTowaru),
        new XElement("IdMagazynu", this.IdMagazynu),
        new XElement("Niewidoczny", this.Niewidoczny)
      );
      return _target;
    }
   
    #endregion CreateXmlFile

	#region Fields
  //1
		private long _IdTowaru;
    public long IdTowaru
    {
      get { return _IdTowaru; }
      set { _IdTowaru = value; }
    }
		//2
		private long _IdMagazynu;
    public long IdMagazynu
    {
      get { return _IdMagazynu; }
      set { _IdMagazynu = value; }
    }
		//3
		private bool _Niewidoczny;
    public bool Niewidoczny
    {
      get { return _Niewidoczny; }
      set { _Niewidoczny = value; }
    }
		//5
		public Guid? IdMagazynuUID;
		//6
		public magLokalizacjaSimple magLokalizacja;
		//8
		public Guid? IdTowaruUID;
		public towTowarSimple towTowar;		

	#endregion Fields
	
	#region Properties
	
	#endregion Properties


  }
}
