/*
 * Wraps one towMetodaWydawaniaTowaru record in a plain object that can be built three ways and
 * written back as XML. The interface constructor copies the four columns. For each of four related
 * collections that the source exposes, it wraps every child in its own Simple type and points the
 * child back at this object. The two XML constructors read only the four columns, one from child
 * elements and one from attributes, and leave every list null. CreateXElementForColumns writes the
 * four columns as child elements with the names the one-argument XmlNode constructor looks up.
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
 public class towMetodaWydawaniaTowaruSimple:ItowMetodaWydawaniaTowaruDal,IBusinessSimpleElement
 {
  #region Pola prywatne
  #endregion
  
  #region Pola publiczne
  /// <summary>
  /// Each list stays null unless the item given to the interface constructor exposed the matching
  /// collection; the XML constructors never fill them, and CreateXElementForColumns does not write
  /// them.
  /// </summary>
  public List<hanPozycjaZamowieniaSimple> hanPozycjaZamowieniaList;
  public List<magPozycjaDokumentuMagazynowegoSimple> magPozycjaDokumentuMagazynowegoList;
  public List<magPozycjaRemanentuSimple> magPozycjaRemanentuList;
  public List<towTowarSimple> towTowarList;
  
  #endregion
  #region Propercje
  public Int32 IdMetodyWydawaniaTowaru { get; set; }
  public String Nazwa { get; set; }
  public String Opis { get; set; }
  public String Symbol { get; set; }
  #endregion
  #region Konstruktory  
  public towMetodaWydawaniaTowaruSimple()
  {
  }
  /// <summary>
  /// The cast throws InvalidCastException if item does not also implement
  /// ItowMetodaWydawaniaTowaruDal; the child collections are read through item itself.
  /// </summary>
  public towMetodaWydawaniaTowaruSimple(ItowMetodaWydawaniaTowaru item)
  {    
   this.IdMetodyWydawaniaTowaru=((ItowMetodaWydawaniaTowaruDal)item).IdMetodyWydawaniaTowaru;
   this.Nazwa=((ItowMetodaWydawaniaTowaruDal)item).Nazwa;
   this.Opis=((ItowMetodaWydawaniaTowaruDal)item).Opis;
   this.Symbol=((ItowMetodaWydawaniaTowaruDal)item).Symbol;
   
   // A null source collection leaves the list null, while an empty one yields an empty list, so
   // the two cases stay distinguishable.
   if(item.hanPozycjaZamowienias!=null)
   {
   hanPozycjaZamowieniaList=new List<hanPozycjaZamowieniaSimple>();
   foreach(var item2 in item.hanPozycjaZamowienias)
   {
   var tmp=new hanPozycjaZamowieniaSimple(item2);
   // Each wrapped child gets a reference back to this parent, so parent and children refer to each
   // other and a walk in both directions has to guard against looping.
   tmp.towMetodaWydawaniaTowaru=this;
   hanPozycjaZamowieniaList.Add(tmp);
   }
   }
   if(item.magPozycjaDokumentuMagazynowegos!=null)
   {
   magPozycjaDokumentuMagazynowegoList=new List<magPozycjaDokumentuMagazynowegoSimple>();
   foreach(var item2 in item.magPozycjaDokumentuMagazynowegos)
   {
   var tmp=new magPozycjaDokumentuMagazynowegoSimple(item2);
   tmp.towMetodaWydawaniaTowaru=this;
   magPozycjaDokumentuMagazynowegoList.Add(tmp);
   }
   }
   if(item.magPozycjaRemanentus!=null)
   {
   magPozycjaRemanentuList=new List<magPozycjaRemanentuSimple>();
   foreach(var item2 in item.magPozycjaRemanentus)
   {
   var tmp=new magPozycjaRemanentuSimple(item2);
   tmp.towMetodaWydawaniaTowaru=this;
   magPozycjaRemanentuList.Add(tmp);
   }
   }
   if(item.towTowars!=null)
   {
   towTowarList=new List<towTowarSimple>();
   foreach(var item2 in item.towTowars)
   {
   var tmp=new towTowarSimple(item2);
   tmp.towMetodaWydawaniaTowaru=this;
   towTowarList.Add(tmp);
   }
   }
  }
  public towMetodaWydawaniaTowaruSimple(XmlNode node)
  {
   var cu = new System.Globalization.CultureInfo("en-US");
   XmlNode resultNode = null;
   XmlNodeList resultNodeList = null;

   resultNode = XmlHelper.GetChildWithName(node, "IdMetodyWydawaniaTowaru");
   // Int32.Parse throws FormatException on empty or non-numeric text, so an empty
   // IdMetodyWydawaniaTowaru element fails the whole constructor; the string columns take any
   // text, empty included.
   if(resultNode!=null)IdMetodyWydawaniaTowaru = Int32.Parse(resultNode.InnerText,cu);
   resultNode = XmlHelper.GetChildWithName(node, "Nazwa");
   if(resultNode!=null)Nazwa = resultNode.InnerText;
   resultNode = XmlHelper.GetChildWithName(node, "Opis");
   if(resultNode!=null)Opis = resultNode.InnerText;
   resultNode = XmlHelper.GetChildWithName(node, "Symbol");
   if(resultNode!=null)Symbol = resultNode.InnerText;
   
  }
  public towMetodaWydawaniaTowaruSimple(XmlNode node,String wersja)
  {
   var cu = new System.Globalization.CultureInfo("en-US");
   String result = String.Empty;
   XmlNodeList resultNodeList = null;

   result = XmlHelper.GetAttributeValue(node, "IdMetodyWydawaniaTowaru",false);
   if(result!=null)IdMetodyWydawaniaTowaru = Int32.Parse(result,cu);
   result = XmlHelper.GetAttributeValue(node, "Nazwa",false);
   if(result!=null)Nazwa = result;
   result = XmlHelper.GetAttributeValue(node, "Opis",false);
   if(result!=null)Opis = result;
   result = XmlHelper.GetAttributeValue(node, "Symbol",false);
   if(result!=null)Symbol = result;
   
  }
  #endregion Konstruktory
 
  #region Metody do migracji
  /// <summary>
  /// A null Nazwa, Opis or Symbol is written as an empty element, which the element constructor
  /// reads back as an empty string, not null.
  /// </summary>
  public XElement CreateXElementForColumns()
  {
   var result = new XElement("towMetodaWydawaniaTowaru",
    new XElement("IdMetodyWydawaniaTowaru",this.IdMetodyWydawaniaTowaru),
    new XElement("Nazwa",this.Nazwa),
    new XElement("Opis",this.Opis),
    new XElement("Symbol",this.Symbol)
   );
   return result;
  }
  #endregion
 }
}
