/*
 * A data holder for one finTabelaKursow record: five column properties, plus a link to a bank and
 * two lists of related child objects. It can be built in three ways. The copy constructor reads
 * the columns from an interface object and deep-copies the bank and the child lists, pointing each
 * copied child back at this instance. The two XML constructors fill only the columns, from child
 * elements or from attributes. CreateXElementForColumns writes the same five columns in the
 * element form that the single-argument XML constructor reads back, so related objects exist only
 * after a copy.
 */
using System;
using System.Xml.Linq;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace SELTENIX.ERP.Mag.BO.Simple
{
    /// <summary>
    /// Simple Business class for the SELTENIX.ERP.Mag.DAL.finTabelaKursow
    /// </summary>
    public class finTabelaKursowSimple : SELTENIX.ERP.Mag.Interfaces.IfinTabelaKursowDal, SELTENIX.Core.Interfaces.IBusinessSimpleElement
    {
        /// <summary>
        /// Built by the copy constructor when the source has a bank; both XML constructors leave it
        /// null.
        /// </summary>
        public SELTENIX.ERP.Mag.BO.Simple.sloBankSimple sloBank;
        /// <summary>
        /// Stays null, not empty, when the source collection is null. Each entry's finTabelaKursow
        /// refers back to this object, so the copied graph has cycles, and any code that walks it
        /// recursively has to stop at that back-reference.
        /// </summary>
        public System.Collections.Generic.List<finKursWalutSimple> finKursWalutList;
        public System.Collections.Generic.List<towTypCenySimple> towTypCenyList;

        private long _IdTabeli;
        /// <summary>
        /// Id tabeli
        /// </summary>
        public long IdTabeli
        {
            get { return this._IdTabeli; }
            set { this._IdTabeli = value; }
        }
        private System.Nullable<System.DateTime> _Data;
        /// <summary>
        /// Data
        /// </summary>
        public System.Nullable<System.DateTime> Data
        {
            get { return this._Data; }
            set { this._Data = value; }
        }
        private string _Numer;
        /// <summary>
        /// Numer
        /// </summary>
        public string Numer
        {
            get { return this._Numer; }
            set { this._Numer = value; }
        }
        private System.Nullable<long> _IdBanku;
        /// <summary>
        /// Id banku
        /// </summary>
        public System.Nullable<long> IdBanku
        {
            get { return this._IdBanku; }
            set { this._IdBanku = value; }
        }
        private string _Nazwa;
        /// <summary>
        /// Nazwa
        /// </summary>
        public string Nazwa
        {
            get { return this._Nazwa; }
            set { this._Nazwa = value; }
        }
        /// <summary>
        /// Simple constructor
        /// </summary>
        public finTabelaKursowSimple() { }
        /// <summary>
        /// Constructor from a copy
        /// </summary>
        /// <param name="item">Object to copy</param>
        public finTabelaKursowSimple(SELTENIX.ERP.Mag.Interfaces.IfinTabelaKursow item)
        {
            // The scalar columns are read through IfinTabelaKursowDal, so the object passed in
            // must also implement that interface, or the cast throws InvalidCastException.
            this.IdTabeli = ((SELTENIX.ERP.Mag.Interfaces.IfinTabelaKursowDal)item).IdTabeli;
            this.Data = ((SELTENIX.ERP.Mag.Interfaces.IfinTabelaKursowDal)item).Data;
            this.Numer = ((SELTENIX.ERP.Mag.Interfaces.IfinTabelaKursowDal)item).Numer;
            this.IdBanku = ((SELTENIX.ERP.Mag.Interfaces.IfinTabelaKursowDal)item).IdBanku;
            this.Nazwa = ((SELTENIX.ERP.Mag.Interfaces.IfinTabelaKursowDal)item).Nazwa;
            if (item.sloBank != null)
            {
                this.sloBank = new sloBankSimple(item.sloBank);
            }
            if (item.finKursWaluts != null)
            {
                // A null source collection leaves the list null, while an empty source collection
                // gives an empty list, so callers must tell these two cases apart.
                this.finKursWalutList = new System.Collections.Generic.List<finKursWalutSimple>();
                foreach (SELTENIX.ERP.Mag.Interfaces.IfinKursWalut itemfinKursWalut in item.finKursWaluts)
                {
                    finKursWalutSimple newfinKursWalut = new finKursWalutSimple(itemfinKursWalut);
                    // Points the fresh copy at this new parent rather than at any parent of the
                    // source item, keeping the whole copied graph self-contained.
                    newfinKursWalut.finTabelaKursow = this;
                    this.finKursWalutList.Add(newfinKursWalut);
                }
            }
            if (item.towTypCenys != null)
            {
                this.towTypCenyList = new System.Collections.Generic.List<towTypCenySimple>();
                foreach (SELTENIX.ERP.Mag.Interfaces.ItowTypCeny itemtowTypCeny in item.towTypCenys)
                {
                    towTypCenySimple newtowTypCeny = new towTypCenySimple(itemtowTypCeny);
                    newtowTypCeny.finTabelaKursow = this;
                    this.towTypCenyList.Add(newtowTypCeny);
                }
            }
        }
        /// <summary>
        /// Reads the element form, one child element per column, as written by
        /// CreateXElementForColumns, and a missing element leaves its property at the default.
        /// Parsing with en-US keeps numbers and dates independent of the thread culture.
        /// </summary>
        public finTabelaKursowSimple(System.Xml.XmlNode node)
        {
            System.Globalization.CultureInfo ci = new System.Globalization.CultureInfo("en-US");
            System.Xml.XmlNode childNode = null;
            childNode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "IdTabeli");
            if (childNode != null)
                this.IdTabeli = long.Parse(childNode.InnerText, ci);
            childNode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "Data");
            if (childNode != null && childNode.InnerText.Length > 0)
                this.Data = DateTime.Parse(childNode.InnerText, ci);
            childNode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "Numer");
            if (childNode != null)
                this.Numer = childNode.InnerText;
            childNode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "IdBanku");
            // An empty element, which is how a null IdBanku is written, leaves IdBanku null.
            if (childNode != null && childNode.InnerText.Length > 0)
                this.IdBanku = long.Parse(childNode.InnerText, ci);
            childNode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "Nazwa");
            if (childNode != null)
                this.Nazwa = childNode.InnerText;
        }
        /// <summary>
        /// Attribute form, with each column stored as an attribute of node. A null from
        /// GetAttributeValue leaves that property at its default.
        /// </summary>
        public finTabelaKursowSimple(System.Xml.XmlNode node, string wersja)
        {
            System.Globalization.CultureInfo ci = new System.Globalization.CultureInfo("en-US");
            string att = string.Empty;
            att = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "IdTabeli", false);
            if (att != null)
                this.IdTabeli = long.Parse(att, ci);
            att = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "Data", false);
            if (att != null)
                this.Data = DateTime.Parse(att, ci);
            att = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "Numer", false);
            if (att != null)
                this.Numer = att;
            att = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "IdBanku", false);
            if (att != null)
                this.IdBanku = long.Parse(att, ci);
            att = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "Nazwa", false);
            if (att != null)
                this.Nazwa = att;
        }
        /// <summary>
        /// Tworzy element XML składający się z kolumn tabeli
        /// </summary>
        /// <returns>Element XML</returns>
        public XElement CreateXElementForColumns()
        {
            // Null content produces an empty element, so a null Data becomes <Data />, which the
            // element constructor reads back as null. A set Data is written in XML Schema
            // date-time form, which DateTime.Parse with en-US reads back. Only the five columns
            // are written, never sloBank or the lists.
            XElement newXElement = new XElement("finTabelaKursow",
                new XElement("IdTabeli", this.IdTabeli),
                new XElement("Data", this.Data),
                new XElement("Numer", this.Numer),
                new XElement("IdBanku", this.IdBanku),
                new XElement("Nazwa", this.Nazwa)
                );
            return newXElement;
        }
    }
}
