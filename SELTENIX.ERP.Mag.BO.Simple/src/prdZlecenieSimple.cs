/*
 * Holds the columns of one record, some related objects and a list of prdZleceniePozycjaSimple
 * items, and builds them in one of three ways: copying an IprdZlecenie, reading XML child
 * elements, or reading XML attributes. Every constructor fills the same backing fields through the
 * public properties. Whenever items are built, each one gets its prdZlecenie set back to this
 * instance, so the list and its items point at each other. CreateXElementForColumns writes the
 * scalar columns back as elements, and the element-reading constructor can read that output again.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Linq;

using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.Interfaces;

namespace SELTENIX.ERP.Mag.BO.Simple
{
    /// <summary>
    /// Each constructor builds a new, independent instance, and no static state is shared, so the
    /// construction paths do not depend on one another.
    /// </summary>
    public class prdZlecenieSimple : IprdZlecenieDal, IBusinessSimpleElement, ISynchronizable  
    {
        /// <summary>
        /// Only the element-reading XML constructor sets IdLokalizacjiUID and IdPracownikaUID. No
        /// other shown path sets them, and CreateXElementForColumns does not write them.
        /// </summary>
        public Nullable<Guid> IdLokalizacjiUID;
        /// <summary>
        /// The four related objects are set only by the copy constructor, and only when the
        /// source's matching object is non-null. Otherwise they stay null.
        /// </summary>
        public magLokalizacjaSimple magLokalizacja;
        public Nullable<Guid> IdPracownikaUID;
        public praPracownikSimple praPracownik;
        public prdPlanSimple prdPlan;
        public wspTypDokumentuSimple wspTypDokumentu;
        /// <summary>
        /// The copy constructor leaves this null when the source collection is null. The XML
        /// constructors create it whenever SelectNodes returns a list, even an empty one.
        /// </summary>
        public List<prdZleceniePozycjaSimple> prdZleceniePozycjaList;
 
    	private long _IdZlecenia;
        private string _Numer;
        private DateTime _DataWystawienia;
        private int _IdTypuDokumentu;
        private string _Uwagi;
        private Nullable<long> _IdLokalizacji;
        /// <summary>
        /// These two dates are non-nullable, so a missing value leaves DateTime.MinValue rather
        /// than null.
        /// </summary>
        private DateTime _DataWydaniaSkladnikow;
        private DateTime _DataPrzyjeciaProduktow;
        private string _MiejsceWystawienia;
        private string _Wystawil;
        private Nullable<decimal> _WartoscRw;
        private Nullable<decimal> _WartoscPw;
        private Nullable<long> _IdPracownika;
        private Nullable<long> _IdPlanu;
        /// <summary>
        /// Only the element-reading XML constructor sets SUID and DataOstatniejModyfikacji. The
        /// copy constructor skips them, and CreateXElementForColumns does not emit them.
        /// </summary>
        private Nullable<Guid> _SUID;
        private Nullable<DateTime> _DataOstatniejModyfikacji;

        public long IdZlecenia
        {
            get { return _IdZlecenia; }
            set { _IdZlecenia = value; }
        }

        public string Numer
        {
            get { return _Numer; }
            set { _Numer = value; }
        }

        public DateTime DataWystawienia
        {
            get { return _DataWystawienia; }
            set { _DataWystawienia = value; }
        }

        public int IdTypuDokumentu
        {
            get { return _IdTypuDokumentu; }
            set { _IdTypuDokumentu = value; }
        }

        public string Uwagi
        {
            get { return _Uwagi; }
            set { _Uwagi = value; }
        }

        public Nullable<long> IdLokalizacji
        {
            get { return _IdLokalizacji; }
            set { _IdLokalizacji = value; }
        }
        
        public DateTime DataWydaniaSkladnikow
        {
            get { return _DataWydaniaSkladnikow; }
            set { _DataWydaniaSkladnikow = value; }
        }

        public DateTime DataPrzyjeciaProduktow
        {
            get { return _DataPrzyjeciaProduktow; }
            set { _DataPrzyjeciaProduktow = value; }
        }

        public string MiejsceWystawienia
        {
            get { return _MiejsceWystawienia; }
            set { _MiejsceWystawienia = value; }
        }

        public string Wystawil
        {
            get { return _Wystawil; }
            set { _Wystawil = value; }
        }
        
        public Nullable<decimal> WartoscRw
        {
            get { return _WartoscRw; }
            set { _WartoscRw = value; }
        }

        public Nullable<decimal> WartoscPw
        {
            get { return _WartoscPw; }
            set { _WartoscPw = value; }
        }
        
        public Nullable<long> IdPracownika
        {
            get { return _IdPracownika; }
            set { _IdPracownika = value; }
        }

        public Nullable<long> IdPlanu
        {
            get { return _IdPlanu; }
            set { _IdPlanu = value; }
        }

        /// <summary>
        /// Leaves every field at its default, with the item list null, for callers that set
        /// properties themselves.
        /// </summary>
        public prdZlecenieSimple()
        {
        }
        
        /// <summary>
        /// Copies the fourteen scalar columns and wraps each non-null related object in its
        /// matching Simple type. SUID, the modification date and the UID fields are not copied.
        /// </summary>
        public prdZlecenieSimple(IprdZlecenie item)
        {
            this.IdZlecenia = item.IdZlecenia;
            this.Numer = item.Numer;
            this.DataWystawienia = item.DataWystawienia;
            this.IdTypuDokumentu = item.IdTypuDokumentu;
            this.Uwagi = item.Uwagi;
            this.IdLokalizacji = item.IdLokalizacji;
            this.DataWydaniaSkladnikow = item.DataWydaniaSkladnikow;
            this.DataPrzyjeciaProduktow = item.DataPrzyjeciaProduktow;
            this.MiejsceWystawienia = item.MiejsceWystawienia;
            this.Wystawil = item.Wystawil;
            this.WartoscRw = item.WartoscRw;
            this.WartoscPw = item.WartoscPw;
            this.IdPracownika = item.IdPracownika;
            this.IdPlanu = item.IdPlanu;

            if (item.magLokalizacja != null)
            {
                this.magLokalizacja = new magLokalizacjaSimple(item.magLokalizacja);
            }
            
            if (item.praPracownik != null)
            {
                this.praPracownik = new praPracownikSimple(item.praPracownik);
            }

            if (item.prdPlan != null)
            {
                this.prdPlan = new prdPlanSimple(item.prdPlan);
            }

            if (item.wspTypDokumentu != null)
            {
                this.wspTypDokumentu = new wspTypDokumentuSimple(item.wspTypDokumentu);
            }
                        
            // A null source collection leaves the list null, and an empty one gives an empty list.
            // Items keep the source's enumeration order.
            if (item.prdZleceniePozycjas != null)
            {
                prdZleceniePozycjaList = new List<prdZleceniePozycjaSimple>();
                
                foreach (IprdZleceniePozycja __prdZleceniePozycja in item.prdZleceniePozycjas)
                {
                    prdZleceniePozycjaSimple _prdZleceniePozycja = new prdZleceniePozycjaSimple(__prdZleceniePozycja);
                    // The back-reference makes a parent–item cycle, so any code walking the object
                    // graph has to allow for it.
                    _prdZleceniePozycja.prdZlecenie = this;
                    prdZleceniePozycjaList.Add(_prdZleceniePozycja);
                }
            }
        }
        
        /// <summary>
        /// Reads values from child elements named after the properties. A missing element leaves
        /// the property at its default: zero, DateTime.MinValue, or null, and an empty one leaves a
        /// nullable property null. Any other element that is present but holds empty or malformed
        /// text makes the matching Parse call throw, and construction is abandoned.
        /// </summary>
        public prdZlecenieSimple(XmlNode node)
        {
            // The en-US culture fixes how text is parsed. Decimal.Parse("1.5") gives 1.5, but
            // "1,5" gives 15 because the comma is read as a thousands separator. In
            // slash-separated dates, the first number is read as the month.
            System.Globalization.CultureInfo enUS = new System.Globalization.CultureInfo("en-US");
            XmlNode nodeChild = null;
            
            nodeChild = XmlHelper.GetChildWithName(node, "IdZlecenia");
            if (nodeChild != null) IdZlecenia = Int64.Parse(nodeChild.InnerText, enUS); 
            
            nodeChild = XmlHelper.GetChildWithName(node, "Numer");
            if (nodeChild != null) Numer = nodeChild.InnerText; 
            
            nodeChild = XmlHelper.GetChildWithName(node, "DataWystawienia");
            if (nodeChild != null) DataWystawienia = DateTime.Parse(nodeChild.InnerText, enUS); 
            
            nodeChild = XmlHelper.GetChildWithName(node, "IdTypuDokumentu");
            if (nodeChild != null) IdTypuDokumentu = Int32.Parse(nodeChild.InnerText, enUS); 
            
            nodeChild = XmlHelper.GetChildWithName(node, "Uwagi");
            if (nodeChild != null) Uwagi = nodeChild.InnerText; 
            
            nodeChild = XmlHelper.GetChildWithName(node, "IdLokalizacji");
            // Only the nullable columns check for an empty string. For the non-nullable numbers
            // and dates, an empty element still reaches Parse.
            if (nodeChild != null && nodeChild.InnerText.Length > 0) IdLokalizacji = Int64.Parse(nodeChild.InnerText, enUS); 
            
            nodeChild = XmlHelper.GetChildWithName(node, "DataWydaniaSkladnikow");
            if (nodeChild != null) DataWydaniaSkladnikow = DateTime.Parse(nodeChild.InnerText, enUS); 
            
            nodeChild = XmlHelper.GetChildWithName(node, "DataPrzyjeciaProduktow");
            if (nodeChild != null) DataPrzyjeciaProduktow = DateTime.Parse(nodeChild.InnerText, enUS); 
            
            nodeChild = XmlHelper.GetChildWithName(node, "MiejsceWystawienia");
            if (nodeChild != null) MiejsceWystawienia = nodeChild.InnerText; 
            
            nodeChild = XmlHelper.GetChildWithName(node, "Wystawil");
            if (nodeChild != null) Wystawil = nodeChild.InnerText; 
            
            nodeChild = XmlHelper.GetChildWithName(node, "WartoscRw");
            if (nodeChild != null && nodeChild.InnerText.Length > 0) WartoscRw = Decimal.Parse(nodeChild.InnerText, enUS); 
            
            nodeChild = XmlHelper.GetChildWithName(node, "WartoscPw");
            if (nodeChild != null && nodeChild.InnerText.Length > 0) WartoscPw = Decimal.Parse(nodeChild.InnerText, enUS); 
            
            nodeChild = XmlHelper.GetChildWithName(node, "IdPracownika");
            if (nodeChild != null && nodeChild.InnerText.Length > 0) IdPracownika = Int64.Parse(nodeChild.InnerText, enUS); 
            
            nodeChild = XmlHelper.GetChildWithName(node, "IdPlanu");
            if (nodeChild != null && nodeChild.InnerText.Length > 0) IdPlanu = Int64.Parse(nodeChild.InnerText, enUS); 
            
            nodeChild = XmlHelper.GetChildWithName(node, "SUID");
            // A present SUID or UID element is handed to the Guid constructor without a length
            // check, so its text must be in a format that constructor accepts.
            if (nodeChild != null) SUID = new Guid(nodeChild.InnerText);

            nodeChild = XmlHelper.GetChildWithName(node, "DataOstatniejModyfikacji");
            if (nodeChild != null) DataOstatniejModyfikacji = DateTime.Parse(nodeChild.InnerText, enUS);

            nodeChild = XmlHelper.GetChildWithName(node, "IdLokalizacjiUID");
            if (nodeChild != null) IdLokalizacjiUID = new Guid(nodeChild.InnerText);

            nodeChild = XmlHelper.GetChildWithName(node, "IdPracownikaUID");
            if (nodeChild != null) IdPracownikaUID = new Guid(nodeChild.InnerText);

            // The relative path selects every child node of FK_prdZleceniePozycja_prdZlecenie, of
            // any node kind. Each one is passed to the item constructor in document order. If that
            // element is absent, the result is an empty list, not null.
            XmlNodeList nodeList = node.SelectNodes("FK_prdZleceniePozycja_prdZlecenie/node()");
            if (nodeList != null)
            {
                prdZleceniePozycjaList = new List<prdZleceniePozycjaSimple>();
                
                foreach (XmlNode _nodeList in nodeList)
                {
                    prdZleceniePozycjaSimple prdZleceniePozycja = new prdZleceniePozycjaSimple(_nodeList);
                    prdZleceniePozycja.prdZlecenie = this;
                    prdZleceniePozycjaList.Add(prdZleceniePozycja);
                }
            }
        }
	
        /// <summary>
        /// Reads the same fourteen columns from attributes instead of child elements. It does not
        /// read SUID, the modification date or the UID fields. A null from GetAttributeValue leaves
        /// the default.
        /// </summary>
        public prdZlecenieSimple(XmlNode node, string wersja)
        {
            System.Globalization.CultureInfo enUS = new System.Globalization.CultureInfo("en-US");
            string value = string.Empty;
            XmlNodeList nodeList = null;
            
            value = XmlHelper.GetAttributeValue(node, "IdZlecenia", false);
            if (value != null) IdZlecenia = Int64.Parse(value, enUS); 
            
            value = XmlHelper.GetAttributeValue(node, "Numer", false);
            if (value != null) Numer = value; 
            
            value = XmlHelper.GetAttributeValue(node, "DataWystawienia", false);
            if (value != null) DataWystawienia = DateTime.Parse(value, enUS); 
            
            value = XmlHelper.GetAttributeValue(node, "IdTypuDokumentu", false);
            if (value != null) IdTypuDokumentu = Int32.Parse(value, enUS); 
            
            value = XmlHelper.GetAttributeValue(node, "Uwagi", false);
            if (value != null) Uwagi = value; 
            
            value = XmlHelper.GetAttributeValue(node, "IdLokalizacji", false);
            // There is no length check here, unlike the element path. A present but empty
            // IdLokalizacji, WartoscRw, WartoscPw, IdPracownika or IdPlanu attribute reaches Parse
            // and throws.
            if (value != null) IdLokalizacji = Int64.Parse(value, enUS); 
            
            value = XmlHelper.GetAttributeValue(node, "DataWydaniaSkladnikow", false);
            if (value != null) DataWydaniaSkladnikow = DateTime.Parse(value, enUS); 
            
            value = XmlHelper.GetAttributeValue(node, "DataPrzyjeciaProduktow", false);
            if (value != null) DataPrzyjeciaProduktow = DateTime.Parse(value, enUS); 
            
            value = XmlHelper.GetAttributeValue(node, "MiejsceWystawienia", false);
            if (value != null) MiejsceWystawienia = value; 
            
            value = XmlHelper.GetAttributeValue(node, "Wystawil", false);
            if (value != null) Wystawil = value; 
            
            value = XmlHelper.GetAttributeValue(node, "WartoscRw", false);
            if (value != null) WartoscRw = Decimal.Parse(value, enUS); 
            
            value = XmlHelper.GetAttributeValue(node, "WartoscPw", false);
            if (value != null) WartoscPw = Decimal.Parse(value, enUS); 
            
            value = XmlHelper.GetAttributeValue(node, "IdPracownika", false);
            if (value != null) IdPracownika = Int64.Parse(value, enUS); 
            
            value = XmlHelper.GetAttributeValue(node, "IdPlanu", false);
            if (value != null) IdPlanu = Int64.Parse(value, enUS); 

            nodeList = node.SelectNodes("FK_prdZleceniePozycja_prdZlecenie/node()");
            if (nodeList != null)
            {
                prdZleceniePozycjaList = new List<prdZleceniePozycjaSimple>();
                
                foreach (XmlNode _nodeList in nodeList)
                {
                    // The string cast tells the compiler which overload a null second argument
                    // binds to. Each item is then built from its node's attributes.
                    prdZleceniePozycjaSimple prdZleceniePozycja = new prdZleceniePozycjaSimple(_nodeList, (string)null); 
                    prdZleceniePozycja.prdZlecenie = this;
                    prdZleceniePozycjaList.Add(prdZleceniePozycja);
                }
            }
        }
        
        /// <summary>
        /// Emits one child element per scalar column under a prdZlecenie root, fourteen in all. A
        /// null string or an unset nullable gives an empty element, such as &lt;Uwagi /&gt;. The
        /// element-reading constructor turns that back into null for the nullable columns, but into
        /// an empty string for Numer, Uwagi, MiejsceWystawienia and Wystawil.
        /// </summary>
        public XElement CreateXElementForColumns()
        {
            // XElement formats numbers and dates with XmlConvert, so a decimal 1.5 is written as
            // "1.5", which the en-US Decimal.Parse reads back unchanged. The items, SUID, the
            // modification date and the UID fields are left out.
            XElement retVal = new XElement("prdZlecenie",
				new XElement("IdZlecenia", IdZlecenia),
				new XElement("Numer", Numer),
				new XElement("DataWystawienia", DataWystawienia),
				new XElement("IdTypuDokumentu", IdTypuDokumentu),
				new XElement("Uwagi", Uwagi),
				new XElement("IdLokalizacji", IdLokalizacji),
				new XElement("DataWydaniaSkladnikow", DataWydaniaSkladnikow),
				new XElement("DataPrzyjeciaProduktow", DataPrzyjeciaProduktow),
				new XElement("MiejsceWystawienia", MiejsceWystawienia),
				new XElement("Wystawil", Wystawil),
				new XElement("WartoscRw", WartoscRw),
				new XElement("WartoscPw", WartoscPw),
				new XElement("IdPracownika", IdPracownika),
				new XElement("IdPlanu", IdPlanu)
                    );

            return retVal;
        }

        /// <summary>
        /// The element-reading constructor sets this from a SUID child element, and no other shown
        /// code assigns it.
        /// </summary>
        public Nullable<Guid> SUID
        {
            get { return _SUID; }
            set { _SUID = value; }
        }

        /// <summary>
        /// Set only from a DataOstatniejModyfikacji child element when one is present; otherwise it
        /// stays null.
        /// </summary>
        public Nullable<DateTime> DataOstatniejModyfikacji
        {
            get { return _DataOstatniejModyfikacji; }
            set { _DataOstatniejModyfikacji = value; }
        }
    }
}
