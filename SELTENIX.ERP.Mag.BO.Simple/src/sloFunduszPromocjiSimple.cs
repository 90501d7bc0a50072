/*
 * Holds one fund row as a flat object with four column values and three optional lists of related
 * flat objects, and converts it to and from other forms. It can be filled from an
 * IsloFunduszPromocji source, from child elements of an XmlNode, or from attributes of an XmlNode.
 * CreateXElementForColumns writes the columns back out as child elements. Only the source-object
 * constructor fills the lists, and each child it adds points back to this instance through its
 * sloFunduszPromocji field.
 */
using System.Collections.Generic;
using System.Xml;
using System.Xml.Linq;
using System.Globalization;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.Interfaces;

namespace SELTENIX.ERP.Mag.BO.Simple
{
    /// <summary>
    /// Spłaszczony obiekt danych zawierający podstawowe właściwości i kolekcje
    /// </summary>
    public class sloFunduszPromocjiSimple : IsloFunduszPromocjiDal, IBusinessSimpleElement
    {
        /// <summary>
        /// Each related list stays null unless the source-object constructor finds a non-null
        /// collection, so callers must tell null (not loaded) from empty (loaded, no rows).
        /// </summary>
        public List<hanOdpisNaFunduszPromocjiSimple> hanOdpisNaFunduszPromocjiList;
        public List<hanPozycjaDokumentuHandlowegoSimple> hanPozycjaDokumentuHandlowegoList;
        public List<towTowarSimple> towTowarList;

        //IdFunduszu
        private int _IdFunduszu;
        public int IdFunduszu 
        {  
            get 
            {
                return _IdFunduszu;
            }
            set
            {
                _IdFunduszu = value;
            }
        }

        //Nazwa
        private string _Nazwa;
        public string Nazwa 
        {  
            get 
            {
                return _Nazwa;
            }
            set
            {
                _Nazwa = value;
            }
        }

        //SposobNaliczania
        private int _SposobNaliczania;
        public int SposobNaliczania 
        {  
            get 
            {
                return _SposobNaliczania;
            }
            set
            {
                _SposobNaliczania = value;
            }
        }

        //StawkaNaliczenia
        private decimal? _StawkaNaliczenia;
        public decimal? StawkaNaliczenia 
        {  
            get 
            {
                return _StawkaNaliczenia;
            }
            set
            {
                _StawkaNaliczenia = value;
            }
        }

        public sloFunduszPromocjiSimple()
        {
            
        }

        /// <summary>
        /// Copies the four columns, then wraps each related source item in its own flat type. An
        /// empty source collection gives an empty list; a null one leaves the list null.
        /// </summary>
        public sloFunduszPromocjiSimple(IsloFunduszPromocji item)
        {
            IdFunduszu = item.IdFunduszu;
            Nazwa = item.Nazwa;
            SposobNaliczania = item.SposobNaliczania;
            StawkaNaliczenia = item.StawkaNaliczenia;

            if (item.hanOdpisNaFunduszPromocjis != null)
            {
                hanOdpisNaFunduszPromocjiList = new List<hanOdpisNaFunduszPromocjiSimple>();
                foreach (var hanOdpisNaFunduszPromocji in item.hanOdpisNaFunduszPromocjis)
                {
                    hanOdpisNaFunduszPromocjiSimple e = new hanOdpisNaFunduszPromocjiSimple(hanOdpisNaFunduszPromocji);
                    // The back-reference ties the child to this parent instance, so code walking
                    // up from a child reaches the same object that holds the list.
                    e.sloFunduszPromocji = this; 
                    hanOdpisNaFunduszPromocjiList.Add(e);
                }
            }

            if (item.hanPozycjaDokumentuHandlowegos != null)
            {
                hanPozycjaDokumentuHandlowegoList = new List<hanPozycjaDokumentuHandlowegoSimple>();
                foreach (var hanPozycjaDokumentuHandlowego in item.hanPozycjaDokumentuHandlowegos)
                {
                    hanPozycjaDokumentuHandlowegoSimple e = new hanPozycjaDokumentuHandlowegoSimple(hanPozycjaDokumentuHandlowego);
                    e.sloFunduszPromocji = this; 
                    hanPozycjaDokumentuHandlowegoList.Add(e);
                }
            }

            if (item.towTowars != null)
            {
                towTowarList = new List<towTowarSimple>();
                foreach (var towTowar in item.towTowars)
                {
                    towTowarSimple e = new towTowarSimple(towTowar);
                    e.sloFunduszPromocji = this; 
                    towTowarList.Add(e);
                }
            }
        }

