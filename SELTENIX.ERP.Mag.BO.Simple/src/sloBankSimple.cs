/*
 * Holds a detached, plain copy of a bank record and moves it between the domain interface and XML.
 * The IsloBank constructor copies the scalar columns and then every non-null relation collection.
 * It wraps each element and points its back-reference at the new instance. Dependent banks go
 * through the private constructor, so they take this instance as their rate source instead of
 * copying one. The two XmlNode constructors read either child elements or attributes, and
 * CreateXElementForColumns writes child elements that the element constructor can read back. No
 * relation is read from or written to XML.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using SELTENIX.ERP.Mag.Interfaces;
using System.Xml.Linq;
using SELTENIX.Core.Interfaces;
using System.Globalization;

namespace SELTENIX.ERP.Mag.BO.Simple
{
    public class sloBankSimple : IsloBankDal, IBusinessSimpleElement
    {
        /// <summary>
        /// Rate-source bank. From the public IsloBank constructor it is a separate copy, and for a
        /// bank inside another bank's sloBankList it is that owning instance. The XML constructors
        /// leave it null.
        /// </summary>
        public sloBankSimple CentralaDoKursow;
        public Guid? IdAdresuUID;
        public wspAdresSimple wspAdres;
        /// <summary>
        /// This list and the next three stay null when the source collection is null, while an
        /// empty source collection gives an empty list. Each entry's back-reference is this
        /// instance.
        /// </summary>
        public List<finKursWalutSimple> finKursWalutList;
        public List<finTabelaKursowSimple> finTabelaKursowList;
        public List<sloBankSimple> sloBankList;
        public List<towTypCenySimple> towTypCenyList;
        public long IdBanku { get; set; }
        public string NrRozliczeniowy { get; set; }
        public string Nazwa { get; set; }
        public long? IdAdresu { get; set; }
        public long? IdBankuDoKursow { get; set; }
        public bool CzyCentralaDoKursow { get; set; }

        public sloBankSimple()
        {
        }

        public sloBankSimple(IsloBank item)
            : this(item, true)
        {
        }

        /// <summary>
        /// copyParent is true only when reached from the public constructor. The dependent-bank
        /// loop passes false, so a bank built as part of its rate source's list does not copy that
        /// rate source again.
        /// </summary>
        private sloBankSimple(IsloBank item, bool copyParent)
        {
            this.IdBanku = item.IdBanku;
            this.NrRozliczeniowy = item.NrRozliczeniowy;
            this.Nazwa = item.Nazwa;
            this.IdAdresu = item.IdAdresu;
            this.IdBankuDoKursow = item.IdBankuDoKursow;
            this.CzyCentralaDoKursow = item.CzyCentralaDoKursow;

            if (copyParent && item.CentralaDoKursow != null)
            {
                // A separate copy of the rate-source bank. Its own relations are copied
                // recursively; the dependent banks it lists copy no rate source of their own.
                this.CentralaDoKursow = new sloBankSimple(item.CentralaDoKursow);
            }
            if (item.wspAdres != null)
            {
                this.wspAdres = new wspAdresSimple(item.wspAdres);
            }
            if (item.finKursWaluts != null)
            {
                this.finKursWalutList = new List<finKursWalutSimple>();
                foreach (IfinKursWalut subItem in item.finKursWaluts)
                {
                    finKursWalutSimple artSimple = new finKursWalutSimple(subItem);
                    artSimple.sloBank = this;
                    this.finKursWalutList.Add(artSimple);
                }
            }
            if (item.finTabelaKursows != null)
            {
                this.finTabelaKursowList = new List<finTabelaKursowSimple>();
                foreach (IfinTabelaKursow subItem in item.finTabelaKursows)
                {
                    finTabelaKursowSimple artSimple = new finTabelaKursowSimple(subItem);
                    artSimple.sloBank = this;
                    this.finTabelaKursowList.Add(artSimple);
                }
            }
            if (item.sloBanks != null)
            {
                this.sloBankList = new List<sloBankSimple>();
                foreach (IsloBank subItem in item.sloBanks)
                {
                    sloBankSimple artSimple = new sloBankSimple(subItem, false);
                    // Dependent banks get this instance as their rate source; their own
                    // constructor made no copy of it.
                    artSimple.CentralaDoKursow = this;
                    this.sloBankList.Add(artSimple);
                }
            }
            if (item.towTypCenys != null)
            {
                this.towTypCenyList = new List<towTypCenySimple>();
                foreach (ItowTypCeny subItem in item.towTypCenys)
                {
                    towTypCenySimple artSimple = new towTypCenySimple(subItem);
                    artSimple.sloBank = this;
                    this.towTypCenyList.Add(artSimple);
                }
            }
        }

        /// <summary>
        /// Element form. IdAdresuUID is read only here, from a GUID string, and a bad format
        /// throws. Nullable Ids are set only when the element exists and is not empty; an empty one
        /// gives null.
        /// </summary>
        public sloBankSimple(XmlNode node)
        {
            // Numbers are parsed with a fixed en-US culture rather than the current thread
            // culture.
            CultureInfo enUS = new CultureInfo("en-US");
            XmlNode subNode = null;
            XmlNodeList subNodes = null;
            subNode = XmlHelper.GetChildWithName(node, "IdBanku");
            // IdBanku has no length check, so an empty element makes long.Parse throw
            // FormatException, while an absent one leaves 0.
            if (subNode != null) IdBanku = long.Parse(subNode.InnerText, enUS);
            subNode = XmlHelper.GetChildWithName(node, "NrRozliczeniowy");
            if (subNode != null) NrRozliczeniowy = subNode.InnerText;
            subNode = XmlHelper.GetChildWithName(node, "Nazwa");
            if (subNode != null) Nazwa = subNode.InnerText;
            subNode = XmlHelper.GetChildWithName(node, "IdAdresu");
            if (subNode != null && subNode.InnerText.Length > 0) IdAdresu = long.Parse(subNode.InnerText, enUS);
            subNode = XmlHelper.GetChildWithName(node, "IdBankuDoKursow");
            if (subNode != null && subNode.InnerText.Length > 0) IdBankuDoKursow = long.Parse(subNode.InnerText, enUS);
            subNode = XmlHelper.GetChildWithName(node, "CzyCentralaDoKursow");
            // Only "1" or "true" counts as true.
            if (subNode != null) CzyCentralaDoKursow = (subNode.InnerText == "1" || subNode.InnerText == "true" ? true : false);
            subNode = XmlHelper.GetChildWithName(node, "IdAdresuUID");
            if (subNode != null) IdAdresuUID = new Guid(subNode.InnerText);
        }

        /// <summary>
        /// Attribute form, and wersja is not read. Missing attributes keep their defaults and
        /// IdAdresuUID is never set. CzyCentralaDoKursow is true only for "1", so "true" gives
        /// false here, unlike the element form.
        /// </summary>
        public sloBankSimple(XmlNode node, string wersja)
        {
            CultureInfo enUS = new CultureInfo("en-US");
            string val = String.Empty;
            XmlNodeList subNodes = null;
            val = XmlHelper.GetAttributeValue(node, "IdBanku", false);
            if (val != null) IdBanku = long.Parse(val, enUS);
            val = XmlHelper.GetAttributeValue(node, "NrRozliczeniowy", false);
            if (val != null) NrRozliczeniowy = val;
            val = XmlHelper.GetAttributeValue(node, "Nazwa", false);
            if (val != null) Nazwa = val;
            val = XmlHelper.GetAttributeValue(node, "IdAdresu", false);
            if (val != null) IdAdresu = long.Parse(val, enUS);
            val = XmlHelper.GetAttributeValue(node, "IdBankuDoKursow", false);
            if (val != null) IdBankuDoKursow = long.Parse(val, enUS);
            val = XmlHelper.GetAttributeValue(node, "CzyCentralaDoKursow", false);
            if (val != null) CzyCentralaDoKursow = (val == "1" ? true : false);
        }

        /// <summary>
        /// IdAdresuUID and the relations are not written. A null IdAdresu or IdBankuDoKursow gives
        /// an empty element, which the element reader reads back as null.
        /// </summary>
        public XElement CreateXElementForColumns()
        {
            // A bool is written as "true" or "false", which the element constructor accepts, so
            // CzyCentralaDoKursow survives a round trip through this element.
            XElement item = new XElement("sloBank"
            ,new XElement("IdBanku", this.IdBanku)
            ,new XElement("NrRozliczeniowy", this.NrRozliczeniowy)
            ,new XElement("Nazwa", this.Nazwa)
            ,new XElement("IdAdresu", this.IdAdresu)
            ,new XElement("IdBankuDoKursow", this.IdBankuDoKursow)
            ,new XElement("CzyCentralaDoKursow", this.CzyCentralaDoKursow)
            );
            return item;
        }
    }
}
