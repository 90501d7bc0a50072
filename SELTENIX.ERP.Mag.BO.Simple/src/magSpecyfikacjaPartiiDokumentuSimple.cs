/*
 * Holds one batch-specification row as plain values that can be filled in three ways. The copy
 * constructor takes them from an ImagSpecyfikacjaPartiiDokumentu item and wraps each related
 * object in its Simple counterpart. The other two constructors parse the same scalars from child
 * elements or from attributes of an XML node. CreateXElementForColumns writes the eight scalar
 * values back out as child elements, so only those values survive a round trip through XML; the
 * related objects and IdKoduUID are not written.
 */
using System;

using System.Xml;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.Interfaces;
using System.Globalization;
using System.Xml.Linq;

namespace SELTENIX.ERP.Mag.BO.Simple
{
    public class magSpecyfikacjaPartiiDokumentuSimple : ImagSpecyfikacjaPartiiDokumentuDal, IBusinessSimpleElement
    {
        /// <summary>
        /// The related-object fields are set only by the copy constructor, so after either XML
        /// constructor they stay null.
        /// </summary>
        public hanPozycjaDokumentuHandlowegoSimple hanPozycjaDokumentuHandlowego;
        public hanPozycjaZamowieniaSimple hanPozycjaZamowienia;
        public magPartiaSimple magPartia;
        public magPozycjaDokumentuMagazynowegoSimple magPozycjaDokumentuMagazynowego;
        /// <summary>
        /// Set only by the element-based XML constructor and not included in
        /// CreateXElementForColumns output.
        /// </summary>
        public Nullable<Guid> IdKoduUID;
        public towKodKreskowySimple towKodKreskowy;

        public long IdSpecyfikacji { get; set; }
        public Nullable<long> IdDokumentu { get; set; }
        public Nullable<long> IdPozycji { get; set; }
        public Nullable<long> IdPartii { get; set; }
        public Nullable<decimal> Ilosc { get; set; }
        public Nullable<decimal> IloscZrealizowana { get; set; }
        public Nullable<decimal> IloscZarezerwowana { get; set; }
        public Nullable<long> IdKodu { get; set; }

        public magSpecyfikacjaPartiiDokumentuSimple() {}

        public magSpecyfikacjaPartiiDokumentuSimple(ImagSpecyfikacjaPartiiDokumentu item)
        {
            // Nullable values are copied as they are, so a null on the source item stays null
            // here.
            this.IdSpecyfikacji = item.IdSpecyfikacji;
            this.IdDokumentu = item.IdDokumentu;
            this.IdPozycji = item.IdPozycji;
            this.IdPartii = item.IdPartii;
            this.Ilosc = item.Ilosc;
            this.IloscZrealizowana = item.IloscZrealizowana;
            this.IloscZarezerwowana = item.IloscZarezerwowana;
            this.IdKodu = item.IdKodu;
            
            // Each related object is wrapped only when the source has it; otherwise the field
            // keeps its null default.
            if (item.hanPozycjaDokumentuHandlowego != null)
            { hanPozycjaDokumentuHandlowego = new hanPozycjaDokumentuHandlowegoSimple(item.hanPozycjaDokumentuHandlowego); }
            if (item.hanPozycjaZamowienia != null)
            { hanPozycjaZamowienia = new hanPozycjaZamowieniaSimple(item.hanPozycjaZamowienia); }
            if (item.magPartia != null)
            { magPartia = new magPartiaSimple(item.magPartia); }
            if (item.magPozycjaDokumentuMagazynowego != null)
            { magPozycjaDokumentuMagazynowego = new magPozycjaDokumentuMagazynowegoSimple(item.magPozycjaDokumentuMagazynowego); }
            if (item.towKodKreskowy != null)
            { towKodKreskowy = new towKodKreskowySimple(item.towKodKreskowy); }
        }

