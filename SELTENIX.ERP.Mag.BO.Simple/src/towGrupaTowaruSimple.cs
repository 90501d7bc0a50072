/*
 * Keeps a plain copy of a goods group, with its group price-table rows and its goods, and carries
 * the synchronization fields SUID and DataOstatniejModyfikacji. The ItowGrupaTowaru constructor
 * copies four columns and each non-null relation, pointing every child back at the new instance.
 * Only the element-form constructor reads the two synchronization fields. The attribute form, the
 * interface copy and CreateXElementForColumns all leave them out.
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
    public class towGrupaTowaruSimple : ItowGrupaTowaruDal, IBusinessSimpleElement, ISynchronizable
    {

        /// <summary>
        /// Both lists stay null when the source collection is null or when the instance came from
        /// XML.
        /// </summary>
        public List<towPozycjaTabeliCenDlaGrupySimple> towPozycjaTabeliCenDlaGrupyList;
        public List<towTowarSimple> towTowarList;
        public int IdGrupy { get; set; }
        public string Nazwa { get; set; }
        public string Opis { get; set; }
        public string IdS { get; set; }

        public towGrupaTowaruSimple()
        {
        }

        /// <summary>
        /// SUID and DataOstatniejModyfikacji are not copied from the item and stay null.
        /// </summary>
        public towGrupaTowaruSimple(ItowGrupaTowaru item)
        {
            this.IdGrupy = item.IdGrupy;
            this.Nazwa = item.Nazwa;
            this.Opis = item.Opis;
            this.IdS = item.IdS;



            if (item.towPozycjaTabeliCenDlaGrupys != null)
            {
                this.towPozycjaTabeliCenDlaGrupyList = new List<towPozycjaTabeliCenDlaGrupySimple>();
                foreach (ItowPozycjaTabeliCenDlaGrupy subItem in item.towPozycjaTabeliCenDlaGrupys)
                {
                    towPozycjaTabeliCenDlaGrupySimple artSimple = new towPozycjaTabeliCenDlaGrupySimple(subItem);
                    artSimple.towGrupaTowaru = this;
                    this.towPozycjaTabeliCenDlaGrupyList.Add(artSimple);
                }
            }
            if (item.towTowars != null)
            {
                this.towTowarList = new List<towTowarSimple>();
                foreach (ItowTowar subItem in item.towTowars)
                {
                    towTowarSimple artSimple = new towTowarSimple(subItem);
                    artSimple.towGrupaTowaru = this;
                    this.towTowarList.Add(artSimple);
                }
            }
        }

        public towGrupaTowaruSimple(XmlNode node)
        {
            CultureInfo enUS = new CultureInfo("en-US");
            XmlNode subNode = null;
            XmlNodeList subNodes = null;
            subNode = XmlHelper.GetChildWithName(node, "IdGrupy");
            if (subNode != null) IdGrupy = int.Parse(subNode.InnerText, enUS);
            subNode = XmlHelper.GetChildWithName(node, "Nazwa");
            if (subNode != null) Nazwa = subNode.InnerText;
            subNode = XmlHelper.GetChildWithName(node, "Opis");
            if (subNode != null) Opis = subNode.InnerText;
            subNode = XmlHelper.GetChildWithName(node, "IdS");
            if (subNode != null) IdS = subNode.InnerText;
            // new Guid throws FormatException when the text is not a GUID, including an empty
            // element.
            subNode = XmlHelper.GetChildWithName(node, "SUID");
            if (subNode != null) SUID = new Guid(subNode.InnerText);
            subNode = XmlHelper.GetChildWithName(node, "DataOstatniejModyfikacji");
            // With en-US, numeric dates are read month first, and unparseable text throws
            // FormatException.
            if (subNode != null) DataOstatniejModyfikacji = DateTime.Parse(subNode.InnerText, enUS);
        }

        /// <summary>
        /// Attribute form, and wersja is not read. The synchronization fields are not set.
        /// </summary>
        public towGrupaTowaruSimple(XmlNode node, string wersja)
        {
            CultureInfo enUS = new CultureInfo("en-US");
            string val = String.Empty;
            XmlNodeList subNodes = null;
            val = XmlHelper.GetAttributeValue(node, "IdGrupy", false);
            if (val != null) IdGrupy = int.Parse(val, enUS);
            val = XmlHelper.GetAttributeValue(node, "Nazwa", false);
            if (val != null) Nazwa = val;
            val = XmlHelper.GetAttributeValue(node, "Opis", false);
            if (val != null) Opis = val;
            val = XmlHelper.GetAttributeValue(node, "IdS", false);
            if (val != null) IdS = val;
        }

        public XElement CreateXElementForColumns()
        {
            // The written columns exclude SUID and DataOstatniejModyfikacji, so reading this
            // element back gives null for both.
            XElement item = new XElement("towGrupaTowaru"
            ,new XElement("IdGrupy", this.IdGrupy)
            ,new XElement("Nazwa", this.Nazwa)
            ,new XElement("Opis", this.Opis)
            ,new XElement("IdS", this.IdS)
            );
            return item;
        }

        #region ISynchronizable Members

        /// <summary>
        /// Set only by the element-form constructor or by callers, and otherwise null.
        /// </summary>
        public Guid? SUID { get; set; }

        public DateTime? DataOstatniejModyfikacji { get; set; }

        #endregion
    }
}
