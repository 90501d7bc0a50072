/*
 * Holds one line of a packaging settlement: links to a warehouse document line, a trade document
 * line, an article and a location, plus deposit values, a multiplier and the quantities issued and
 * received. It can be built from an ImagPozycjaRozliczeniaOpakowan item, from child elements of an
 * XML node, or from attributes of an XML node. When built from an item, the linked objects and the
 * child warehouse lines are copied into Simple objects as well. Each copied child line points back
 * to this object. CreateXElementForColumns writes only the scalar values, in the element form.
 */
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.Interfaces;
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Linq;

namespace SELTENIX.ERP.Mag.BO.Simple
{
    public class magPozycjaRozliczeniaOpakowanSimple : ImagPozycjaRozliczeniaOpakowanDal, IBusinessSimpleElement
    {
        #region References

        public hanPozycjaDokumentuHandlowegoSimple hanPozycjaDokumentuHandlowego = null;
        /// <summary>
        /// The three UID fields are set only by the element-reading constructor. They are never
        /// written out.
        /// </summary>
        public Guid? IdLokalizacjiMagazynuUID = null;
        public magLokalizacjaSimple magLokalizacja = null;
        public magPozycjaDokumentuMagazynowegoSimple magPozycjaDokumentuMagazynowego = null;
        public Guid? IdDokumentuUID = null;
        public magRozliczenieOpakowanSimple magRozliczenieOpakowan = null;
        public Guid? IdTowaruUID = null;
        public towTowarSimple towTowar = null;

        /// <summary>
        /// Only the item constructor fills this list. It stays null when the source collection is
        /// null, and it is an empty list when the source collection is empty.
        /// </summary>
        public List<magPozycjaDokumentuMagazynowegoSimple> magPozycjaDokumentuMagazynowegoList = null;
        #endregion


        #region Fields

        private long _IdPozycji;
        /// <summary>
        /// Null here means no value. The element constructor leaves these fields null when the
        /// element is missing or its text is empty.
        /// </summary>
        private long? _IdDokumentu = null;
        private long? _IdPozycjiDokumentuMagazynowego = null;
        private long? _IdPozycjiDokumentuHandlowego = null;
        private long? _IdTowaru = null;
        private long? _IdLokalizacjiMagazynu = null;
        private string _Opis = null;
        private decimal? _Kaucja = null;
        private decimal? _WartoscKaucji = null;
        /// <summary>
        /// Not nullable, so it stays false unless a source sets it.
        /// </summary>
        private bool _CzyPozycjaModyfikowana;
        private decimal? _Mnoznik = null;
        private decimal? _Wydano = null;
        private decimal? _Przyjeto = null;

        #endregion


        #region Properties

        public long IdPozycji
        {
            get { return this._IdPozycji; }
            set { this._IdPozycji = value; }
        }

        public long? IdDokumentu
        {
            get { return this._IdDokumentu; }
            set { this._IdDokumentu = value; }
        }

        public long? IdPozycjiDokumentuMagazynowego
        {
            get { return this._IdPozycjiDokumentuMagazynowego; }
            set { this._IdPozycjiDokumentuMagazynowego = value; }
        }

        public long? IdPozycjiDokumentuHandlowego
        {
            get { return this._IdPozycjiDokumentuHandlowego; }
            set { this._IdPozycjiDokumentuHandlowego = value; }
        }

        public long? IdTowaru
        {
            get { return this._IdTowaru; }
            set { this._IdTowaru = value; }
        }

        public long? IdLokalizacjiMagazynu
        {
            get { return this._IdLokalizacjiMagazynu; }
            set { this._IdLokalizacjiMagazynu = value; }
        }

        public string Opis
        {
            get { return this._Opis; }
            set { this._Opis = value; }
        }

        public decimal? Kaucja
        {
            get { return this._Kaucja; }
            set { this._Kaucja = value; }
        }

        public decimal? WartoscKaucji
        {
            get { return this._WartoscKaucji; }
            set { this._WartoscKaucji = value; }
        }

