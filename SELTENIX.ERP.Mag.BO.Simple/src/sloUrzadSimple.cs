/*
 * Holds one sloUrzad record as plain fields: five column values, synchronization metadata and
 * optional nested objects. It can be filled three ways: from an IsloUrzad item, copying its nested
 * address, type and four child collections; from XML child elements; or from XML attributes.
 * CreateXElementForColumns writes the five columns back out, and the element-based XmlNode
 * constructor can read that output. The item constructor links every copied child back to this
 * instance, so the copied graph points both ways.
 */
namespace SELTENIX.ERP.Mag.BO.Simple
{
    public class sloUrzadSimple : SELTENIX.ERP.Mag.Interfaces.IsloUrzadDal, SELTENIX.Core.Interfaces.IBusinessSimpleElement, SELTENIX.Core.Interfaces.ISynchronizable
    {
        /// <summary>
        /// Only the element-based XmlNode constructor sets this, from an IdAdresuUID child; the
        /// other constructors leave it null.
        /// </summary>
        public System.Nullable<System.Guid> IdAdresuUID;
        
        /// <summary>
        /// Only the item constructor fills this and wspTypUrzedu, and only when the source has
        /// them; both XML constructors leave them null.
        /// </summary>
        public SELTENIX.ERP.Mag.BO.Simple.wspAdresSimple wspAdres;
        
        public SELTENIX.ERP.Mag.BO.Simple.wspTypUrzeduSimple wspTypUrzedu;
        
        /// <summary>
        /// The four lists stay null unless the item constructor gets a non-null source collection.
        /// An empty source collection gives an empty list, so null means the source had no
        /// collection and empty means it had no entries.
        /// </summary>
        public System.Collections.Generic.List<SELTENIX.ERP.Mag.BO.Simple.finRachunekBankowySimple> finRachunekBankowyList;
        
        public System.Collections.Generic.List<SELTENIX.ERP.Mag.BO.Simple.konKontaktSimple> konKontaktList;
        
        public System.Collections.Generic.List<SELTENIX.ERP.Mag.BO.Simple.praPracownikSimple> praPracownikList;
        
        public System.Collections.Generic.List<SELTENIX.ERP.Mag.BO.Simple.wspAdresSimple> wspAdresList;
        