        public magSpecyfikacjaPartiiDokumentuSimple(XmlNode node)
        {
            // A fixed en-US culture makes '.' the decimal separator whatever the thread culture
            // is, so "2.5" parses as 2.5.
            CultureInfo culture = new CultureInfo("en-US");
            XmlNode pomNode = null;
            XmlNodeList pomNodes = null;

            pomNode = XmlHelper.GetChildWithName(node, "IdSpecyfikacji");
            // A missing element leaves the property at its default: 0 here, null for the nullable
            // ones below, which an empty element also leaves null. Non-numeric text throws
            // FormatException and out-of-range text throws OverflowException.
            if (pomNode != null) this.IdSpecyfikacji = Int64.Parse(pomNode.InnerText, culture);
            pomNode = XmlHelper.GetChildWithName(node, "IdDokumentu");
            if (pomNode != null && pomNode.InnerText.Length > 0) this.IdDokumentu = Int64.Parse(pomNode.InnerText, culture);
            pomNode = XmlHelper.GetChildWithName(node, "IdPozycji");
            if (pomNode != null && pomNode.InnerText.Length > 0) this.IdPozycji = Int64.Parse(pomNode.InnerText, culture);
            pomNode = XmlHelper.GetChildWithName(node, "IdPartii");
            if (pomNode != null && pomNode.InnerText.Length > 0) this.IdPartii = Int64.Parse(pomNode.InnerText, culture);
            pomNode = XmlHelper.GetChildWithName(node, "Ilosc");
            if (pomNode != null && pomNode.InnerText.Length > 0) this.Ilosc = decimal.Parse(pomNode.InnerText, culture);
            pomNode = XmlHelper.GetChildWithName(node, "IloscZrealizowana");
            if (pomNode != null && pomNode.InnerText.Length > 0) this.IloscZrealizowana = decimal.Parse(pomNode.InnerText, culture);
            pomNode = XmlHelper.GetChildWithName(node, "IloscZarezerwowana");
            if (pomNode != null && pomNode.InnerText.Length > 0) this.IloscZarezerwowana = decimal.Parse(pomNode.InnerText, culture);
            pomNode = XmlHelper.GetChildWithName(node, "IdKodu");
            if (pomNode != null && pomNode.InnerText.Length > 0) this.IdKodu = Int64.Parse(pomNode.InnerText, culture);
            // This field has no empty-text check, unlike the fields above. An empty IdKoduUID
            // element reaches the Guid constructor, which throws FormatException for an empty
            // string; a missing element leaves the field null.
            pomNode = XmlHelper.GetChildWithName(node, "IdKoduUID");
            if (pomNode != null) this.IdKoduUID = new Guid(pomNode.InnerText);
        }

        /// <summary>
        /// Reads the same values from attributes of the node instead of its child elements, and
        /// does not read IdKoduUID.
        /// </summary>
        public magSpecyfikacjaPartiiDokumentuSimple(XmlNode node, string wersja)
        {
            CultureInfo culture = new CultureInfo("en-US");
            string value = string.Empty;
            XmlNodeList pomNodes = null;

            value = XmlHelper.GetAttributeValue(node, "IdSpecyfikacji", false);
            // A null value leaves the property at its default. Any non-null value, including empty
            // text, goes straight to Parse, and Parse throws FormatException on empty text.
            if (value != null) this.IdSpecyfikacji = Int64.Parse(value, culture);
            value = XmlHelper.GetAttributeValue(node, "IdDokumentu", false);
            if (value != null) this.IdDokumentu = Int64.Parse(value, culture);
            value = XmlHelper.GetAttributeValue(node, "IdPozycji", false);
            if (value != null) this.IdPozycji = Int64.Parse(value, culture);
            value = XmlHelper.GetAttributeValue(node, "IdPartii", false);
            if (value != null) this.IdPartii = Int64.Parse(value, culture);
            value = XmlHelper.GetAttributeValue(node, "Ilosc", false);
            if (value != null) this.Ilosc = decimal.Parse(value, culture);
            value = XmlHelper.GetAttributeValue(node, "IloscZrealizowana", false);
            if (value != null) this.IloscZrealizowana = decimal.Parse(value, culture);
            value = XmlHelper.GetAttributeValue(node, "IloscZarezerwowana", false);
            if (value != null) this.IloscZarezerwowana = decimal.Parse(value, culture);
            value = XmlHelper.GetAttributeValue(node, "IdKodu", false);
            if (value != null) this.IdKodu = Int64.Parse(value, culture);
        }

        #region IBusinessSimpleElement Members

        /// <summary>
        /// Emits the eight scalar values as children of a magSpecyfikacjaPartiiDokumentu element,
        /// in a fixed order. A null nullable value gives an empty child element, which the
        /// element-based constructor reads back as null. Decimals are written in invariant form,
        /// such as 2.5, which matches the en-US parsing on the way in.
        /// </summary>
        public XElement CreateXElementForColumns()
        {
            XElement returnElement = new XElement("magSpecyfikacjaPartiiDokumentu"
                , new XElement("IdSpecyfikacji", this.IdSpecyfikacji)
                , new XElement("IdDokumentu", this.IdDokumentu)
                , new XElement("IdPozycji", this.IdPozycji)
                , new XElement("IdPartii", this.IdPartii)
                , new XElement("Ilosc", this.Ilosc)
                , new XElement("IloscZrealizowana", this.IloscZrealizowana)
                , new XElement("IloscZarezerwowana", this.IloscZarezerwowana)
                , new XElement("IdKodu", this.IdKodu)
                );

            return returnElement;
        }

        #endregion
    }
}
