/*
 * Holds the fifteen columns of one wspSlownik row as a plain object with no related lists. One
 * constructor copies them from an IwspSlownik through its Dal interface. Two constructors read
 * them from XML: the one-argument form reads child elements and the two-argument form reads
 * attributes, and they treat empty and boolean text differently. CreateXElementForColumns writes
 * all fifteen columns back as child elements, in the form the element-reading constructor parses.
 * The non-nullable columns must parse whenever they are present, while the nullable ones may be
 * absent.
 */
using System;
using System.Xml;
using System.Xml.Linq;
using System.Xml.XPath;

using SELTENIX.ERP.Mag.Interfaces;
using SELTENIX.Core.Interfaces;
namespace SELTENIX.ERP.Mag.BO.Simple
{
 public class wspSlownikSimple:IwspSlownikDal,IBusinessSimpleElement
 {
  #region Pola prywatne
  #endregion
  #region Propercje
  public Int64 IdSlownika { get; set; }
  public Int32 IdTabeli { get; set; }
  public Int64 IdRekordu { get; set; }
  public Nullable<Int64> IdRekorduS { get; set; }
  public Nullable<Int64> IdRekorduT { get; set; }
  public Guid UID { get; set; }
  public Nullable<Guid> UIDSesjiZakladaSemafor { get; set; }
  public Nullable<DateTime> DataZakladaniaSemafor { get; set; }
  public Nullable<DateTime> DataWygasnieciaSemafor { get; set; }
  public Nullable<DateTime> DataUtworzenia { get; set; }
  public Nullable<DateTime> DataOstatniejModyfikacji { get; set; }
  public Nullable<Int32> KtoWprowadzil { get; set; }
  public Nullable<Int32> KtoZmodyfikowal { get; set; }
  public String IdS { get; set; }
  public Nullable<Boolean> CzyUsuniety { get; set; }
  #endregion
  #region Konstruktory  
  public wspSlownikSimple()
  {
  }
  /// <summary>
  /// Copies every column through the IwspSlownikDal view; the cast throws InvalidCastException when
  /// item does not implement that interface.
  /// </summary>
  public wspSlownikSimple(IwspSlownik item)
  {    
   this.IdSlownika=((IwspSlownikDal)item).IdSlownika;
   this.IdTabeli=((IwspSlownikDal)item).IdTabeli;
   this.IdRekordu=((IwspSlownikDal)item).IdRekordu;
   this.IdRekorduS=((IwspSlownikDal)item).IdRekorduS;
   this.IdRekorduT=((IwspSlownikDal)item).IdRekorduT;
   this.UID=((IwspSlownikDal)item).UID;
   this.UIDSesjiZakladaSemafor=((IwspSlownikDal)item).UIDSesjiZakladaSemafor;
   this.DataZakladaniaSemafor=((IwspSlownikDal)item).DataZakladaniaSemafor;
   this.DataWygasnieciaSemafor=((IwspSlownikDal)item).DataWygasnieciaSemafor;
   this.DataUtworzenia=((IwspSlownikDal)item).DataUtworzenia;
   this.DataOstatniejModyfikacji=((IwspSlownikDal)item).DataOstatniejModyfikacji;
   this.KtoWprowadzil=((IwspSlownikDal)item).KtoWprowadzil;
   this.KtoZmodyfikowal=((IwspSlownikDal)item).KtoZmodyfikowal;
   this.IdS=((IwspSlownikDal)item).IdS;
   this.CzyUsuniety=((IwspSlownikDal)item).CzyUsuniety;
  }
  /// <summary>
  /// Only properties whose child element exists are set; absent elements keep their defaults (0,
  /// Guid.Empty, null). Numbers and dates parse with the en-US culture. A nullable property stays
  /// null when its element is absent or empty.
  /// </summary>
  public wspSlownikSimple(XmlNode node)
  {
   var cu = new System.Globalization.CultureInfo("en-US");
   XmlNode resultNode = null;
   XmlNodeList resultNodeList = null;

   resultNode = XmlHelper.GetChildWithName(node, "IdSlownika");
   // Non-nullable columns are parsed whenever the element exists, so empty text throws
   // FormatException instead of leaving 0, and a value outside the Int64 range throws
   // OverflowException.
   if(resultNode!=null)IdSlownika = Int64.Parse(resultNode.InnerText,cu);
   resultNode = XmlHelper.GetChildWithName(node, "IdTabeli");
   if(resultNode!=null)IdTabeli = Int32.Parse(resultNode.InnerText,cu);
   resultNode = XmlHelper.GetChildWithName(node, "IdRekordu");
   if(resultNode!=null)IdRekordu = Int64.Parse(resultNode.InnerText,cu);
   resultNode = XmlHelper.GetChildWithName(node, "IdRekorduS");
   // Nullable columns skip empty text as well as a missing element, so <IdRekorduS/> leaves null,
   // which matches what CreateXElementForColumns writes for a null value.
   if(resultNode!=null && resultNode.InnerText.Length > 0)IdRekorduS = Int64.Parse(resultNode.InnerText,cu);
   resultNode = XmlHelper.GetChildWithName(node, "IdRekorduT");
   if(resultNode!=null && resultNode.InnerText.Length > 0)IdRekorduT = Int64.Parse(resultNode.InnerText,cu);
   resultNode = XmlHelper.GetChildWithName(node, "UID");
   // Text in none of the Guid formats throws FormatException; empty text leaves null.
   if(resultNode!=null)UID = new Guid(resultNode.InnerText);
   resultNode = XmlHelper.GetChildWithName(node, "UIDSesjiZakladaSemafor");
   if(resultNode!=null && resultNode.InnerText.Length > 0)UIDSesjiZakladaSemafor = new Guid(resultNode.InnerText);
   resultNode = XmlHelper.GetChildWithName(node, "DataZakladaniaSemafor");
   // The en-US culture reads ambiguous dates month first, so "03/04/2021" parses as March 4, not
   // April 3; ISO text such as "2021-03-04T10:00:00" also parses.
   if(resultNode!=null && resultNode.InnerText.Length > 0)DataZakladaniaSemafor = DateTime.Parse(resultNode.InnerText,cu);
   resultNode = XmlHelper.GetChildWithName(node, "DataWygasnieciaSemafor");
   if(resultNode!=null && resultNode.InnerText.Length > 0)DataWygasnieciaSemafor = DateTime.Parse(resultNode.InnerText,cu);
   resultNode = XmlHelper.GetChildWithName(node, "DataUtworzenia");
   if(resultNode!=null && resultNode.InnerText.Length > 0)DataUtworzenia = DateTime.Parse(resultNode.InnerText,cu);
   resultNode = XmlHelper.GetChildWithName(node, "DataOstatniejModyfikacji");
   if(resultNode!=null && resultNode.InnerText.Length > 0)DataOstatniejModyfikacji = DateTime.Parse(resultNode.InnerText,cu);
   resultNode = XmlHelper.GetChildWithName(node, "KtoWprowadzil");
   if(resultNode!=null && resultNode.InnerText.Length > 0)KtoWprowadzil = Int32.Parse(resultNode.InnerText,cu);
   resultNode = XmlHelper.GetChildWithName(node, "KtoZmodyfikowal");
   if(resultNode!=null && resultNode.InnerText.Length > 0)KtoZmodyfikowal = Int32.Parse(resultNode.InnerText,cu);
   resultNode = XmlHelper.GetChildWithName(node, "IdS");
   // IdS has no emptiness check, so an empty element sets it to an empty string rather than null.
   if(resultNode!=null)IdS = resultNode.InnerText;
   resultNode = XmlHelper.GetChildWithName(node, "CzyUsuniety");
   // Only the exact text "1" or "true" gives true; an empty element leaves null. Any other
   // text, including "True", gives false.
   if(resultNode!=null && resultNode.InnerText.Length > 0)CzyUsuniety = (resultNode.InnerText=="1" || resultNode.InnerText=="true")?true:false;
   
  }
  /// <summary>
  /// Reads the same fifteen columns from attributes of node. Every value the lookup returns is
  /// parsed, with no check for empty text.
  /// </summary>
  public wspSlownikSimple(XmlNode node,String wersja)
  {
   var cu = new System.Globalization.CultureInfo("en-US");
   String result = String.Empty;
   XmlNodeList resultNodeList = null;

   result = XmlHelper.GetAttributeValue(node, "IdSlownika",false);
   if(result!=null)IdSlownika = Int64.Parse(result,cu);
   result = XmlHelper.GetAttributeValue(node, "IdTabeli",false);
   if(result!=null)IdTabeli = Int32.Parse(result,cu);
   result = XmlHelper.GetAttributeValue(node, "IdRekordu",false);
   if(result!=null)IdRekordu = Int64.Parse(result,cu);
   result = XmlHelper.GetAttributeValue(node, "IdRekorduS",false);
   // Unlike the element form, an empty string returned for this attribute reaches Int64.Parse and
   // throws FormatException; the same holds for each nullable number, Guid and date below.
   if(result!=null)IdRekorduS = Int64.Parse(result,cu);
   result = XmlHelper.GetAttributeValue(node, "IdRekorduT",false);
   if(result!=null)IdRekorduT = Int64.Parse(result,cu);
   result = XmlHelper.GetAttributeValue(node, "UID",false);
   if(result!=null)UID = new Guid(result);
   result = XmlHelper.GetAttributeValue(node, "UIDSesjiZakladaSemafor",false);
   if(result!=null)UIDSesjiZakladaSemafor = new Guid(result);
   result = XmlHelper.GetAttributeValue(node, "DataZakladaniaSemafor",false);
   // Same en-US rule as the element form: "03/04/2021" becomes March 4.
   if(result!=null)DataZakladaniaSemafor = DateTime.Parse(result,cu);
   result = XmlHelper.GetAttributeValue(node, "DataWygasnieciaSemafor",false);
   if(result!=null)DataWygasnieciaSemafor = DateTime.Parse(result,cu);
   result = XmlHelper.GetAttributeValue(node, "DataUtworzenia",false);
   if(result!=null)DataUtworzenia = DateTime.Parse(result,cu);
   result = XmlHelper.GetAttributeValue(node, "DataOstatniejModyfikacji",false);
   if(result!=null)DataOstatniejModyfikacji = DateTime.Parse(result,cu);
   result = XmlHelper.GetAttributeValue(node, "KtoWprowadzil",false);
   if(result!=null)KtoWprowadzil = Int32.Parse(result,cu);
   result = XmlHelper.GetAttributeValue(node, "KtoZmodyfikowal",false);
   if(result!=null)KtoZmodyfikowal = Int32.Parse(result,cu);
   result = XmlHelper.GetAttributeValue(node, "IdS",false);
   if(result!=null)IdS = result;
   result = XmlHelper.GetAttributeValue(node, "CzyUsuniety",false);
   // Only "1" gives true here.
   if(result!=null)CzyUsuniety = (result=="1")?true:false;
   
  }
  #endregion Konstruktory
 