        public bool CzyPozycjaModyfikowana
        {
            get { return this._CzyPozycjaModyfikowana; }
            set { this._CzyPozycjaModyfikowana = value; }
        }

        public decimal? Mnoznik
        {
            get { return this._Mnoznik; }
            set { this._Mnoznik = value; }
        }

        public decimal? Wydano
        {
            get { return this._Wydano; }
            set { this._Wydano = value; }
        }

        public decimal? Przyjeto
        {
            get { return this._Przyjeto; }
            set { this._Przyjeto = value; }
        }

        #endregion


        #region Constructors
        public magPozycjaRozliczeniaOpakowanSimple()
        {

        }

        /// <summary>
        /// Copies every scalar first. Then each linked object is wrapped on its own, so some links
        /// can be set while others stay null.
        /// </summary>
        public magPozycjaRozliczeniaOpakowanSimple(ImagPozycjaRozliczeniaOpakowan item)
        {

            this.IdPozycji = item.IdPozycji;
            this.IdDokumentu = item.IdDokumentu;
            this.IdPozycjiDokumentuMagazynowego = item.IdPozycjiDokumentuMagazynowego;
            this.IdPozycjiDokumentuHandlowego = item.IdPozycjiDokumentuHandlowego;
            this.IdTowaru = item.IdTowaru;
            this.IdLokalizacjiMagazynu = item.IdLokalizacjiMagazynu;
            this.Opis = item.Opis;
            this.Kaucja = item.Kaucja;
            this.WartoscKaucji = item.WartoscKaucji;
            this.CzyPozycjaModyfikowana = item.CzyPozycjaModyfikowana;
            this.Mnoznik = item.Mnoznik;
            this.Wydano = item.Wydano;
            this.Przyjeto = item.Przyjeto;

            if (item.hanPozycjaDokumentuHandlowego != null)
            {
                this.hanPozycjaDokumentuHandlowego = new hanPozycjaDokumentuHandlowegoSimple(item.hanPozycjaDokumentuHandlowego);
            }
            if (item.magLokalizacja != null)
            {
                this.magLokalizacja = new magLokalizacjaSimple(item.magLokalizacja);
            }
            if (item.magPozycjaDokumentuMagazynowego != null)
            {
                this.magPozycjaDokumentuMagazynowego = new magPozycjaDokumentuMagazynowegoSimple(item.magPozycjaDokumentuMagazynowego);
            }
            if (item.magRozliczenieOpakowan != null)
            {
                this.magRozliczenieOpakowan = new magRozliczenieOpakowanSimple(item.magRozliczenieOpakowan);
            }
            if (item.towTowar != null)
            {
                this.towTowar = new towTowarSimple(item.towTowar);
            }
            
            // Each source child is wrapped in a new Simple line before it is added.
            if (item.magPozycjaDokumentuMagazynowegos != null)
            {
                this.magPozycjaDokumentuMagazynowegoList = new List<magPozycjaDokumentuMagazynowegoSimple>();
                foreach (ImagPozycjaDokumentuMagazynowego child in item.magPozycjaDokumentuMagazynowegos)
                {
                    magPozycjaDokumentuMagazynowegoSimple tempChild = new magPozycjaDokumentuMagazynowegoSimple(child);
                    // This sets the back-link to the parent, so the parent and each child
                    // reference each other and the object graph has cycles.
                    tempChild.magPozycjaRozliczeniaOpakowan = this;
                    this.magPozycjaDokumentuMagazynowegoList.Add(tempChild);
                }
            }
        }

