using SELTENIX.ERP.Par.Interfaces;
using SELTENIX.Core.Interfaces;
using System.Xml;
using System.Xml.Linq;
using System.Globalization;
using System;

namespace SELTENIX.ERP.Par.BO.Simple
{
    /// <summary>
    /// Uproszczona encja do komunikacji z warstwami poza rdzeniem systemu
    /// 
    /// Kalsa parInterParametrKategoriaWykluczenieSimple.
    /// Służy jako obiekt przechowujący dane z tabeli <see cref="par_InterParametrKategoriaWykluczenie"/> odpowiedzialnej za:
    /// Wykluczenie parametru z wymaganych dla danego typu kategorii.
    /// 
    /// Parametr przechowywany jest w tabeli <see cref="parParametrSimple"/>.
    /// Kategoria przechowywana jest w tabeli <see cref="parKategoriaSimple"/>.
    /// </summary>
    public class parInterParametrKategoriaWykluczenieSimple : IparInterParametrKategoriaWykluczenieDal, IBusinessSimpleElement
    {
        #region Pola i właściwości

		/// <summary>
		/// Both references may be null; the ids in IdKategorii and IdParametru are set separately
		/// and nothing here keeps them in step with these objects.
		/// </summary>
		public parKategoriaSimple parKategoria;
		public parParametrSimple parParametr;


        long _id_kategorii;
        /// <summary>
        /// ID kategorii, dla której parametr został wykluczony
        /// </summary>
        public long IdKategorii
        {
            get
            {
                return _id_kategorii;
            }
            set
            {
                _id_kategorii = value;
            }
        }
        long _id_parametru;
        /// <summary>
        /// Identyfikator parametru, który został wykluczony
        /// </summary>
        public long IdParametru
        {
            get
            {
                return _id_parametru;
            }
            set
            {
                _id_parametru = value;
            }
        }
        #endregion

        #region Konstruktor domyślny
        /// <summary>
        /// Konstruktor domyślny
        /// </summary>
        public parInterParametrKategoriaWykluczenieSimple()
        {
        }
        #endregion

        #region Konstruktor kopiujący
        /// <summary>
        /// Konstruktor kopiujący z interfejsu <see cref="IparInterParametrKategoriaWykluczenie"/>
        /// </summary>
        /// <param name="item"></param>
        public parInterParametrKategoriaWykluczenieSimple(IparInterParametrKategoriaWykluczenie item)
        {
            this.IdKategorii = item.IdKategorii;
            this.IdParametru = item.IdParametru;
			// The related objects are copied only when present and this copy is not built into a
			// list of one of them (that copy sets the link), so a copy made from an item without
			// them keeps null references and only the ids are certain to be set.
			if (item.parKategoria != null && !KopiaSimple.WLiscie)
			{
				this.parKategoria = new parKategoriaSimple(item.parKategoria);
			}
			if (item.parParametr != null && !KopiaSimple.WLiscie)
			{
				this.parParametr = new parParametrSimple(item.parParametr);
			}
        }
        #endregion
        
        #region XML IO
        /// <summary>
        /// Konstruktor tworzący obiekt na podstawie węzła XML
        /// Obiekt oczekuje na pola w strukturze:
        /// IdKategorii
        /// <br/>
        /// IdParametru
        /// </summary>
        /// <param name="node">Węzeł XML z którego odczytane zostaną właściwości obiektu</param>
        public parInterParametrKategoriaWykluczenieSimple(XmlNode node)
        {
            // Parsing with en-US keeps number reading independent of the machine's current
            // culture, so files written on one system read the same on another.
            CultureInfo en_US = new CultureInfo("en-US");
            XmlNode node_subelement = null;
            node_subelement = XmlHelper.GetChildWithName(node, "IdKategorii");
            // A missing IdKategorii child leaves the id at its default of 0; text that is present
            // but empty or not a whole number makes Int64.Parse throw, so the constructor fails
            // rather than returning a half-read object.
            if (node_subelement != null) this.IdKategorii = Int64.Parse(node_subelement.InnerText, en_US); // endif IdKategorii 
            node_subelement = XmlHelper.GetChildWithName(node, "IdParametru");
            if (node_subelement != null) this.IdParametru = Int64.Parse(node_subelement.InnerText, en_US); // endif IdParametru 
        }
        /// <summary>
        /// Konstruktor tworzący obiekt na podstawie atrybutów węzła XML dla konkretnej wersji
        /// Obiekt oczekuje na atrybuty:
        /// IdKategorii
        /// <br/>
        /// IdParametru
        /// </summary>
        /// <param name="node">Węzeł XML z którego odczytane zostaną właściwości obiektu</param>
        /// <param name="wersja">Wersja do wczytania</param>
        public parInterParametrKategoriaWykluczenieSimple(XmlNode node, String wersja)
        {
            CultureInfo en_US = new CultureInfo("en-US");
            String val = String.Empty;
            // A missing attribute leaves the id at 0, the same as the element-based constructor;
            // the wersja argument is not read, it only separates this overload from the one that
            // reads child elements.
            val = XmlHelper.GetAttributeValue(node, "IdKategorii", false);
            if (val != null) this.IdKategorii = Int64.Parse(val, en_US); // endif IdKategorii 
            val = XmlHelper.GetAttributeValue(node, "IdParametru", false);
            if (val != null) this.IdParametru = Int64.Parse(val, en_US); // endif IdParametru 
        }
        /// <summary>
        /// The element and child names match the ones the XmlNode constructor looks for, so this
        /// output can be read back by that constructor.
        /// </summary>
        public XElement CreateXElementForColumns()
        {
            // Only the two ids are written; parKategoria and parParametr are left out, so an
            // object read back from this element has both references null.
            XElement node = new XElement("parInterParametrKategoriaWykluczenie",
                new XElement("IdKategorii", this.IdKategorii)
                , new XElement("IdParametru", this.IdParametru)
            );
            return node;
        }
        #endregion
    }
}