  #region Metody do migracji
  /// <summary>
  /// Null nullable values become empty elements, and Guids are written in the hyphenated
  /// 36-character form. XElement writes dates in ISO 8601 form and booleans as "true" or "false",
  /// so CzyUsuniety true becomes &lt;CzyUsuniety&gt;true&lt;/CzyUsuniety&gt;, which the element
  /// constructor reads back as true.
  /// </summary>
  public XElement CreateXElementForColumns()
  {
   var result = new XElement("wspSlownik",
    new XElement("IdSlownika",this.IdSlownika),
    new XElement("IdTabeli",this.IdTabeli),
    new XElement("IdRekordu",this.IdRekordu),
    new XElement("IdRekorduS",this.IdRekorduS),
    new XElement("IdRekorduT",this.IdRekorduT),
    new XElement("UID",this.UID),
    new XElement("UIDSesjiZakladaSemafor",this.UIDSesjiZakladaSemafor),
    new XElement("DataZakladaniaSemafor",this.DataZakladaniaSemafor),
    new XElement("DataWygasnieciaSemafor",this.DataWygasnieciaSemafor),
    new XElement("DataUtworzenia",this.DataUtworzenia),
    new XElement("DataOstatniejModyfikacji",this.DataOstatniejModyfikacji),
    new XElement("KtoWprowadzil",this.KtoWprowadzil),
    new XElement("KtoZmodyfikowal",this.KtoZmodyfikowal),
    new XElement("IdS",this.IdS),
    new XElement("CzyUsuniety",this.CzyUsuniety)
   );
   return result;
  }
  #endregion
 }
}