        /// <summary>
        /// Reads child elements by name. A missing element leaves the field at its default, so a
        /// missing IdPozycji gives 0 and a missing or empty nullable gives null. Any other present
        /// but empty element makes Parse throw.
        /// </summary>
        public magPozycjaRozliczeniaOpakowanSimple(System.Xml.XmlNode node)
        {
            // The en-US culture makes the decimal fields read "2.5" as two and a half regardless
            // of the thread culture.
            System.Globalization.CultureInfo culture = new System.Globalization.CultureInfo("en-US");


            System.Xml.XmlNode tempNode = null;

            tempNode = node.GetChildWithName("IdPozycji");
            // IdPozycji has no length check, so an element that is present but empty makes Parse
            // throw instead of leaving 0.
            if (tempNode != null) this.IdPozycji = long.Parse(tempNode.InnerText, culture);
            tempNode = node.GetChildWithName("IdDokumentu");
            if (tempNode != null && tempNode.InnerText.Length > 0) this.IdDokumentu = long.Parse(tempNode.InnerText, culture);
            tempNode = node.GetChildWithName("IdPozycjiDokumentuMagazynowego");
            if (tempNode != null && tempNode.InnerText.Length > 0) this.IdPozycjiDokumentuMagazynowego = long.Parse(tempNode.InnerText, culture);
            tempNode = node.GetChildWithName("IdPozycjiDokumentuHandlowego");
            if (tempNode != null && tempNode.InnerText.Length > 0) this.IdPozycjiDokumentuHandlowego = long.Parse(tempNode.InnerText, culture);
            tempNode = node.GetChildWithName("IdTowaru");
            if (tempNode != null && tempNode.InnerText.Length > 0) this.IdTowaru = long.Parse(tempNode.InnerText, culture);
            tempNode = node.GetChildWithName("IdLokalizacjiMagazynu");
            if (tempNode != null && tempNode.InnerText.Length > 0) this.IdLokalizacjiMagazynu = long.Parse(tempNode.InnerText, culture);
            tempNode = node.GetChildWithName("Opis");
            // Opis has no length check, so an empty element sets it to an empty string, not null.
            if (tempNode != null) this.Opis = tempNode.InnerText;
            tempNode = node.GetChildWithName("Kaucja");
            if (tempNode != null && tempNode.InnerText.Length > 0) this.Kaucja = decimal.Parse(tempNode.InnerText, culture);
            tempNode = node.GetChildWithName("WartoscKaucji");
            if (tempNode != null && tempNode.InnerText.Length > 0) this.WartoscKaucji = decimal.Parse(tempNode.InnerText, culture);
            tempNode = node.GetChildWithName("CzyPozycjaModyfikowana");
            // Only the exact text "1" or "true" gives true. "True" and "0" give false.
            if (tempNode != null) this.CzyPozycjaModyfikowana = tempNode.InnerText == "1" || tempNode.InnerText == "true" ? true : false;
            tempNode = node.GetChildWithName("Mnoznik");
            if (tempNode != null && tempNode.InnerText.Length > 0) this.Mnoznik = decimal.Parse(tempNode.InnerText, culture);
            tempNode = node.GetChildWithName("Wydano");
            if (tempNode != null && tempNode.InnerText.Length > 0) this.Wydano = decimal.Parse(tempNode.InnerText, culture);
            tempNode = node.GetChildWithName("Przyjeto");
            if (tempNode != null && tempNode.InnerText.Length > 0) this.Przyjeto = decimal.Parse(tempNode.InnerText, culture);

            // These Guid reads have no length check, so an empty element makes the Guid
            // constructor throw.
            tempNode = node.GetChildWithName("IdLokalizacjiMagazynuUID");
            if (tempNode != null) this.IdLokalizacjiMagazynuUID = new Guid(tempNode.InnerText);
            tempNode = node.GetChildWithName("IdDokumentuUID");
            if (tempNode != null) this.IdDokumentuUID = new Guid(tempNode.InnerText);
            tempNode = node.GetChildWithName("IdTowaruUID");
            if (tempNode != null) this.IdTowaruUID = new Guid(tempNode.InnerText);
        }
        /// <summary>
        /// Reads the same scalar fields from attributes. None of the UID fields is read. The
        /// nullable fields here have no empty check, so an attribute that is present but empty,
        /// such as Kaucja="", makes Parse throw.
        /// </summary>
        public magPozycjaRozliczeniaOpakowanSimple(System.Xml.XmlNode node, string wersja)
        {
            System.Globalization.CultureInfo culture = new System.Globalization.CultureInfo("en-US");


            string tempNode = string.Empty;

            tempNode = node.GetAttributeValue("IdPozycji", false);
            if (tempNode != null) this.IdPozycji = long.Parse(tempNode, culture);
            tempNode = node.GetAttributeValue("IdDokumentu", false);
            if (tempNode != null) this.IdDokumentu = long.Parse(tempNode, culture);
            tempNode = node.GetAttributeValue("IdPozycjiDokumentuMagazynowego", false);
            if (tempNode != null) this.IdPozycjiDokumentuMagazynowego = long.Parse(tempNode, culture);
            tempNode = node.GetAttributeValue("IdPozycjiDokumentuHandlowego", false);
            if (tempNode != null) this.IdPozycjiDokumentuHandlowego = long.Parse(tempNode, culture);
            tempNode = node.GetAttributeValue("IdTowaru", false);
            if (tempNode != null) this.IdTowaru = long.Parse(tempNode, culture);
            tempNode = node.GetAttributeValue("IdLokalizacjiMagazynu", false);
            if (tempNode != null) this.IdLokalizacjiMagazynu = long.Parse(tempNode, culture);
            tempNode = node.GetAttributeValue("Opis", false);
            if (tempNode != null) this.Opis = tempNode;
            tempNode = node.GetAttributeValue("Kaucja", false);
            if (tempNode != null) this.Kaucja = decimal.Parse(tempNode, culture);
            tempNode = node.GetAttributeValue("WartoscKaucji", false);
            if (tempNode != null) this.WartoscKaucji = decimal.Parse(tempNode, culture);
            // Unlike the element form, the text "true" gives false here.
            tempNode = node.GetAttributeValue("CzyPozycjaModyfikowana", false);
            // Only "1" gives true in this attribute.
            if (tempNode != null) this.CzyPozycjaModyfikowana = tempNode == "1" ? true : false;
            tempNode = node.GetAttributeValue("Mnoznik", false);
            if (tempNode != null) this.Mnoznik = decimal.Parse(tempNode, culture);
            tempNode = node.GetAttributeValue("Wydano", false);
            if (tempNode != null) this.Wydano = decimal.Parse(tempNode, culture);
            tempNode = node.GetAttributeValue("Przyjeto", false);
            if (tempNode != null) this.Przyjeto = decimal.Parse(tempNode, culture);
        }

