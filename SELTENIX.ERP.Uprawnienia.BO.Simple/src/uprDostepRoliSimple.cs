/*
 * Holds one role-access record as plain data: eight numeric IDs, an optional role GUID and
 * optional wrapped copies of five related objects. An instance can be built empty, copied from an
 * IuprDostepRoli item, read from XML child elements, or read from XML attributes. It can be
 * written back out as child elements by CreateXElementForColumns. That output reads back through
 * the child-element constructor, but only the eight IDs survive the trip, because IdRoliUID and
 * the related objects are never written. Copying reads the shared static flag KopiaSimple.WLiscie,
 * so the same item can yield different copies depending on what that flag holds at the time.
 */
using System;
using SELTENIX.Core.Interfaces;
using System.Globalization;
using System.Xml;
using SELTENIX.ERP.Uprawnienia.Interfaces;
using System.Windows;
using System.Runtime.CompilerServices;
using System.Xml.Linq;
namespace SELTENIX.ERP.Uprawnienia.BO.Simple
{
    /// <summary>
    /// The related objects and IdRoliUID are public fields, while the IDs sit behind plain
    /// properties with backing fields. Only the item-copy constructor fills the related-object
    /// fields, and only the child-element XML constructor fills IdRoliUID.
    /// </summary>
    public class uprDostepRoliSimple : SELTENIX.ERP.Uprawnienia.Interfaces.IuprDostepRoliDal, SELTENIX.Core.Interfaces.IBusinessSimpleElement
    {
        
        public uprAkcjaSimple Akcja;
        
        public uprKontekstSimple Kontekst;
        
        /// <summary>
        /// Nothing in this class keeps this GUID in step with IdRoli, so the two can disagree after
        /// any assignment.
        /// </summary>
        public Nullable<global::System.Guid> IdRoliUID;
        
        public uprRolaSimple Rola;
        
        public uprUprawnienieSimple Uprawnienie;
        
        public uprWlasciwoscKontekstuSimple uprWlasciwoscKontekstu;
        
        private int _Id;
        
        private Nullable<int> _IdRoli;
        
        private Nullable<int> _IdKontekstu;
        
        private Nullable<int> _IdAkcji;
        
        private Nullable<int> _IdUprawnienia;
        
        /// <summary>
        /// IdWartosci is the only long ID, and its readers use long.Parse. A value such as
        /// 3000000000 is accepted here but would throw OverflowException for any of the int IDs.
        /// </summary>
        private Nullable<long> _IdWartosci;
        
        private Nullable<int> _IdWlasciwosci;
        
        private Nullable<int> _IdZestawuDanych;
        