        #region IsloUrzadDal
        /// <summary>
        /// IdUrzedu and IdAdresu are long while IdTypuUrzedu is int, so the XML constructors parse
        /// them with long.Parse and int.Parse to match.
        /// </summary>
        public long IdUrzedu { get; set; }
        public int IdTypuUrzedu { get; set; }
        public string Nazwa { get; set; }
        public string IdS { get; set; }
        public System.Nullable<long> IdAdresu { get; set; }
        #endregion
        #region IsloUrzad
        /// <summary>
        /// Leaves the ids at 0 and every string, nullable, reference and list at null.
        /// </summary>
        public sloUrzadSimple()
        {
         }
        /** Creates a new simple element based on the passed-in data. */
        public sloUrzadSimple(SELTENIX.ERP.Mag.Interfaces.IsloUrzad item)
        {
            // Scalar columns are copied first. The nested objects and lists below are fresh Simple
            // copies, not the source's own instances.
            this.IdUrzedu = item.IdUrzedu;
            this.IdTypuUrzedu = item.IdTypuUrzedu;
            this.Nazwa = item.Nazwa;
            this.IdS = item.IdS;
            this.IdAdresu = item.IdAdresu;
            #region Extensions
            if (item.wspAdres != null) {
                this.wspAdres = new SELTENIX.ERP.Mag.BO.Simple.wspAdresSimple(item.wspAdres);
            }
            if (item.wspTypUrzedu != null) {
                this.wspTypUrzedu = new SELTENIX.ERP.Mag.BO.Simple.wspTypUrzeduSimple(item.wspTypUrzedu);
            }
            #region Finite and Universal Associations
            if (item.finRachunekBankowys != null) {
                this.finRachunekBankowyList = new System.Collections.Generic.List<SELTENIX.ERP.Mag.BO.Simple.finRachunekBankowySimple>();
                // Each child is wrapped, given a back-reference to this instance and then added,
                // so the list keeps the source's enumeration order.
                foreach (Interfaces.IfinRachunekBankowy tempfinRachunekBankowyI in item.finRachunekBankowys) {
                   SELTENIX.ERP.Mag.BO.Simple.finRachunekBankowySimple temp = new SELTENIX.ERP.Mag.BO.Simple.finRachunekBankowySimple(tempfinRachunekBankowyI);
                   temp.sloUrzad = this;
                   finRachunekBankowyList.Add(temp);
                }
            }
            if (item.konKontakts != null) {
                this.konKontaktList = new System.Collections.Generic.List<SELTENIX.ERP.Mag.BO.Simple.konKontaktSimple>();
                foreach (Interfaces.IkonKontakt tempkonKontaktI in item.konKontakts) {
                   SELTENIX.ERP.Mag.BO.Simple.konKontaktSimple temp = new SELTENIX.ERP.Mag.BO.Simple.konKontaktSimple(tempkonKontaktI);
                   temp.sloUrzad = this;
                   konKontaktList.Add(temp);
                }
            }
            if (item.praPracowniks != null) {
                this.praPracownikList = new System.Collections.Generic.List<SELTENIX.ERP.Mag.BO.Simple.praPracownikSimple>();
                foreach (Interfaces.IpraPracownik temppraPracownikI in item.praPracowniks) {
                   SELTENIX.ERP.Mag.BO.Simple.praPracownikSimple temp = new SELTENIX.ERP.Mag.BO.Simple.praPracownikSimple(temppraPracownikI);
                   // Pracownik children are linked through their sloUrzadSkarbowy field, not a
                   // sloUrzad field like the other three lists.
                   temp.sloUrzadSkarbowy = this;
                   praPracownikList.Add(temp);
                }
            }
            if (item.wspAdress != null) {
                this.wspAdresList = new System.Collections.Generic.List<SELTENIX.ERP.Mag.BO.Simple.wspAdresSimple>();
                foreach (Interfaces.IwspAdres tempwspAdresI in item.wspAdress) {
                   SELTENIX.ERP.Mag.BO.Simple.wspAdresSimple temp = new SELTENIX.ERP.Mag.BO.Simple.wspAdresSimple(tempwspAdresI);
                   temp.sloUrzad = this;
                   wspAdresList.Add(temp);
                }
            }
            #endregion
            #endregion
        }
        /** Creates a new simple element based on the values stored in the passed-in XmlNode. */
        public sloUrzadSimple(System.Xml.XmlNode node)
        {
            // A fixed en-US culture makes number and date parsing give the same result on any
            // machine culture.
            System.Globalization.CultureInfo ci = new System.Globalization.CultureInfo("en-US");
            System.Xml.XmlNode tNode = null;
            System.Xml.XmlNodeList nodes = null;
            // Each field is set only when its child element exists; a missing element keeps the
            // default, for example 0 for IdUrzedu or null for IdAdresu, which an empty element also
            // leaves null. Any other element that is present but empty or non-numeric makes Parse
            // throw.
            tNode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "IdUrzedu");
            if (tNode != null)
                this.IdUrzedu = long.Parse(tNode.InnerText, ci);
            tNode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "IdTypuUrzedu");
            if (tNode != null)
                this.IdTypuUrzedu = int.Parse(tNode.InnerText, ci);
            tNode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "Nazwa");
            if (tNode != null)
                this.Nazwa = tNode.InnerText;
            tNode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "IdS");
            if (tNode != null)
                this.IdS = tNode.InnerText;
            tNode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "IdAdresu");
            if (tNode != null && tNode.InnerText.Length > 0)
                this.IdAdresu = long.Parse(tNode.InnerText, ci);
            // new Guid throws on empty or malformed text, and DateTime.Parse throws on an
            // unreadable date, so a present but bad SUID or date element aborts construction.
            tNode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "SUID");
            if (tNode != null)
                this.SUID = new System.Guid(tNode.InnerText);
            tNode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "DataOstatniejModyfikacji");
            if (tNode != null)
                this.DataOstatniejModyfikacji = System.DateTime.Parse(tNode.InnerText, ci);
            #region Extensions
            tNode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "IdAdresuUID");
            if (tNode != null)
                this.IdAdresuUID = new System.Guid(tNode.InnerText);
            #endregion
        }
        /** Creates a new simple element based on the values stored in the passed-in XmlNode. */
        public sloUrzadSimple(System.Xml.XmlNode node, string wersja)
        {
            System.Globalization.CultureInfo ci = new System.Globalization.CultureInfo("en-US");
            string tValue = string.Empty;
            System.Xml.XmlNodeList nodes = null;
            // Reads only the five columns, from attributes instead of child elements. SUID, the
            // modification date, IdAdresuUID and all nested objects keep their defaults.
            tValue = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "IdUrzedu", false);
            if (tValue != null)
                this.IdUrzedu = long.Parse(tValue, ci);
            tValue = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "IdTypuUrzedu", false);
            if (tValue != null)
                this.IdTypuUrzedu = int.Parse(tValue, ci);
            tValue = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "Nazwa", false);
            if (tValue != null)
                this.Nazwa = tValue;
            tValue = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "IdS", false);
            if (tValue != null)
                this.IdS = tValue;
            tValue = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "IdAdresu", false);
            if (tValue != null)
                this.IdAdresu = long.Parse(tValue, ci);
        }
        /// <summary>
        /// Writes only the five table columns, without SUID, the modification date, the UID or the
        /// nested objects. A null IdAdresu gives an empty IdAdresu element, which the XmlNode
        /// constructor reads back as null.
        /// </summary>
        public System.Xml.Linq.XElement CreateXElementForColumns()
        {
            // XElement writes numbers without group separators, so IdUrzedu 1234 becomes the text
            // 1234, which long.Parse with en-US reads back as 1234.
            return new System.Xml.Linq.XElement("sloUrzad", new System.Xml.Linq.XElement("IdUrzedu", this.IdUrzedu), new System.Xml.Linq.XElement("IdTypuUrzedu", this.IdTypuUrzedu), new System.Xml.Linq.XElement("Nazwa", this.Nazwa), new System.Xml.Linq.XElement("IdS", this.IdS), new System.Xml.Linq.XElement("IdAdresu", this.IdAdresu));
        }
        #endregion IsloUrzad
        #region IModified
		/// <summary>
		/// SUID and DataOstatniejModyfikacji are set only by the element-based XmlNode constructor.
		/// The item constructor does not copy them, and CreateXElementForColumns does not write
		/// them.
		/// </summary>
		public System.Nullable<System.Guid> SUID { get; set; }
        public System.Nullable<System.DateTime> DataOstatniejModyfikacji { get; set; }
        #endregion IModified
    }
}