        /// <summary>
        /// Reads the element form. Only the four columns are read; all related lists stay null. A
        /// missing element leaves its field at the default, so a missing or empty StawkaNaliczenia
        /// stays null rather than becoming zero.
        /// </summary>
        public sloFunduszPromocjiSimple(XmlNode node)
        {    
            // The fixed en-US culture keeps parsing independent of machine settings: the text
            // "12.5" becomes 12.5 even where the local decimal separator is a comma.
            CultureInfo cInfo = new CultureInfo("en-US");
            XmlNode data = null;
            XmlNodeList children = null;

            // Present but empty IdFunduszu or SposobNaliczania text reaches int.Parse, which
            // throws FormatException; only StawkaNaliczenia is checked for empty text.
            data = XmlHelper.GetChildWithName(node, "IdFunduszu");
            if (data != null)
                IdFunduszu = int.Parse(data.InnerText, cInfo);
            data = XmlHelper.GetChildWithName(node, "Nazwa");
            if (data != null)
                Nazwa = data.InnerText;
            data = XmlHelper.GetChildWithName(node, "SposobNaliczania");
            if (data != null)
                SposobNaliczania = int.Parse(data.InnerText, cInfo);
            data = XmlHelper.GetChildWithName(node, "StawkaNaliczenia");
            if (data != null && data.InnerText.Length > 0)
                StawkaNaliczenia = decimal.Parse(data.InnerText, cInfo);
        }

        /// <summary>
        /// Reads the same four columns from attributes of node rather than from child elements; the
        /// related lists stay null.
        /// </summary>
        public sloFunduszPromocjiSimple(XmlNode node, string wersja)
        {    
            CultureInfo cInfo = new CultureInfo("en-US");
            string data = string.Empty;
            XmlNodeList children = null;

            // A null result leaves the field at its default: 0 for the numbers, null for Nazwa and
            // StawkaNaliczenia.
            data = XmlHelper.GetAttributeValue(node, "IdFunduszu", false);
            if (data != null)
                IdFunduszu = int.Parse(data, cInfo);
            data = XmlHelper.GetAttributeValue(node, "Nazwa", false);
            if (data != null)
                Nazwa = data;
            data = XmlHelper.GetAttributeValue(node, "SposobNaliczania", false);
            if (data != null)
                SposobNaliczania = int.Parse(data, cInfo);
            data = XmlHelper.GetAttributeValue(node, "StawkaNaliczenia", false);
            if (data != null)
                StawkaNaliczenia = decimal.Parse(data, cInfo);
        }

        /// <summary>
        /// Writes only the four columns, not the related lists. A null Nazwa or StawkaNaliczenia
        /// becomes an empty element, which the element-form constructor reads back as an empty
        /// Nazwa string and a null StawkaNaliczenia. Numbers are written in invariant form, so 12.5
        /// is written as "12.5" and parses back under en-US.
        /// </summary>
        public XElement CreateXElementForColumns()
        {
            XElement el = 
                new XElement("sloFunduszPromocji",
                    new XElement("IdFunduszu", IdFunduszu),
                    new XElement("Nazwa", Nazwa),
                    new XElement("SposobNaliczania", SposobNaliczania),
                    new XElement("StawkaNaliczenia", StawkaNaliczenia));

            return el;
        }
    }
}
