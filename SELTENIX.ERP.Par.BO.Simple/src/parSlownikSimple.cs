/*
 * Holds one entry's column values (three identifiers, a name, a value and an optional ordering
 * number) and fills them in one of three ways: by copying an IparSlownik along with its related
 * objects, by reading an XML node whose columns are child elements, or by reading a node whose
 * columns are attributes. The copy constructor also builds separate copies of the parameter, the
 * table and two lists of link rows, and points each list item's parSlownik back at the new entry.
 * CreateXElementForColumns writes the columns under the same element names the child-element
 * constructor reads, so its output can be fed back into that constructor. Numbers are parsed with
 * the en-US culture, so the decimal point does not depend on the machine's settings.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Linq;

using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Par.Interfaces;


namespace SELTENIX.ERP.Par.BO.Simple
{
    public class parSlownikSimple : IparSlownikDal, IBusinessSimpleElement
    {
        #region OPISY_DODATKOWE
        #endregion OPISY_DODATKOWE

        #region FIELDS
        private long _IdSlownika = default(long);
        private int _IdTabeli = default(int);
        private long _IdParametru = default(long);
        private string _Nazwa = default(string);
        private string _Wartosc = default(string);
        /// <summary>
        /// Null means the entry has no ordering number; the element form writes it as an empty
        /// element and reads that back as null.
        /// </summary>
        private System.Nullable<decimal> _Kolejnosc = default(System.Nullable<decimal>);
        #endregion FIELDS

        #region CONSTRUCTORS

        public parSlownikSimple()
        {
        }

        /// <summary>
        /// Copies the six column values first and the related objects after them; the source must
        /// not be null, because its members are read without a check.
        /// </summary>
        public parSlownikSimple(IparSlownik item)
        {
            this.IdSlownika = item.IdSlownika;
            this.IdTabeli = item.IdTabeli;
            this.IdParametru = item.IdParametru;
            this.Nazwa = item.Nazwa;
            this.Wartosc = item.Wartosc;
            this.Kolejnosc = item.Kolejnosc;

            // The parameter and table wrappers are built from the source objects and carry no back
            // reference to this entry; a copy built into a list of one of them leaves both to that copy.
            if (item.parParametr != null && !KopiaSimple.WLiscie)
            {
                parParametr = new parParametrSimple(item.parParametr);
            }

            if (item.parTabela != null && !KopiaSimple.WLiscie)
            {
                parTabela = new parTabelaSimple(item.parTabela);
            }

            // A null source collection leaves the list null, while an empty one gives an empty
            // list, so the two cases stay distinct after copying.
            if (item.parInterRekordSlowniks != null)
            {
                parInterRekordSlownikList = new List<parInterRekordSlownikSimple>();
                foreach (IparInterRekordSlownik el in item.parInterRekordSlowniks)
                {
                    // Each child is created inside KopiaSimple.DoListy and then pointed back at
                    // this entry, so its parSlownik refers to this copy and not to the source
                    // object.
                    parInterRekordSlownikSimple element = KopiaSimple.DoListy(() => new parInterRekordSlownikSimple(el));
                    element.parSlownik = this;
                    parInterRekordSlownikList.Add(element);
                }
            }

            if (item.parInterSlownikKategoriaWykluczenies != null)
            {
                parInterSlownikKategoriaWykluczenieList = new List<parInterSlownikKategoriaWykluczenieSimple>();
                foreach (IparInterSlownikKategoriaWykluczenie el in item.parInterSlownikKategoriaWykluczenies)
                {
                    parInterSlownikKategoriaWykluczenieSimple element = KopiaSimple.DoListy(() => new parInterSlownikKategoriaWykluczenieSimple(el));
                    element.parSlownik = this;
                    parInterSlownikKategoriaWykluczenieList.Add(element);
                }
            }
        }

        /// <summary>
        /// Each column comes from a child element named after its property; a missing child leaves
        /// the property at its default (0 or null). The Int64, Int32 and Decimal parses throw on
        /// empty or non-numeric text, and IdTabeli throws above 2147483647. For example, "12.5" in
        /// Kolejnosc gives 12.5 whatever the machine culture is.
        /// </summary>
        public parSlownikSimple(XmlNode node)
        {
            System.Globalization.CultureInfo provider = new System.Globalization.CultureInfo("en-US");
            XmlNode currentNode = null;
            currentNode = XmlHelper.GetChildWithName(node, "IdSlownika");
            if (currentNode != null) this.IdSlownika = Int64.Parse(currentNode.InnerText, provider);
            currentNode = XmlHelper.GetChildWithName(node, "IdTabeli");
            if (currentNode != null) this.IdTabeli = Int32.Parse(currentNode.InnerText, provider);
            currentNode = XmlHelper.GetChildWithName(node, "IdParametru");
            if (currentNode != null) this.IdParametru = Int64.Parse(currentNode.InnerText, provider);
            currentNode = XmlHelper.GetChildWithName(node, "Nazwa");
            if (currentNode != null) this.Nazwa = System.Convert.ToString(currentNode.InnerText);
            currentNode = XmlHelper.GetChildWithName(node, "Wartosc");
            if (currentNode != null) this.Wartosc = System.Convert.ToString(currentNode.InnerText);
            currentNode = XmlHelper.GetChildWithName(node, "Kolejnosc");
            // An empty Kolejnosc element is read back as a null value.
            if (currentNode != null) this.Kolejnosc = string.IsNullOrEmpty(currentNode.InnerText) ? (decimal?)null : Decimal.Parse(currentNode.InnerText, provider);
        }

        /// <summary>
        /// Reads the same columns from attributes instead of child elements, and an absent
        /// attribute keeps the default. A Kolejnosc attribute that is present must hold a number,
        /// because here its text goes straight to Decimal.Parse with no empty-to-null step.
        /// </summary>
        public parSlownikSimple(XmlNode node, string wersja)
        {
            System.Globalization.CultureInfo provider = new System.Globalization.CultureInfo("en-US");
            string attributeValue = string.Empty;
            attributeValue = XmlHelper.GetAttributeValue(node, "IdSlownika", false);
            if (attributeValue != null) this.IdSlownika = Int64.Parse(attributeValue, provider);
            attributeValue = XmlHelper.GetAttributeValue(node, "IdTabeli", false);
            if (attributeValue != null) this.IdTabeli = Int32.Parse(attributeValue, provider);
            attributeValue = XmlHelper.GetAttributeValue(node, "IdParametru", false);
            if (attributeValue != null) this.IdParametru = Int64.Parse(attributeValue, provider);
            attributeValue = XmlHelper.GetAttributeValue(node, "Nazwa", false);
            if (attributeValue != null) this.Nazwa = System.Convert.ToString(attributeValue);
            attributeValue = XmlHelper.GetAttributeValue(node, "Wartosc", false);
            if (attributeValue != null) this.Wartosc = System.Convert.ToString(attributeValue);
            attributeValue = XmlHelper.GetAttributeValue(node, "Kolejnosc", false);
            if (attributeValue != null) this.Kolejnosc = Decimal.Parse(attributeValue, provider);
        }
        #endregion CONSTRUCTORS

        #region PROPERTIES
        public long IdSlownika
        {
            get
            {
                return this._IdSlownika;
            }
            set
            {
                this._IdSlownika = value;
            }
        }

        public int IdTabeli
        {
            get
            {
                return this._IdTabeli;
            }
            set
            {
                this._IdTabeli = value;
            }
        }

        public long IdParametru
        {
            get
            {
                return this._IdParametru;
            }
            set
            {
                this._IdParametru = value;
            }
        }

        public string Nazwa
        {
            get
            {
                return this._Nazwa;
            }
            set
            {
                this._Nazwa = value;
            }
        }

        public string Wartosc
        {
            get
            {
                return this._Wartosc;
            }
            set
            {
                this._Wartosc = value;
            }
        }

        public System.Nullable<decimal> Kolejnosc
        {
            get
            {
                return this._Kolejnosc;
            }
            set
            {
                this._Kolejnosc = value;
            }
        }
        #endregion PROPERTIES

        #region FIELDS_DODATKOWE
        /// <summary>
        /// These four are filled only by the IparSlownik constructor; the parameterless and both
        /// XML constructors leave all of them null.
        /// </summary>
        public parParametrSimple parParametr;
        public parTabelaSimple parTabela;
        public List<parInterRekordSlownikSimple> parInterRekordSlownikList;
        public List<parInterSlownikKategoriaWykluczenieSimple> parInterSlownikKategoriaWykluczenieList;
        #endregion FIELDS_DODATKOWE

        #region CUSTOM_METHODS
        /// <summary>
        /// Writes only the six columns, not parParametr, parTabela or the two lists. A null Nazwa
        /// or Kolejnosc becomes an empty element. The element constructor reads an empty Kolejnosc
        /// back as null but an empty Nazwa as an empty string, so a null Nazwa goes out and ""
        /// comes back. XElement formats the numbers with invariant rules, which match the en-US
        /// parsing.
        /// </summary>
        public XElement CreateXElementForColumns()
        {
            return new XElement("parSlownik",
                                new XElement("IdSlownika", this.IdSlownika),
                                new XElement("IdTabeli", this.IdTabeli),
                                new XElement("IdParametru", this.IdParametru),
                                new XElement("Nazwa", this.Nazwa),
                                new XElement("Wartosc", this.Wartosc),
                                new XElement("Kolejnosc", this.Kolejnosc));
        }
        #endregion CUSTOM_METHODS

    }
}