        public int Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                this._Id = value;
            }
        }
        
        public Nullable<int> IdRoli
        {
            get
            {
                return this._IdRoli;
            }
            set
            {
                this._IdRoli = value;
            }
        }
        
        public Nullable<int> IdKontekstu
        {
            get
            {
                return this._IdKontekstu;
            }
            set
            {
                this._IdKontekstu = value;
            }
        }
        
        public Nullable<int> IdAkcji
        {
            get
            {
                return this._IdAkcji;
            }
            set
            {
                this._IdAkcji = value;
            }
        }
        
        public Nullable<int> IdUprawnienia
        {
            get
            {
                return this._IdUprawnienia;
            }
            set
            {
                this._IdUprawnienia = value;
            }
        }
        
        public Nullable<long> IdWartosci
        {
            get
            {
                return this._IdWartosci;
            }
            set
            {
                this._IdWartosci = value;
            }
        }
        
        public Nullable<int> IdWlasciwosci
        {
            get
            {
                return this._IdWlasciwosci;
            }
            set
            {
                this._IdWlasciwosci = value;
            }
        }
        
        public Nullable<int> IdZestawuDanych
        {
            get
            {
                return this._IdZestawuDanych;
            }
            set
            {
                this._IdZestawuDanych = value;
            }
        }

        /// <summary>
        /// Leaves Id at 0 and every nullable ID, IdRoliUID and reference at null, ready for a
        /// caller to set fields one by one.
        /// </summary>
        public uprDostepRoliSimple()
        {
        }
        
        /// <summary>
        /// The IDs are copied as they are, even when null. Related objects are wrapped in their own
        /// Simple types only when the source has them and this copy is not built into a list of one
        /// of them (that copy sets the link), so each reference stays null when the source
        /// reference is null.
        /// </summary>
        public uprDostepRoliSimple(SELTENIX.ERP.Uprawnienia.Interfaces.IuprDostepRoli item)
        {
            this.Id = item.Id;
            this.IdRoli = item.IdRoli;
            this.IdKontekstu = item.IdKontekstu;
            this.IdAkcji = item.IdAkcji;
            this.IdUprawnienia = item.IdUprawnienia;
            this.IdWartosci = item.IdWartosci;
            this.IdWlasciwosci = item.IdWlasciwosci;
            this.IdZestawuDanych = item.IdZestawuDanych;
            // The ID such as IdAkcji is copied in every case, so the link to the related row
            // survives as a number even when the wrapped object is skipped.
            if ((item.Akcja != null) && !KopiaSimple.WLiscie)
            {
                this.Akcja = new uprAkcjaSimple(item.Akcja);
            }
            if ((item.Kontekst != null) && !KopiaSimple.WLiscie)
            {
                this.Kontekst = new uprKontekstSimple(item.Kontekst);
            }
            if ((item.Rola != null) && !KopiaSimple.WLiscie)
            {
                this.Rola = new uprRolaSimple(item.Rola);
            }
            if ((item.Uprawnienie != null) && !KopiaSimple.WLiscie)
            {
                this.Uprawnienie = new uprUprawnienieSimple(item.Uprawnienie);
            }
            if ((item.uprWlasciwoscKontekstu != null) && !KopiaSimple.WLiscie)
            {
                this.uprWlasciwoscKontekstu = new uprWlasciwoscKontekstuSimple(item.uprWlasciwoscKontekstu);
            }
        }
        
        public uprDostepRoliSimple(System.Xml.XmlNode node)
        {
            // A fixed en-US culture keeps number parsing independent of the thread's current
            // culture. The same text therefore gives the same value on every machine.
            System.Globalization.CultureInfo cultureInfo = new System.Globalization.CultureInfo("en-US");
            System.Xml.XmlNode propertyNode = null;
            System.Xml.XmlNodeList subNodes = null;
            // A missing element leaves its field untouched: Id stays 0 and the nullable IDs stay
            // null. An empty element for a nullable ID also leaves it null. Otherwise the text must
            // hold a number; non-numeric text (or empty text for Id) makes int.Parse throw
            // FormatException, and values outside the int range throw OverflowException.
            propertyNode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "Id");
            if ((propertyNode != null))
            {
                this.Id = int.Parse(propertyNode.InnerText, cultureInfo);
            }
            propertyNode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "IdRoli");
            // An empty element such as <IdRoli/> gives null, while <IdRoli>7</IdRoli> gives 7.
            // Surrounding spaces, as in " 7 ", still parse to 7 under int.Parse's default integer
            // style. Text made only of spaces passes the length check and then throws
            // FormatException.
            if ((propertyNode != null) && (propertyNode.InnerText.Length > 0))
            {
                this.IdRoli = new Nullable<int>(int.Parse(propertyNode.InnerText, cultureInfo));
            }
            propertyNode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "IdKontekstu");
            if ((propertyNode != null) && (propertyNode.InnerText.Length > 0))
            {
                this.IdKontekstu = new Nullable<int>(int.Parse(propertyNode.InnerText, cultureInfo));
            }
            propertyNode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "IdAkcji");
            if ((propertyNode != null) && (propertyNode.InnerText.Length > 0))
            {
                this.IdAkcji = new Nullable<int>(int.Parse(propertyNode.InnerText, cultureInfo));
            }
            propertyNode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "IdUprawnienia");
            if ((propertyNode != null) && (propertyNode.InnerText.Length > 0))
            {
                this.IdUprawnienia = new Nullable<int>(int.Parse(propertyNode.InnerText, cultureInfo));
            }
            propertyNode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "IdWartosci");
            if ((propertyNode != null) && (propertyNode.InnerText.Length > 0))
            {
                // The same present-and-non-empty rule as the other IDs applies, but the range goes
                // up to 9223372036854775807.
                this.IdWartosci = new Nullable<long>(long.Parse(propertyNode.InnerText, cultureInfo));
            }
            propertyNode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "IdWlasciwosci");
            if ((propertyNode != null) && (propertyNode.InnerText.Length > 0))
            {
                this.IdWlasciwosci = new Nullable<int>(int.Parse(propertyNode.InnerText, cultureInfo));
            }
            propertyNode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "IdZestawuDanych");
            if ((propertyNode != null) && (propertyNode.InnerText.Length > 0))
            {
                this.IdZestawuDanych = new Nullable<int>(int.Parse(propertyNode.InnerText, cultureInfo));
            }
            propertyNode = SELTENIX.Core.Interfaces.XmlHelper.GetChildWithName(node, "IdRoliUID");
            // There is no length check here, unlike the nullable IDs, so an empty <IdRoliUID/>
            // reaches the Guid constructor and throws FormatException. Text that is not in a Guid
            // format throws the same way.
            if ((propertyNode != null))
            {
                this.IdRoliUID = new Nullable<System.Guid>(new System.Guid(propertyNode.InnerText));
            }
        }
        
        /// <summary>
        /// Reads the same eight IDs from attributes on node rather than from child elements;
        /// IdRoliUID is not read in this form. A null value from GetAttributeValue leaves the field
        /// at its default. Any non-null value goes straight to Parse with no empty check, so an
        /// empty string throws FormatException.
        /// </summary>
        public uprDostepRoliSimple(System.Xml.XmlNode node, string wersja)
        {
            System.Globalization.CultureInfo cultureInfo = new System.Globalization.CultureInfo("en-US");
            string value = string.Empty;
            System.Xml.XmlNodeList subNodes = null;
            value = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "Id", false);
            if ((value != null))
            {
                this.Id = int.Parse(value, cultureInfo);
            }
            value = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "IdRoli", false);
            if ((value != null))
            {
                // Unlike the element form, an attribute value that is present can never produce
                // null here; it either parses or throws.
                this.IdRoli = new Nullable<int>(int.Parse(value, cultureInfo));
            }
            value = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "IdKontekstu", false);
            if ((value != null))
            {
                this.IdKontekstu = new Nullable<int>(int.Parse(value, cultureInfo));
            }
            value = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "IdAkcji", false);
            if ((value != null))
            {
                this.IdAkcji = new Nullable<int>(int.Parse(value, cultureInfo));
            }
            value = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "IdUprawnienia", false);
            if ((value != null))
            {
                this.IdUprawnienia = new Nullable<int>(int.Parse(value, cultureInfo));
            }
            value = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "IdWartosci", false);
            if ((value != null))
            {
                // IdWartosci again uses long.Parse, matching its wider type.
                this.IdWartosci = new Nullable<long>(long.Parse(value, cultureInfo));
            }
            value = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "IdWlasciwosci", false);
            if ((value != null))
            {
                this.IdWlasciwosci = new Nullable<int>(int.Parse(value, cultureInfo));
            }
            value = SELTENIX.Core.Interfaces.XmlHelper.GetAttributeValue(node, "IdZestawuDanych", false);
            if ((value != null))
            {
                this.IdZestawuDanych = new Nullable<int>(int.Parse(value, cultureInfo));
            }
        }
        
        /// <summary>
        /// Builds an element named uprDostepRoli with the eight IDs as children in a fixed order. A
        /// null nullable ID becomes an empty element; for example, IdRoli null gives &lt;IdRoli
        /// /&gt;, which the XmlNode constructor reads back as null. Numbers are written with
        /// XElement's culture-independent formatting, which int.Parse and long.Parse under en-US
        /// read back unchanged.
        /// </summary>
        public System.Xml.Linq.XElement CreateXElementForColumns()
        {
            System.Xml.Linq.XName nodeName = "uprDostepRoli";
            System.Xml.Linq.XElement node = new System.Xml.Linq.XElement(nodeName, new object[] {
                        new XElement("Id", this.Id),
                        new XElement("IdRoli", this.IdRoli),
                        new XElement("IdKontekstu", this.IdKontekstu),
                        new XElement("IdAkcji", this.IdAkcji),
                        new XElement("IdUprawnienia", this.IdUprawnienia),
                        new XElement("IdWartosci", this.IdWartosci),
                        new XElement("IdWlasciwosci", this.IdWlasciwosci),
                        new XElement("IdZestawuDanych", this.IdZestawuDanych)});
            // Every call builds a fresh element from the current values, so later changes to this
            // object do not alter an element already returned.
            return node;
        }
    }
}
