/*
 * Holds one row of a trade document prepayment: the prepayment id, document id, settlement id and
 * amount, plus optional links to the document and the settlement. It can be built in three ways:
 * copied from an IhanPrzedplataDokumentuHandlowego item, read from child elements of an XML node,
 * or read from attributes of an XML node. CreateXElementForColumns writes the four scalar values
 * back as child elements. The element-reading constructor can read that output back in.
 */
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.Interfaces;
using System;
using System.Xml;
using System.Xml.Linq;

namespace SELTENIX.ERP.Mag.BO.Simple
{
    public class hanPrzedplataDokumentuHandlowegoSimple : IhanPrzedplataDokumentuHandlowegoDal, IBusinessSimpleElement
    {
        #region References

        /// <summary>
        /// Only the element-reading constructor sets this, from an IdDokumentuUID child.
        /// CreateXElementForColumns does not write it.
        /// </summary>
        public Guid? IdDokumentuUID = null;
        public hanDokumentHandlowySimple hanDokumentHandlowy = null;
        public hanRozrachunekSimple hanRozrachunek = null;
        #endregion


        #region Fields

        private long _IdPrzeplaty;
        private long _IdDokumentu;
        private long _IdRozrachunku;
        private decimal _Wartosc;

        #endregion


        #region Properties

        public long IdPrzeplaty
        {
            get { return this._IdPrzeplaty; }
            set { this._IdPrzeplaty = value; }
        }

        public long IdDokumentu
        {
            get { return this._IdDokumentu; }
            set { this._IdDokumentu = value; }
        }

        public long IdRozrachunku
        {
            get { return this._IdRozrachunku; }
            set { this._IdRozrachunku = value; }
        }

        public decimal Wartosc
        {
            get { return this._Wartosc; }
            set { this._Wartosc = value; }
        }

        #endregion


        #region Constructors
        public hanPrzedplataDokumentuHandlowegoSimple()
        {

        }

        /// <summary>
        /// Each scalar is copied as is. Each linked object is wrapped in a new Simple object only
        /// when the source has one, so a missing link stays null here.
        /// </summary>
        public hanPrzedplataDokumentuHandlowegoSimple(IhanPrzedplataDokumentuHandlowego item)
        {

            this.IdPrzeplaty = item.IdPrzeplaty;
            this.IdDokumentu = item.IdDokumentu;
            this.IdRozrachunku = item.IdRozrachunku;
            this.Wartosc = item.Wartosc;

            if (item.hanDokumentHandlowy != null)
            {
                this.hanDokumentHandlowy = new hanDokumentHandlowySimple(item.hanDokumentHandlowy);
            }
            if (item.hanRozrachunek != null)
            {
                this.hanRozrachunek = new hanRozrachunekSimple(item.hanRozrachunek);
            }
        }

        public hanPrzedplataDokumentuHandlowegoSimple(System.Xml.XmlNode node)
        {
            // Numbers are parsed with a fixed en-US culture, so "12.50" reads as twelve and a half
            // whatever the thread culture is.
            System.Globalization.CultureInfo culture = new System.Globalization.CultureInfo("en-US");


            System.Xml.XmlNode tempNode = null;

            tempNode = node.GetChildWithName("IdPrzeplaty");
            // Nothing checks for empty text, so an element that is present but empty makes
            // long.Parse throw a FormatException.
            if (tempNode != null) this.IdPrzeplaty = long.Parse(tempNode.InnerText, culture);
            tempNode = node.GetChildWithName("IdDokumentu");
            if (tempNode != null) this.IdDokumentu = long.Parse(tempNode.InnerText, culture);
            tempNode = node.GetChildWithName("IdRozrachunku");
            if (tempNode != null) this.IdRozrachunku = long.Parse(tempNode.InnerText, culture);
            tempNode = node.GetChildWithName("Wartosc");
            if (tempNode != null) this.Wartosc = decimal.Parse(tempNode.InnerText, culture);

            tempNode = node.GetChildWithName("IdDokumentuUID");
            // The Guid constructor throws on text that is not in a Guid format, including empty
            // text.
            if (tempNode != null) this.IdDokumentuUID = new Guid(tempNode.InnerText);
        }
        /// <summary>
        /// Reads the same four values from attributes instead of child elements. It never sets
        /// IdDokumentuUID.
        /// </summary>
        public hanPrzedplataDokumentuHandlowegoSimple(System.Xml.XmlNode node, string wersja)
        {
            System.Globalization.CultureInfo culture = new System.Globalization.CultureInfo("en-US");


            string tempNode = string.Empty;

            tempNode = node.GetAttributeValue("IdPrzeplaty", false);
            if (tempNode != null) this.IdPrzeplaty = long.Parse(tempNode, culture);
            tempNode = node.GetAttributeValue("IdDokumentu", false);
            if (tempNode != null) this.IdDokumentu = long.Parse(tempNode, culture);
            tempNode = node.GetAttributeValue("IdRozrachunku", false);
            if (tempNode != null) this.IdRozrachunku = long.Parse(tempNode, culture);
            tempNode = node.GetAttributeValue("Wartosc", false);
            if (tempNode != null) this.Wartosc = decimal.Parse(tempNode, culture);
        }

        /// <summary>
        /// Writes one child element per scalar. XElement formats the decimal without culture, so
        /// 12.5m becomes "12.5", which the en-US parse above reads back unchanged.
        /// </summary>
        public XElement CreateXElementForColumns()
        {
            return new XElement("hanPrzedplataDokumentuHandlowego",
                new XElement("IdPrzeplaty", this.IdPrzeplaty),
                new XElement("IdDokumentu", this.IdDokumentu),
                new XElement("IdRozrachunku", this.IdRozrachunku),
                new XElement("Wartosc", this.Wartosc)
            );
        }

        #endregion
    }
}
