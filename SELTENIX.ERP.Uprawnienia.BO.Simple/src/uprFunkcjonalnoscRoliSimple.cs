using System;
using System.Xml;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Uprawnienia.Interfaces;
using System.Xml.Linq;

namespace SELTENIX.ERP.Uprawnienia.BO.Simple
{
    /// <summary>
    /// Klasa reprezentująca obiekt Uprawnienia funkcjonalności role z minimalnym zestawem właściwości.
    /// </summary>
    public class uprFunkcjonalnoscRoliSimple : IuprFunkcjonalnoscRoliDal, IBusinessSimpleElement
    {
        /// <summary>    
        /// Pole - obiektu Depodział funkcjonalności
        /// </summary>
        public depFunkcjonalnoscSimple depFunkcjonalnosc;
        /// <summary>    
        /// Pole - obiektu Uprawnienia role referujące do pola uniwersalnego identyfikatora
        /// </summary>
        public Guid? IdRoliUID;
        /// <summary>    
        /// Pole - obiektu Uprawnienia role
        /// </summary>
        public uprRolaSimple uprRola;

        #region Właściwości rozszerzające klasę o wymagane właściwości obiektów z biznesowych z warstwy DAL
        /// <summary>
        /// Id
        /// </summary>
        public Int64 Id { get; set; }
        /// <summary>
        /// IdRoli
        /// </summary>
        public Nullable<Int32> IdRoli { get; set; }
        /// <summary>
        /// IdFunkcjonalnosci
        /// </summary>
        public Nullable<Int32> IdFunkcjonalnosci { get; set; }
        /// <summary>
        /// IdTypuZabronienia
        /// </summary>
        public Nullable<Int32> IdTypuZabronienia { get; set; }

        #endregion Właściwości rozszerzające klasę o wymagane właściwości obiektów z biznesowych z warstwy DAL

        #region Konstruktory klasy

        /// <summary>
        /// Konstruktor bezparametrowy klasy
        /// </summary>
        public uprFunkcjonalnoscRoliSimple()
        {
        }
        
         /// <summary>
        /// Konstruktor klasy kopiujący właściwości proste oraz powiązane obiekty funkcjonalności i roli.
        /// </summary>
        /// <param name="item">Obiekt typu IuprFunkcjonalnoscRoli, którego właściwości zostaną przekopiowane</param>
        public uprFunkcjonalnoscRoliSimple(IuprFunkcjonalnoscRoli item)
        {
            // The item must not be null. IdRoliUID is not copied and stays null.
            this.Id = item.Id;
            this.IdRoli = item.IdRoli;
            this.IdFunkcjonalnosci = item.IdFunkcjonalnosci;
            this.IdTypuZabronienia = item.IdTypuZabronienia;
            // Linked objects are wrapped only when present and this copy is not built into a list
            // of one of them (that copy sets the link), so depFunkcjonalnosc and uprRola may stay
            // null while their ids are set.
            if (item.depFunkcjonalnosc != null && !KopiaSimple.WLiscie)
            {
                depFunkcjonalnosc = new depFunkcjonalnoscSimple(item.depFunkcjonalnosc);
            }
            if (item.uprRola != null && !KopiaSimple.WLiscie)
            {
                uprRola = new uprRolaSimple(item.uprRola);
            }
        }

            
        /// <summary>
        /// Konstruktor klasy odczytujący wszystkie właściwości klasy z liniowego formatu XML
        /// </summary>
        /// <param name="node">Element o formacie XML</param>
        public uprFunkcjonalnoscRoliSimple(XmlNode node)
        {
            // The fixed en-US culture makes number parsing independent of the machine's current
            // culture settings.
            System.Globalization.CultureInfo cul = new System.Globalization.CultureInfo("en-US");
            XmlNode node2 = null;
            node2 = XmlHelper.GetChildWithName(node, "Id");
            // A missing child element leaves the property at its default (0 for Id, null for the
            // nullable ids), and so does an empty one for a nullable id. Otherwise non-numeric text
            // throws FormatException, and a value outside the type's range OverflowException.
            if (node2 != null) this.Id = System.Int64.Parse(node2.InnerText, cul); 
            node2 = XmlHelper.GetChildWithName(node, "IdRoli");
            if (node2 != null && node2.InnerText.Length > 0) this.IdRoli = System.Int32.Parse(node2.InnerText, cul);
            node2 = XmlHelper.GetChildWithName(node, "IdFunkcjonalnosci");
            if (node2 != null && node2.InnerText.Length > 0) this.IdFunkcjonalnosci = System.Int32.Parse(node2.InnerText, cul);
            node2 = XmlHelper.GetChildWithName(node, "IdTypuZabronienia");
            if (node2 != null && node2.InnerText.Length > 0) this.IdTypuZabronienia = System.Int32.Parse(node2.InnerText, cul);
            node2 = XmlHelper.GetChildWithName(node, "IdRoliUID");
            // IdRoliUID is read only in this element-based form. The attribute-based constructor
            // never sets it, and CreateXElementForColumns does not write it. Text not in a Guid
            // format throws FormatException.
            if (node2 != null) this.IdRoliUID = new Guid(node2.InnerText);
        }

        /// <summary>
        /// Konstruktor klasy dostosowywalny do odczytu klasy w formacie XML
        /// </summary>
        /// <param name="node">Node, którego zawartość jest właściwością klasy</param>
        /// <param name="wersja">Wersja formatu XML w którym przechowywany jest obiekt</param>
        public uprFunkcjonalnoscRoliSimple(XmlNode node, string wersja)
        {
            System.Globalization.CultureInfo cul = new System.Globalization.CultureInfo("en-US");
            string stringValue = string.Empty;
            stringValue = XmlHelper.GetAttributeValue(node, "Id", false);
            // A null result means the attribute is absent, so the property keeps its default. A
            // present attribute must hold a valid number.
            if (stringValue != null) this.Id = System.Int64.Parse(stringValue, cul); 
            stringValue = XmlHelper.GetAttributeValue(node, "IdRoli", false);
            if (stringValue != null) this.IdRoli = System.Int32.Parse(stringValue, cul);
            stringValue = XmlHelper.GetAttributeValue(node, "IdFunkcjonalnosci", false);
            if (stringValue != null) this.IdFunkcjonalnosci = System.Int32.Parse(stringValue, cul);
            stringValue = XmlHelper.GetAttributeValue(node, "IdTypuZabronienia", false);
            if (stringValue != null) this.IdTypuZabronienia = System.Int32.Parse(stringValue, cul);
        }
        /// <summary>
        /// Reprezentacja klasy w formacie XML, gotowej do wydruku lub eksportu
        /// </summary>
        /// <returns>Obiekt klasy XElement</returns>
        public XElement CreateXElementForColumns()
        {
            // A null nullable id is written as an empty element, for example <IdRoli />, rather
            // than being left out.
            XElement uprFunkcjonalnoscRoli = new XElement("uprFunkcjonalnoscRoli", new object[] {
                        new XElement("Id", this.Id),
  
                        new XElement("IdRoli", this.IdRoli),
  
                        new XElement("IdFunkcjonalnosci", this.IdFunkcjonalnosci),
  
                        new XElement("IdTypuZabronienia", this.IdTypuZabronienia)});
            return uprFunkcjonalnoscRoli;
            }
        #endregion Konstruktory klasy

    }
}
