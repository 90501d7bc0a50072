using System;
using System.Collections.Generic;

using SELTENIX.ERP.Mag.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO.Simple;

using System.Xml;
using System.Xml.Linq;
using System.Globalization;


namespace SELTENIX.ERP.Mag.BO.Simple
{
    /// <summary>
    ///   <para>Uproszczona wersja klasy sloPriorytet.</para>
    /// </summary>
    public class sloPriorytetSimple : IsloPriorytetDal, IBusinessSimpleElement
    {
        /// <summary>
        /// (nie używane w dal) lista obiektów klasy  dla pola hanZamowienie->sloPriorytet
        /// </summary>
        public List<hanZamowienieSimple> hanZamowienieList;
        #region IsloPriorytetDal Members

        private Int32 _IdPriorytetu;
        public Int32 IdPriorytetu
        {
            get { return _IdPriorytetu; }
            set { _IdPriorytetu = value; }
        }

        private String _Nazwa;
        public String Nazwa
        {
            get { return _Nazwa; }
            set { _Nazwa = value; }
        }

        #endregion

        /// <summary>
        /// Konstruktor bez parametrów
        /// </summary>
        public sloPriorytetSimple()
        {
        }

        /// <summary>
        /// Konstruktor inicjalizacyjny
        /// </summary>
        public sloPriorytetSimple(IsloPriorytet item)
        {
            this.IdPriorytetu = item.IdPriorytetu;
            this.Nazwa = item.Nazwa;
            // The list stays null when the source has no order collection, but becomes an empty
            // list when the collection is empty, so callers can tell the two cases apart.
            if (item.hanZamowienies != null)
            {
                #region generacja pobierania ihanZamowienieList dla IsloPriorytet
                hanZamowienieList = new List<hanZamowienieSimple>();
                // Each copied order points back to this same instance rather than to a fresh copy,
                // so the simple objects form a cycle that any recursive walk over the links must
                // not follow endlessly.
                foreach (var element in item.hanZamowienies)
                    hanZamowienieList.Add(new hanZamowienieSimple(element) { sloPriorytet = this, });
                #endregion // ihanZamowienieList
            }
        }

        /// <summary>
        /// Konstruktor umożliwiający odtworzenie obiektu z podanego węzła dokumentu XML
        /// </summary>
        public sloPriorytetSimple(XmlNode node)
        {
            // The fixed en-US culture keeps parsing independent of the machine's regional
            // settings. A missing element leaves the default value, while an empty or non-numeric
            // one makes Parse throw FormatException.
            CultureInfo ci = new CultureInfo("en-US");
            XmlNode nd = null;
            XmlNodeList nds = null;

            /// 1.1 - odczyt Int32 IdPriorytetu
            nd = XmlHelper.GetChildWithName(node, "IdPriorytetu");
            if (nd != null)
                IdPriorytetu = Int32.Parse(nd.InnerText, ci);

            /// 1.1 - odczyt String Nazwa
            nd = XmlHelper.GetChildWithName(node, "Nazwa");
            if (nd != null)
                Nazwa = nd.InnerText;
        }

        /// <summary>
        /// Konstruktor umożliwiający odtworzenie obiektu z podanego atrybutu dokumentu XML.
        /// Podana wartość atrybutu odzwierciedla wersje dokumentu (w przypadku braku atrybutu wartość ta wynosi null)
        /// </summary>
        public sloPriorytetSimple(XmlNode node, string wersja)
        {
            CultureInfo ci = new CultureInfo("en-US");
            string att = string.Empty;
            XmlNodeList nds = null;

            /// 1.1 - odczyt Int32 IdPriorytetu
            att = XmlHelper.GetAttributeValue(node, "IdPriorytetu", false);
            if (att != null)
                IdPriorytetu = Int32.Parse(att, ci);

            /// 1.1 - odczyt String Nazwa
            att = XmlHelper.GetAttributeValue(node, "Nazwa", false);
            if (att != null)
                Nazwa = att;
        }
        
        /// <summary>
        /// Funkcja ekstrakcji danych spłaszczonych dla grida
        /// </summary>
        public XElement CreateXElementForColumns()
        {
            // Only the scalar fields go into the grid record; the linked orders are left out. A
            // null Nazwa gives an empty element.
            XElement ret = new XElement("sloPriorytet",
                new XElement("IdPriorytetu", IdPriorytetu),
                new XElement("Nazwa", Nazwa)
            );
            return ret;
        }
    }
}
