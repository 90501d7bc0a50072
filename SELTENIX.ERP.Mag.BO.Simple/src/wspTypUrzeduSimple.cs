/*
 * Holds one wspTypUrzedu row, its id and Nazwa, with an optional list of related sloUrzad rows.
 * The interface constructor copies both columns and wraps each related row, linking it back here.
 * The two XML constructors read only the columns, from child elements or from attributes, and
 * CreateXElementForColumns writes only the columns, so sloUrzadList never survives an XML round
 * trip.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Linq;
using System.Xml.XPath;

using SELTENIX.ERP.Mag.Interfaces;
using SELTENIX.Core.Interfaces;
namespace SELTENIX.ERP.Mag.BO.Simple
{
 public class wspTypUrzeduSimple:IwspTypUrzeduDal,IBusinessSimpleElement
 {
  #region Pola prywatne
  #endregion
  
  #region Pola publiczne
  public List<sloUrzadSimple> sloUrzadList;
  
  #endregion
  #region Propercje
  public Int32 IdTypuUrzedu { get; set; }
  public String Nazwa { get; set; }
  #endregion
  #region Konstruktory  
  public wspTypUrzeduSimple()
  {
  }
  /// <summary>
  /// Throws InvalidCastException if item does not also implement IwspTypUrzeduDal; a null sloUrzads
  /// leaves sloUrzadList null, and an empty one gives an empty list.
  /// </summary>
  public wspTypUrzeduSimple(IwspTypUrzedu item)
  {    
   this.IdTypuUrzedu=((IwspTypUrzeduDal)item).IdTypuUrzedu;
   this.Nazwa=((IwspTypUrzeduDal)item).Nazwa;
   
   if(item.sloUrzads!=null)
   {
   sloUrzadList=new List<sloUrzadSimple>();
   foreach(var item2 in item.sloUrzads)
   {
   var tmp=new sloUrzadSimple(item2);
   // Back-reference so each sloUrzadSimple can reach this parent; parent and children then refer
   // to each other.
   tmp.wspTypUrzedu=this;
   sloUrzadList.Add(tmp);
   }
   }
  }
  public wspTypUrzeduSimple(XmlNode node)
  {
   var cu = new System.Globalization.CultureInfo("en-US");
   XmlNode resultNode = null;
   XmlNodeList resultNodeList = null;

   resultNode = XmlHelper.GetChildWithName(node, "IdTypuUrzedu");
   if(resultNode!=null)IdTypuUrzedu = Int32.Parse(resultNode.InnerText,cu);
   resultNode = XmlHelper.GetChildWithName(node, "Nazwa");
   if(resultNode!=null)Nazwa = resultNode.InnerText;
   
  }
  public wspTypUrzeduSimple(XmlNode node,String wersja)
  {
   var cu = new System.Globalization.CultureInfo("en-US");
   String result = String.Empty;
   XmlNodeList resultNodeList = null;

   result = XmlHelper.GetAttributeValue(node, "IdTypuUrzedu",false);
   if(result!=null)IdTypuUrzedu = Int32.Parse(result,cu);
   result = XmlHelper.GetAttributeValue(node, "Nazwa",false);
   if(result!=null)Nazwa = result;
   
  }
  #endregion Konstruktory
 
  #region Metody do migracji
  public XElement CreateXElementForColumns()
  {
   var result = new XElement("wspTypUrzedu",
    new XElement("IdTypuUrzedu",this.IdTypuUrzedu),
    new XElement("Nazwa",this.Nazwa)
   );
   return result;
  }
  #endregion
 }
}