        /// <summary>
        /// Written as child elements, matching the element-based constructor, not the attribute
        /// one. A null nullable gives an empty element, which that constructor reads back as null.
        /// </summary>
        public XElement CreateXElementForColumns()
        {
            // Example: if IdDokumentu is null, Kaucja is 2.5 and CzyPozycjaModyfikowana is set,
            // the output holds an empty IdDokumentu element, Kaucja text "2.5" and the text
            // "true". The element constructor reads these back as null, 2.5 and true. Opis is the
            // exception: a null Opis is written as an empty element and comes back as an empty
            // string.
            return new XElement("magPozycjaRozliczeniaOpakowan",
                new XElement("IdPozycji", this.IdPozycji),
                new XElement("IdDokumentu", this.IdDokumentu),
                new XElement("IdPozycjiDokumentuMagazynowego", this.IdPozycjiDokumentuMagazynowego),
                new XElement("IdPozycjiDokumentuHandlowego", this.IdPozycjiDokumentuHandlowego),
                new XElement("IdTowaru", this.IdTowaru),
                new XElement("IdLokalizacjiMagazynu", this.IdLokalizacjiMagazynu),
                new XElement("Opis", this.Opis),
                new XElement("Kaucja", this.Kaucja),
                new XElement("WartoscKaucji", this.WartoscKaucji),
                new XElement("CzyPozycjaModyfikowana", this.CzyPozycjaModyfikowana),
                new XElement("Mnoznik", this.Mnoznik),
                new XElement("Wydano", this.Wydano),
                new XElement("Przyjeto", this.Przyjeto)
            );
        }

        #endregion

    }
}
