/*
 * Holds one record of IdPrzyczynyKorekty, Nazwa and Opis as plain data. It can be filled from an
 * IsloPrzyczynaKorekty object, from the child elements of an XML node or from the attributes of an
 * XML node, and it writes the three values back as an XElement. Only the object constructor fills
 * hanDokumentHandlowyList, so after either XML reader the list stays null, and the writer never
 * outputs it.
 */
using System;
using System.Collections.Generic;
using SELTENIX.ERP.Mag.Interfaces;
using SELTENIX.Core.Interfaces;
using System.Xml;
using System.Xml.Serialization;
using System.Linq.Expressions;
using System.Globalization;

using System.Xml.Linq;


namespace SELTENIX.ERP.Mag.BO.Simple
{
  public class sloPrzyczynaKorektySimple: IsloPrzyczynaKorektyDal, IBusinessSimpleElement
  {
    #region InitCode

    public sloPrzyczynaKorektySimple()
    {
      
    }

    /// <summary>
    /// Copies the scalars, then wraps each linked document in a hanDokumentHandlowySimple whose
    /// sloPrzyczynaKorekty points back to this instance. When item.hanDokumentHandlowys is null,
    /// the list stays null rather than empty.
    /// </summary>
    public sloPrzyczynaKorektySimple(IsloPrzyczynaKorekty item)
    {
      this.IdPrzyczynyKorekty = item.IdPrzyczynyKorekty;
      this.Nazwa = item.Nazwa;
      this.Opis = item.Opis;
      if (item.hanDokumentHandlowys != null)
      {
        hanDokumentHandlowyList = new List<hanDokumentHandlowySimple>();
        foreach (var hanDokumentHandlowyitem in item.hanDokumentHandlowys)

        {
          hanDokumentHandlowySimple pt = new hanDokumentHandlowySimple(hanDokumentHandlowyitem);
          pt.sloPrzyczynaKorekty = this;
          hanDokumentHandlowyList.Add(pt);

        }

      }

    }
      
    /// <summary>
    /// A missing child leaves its property at the default, 0 or null. The id is parsed with the
    /// en-US culture, so the text "12" gives 12, while non-numeric text throws FormatException.
    /// </summary>
    public sloPrzyczynaKorektySimple(XmlNode node)
    {
      CultureInfo ci = new CultureInfo("en-US");
      XmlNode targetNode = null;
      XmlNodeList list;

      targetNode = XmlHelper.GetChildWithName(node, "IdPrzyczynyKorekty");
      if (targetNode != null) this.IdPrzyczynyKorekty = Int32.Parse(targetNode.InnerText, ci);
      targetNode = XmlHelper.GetChildWithName(node, "Nazwa");
      if (targetNode != null) this.Nazwa = targetNode.InnerText;
      targetNode = XmlHelper.GetChildWithName(node, "Opis");
      if (targetNode != null) this.Opis = targetNode.InnerText;      
    }

    /// <summary>
    /// Reads the same values from attributes instead of child elements; wersja only selects this
    /// overload and is never read.
    /// </summary>
    public sloPrzyczynaKorektySimple(XmlNode node, string wersja)
    {
      CultureInfo ci = new CultureInfo("en-US");
      string targetNode = string.Empty;
      XmlNodeList list;

      targetNode = XmlHelper.GetAttributeValue(node, "IdPrzyczynyKorekty");
      if (targetNode != null) this.IdPrzyczynyKorekty = Int32.Parse(targetNode, ci);
      targetNode = XmlHelper.GetAttributeValue(node, "Nazwa");
      if (targetNode != null) this.Nazwa = targetNode;
      targetNode = XmlHelper.GetAttributeValue(node, "Opis");
      if (targetNode != null) this.Opis = targetNode;
      
    }
          
    #endregion InitCode

    #region CreateXmlFile

    /// <summary>
    /// The element names match what the child-element constructor reads, so the result can be read
    /// back. A null Nazwa or Opis becomes an empty element, which reads back as an empty string.
    /// </summary>
    public XElement CreateXElementForColumns()
    {
      XElement _target;
      _target = new XElement("sloPrzyczynaKorekty",
        new XElement("IdPrzyczynyKorekty", this.IdPrzyczynyKorekty),
        new XElement("Nazwa", this.Nazwa),
        new XElement("Opis", this.Opis)
      );
      return _target;
    }
   
    #endregion CreateXmlFile

	#region Fields
  //1
		private int _IdPrzyczynyKorekty;
    public int IdPrzyczynyKorekty
    {
      get { return _IdPrzyczynyKorekty; }
      set { _IdPrzyczynyKorekty = value; }
    }
		//2
		private string _Nazwa;
    public string Nazwa
    {
      get { return _Nazwa; }
      set { _Nazwa = value; }
    }
		//3
		private string _Opis;
    public string Opis
    {
      get { return _Opis; }
      set { _Opis = value; }
    }
		//5
		public List<hanDokumentHandlowySimple> hanDokumentHandlowyList;		

	#endregion Fields
	
	#region Properties
	
	#endregion Properties


  }
}
