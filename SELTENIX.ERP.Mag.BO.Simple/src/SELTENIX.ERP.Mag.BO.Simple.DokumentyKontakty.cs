/*
 * Converts three kinds of records into plain data objects that can be built from an
 * interface-typed source, from XML child elements or from XML attributes, and written back as an
 * XElement of child elements. Each copy constructor copies the scalar properties, wraps each
 * non-null related object in its own Simple copy and, for child collections, copies every child
 * and points its back-reference at the new parent. Financial document positions can refer to each
 * other both ways, so their copying tracks, per thread, which copies are still being built and
 * reuses them. Both XML readers parse numbers with the en-US culture.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Linq.Expressions;
using System.Xml.Linq;
using SELTENIX.Core.Interfaces;








namespace SELTENIX.ERP.Mag.BO.Simple
{
    /// <summary>
    /// Plain copy of a document description. Its only relation is the document type, which is
    /// copied one way and has no back-reference set here.
    /// </summary>
    public class sloOpisDokumentuSimple:SELTENIX.ERP.Mag.Interfaces.IsloOpisDokumentuDal,IBusinessSimpleElement
    {
        /// <summary>
        /// Stays null when the source has no document type or when the object comes from XML, since
        /// neither XML reader fills it.
        /// </summary>
        public SELTENIX.ERP.Mag.BO.Simple.wspTypDokumentuSimple wspTypDokumentu;

        #region IsloOpisDokumentuDal Members


        public int IdOpisu
        { get; set; }

        public int IdTypuDokumentu
        { get; set; }

        public string Tresc
        { get; set; }

        public bool Domyslny
        { get; set; }

        public string Nazwa
        { get; set; }

        public Nullable<int> Typ
        { get; set; }

        #endregion
        /// <summary>
        /// Leaves every property at its default, so IdOpisu is 0 and Typ is null until set.
        /// </summary>
        public sloOpisDokumentuSimple()
        {
            
        }
        /// <summary>
        /// Copies the scalar values first, then builds a separate wspTypDokumentuSimple from the
        /// source's document type. A null type leaves the field null.
        /// </summary>
        public sloOpisDokumentuSimple(SELTENIX.ERP.Mag.Interfaces.IsloOpisDokumentu item)
        {
            this.IdOpisu = item.IdOpisu;
            this.IdTypuDokumentu = item.IdTypuDokumentu;
            this.Tresc = item.Tresc;
            this.Domyslny = item.Domyslny;
            this.Nazwa = item.Nazwa;
            this.Typ = item.Typ;
            
    if(item.wspTypDokumentu  !=null)
     { 
			wspTypDokumentu = new SELTENIX.ERP.Mag.BO.Simple.wspTypDokumentuSimple(item.wspTypDokumentu); 
    } 




            }

        /// <summary>
        /// Each property is set only when its child element exists, so a missing element keeps the
        /// default. IdOpisu and IdTypuDokumentu have no empty-text check, while an empty Typ
        /// element is skipped. For example, &lt;Typ/&gt; leaves Typ null and
        /// &lt;Typ&gt;3&lt;/Typ&gt; gives 3.
        /// </summary>
        public sloOpisDokumentuSimple(XmlNode node)
        {
            // Fixing the culture keeps number parsing independent of the thread's current culture
            // settings.
            CultureInfo prov = new CultureInfo("en-US");

            XmlNode childNode = null;
            childNode = XmlHelper.GetChildWithName(node, "IdOpisu");
			if (childNode != null) IdOpisu = Int32.Parse(childNode.InnerText, prov);
			childNode = XmlHelper.GetChildWithName(node, "IdTypuDokumentu");
			if (childNode != null) IdTypuDokumentu = Int32.Parse(childNode.InnerText, prov);
			childNode = XmlHelper.GetChildWithName(node, "Tresc");
			if (childNode != null) Tresc = childNode.InnerText;
			childNode = XmlHelper.GetChildWithName(node, "Domyslny");
			// Only the exact text "1" or "true" reads as true. Any other text, including "True",
			// leaves Domyslny false.
			if (childNode != null) Domyslny = (childNode.InnerText == "1" || childNode.InnerText == "true" ? true : false);
			childNode = XmlHelper.GetChildWithName(node, "Nazwa");
			if (childNode != null) Nazwa = childNode.InnerText;
			childNode = XmlHelper.GetChildWithName(node, "Typ");
			// The length check is what lets an empty element written for a null Typ read back as
			// null.
			if (childNode != null && childNode.InnerText.Length > 0) Typ = Int32.Parse(childNode.InnerText, prov);


        }
          /// <summary>
          /// The wersja argument is never read. It only selects this overload, which reads XML
          /// attributes instead of child elements. A null attribute value leaves the property at
          /// its default.
          /// </summary>
          public sloOpisDokumentuSimple(XmlNode node, string wersja)
        {
            CultureInfo prov = new CultureInfo("en-US");

            string atrybut = string.Empty;
            atrybut = XmlHelper.GetAttributeValue(node, "IdOpisu", false);
			if (atrybut != null) IdOpisu = Int32.Parse(atrybut, prov);
			atrybut = XmlHelper.GetAttributeValue(node, "IdTypuDokumentu", false);
			if (atrybut != null) IdTypuDokumentu = Int32.Parse(atrybut, prov);
			atrybut = XmlHelper.GetAttributeValue(node, "Tresc", false);
			if (atrybut != null) Tresc = atrybut;
			atrybut = XmlHelper.GetAttributeValue(node, "Domyslny", false);
			// This reader accepts only "1" as true, so an attribute holding "true" gives false.
			// The element reader accepts both.
			if (atrybut != null) Domyslny = (atrybut == "1" ? true : false);
			atrybut = XmlHelper.GetAttributeValue(node, "Nazwa", false);
			if (atrybut != null) Nazwa = atrybut;
			atrybut = XmlHelper.GetAttributeValue(node, "Typ", false);
			if (atrybut != null) Typ = Int32.Parse(atrybut, prov);


        }

          /// <summary>
          /// A null Tresc or Nazwa is written as an empty element, and the element reader reads it
          /// back as an empty string rather than null. The bool is written as "true" or "false",
          /// which the element reader accepts.
          /// </summary>
          public XElement CreateXElementForColumns()
        {
            // XElement writes a null Nullable value as an empty element, which the element
            // constructor reads back as null.
            XElement element = new XElement("sloOpisDokumentu",
    new XElement("IdOpisu", this.IdOpisu),
    new XElement("IdTypuDokumentu", this.IdTypuDokumentu),
    new XElement("Tresc", this.Tresc),
    new XElement("Domyslny", this.Domyslny),
    new XElement("Nazwa", this.Nazwa),
    new XElement("Typ", this.Typ)
    );
            return element;
        }


    }

    /// <summary>
    /// Copy of a financial document position. It links to its document, to the positions it
    /// corrects or originates from, to the positions that point back at it, and to its
    /// transactions.
    /// </summary>
    public class hanPozycjaDokumentuFinansowegoSimple:SELTENIX.ERP.Mag.Interfaces.IhanPozycjaDokumentuFinansowegoDal,IBusinessSimpleElement
    {
        /// <summary>
        /// Only the element reader sets this, from an IdDokumentuUID child. The attribute reader,
        /// the copy constructor and CreateXElementForColumns do not touch it.
        /// </summary>
        public System.Nullable<System.Guid> IdDokumentuUID; 
        public SELTENIX.ERP.Mag.BO.Simple.hanDokumentFinansowySimple hanDokumentFinansowy; 
        public SELTENIX.ERP.Mag.BO.Simple.hanPozycjaDokumentuFinansowegoSimple hanPozycjaDokumentuFinansowegoKorygowanej;
        public SELTENIX.ERP.Mag.BO.Simple.hanPozycjaDokumentuFinansowegoSimple hanPozycjaDokumentuFinansowegoOryginalnej;
        /// <summary>
        /// Holds copies of the source's hanPozycjaDokumentuFinansowegos. The copy constructor sets
        /// each entry's hanPozycjaDokumentuFinansowegoKorygowanej to the owning copy.
        /// </summary>
        public System.Collections.Generic.List<SELTENIX.ERP.Mag.BO.Simple.hanPozycjaDokumentuFinansowegoSimple> hanPozycjaDokumentuFinansowegoList;
        /// <summary>
        /// Like the list above, but for hanPozycjaDokumentuFinansowego1s, with each entry's
        /// hanPozycjaDokumentuFinansowegoOryginalnej pointing back at the owner.
        /// </summary>
        public System.Collections.Generic.List<SELTENIX.ERP.Mag.BO.Simple.hanPozycjaDokumentuFinansowegoSimple> hanPozycjaDokumentuFinansowego1List;
        public System.Collections.Generic.List<SELTENIX.ERP.Mag.BO.Simple.hanTransakcjaSimple> hanTransakcjaList; 

        #region IhanPozycjaDokumentuFinansowegoDal Members


        public long IdPozycji
        { get; set; }

        public Nullable<long> IdDokumentu
        { get; set; }

        public string TytulPlatnosci
        { get; set; }

        public Nullable<decimal> Wartosc
        { get; set; }

        public Nullable<long> IdRozrachunku
        { get; set; }

        public Nullable<long> IdPozOryginalnej
        { get; set; }

        public Nullable<long> IdPozKorygowanej
        { get; set; }

        public Nullable<System.DateTime> Data
        { get; set; }

        public Nullable<int> LP
        { get; set; }

        public Nullable<decimal> WartoscBazowa
        { get; set; }

        #endregion
        public hanPozycjaDokumentuFinansowegoSimple()
        {
            
        }
        /// <summary>
        /// Maps each source position whose copy is under construction on this thread to that
        /// unfinished copy. Because the field is thread-static, concurrent copies on different
        /// threads do not see each other's entries. The dictionary is created lazily on each thread
        /// by the copy constructor.
        /// </summary>
        [ThreadStatic]
        private static Dictionary<SELTENIX.ERP.Mag.Interfaces.IhanPozycjaDokumentuFinansowego, hanPozycjaDokumentuFinansowegoSimple> wBudowie;

        /// <summary>
        /// A lookup hit means the position is already being copied further up the call chain, so
        /// the same unfinished object is returned instead of recursing again. For example, if A
        /// lists B as a correcting position and B names A as the corrected one, building A
        /// registers A, B's constructor calls Kopiuj(A) and receives the A copy in progress.
        /// </summary>
        private static hanPozycjaDokumentuFinansowegoSimple Kopiuj(SELTENIX.ERP.Mag.Interfaces.IhanPozycjaDokumentuFinansowego item)
        {
            hanPozycjaDokumentuFinansowegoSimple kopia;
            // The null check is needed because Kopiuj could run on a thread where no constructor
            // has created the dictionary yet.
            if (wBudowie != null && wBudowie.TryGetValue(item, out kopia)) return kopia;
            return new hanPozycjaDokumentuFinansowegoSimple(item);
        }

        public hanPozycjaDokumentuFinansowegoSimple(SELTENIX.ERP.Mag.Interfaces.IhanPozycjaDokumentuFinansowego item)
        {
            if (wBudowie == null) wBudowie = new Dictionary<SELTENIX.ERP.Mag.Interfaces.IhanPozycjaDokumentuFinansowego, hanPozycjaDokumentuFinansowegoSimple>();
            // Only the call that registers the item also removes it, so a nested construction for
            // an item that is already registered leaves the outer entry alone. Keys are matched
            // with the item type's own equality.
            bool nowy = !wBudowie.ContainsKey(item);
            // Registration happens before any related positions are copied, so the nested Kopiuj
            // calls below can find this copy.
            if (nowy) wBudowie[item] = this;
            try
            {
            this.IdPozycji = item.IdPozycji;
            this.IdDokumentu = item.IdDokumentu;
            this.TytulPlatnosci = item.TytulPlatnosci;
            this.Wartosc = item.Wartosc;
            this.IdRozrachunku = item.IdRozrachunku;
            this.IdPozOryginalnej = item.IdPozOryginalnej;
            this.IdPozKorygowanej = item.IdPozKorygowanej;
            this.Data = item.Data;
            this.LP = item.LP;
            this.WartoscBazowa = item.WartoscBazowa;
            
    // The document is copied with a new object every time and is not tracked in wBudowie.
    if(item.hanDokumentFinansowy  !=null)
     { 
			hanDokumentFinansowy = new SELTENIX.ERP.Mag.BO.Simple.hanDokumentFinansowySimple(item.hanDokumentFinansowy); 
    } 
	
    if(item.hanPozycjaDokumentuFinansowegoKorygowanej  !=null)
     { 
			hanPozycjaDokumentuFinansowegoKorygowanej = Kopiuj(item.hanPozycjaDokumentuFinansowegoKorygowanej); 
    } 
	
    if(item.hanPozycjaDokumentuFinansowegoOryginalnej  !=null)
     { 
			hanPozycjaDokumentuFinansowegoOryginalnej = Kopiuj(item.hanPozycjaDokumentuFinansowegoOryginalnej); 
    } 

    if(item.hanPozycjaDokumentuFinansowegos != null) 
    {
hanPozycjaDokumentuFinansowegoList = new System.Collections.Generic.List<SELTENIX.ERP.Mag.BO.Simple.hanPozycjaDokumentuFinansowegoSimple>(); 
// The back-reference is overwritten after Kopiuj, so each listed child points at this copy
// whatever the child's own constructor had assigned.
foreach(var itemchild in item.hanPozycjaDokumentuFinansowegos)
{ var p = Kopiuj(itemchild); p.hanPozycjaDokumentuFinansowegoKorygowanej  = this;  hanPozycjaDokumentuFinansowegoList.Add( p);
} 
} 
 
   if(item.hanPozycjaDokumentuFinansowego1s != null) 
    {
hanPozycjaDokumentuFinansowego1List = new System.Collections.Generic.List<SELTENIX.ERP.Mag.BO.Simple.hanPozycjaDokumentuFinansowegoSimple>(); 
foreach(var itemchild in item.hanPozycjaDokumentuFinansowego1s)
{ var p = Kopiuj(itemchild); p.hanPozycjaDokumentuFinansowegoOryginalnej  = this;  hanPozycjaDokumentuFinansowego1List.Add( p);
} 
} 
 
   if(item.hanTransakcjas != null) 
    {
hanTransakcjaList = new System.Collections.Generic.List<SELTENIX.ERP.Mag.BO.Simple.hanTransakcjaSimple>(); 
// Transactions are always new copies. Each one gets this position as its parent.
foreach(var itemchild in item.hanTransakcjas)
{ var p = new SELTENIX.ERP.Mag.BO.Simple.hanTransakcjaSimple(itemchild); p.hanPozycjaDokumentuFinansowego  = this;  hanTransakcjaList.Add( p);
} 
} 




            }
            finally
            {
                // Removing the entry in finally, even when copying throws, stops a later Kopiuj on
                // this thread from returning a half-built copy. Once construction ends, copying
                // the same item again produces a new object.
                if (nowy) wBudowie.Remove(item);
            }
            }

        /// <summary>
        /// Reads child elements like the description reader does. Only IdPozycji and IdDokumentuUID
        /// lack the empty-text check, so an empty nullable element such as &lt;Wartosc/&gt; leaves
        /// the value null.
        /// </summary>
        public hanPozycjaDokumentuFinansowegoSimple(XmlNode node)
        {
            CultureInfo prov = new CultureInfo("en-US");

            XmlNode childNode = null;
            childNode = XmlHelper.GetChildWithName(node, "IdPozycji");
			if (childNode != null) IdPozycji = Int64.Parse(childNode.InnerText, prov);
			childNode = XmlHelper.GetChildWithName(node, "IdDokumentu");
			if (childNode != null && childNode.InnerText.Length > 0) IdDokumentu = Int64.Parse(childNode.InnerText, prov);
			childNode = XmlHelper.GetChildWithName(node, "TytulPlatnosci");
			if (childNode != null) TytulPlatnosci = childNode.InnerText;
			childNode = XmlHelper.GetChildWithName(node, "Wartosc");
			// With the en-US culture, "12.5" parses as 12.5 even when the thread culture uses a
			// comma separator. This matches how XElement writes decimals.
			if (childNode != null && childNode.InnerText.Length > 0) Wartosc = Decimal.Parse(childNode.InnerText, prov);
			childNode = XmlHelper.GetChildWithName(node, "IdRozrachunku");
			if (childNode != null && childNode.InnerText.Length > 0) IdRozrachunku = Int64.Parse(childNode.InnerText, prov);
			childNode = XmlHelper.GetChildWithName(node, "IdPozOryginalnej");
			if (childNode != null && childNode.InnerText.Length > 0) IdPozOryginalnej = Int64.Parse(childNode.InnerText, prov);
			childNode = XmlHelper.GetChildWithName(node, "IdPozKorygowanej");
			if (childNode != null && childNode.InnerText.Length > 0) IdPozKorygowanej = Int64.Parse(childNode.InnerText, prov);
			childNode = XmlHelper.GetChildWithName(node, "Data");
			if (childNode != null && childNode.InnerText.Length > 0) Data = DateTime.Parse(childNode.InnerText, prov);
			childNode = XmlHelper.GetChildWithName(node, "LP");
			if (childNode != null && childNode.InnerText.Length > 0) LP = Int32.Parse(childNode.InnerText, prov);
			childNode = XmlHelper.GetChildWithName(node, "WartoscBazowa");
			if (childNode != null && childNode.InnerText.Length > 0) WartoscBazowa = Decimal.Parse(childNode.InnerText, prov);
			childNode = XmlHelper.GetChildWithName(node, "IdDokumentuUID");
			// The Guid is parsed from the element's text without a culture argument, since Guid
			// text has no culture-specific form.
			if (childNode != null) IdDokumentuUID = new Guid(childNode.InnerText);


        }
          /// <summary>
          /// Attribute reader with the same fields as the element reader except IdDokumentuUID. The
          /// wersja argument only selects this overload.
          /// </summary>
          public hanPozycjaDokumentuFinansowegoSimple(XmlNode node, string wersja)
        {
            CultureInfo prov = new CultureInfo("en-US");

            string atrybut = string.Empty;
            atrybut = XmlHelper.GetAttributeValue(node, "IdPozycji", false);
			if (atrybut != null) IdPozycji = Int64.Parse(atrybut, prov);
			atrybut = XmlHelper.GetAttributeValue(node, "IdDokumentu", false);
			if (atrybut != null) IdDokumentu = Int64.Parse(atrybut, prov);
			atrybut = XmlHelper.GetAttributeValue(node, "TytulPlatnosci", false);
			if (atrybut != null) TytulPlatnosci = atrybut;
			atrybut = XmlHelper.GetAttributeValue(node, "Wartosc", false);
			if (atrybut != null) Wartosc = Decimal.Parse(atrybut, prov);
			atrybut = XmlHelper.GetAttributeValue(node, "IdRozrachunku", false);
			if (atrybut != null) IdRozrachunku = Int64.Parse(atrybut, prov);
			atrybut = XmlHelper.GetAttributeValue(node, "IdPozOryginalnej", false);
			if (atrybut != null) IdPozOryginalnej = Int64.Parse(atrybut, prov);
			atrybut = XmlHelper.GetAttributeValue(node, "IdPozKorygowanej", false);
			if (atrybut != null) IdPozKorygowanej = Int64.Parse(atrybut, prov);
			atrybut = XmlHelper.GetAttributeValue(node, "Data", false);
			if (atrybut != null) Data = DateTime.Parse(atrybut, prov);
			atrybut = XmlHelper.GetAttributeValue(node, "LP", false);
			if (atrybut != null) LP = Int32.Parse(atrybut, prov);
			atrybut = XmlHelper.GetAttributeValue(node, "WartoscBazowa", false);
			if (atrybut != null) WartoscBazowa = Decimal.Parse(atrybut, prov);


        }

          /// <summary>
          /// Writes only the ten scalar columns. Related positions, transactions, the document and
          /// IdDokumentuUID are left out, so reading the result back restores only those columns.
          /// </summary>
          public XElement CreateXElementForColumns()
        {
            XElement element = new XElement("hanPozycjaDokumentuFinansowego",
    new XElement("IdPozycji", this.IdPozycji),
    new XElement("IdDokumentu", this.IdDokumentu),
    new XElement("TytulPlatnosci", this.TytulPlatnosci),
    new XElement("Wartosc", this.Wartosc),
    new XElement("IdRozrachunku", this.IdRozrachunku),
    new XElement("IdPozOryginalnej", this.IdPozOryginalnej),
    new XElement("IdPozKorygowanej", this.IdPozKorygowanej),
    new XElement("Data", this.Data),
    new XElement("LP", this.LP),
    new XElement("WartoscBazowa", this.WartoscBazowa)
    );
            return element;
        }


    }

    /// <summary>
    /// Copy of a contact element subtype. It links to its contact element type and to the contact
    /// elements of this subtype.
    /// </summary>
    public class wspPodtypElementuKontaktuSimple:SELTENIX.ERP.Mag.Interfaces.IwspPodtypElementuKontaktuDal,IBusinessSimpleElement
    { 
        public SELTENIX.ERP.Mag.BO.Simple.wspTypElementuKontaktuSimple wspTypElementuKontaktu;
        /// <summary>
        /// The copy constructor fills this list and sets each element's wspPodtypElementuKontaktu
        /// to the owning copy. Neither XML reader fills it.
        /// </summary>
        public System.Collections.Generic.List<SELTENIX.ERP.Mag.BO.Simple.wspElementKontaktuSimple> wspElementKontaktuList; 

        #region IwspPodtypElementuKontaktuDal Members


        public int IdPodtypu
        { get; set; }

        public int IdTypu
        { get; set; }

        public string Nazwa
        { get; set; }

        #endregion
        public wspPodtypElementuKontaktuSimple()
        {
            
        }
        /// <summary>
        /// Unlike the position copy, this constructor keeps no record of copies in progress. Each
        /// child is built with new, then given this object as its subtype.
        /// </summary>
        public wspPodtypElementuKontaktuSimple(SELTENIX.ERP.Mag.Interfaces.IwspPodtypElementuKontaktu item)
        {
            this.IdPodtypu = item.IdPodtypu;
            this.IdTypu = item.IdTypu;
            this.Nazwa = item.Nazwa;
            
    if(item.wspTypElementuKontaktu  !=null)
     { 
			wspTypElementuKontaktu = new SELTENIX.ERP.Mag.BO.Simple.wspTypElementuKontaktuSimple(item.wspTypElementuKontaktu); 
    } 

    if(item.wspElementKontaktus != null) 
    {
wspElementKontaktuList = new System.Collections.Generic.List<SELTENIX.ERP.Mag.BO.Simple.wspElementKontaktuSimple>(); 
foreach(var itemchild in item.wspElementKontaktus)
{ var p = new SELTENIX.ERP.Mag.BO.Simple.wspElementKontaktuSimple(itemchild); p.wspPodtypElementuKontaktu  = this;  wspElementKontaktuList.Add( p);
} 
} 




            }

        /// <summary>
        /// IdPodtypu and IdTypu are parsed with no empty-text check, while Nazwa takes the text as
        /// it is, including an empty string.
        /// </summary>
        public wspPodtypElementuKontaktuSimple(XmlNode node)
        {
            CultureInfo prov = new CultureInfo("en-US");

            XmlNode childNode = null;
            childNode = XmlHelper.GetChildWithName(node, "IdPodtypu");
			if (childNode != null) IdPodtypu = Int32.Parse(childNode.InnerText, prov);
			childNode = XmlHelper.GetChildWithName(node, "IdTypu");
			if (childNode != null) IdTypu = Int32.Parse(childNode.InnerText, prov);
			childNode = XmlHelper.GetChildWithName(node, "Nazwa");
			if (childNode != null) Nazwa = childNode.InnerText;


        }
          /// <summary>
          /// The wersja argument is unused and only selects this attribute-based overload. A null
          /// attribute value leaves the property at its default.
          /// </summary>
          public wspPodtypElementuKontaktuSimple(XmlNode node, string wersja)
        {
            CultureInfo prov = new CultureInfo("en-US");

            string atrybut = string.Empty;
            atrybut = XmlHelper.GetAttributeValue(node, "IdPodtypu", false);
			if (atrybut != null) IdPodtypu = Int32.Parse(atrybut, prov);
			atrybut = XmlHelper.GetAttributeValue(node, "IdTypu", false);
			if (atrybut != null) IdTypu = Int32.Parse(atrybut, prov);
			atrybut = XmlHelper.GetAttributeValue(node, "Nazwa", false);
			if (atrybut != null) Nazwa = atrybut;


        }

          /// <summary>
          /// Writes only the three scalar columns. The type and the element list are not written.
          /// </summary>
          public XElement CreateXElementForColumns()
        {
            XElement element = new XElement("wspPodtypElementuKontaktu",
    new XElement("IdPodtypu", this.IdPodtypu),
    new XElement("IdTypu", this.IdTypu),
    new XElement("Nazwa", this.Nazwa)
    );
            return element;
        }


    }


}
