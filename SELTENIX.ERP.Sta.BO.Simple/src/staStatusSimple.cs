/*
 * Holds one status record as plain properties plus three optional lists of history, record and
 * sorting children, and writes its nine columns to an XElement for XML exchange. The constructors
 * in the companion partial fill it from an IstaStatus or from XML.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using SELTENIX.ERP.Sta.Interfaces;
using SELTENIX.Core.Interfaces;
using System.Xml.Linq;

namespace SELTENIX.ERP.Sta.BO.Simple
{
    /// <summary>
    /// Uwaga, jesli chcesz modyfikowac strukture, zmianiec ja rowniez w pokrewnej klasie w Businessie
    /// </summary>
    public partial class staStatusSimple: IstaStatusDal, IBusinessSimpleElement, ISynchronizable
    {
        #region Obiekty pokrewne
        /// <summary>
        /// Each list stays null unless the copying constructor found a non-null source collection,
        /// and every child added there points back here through its staStatus field.
        /// </summary>
        public List<staStatusHistoriaSimple> staStatusHistoriaList;
        public List<staStatusRekorduSimple> staStatusRekorduList;
        public List<staStatusSortowanieSimple> staStatusSortowanieList;
        #endregion

        #region Propertisy
        public long IdStatusu { get; set; }

        public long? IdTabeli { get; set; }

        public string KodStatusu { get; set; }

        public bool CzySystemowy { get; set; }

        public string Nazwa { get; set; }

        public string Opis { get; set; }

        public bool CzyPropozycja { get; set; }

        public int? Kolor { get; set; }

        public int? KolorTla { get; set; }
        #endregion

        #region Metody

        /// <summary>
        /// Writes only the nine columns, not SUID, the modification date or the child lists. A null
        /// nullable adds no content, so IdTabeli null becomes an empty IdTabeli element, which the
        /// element-reading constructor reads back as null. Bools are written as true or false,
        /// which that constructor accepts.
        /// </summary>
        public System.Xml.Linq.XElement CreateXElementForColumns()
        {
            // Taka konstrukcja konstruktora zeby bylo jak najszybciej
            return new XElement("staStatus",
            new XElement("IdStatusu", IdStatusu),
  new XElement("IdTabeli", IdTabeli),
  new XElement("KodStatusu", KodStatusu),
  new XElement("CzySystemowy", CzySystemowy),
  new XElement("Nazwa", Nazwa),
  new XElement("Opis", Opis),
  new XElement("CzyPropozycja", CzyPropozycja),
  new XElement("Kolor", Kolor),
  new XElement("KolorTla", KolorTla)
            );
        }
#endregion
        #region Dodatkowe propertisy do synchronizacji XML (z ISynchronizable)
        /// <summary>
        /// Filled only by the element-reading constructor and never written by
        /// CreateXElementForColumns, so it does not survive that round trip.
        /// </summary>
        public Guid? SUID { get; set; }

        public DateTime? DataOstatniejModyfikacji { get; set; }
        #endregion

    }
}
