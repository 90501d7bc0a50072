/*
 * Holds one collector record: two integer ids, a name, and nullable port number, transmission
 * speed and user id, plus an optional nested collector definition. It can be filled by copying
 * from an IpdcKolektor, by reading child elements of an XML node, or by reading attributes of an
 * XML node. CreateXElementForColumns writes the six scalar values back as child elements that the
 * element-reading constructor can parse again. The nested definition is filled only by the copy
 * constructor and is neither read from nor written to XML.
 */
using System;
using System.Xml;
using System.Xml.Linq;
using System.Globalization;
using SELTENIX.ERP.PDC.Interfaces;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.PDC.BO.Simple
{
   public class pdcKolektorSimple : IpdcKolektorDal, IBusinessSimpleElement
   {
      #region Constructors and destructors
      public pdcKolektorSimple()
      {
      }

      /// <summary>
      /// Copies the six scalar values. The definition is wrapped in a new
      /// pdcDefinicjaKolektoraSimple only when the source has one, so pdcDefinicjaKolektora stays
      /// null otherwise.
      /// </summary>
      public pdcKolektorSimple(IpdcKolektor item)
      {
         IdKolektora = item.IdKolektora;
         IdDefinicjiKolektora = item.IdDefinicjiKolektora;
         Nazwa = item.Nazwa;
         NrPortu = item.NrPortu;
         SzybkoscTransmisji = item.SzybkoscTransmisji;
         IdUzytkownika = item.IdUzytkownika;
         

         if (item.pdcDefinicjaKolektora != null)
         {
           pdcDefinicjaKolektora = new pdcDefinicjaKolektoraSimple(item.pdcDefinicjaKolektora);
         }
      }

      public pdcKolektorSimple(XmlNode node)
      {
         // Integers are parsed with the en-US culture so that the result does not depend on the
         // thread's current culture.
         CultureInfo en = new CultureInfo("en-US");
         XmlNode xn;
         XmlNodeList xnl;
         // A missing child element leaves the field at its default: 0 for the ids, null for the
         // nullable ones. An empty element leaves a nullable field null. A present but non-numeric
         // element, or an empty one for an id, makes Int32.Parse throw FormatException.
         xn = XmlHelper.GetChildWithName(node, "IdKolektora");
         if (xn != null) IdKolektora = Int32.Parse(xn.InnerText, en);
         xn = XmlHelper.GetChildWithName(node, "IdDefinicjiKolektora");
         if (xn != null) IdDefinicjiKolektora = Int32.Parse(xn.InnerText, en);
         xn = XmlHelper.GetChildWithName(node, "Nazwa");
         // Nazwa has no length check, so an empty element gives an empty string rather than null.
         if (xn != null) Nazwa = xn.InnerText;
         xn = XmlHelper.GetChildWithName(node, "NrPortu");
         if (xn != null && xn.InnerText.Length > 0) NrPortu = Int32.Parse(xn.InnerText, en);
         xn = XmlHelper.GetChildWithName(node, "SzybkoscTransmisji");
         if (xn != null && xn.InnerText.Length > 0) SzybkoscTransmisji = Int32.Parse(xn.InnerText, en);
         xn = XmlHelper.GetChildWithName(node, "IdUzytkownika");
         if (xn != null && xn.InnerText.Length > 0) IdUzytkownika = Int32.Parse(xn.InnerText, en);
      }

      /// <summary>
      /// Reads the same six values from attributes instead of child elements. The nullable fields
      /// have no length check here, so any non-null string returned by XmlHelper.GetAttributeValue
      /// goes straight to Int32.Parse.
      /// </summary>
      public pdcKolektorSimple(XmlNode node, string wersja)
      {
         CultureInfo en = new CultureInfo("en-US");
         string xs;
         XmlNodeList xnl;
         xs = XmlHelper.GetAttributeValue(node, "IdKolektora", false);
         if (xs != null) IdKolektora = Int32.Parse(xs, en);
         xs = XmlHelper.GetAttributeValue(node, "IdDefinicjiKolektora", false);
         if (xs != null) IdDefinicjiKolektora = Int32.Parse(xs, en);
         xs = XmlHelper.GetAttributeValue(node, "Nazwa", false);
         if (xs != null) Nazwa = xs;
         xs = XmlHelper.GetAttributeValue(node, "NrPortu", false);
         if (xs != null) NrPortu = Int32.Parse(xs, en);
         xs = XmlHelper.GetAttributeValue(node, "SzybkoscTransmisji", false);
         if (xs != null) SzybkoscTransmisji = Int32.Parse(xs, en);
         xs = XmlHelper.GetAttributeValue(node, "IdUzytkownika", false);
         if (xs != null) IdUzytkownika = Int32.Parse(xs, en);
      }
      #endregion

      #region Properties
      public int IdKolektora
      {
         get
         {
            return idKolektora;
         }
         set
         {
            idKolektora = value;
         }
      }
      public int IdDefinicjiKolektora
      {
         get
         {
            return idDefinicjiKolektora;
         }
         set
         {
            idDefinicjiKolektora = value;
         }
      }
      public string Nazwa
      {
         get
         {
            return nazwa;
         }
         set
         {
            nazwa = value;
         }
      }
      /// <summary>
      /// This and the next two properties are nullable to mean "not set". Both XML constructors
      /// leave them null when their source value is absent.
      /// </summary>
      public int? NrPortu
      {
         get
         {
            return nrPortu;
         }
         set
         {
            nrPortu = value;
         }
      }
      public int? SzybkoscTransmisji
      {
         get
         {
            return szybkoscTransmisji;
         }
         set
         {
            szybkoscTransmisji = value;
         }
      }
      public int? IdUzytkownika
      {
         get
         {
            return idUzytkownika;
         }
         set
         {
            idUzytkownika = value;
         }
      }
      #endregion

      #region Fields
      private int idKolektora;
      private int idDefinicjiKolektora;
      private string nazwa;
      private int? nrPortu;
      private int? szybkoscTransmisji;
      private int? idUzytkownika;
      
      /// <summary>
      /// This is a public field rather than a property, and only the IpdcKolektor constructor
      /// assigns it.
      /// </summary>
      public pdcDefinicjaKolektoraSimple pdcDefinicjaKolektora;
      #endregion

      #region IBusinessSimpleElement Members
   
      /// <summary>
      /// Builds a pdcKolektor element with one child per scalar property, using the names the
      /// element constructor reads. A null value produces an empty element. For example, NrPortu
      /// null becomes &lt;NrPortu /&gt;, which the element constructor reads back as null. A null
      /// Nazwa, however, comes back as an empty string.
      /// </summary>
      public XElement CreateXElementForColumns()
      {
         XElement xe = new XElement("pdcKolektor",
            new XElement("IdKolektora", IdKolektora),
            new XElement("IdDefinicjiKolektora", IdDefinicjiKolektora),
            new XElement("Nazwa", Nazwa),
            new XElement("NrPortu", NrPortu),
            new XElement("SzybkoscTransmisji", SzybkoscTransmisji),
            new XElement("IdUzytkownika", IdUzytkownika));
         return xe;
      }
   #endregion
   }
}
