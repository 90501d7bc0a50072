/*
 * Holds one barcode row as a flat object with nine column values, the SUID,
 * DataOstatniejModyfikacji and UID values, references to its unit and item, and six lists of
 * related flat objects. It is filled from an ItowKodKreskowy source, from child elements of an
 * XmlNode, or from attributes of an XmlNode. CreateXElementForColumns writes the nine columns back
 * as child elements. The source-object constructor can fill both references and all six lists. The
 * XML constructors fill only magSpecyfikacjaPartiiDokumentuList, which they read from a nested FK_
 * element. Every child placed in a list gets its towKodKreskowy field set to this instance.
 */
using System;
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
    public class towKodKreskowySimple : ItowKodKreskowyDal, IBusinessSimpleElement, ISynchronizable
    {
        /// <summary>
        /// These are the Guid keys of the unit and the item. Only the element-form XML constructor
        /// sets them, and it leaves towJednostkaMiary and towTowar null, so in that case these keys
        /// are the only link to those rows.
        /// </summary>
        public Guid? IdJednostkiUID;
        /// <summary>
        /// Filled only by the source-object constructor, as new flat copies built from the source's
        /// references when those are non-null. This constructor does not give them a back-reference
        /// to this instance.
        /// </summary>
        public towJednostkaMiarySimple towJednostkaMiary;
        public Guid? IdTowaruUID;
        public towTowarSimple towTowar;
        /// <summary>
        /// Each of the six related lists stays null until a constructor finds the matching
        /// collection or XML node list, so null means not loaded rather than empty.
        /// </summary>
        public List<magPartiaSimple> magPartiaList;
        public List<magSpecyfikacjaPartiiDokumentuSimple> magSpecyfikacjaPartiiDokumentuList;
        public List<prdPlanPozycjaSimple> prdPlanPozycjaList;
        public List<prdZleceniePozycjaSimple> prdZleceniePozycjaList;
        public List<towCenaKoduKreskowegoSimple> towCenaKoduKreskowegoList;
        public List<towRecepturaPozycjaSimple> towRecepturaPozycjaList;

        //IdKodu
        private long _IdKodu;
        public long IdKodu 
        {  
            get 
            {
                return _IdKodu;
            }
            set
            {
                _IdKodu = value;
            }
        }

        //KodKreskowy
        private string _KodKreskowy;
        public string KodKreskowy 
        {  
            get 
            {
                return _KodKreskowy;
            }
            set
            {
                _KodKreskowy = value;
            }
        }

        //IdTowaru
        private long _IdTowaru;
        public long IdTowaru 
        {  
            get 
            {
                return _IdTowaru;
            }
            set
            {
                _IdTowaru = value;
            }
        }

        //IdJednostki
        private int? _IdJednostki;
        public int? IdJednostki 
        {  
            get 
            {
                return _IdJednostki;
            }
            set
            {
                _IdJednostki = value;
            }
        }

        //Ilosc
        private decimal _Ilosc;
        public decimal Ilosc 
        {  
            get 
            {
                return _Ilosc;
            }
            set
            {
                _Ilosc = value;
            }
        }

        //KodWariantu
        private string _KodWariantu;
        public string KodWariantu 
        {  
            get 
            {
                return _KodWariantu;
            }
            set
            {
                _KodWariantu = value;
            }
        }

        //CzyCenaIndywidualna
        private bool _CzyCenaIndywidualna;
        public bool CzyCenaIndywidualna 
        {  
            get 
            {
                return _CzyCenaIndywidualna;
            }
            set
            {
                _CzyCenaIndywidualna = value;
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

        //Opis
        private string _Opis;
        public string Opis 
        {  
            get 
            {
                return _Opis;
            }
            set
            {
                _Opis = value;
            }
        }

        public towKodKreskowySimple()
        {
            
        }

        /// <summary>
        /// Copies the nine columns but not SUID, DataOstatniejModyfikacji, the UID fields or
        /// NazwaJednostki, which stay null.
        /// </summary>
        public towKodKreskowySimple(ItowKodKreskowy item)
        {
            IdKodu = item.IdKodu;
            KodKreskowy = item.KodKreskowy;
            IdTowaru = item.IdTowaru;
            IdJednostki = item.IdJednostki;
            Ilosc = item.Ilosc;
            KodWariantu = item.KodWariantu;
            CzyCenaIndywidualna = item.CzyCenaIndywidualna;
            Nazwa = item.Nazwa;
            Opis = item.Opis;

            if (item.towJednostkaMiary != null)
            {
                towJednostkaMiary = new towJednostkaMiarySimple(item.towJednostkaMiary);
            }

            if (item.towTowar != null)
            {
                towTowar = new towTowarSimple(item.towTowar);
            }

            // Each non-null source collection becomes a list of flat children pointing back to
            // this instance; an empty collection gives an empty list.
            if (item.magPartias != null)
            {
                magPartiaList = new List<magPartiaSimple>();
                foreach (var magPartia in item.magPartias)
                {
                    magPartiaSimple e = new magPartiaSimple(magPartia);
                    e.towKodKreskowy = this; 
                    magPartiaList.Add(e);
                }
            }

            if (item.magSpecyfikacjaPartiiDokumentus != null)
            {
                magSpecyfikacjaPartiiDokumentuList = new List<magSpecyfikacjaPartiiDokumentuSimple>();
                foreach (var magSpecyfikacjaPartiiDokumentu in item.magSpecyfikacjaPartiiDokumentus)
                {
                    magSpecyfikacjaPartiiDokumentuSimple e = new magSpecyfikacjaPartiiDokumentuSimple(magSpecyfikacjaPartiiDokumentu);
                    e.towKodKreskowy = this; 
                    magSpecyfikacjaPartiiDokumentuList.Add(e);
                }
            }

            if (item.prdPlanPozycjas != null)
            {
                prdPlanPozycjaList = new List<prdPlanPozycjaSimple>();
                foreach (var prdPlanPozycja in item.prdPlanPozycjas)
                {
                    prdPlanPozycjaSimple e = new prdPlanPozycjaSimple(prdPlanPozycja);
                    e.towKodKreskowy = this; 
                    prdPlanPozycjaList.Add(e);
                }
            }

            if (item.prdZleceniePozycjas != null)
            {
                prdZleceniePozycjaList = new List<prdZleceniePozycjaSimple>();
                foreach (var prdZleceniePozycja in item.prdZleceniePozycjas)
                {
                    prdZleceniePozycjaSimple e = new prdZleceniePozycjaSimple(prdZleceniePozycja);
                    e.towKodKreskowy = this; 
                    prdZleceniePozycjaList.Add(e);
                }
            }

            if (item.towCenaKoduKreskowegos != null)
            {
                towCenaKoduKreskowegoList = new List<towCenaKoduKreskowegoSimple>();
                foreach (var towCenaKoduKreskowego in item.towCenaKoduKreskowegos)
                {
                    towCenaKoduKreskowegoSimple e = new towCenaKoduKreskowegoSimple(towCenaKoduKreskowego);
                    e.towKodKreskowy = this; 
                    towCenaKoduKreskowegoList.Add(e);
                }
            }

            if (item.towRecepturaPozycjas != null)
            {
                towRecepturaPozycjaList = new List<towRecepturaPozycjaSimple>();
                foreach (var towRecepturaPozycja in item.towRecepturaPozycjas)
                {
                    towRecepturaPozycjaSimple e = new towRecepturaPozycjaSimple(towRecepturaPozycja);
                    e.towKodKreskowy = this; 
                    towRecepturaPozycjaList.Add(e);
                }
            }
        }

        /// <summary>
        /// Reads the element form: first the nine columns, then SUID, DataOstatniejModyfikacji and
        /// the two UID keys, then the nested specification list. Missing elements leave their
        /// fields at the defaults.
        /// </summary>
        public towKodKreskowySimple(XmlNode node)
        {    
            // The culture is fixed to en-US, so an Ilosc text of "2.5" parses as 2.5 whatever the
            // machine culture. CreateXElementForColumns writes decimals in that same
            // point-separated form.
            CultureInfo cInfo = new CultureInfo("en-US");
            XmlNode data = null;
            XmlNodeList children = null;

            // Empty text in IdKodu, IdTowaru or Ilosc reaches long.Parse or decimal.Parse and
            // throws FormatException. Only IdJednostki treats empty text as null, which matches
            // how CreateXElementForColumns writes a null IdJednostki as an empty element.
            data = XmlHelper.GetChildWithName(node, "IdKodu");
            if (data != null)
                IdKodu = long.Parse(data.InnerText, cInfo);
            data = XmlHelper.GetChildWithName(node, "KodKreskowy");
            if (data != null)
                KodKreskowy = data.InnerText;
            data = XmlHelper.GetChildWithName(node, "IdTowaru");
            if (data != null)
                IdTowaru = long.Parse(data.InnerText, cInfo);
            data = XmlHelper.GetChildWithName(node, "IdJednostki");
            if (data != null && data.InnerText.Length > 0)
                IdJednostki = int.Parse(data.InnerText, cInfo);
            data = XmlHelper.GetChildWithName(node, "Ilosc");
            if (data != null)
                Ilosc = decimal.Parse(data.InnerText, cInfo);
            data = XmlHelper.GetChildWithName(node, "KodWariantu");
            if (data != null)
                KodWariantu = data.InnerText;
            data = XmlHelper.GetChildWithName(node, "CzyCenaIndywidualna");
            // Only the exact text "1" or "true", as written by CreateXElementForColumns, sets the
            // flag. Any other text gives false.
            if (data != null)
                CzyCenaIndywidualna = (data.InnerText == "1" || data.InnerText == "true" ? true : false);
            data = XmlHelper.GetChildWithName(node, "Nazwa");
            if (data != null)
                Nazwa = data.InnerText;
            data = XmlHelper.GetChildWithName(node, "Opis");
            if (data != null)
                Opis = data.InnerText;
            data = XmlHelper.GetChildWithName(node, "SUID");
            // new Guid needs a complete Guid string, and empty or malformed text throws
            // FormatException, so an empty SUID element is not read as null.
            if (data != null)
                SUID = new Guid(data.InnerText);
            data = XmlHelper.GetChildWithName(node, "DataOstatniejModyfikacji");
            // Under the en-US culture, an ambiguous all-numeric date is read month first.
            if (data != null)
                DataOstatniejModyfikacji = DateTime.Parse(data.InnerText, cInfo);
            data = XmlHelper.GetChildWithName(node, "IdJednostkiUID");
            if (data != null)
                IdJednostkiUID = new Guid(data.InnerText);
            data = XmlHelper.GetChildWithName(node, "IdTowaruUID");
            if (data != null)
                IdTowaruUID = new Guid(data.InnerText);
            // The XPath takes every child node, of any node type, under each
            // FK_magSpecyfikacjaPartiiDokumentu_towKodKreskowy child of node. The list is created
            // whenever SelectNodes returns a list, even one with no nodes, so it can end up empty
            // rather than null.
            children = node.SelectNodes("FK_magSpecyfikacjaPartiiDokumentu_towKodKreskowy/node()");
            if (children != null)
            {
                magSpecyfikacjaPartiiDokumentuList = new List<magSpecyfikacjaPartiiDokumentuSimple>();
                foreach (XmlNode dataNode in children)
                {
                    // Each matched node is read with the child's element-form constructor and then
                    // linked back to this parent.
                    magSpecyfikacjaPartiiDokumentuSimple el = new magSpecyfikacjaPartiiDokumentuSimple(dataNode);
                    el.towKodKreskowy = this;
                    magSpecyfikacjaPartiiDokumentuList.Add(el);
                }
            }
            
        }

        /// <summary>
        /// Attribute form: reads the nine columns only, leaving out SUID, DataOstatniejModyfikacji
        /// and the UID keys, and then reads the nested specification list in attribute form.
        /// </summary>
        public towKodKreskowySimple(XmlNode node, string wersja)
        {    
            CultureInfo cInfo = new CultureInfo("en-US");
            string data = string.Empty;
            XmlNodeList children = null;

            // A null result from GetAttributeValue leaves the field at its default, so a missing
            // IdJednostki stays null and a missing Ilosc stays 0.
            data = XmlHelper.GetAttributeValue(node, "IdKodu", false);
            if (data != null)
                IdKodu = long.Parse(data, cInfo);
            data = XmlHelper.GetAttributeValue(node, "KodKreskowy", false);
            if (data != null)
                KodKreskowy = data;
            data = XmlHelper.GetAttributeValue(node, "IdTowaru", false);
            if (data != null)
                IdTowaru = long.Parse(data, cInfo);
            data = XmlHelper.GetAttributeValue(node, "IdJednostki", false);
            if (data != null)
                IdJednostki = int.Parse(data, cInfo);
            data = XmlHelper.GetAttributeValue(node, "Ilosc", false);
            if (data != null)
                Ilosc = decimal.Parse(data, cInfo);
            data = XmlHelper.GetAttributeValue(node, "KodWariantu", false);
            if (data != null)
                KodWariantu = data;
            data = XmlHelper.GetAttributeValue(node, "CzyCenaIndywidualna", false);
            // Unlike the element form, only the exact value "1" counts as true here, so "true"
            // gives false.
            if (data != null)
                CzyCenaIndywidualna = (data == "1" ? true : false);
            data = XmlHelper.GetAttributeValue(node, "Nazwa", false);
            if (data != null)
                Nazwa = data;
            data = XmlHelper.GetAttributeValue(node, "Opis", false);
            if (data != null)
                Opis = data;
            children = node.SelectNodes("FK_magSpecyfikacjaPartiiDokumentu_towKodKreskowy/node()");
            if (children != null)
            {
                magSpecyfikacjaPartiiDokumentuList = new List<magSpecyfikacjaPartiiDokumentuSimple>();
                foreach (XmlNode dataNode in children)
                {
                    // Casting null to string picks the child's (XmlNode, string) constructor, so
                    // the children are read from attributes just as this object is.
                    magSpecyfikacjaPartiiDokumentuSimple el = new magSpecyfikacjaPartiiDokumentuSimple(dataNode, (string)null);
                    el.towKodKreskowy = this;
                    magSpecyfikacjaPartiiDokumentuList.Add(el);
                }
            }
            
        }

        /// <summary>
        /// Writes only the nine columns. SUID, DataOstatniejModyfikacji, the UID keys,
        /// NazwaJednostki and all lists are left out, so a round trip through this element and the
        /// element-form constructor loses them. CzyCenaIndywidualna is written as "true" or
        /// "false", which the element-form reader accepts. A null IdJednostki becomes an empty
        /// element, which is read back as null.
        /// </summary>
        public XElement CreateXElementForColumns()
        {
            XElement el = 
                new XElement("towKodKreskowy",
                    new XElement("IdKodu", IdKodu),
                    new XElement("KodKreskowy", KodKreskowy),
                    new XElement("IdTowaru", IdTowaru),
                    new XElement("IdJednostki", IdJednostki),
                    new XElement("Ilosc", Ilosc),
                    new XElement("KodWariantu", KodWariantu),
                    new XElement("CzyCenaIndywidualna", CzyCenaIndywidualna),
                    new XElement("Nazwa", Nazwa),
                    new XElement("Opis", Opis));

            return el;
        }

        //SUID
        private Guid? _SUID;
        /// <summary>
        /// Only the element-form XML constructor sets this; every other constructor leaves it null.
        /// </summary>
        public Guid? SUID 
        {  
            get 
            {
                return _SUID;
            }
            set
            {
                _SUID = value;
            }
        }

        //DataOstatniejModyfikacji
        private DateTime? _DataOstatniejModyfikacji;
        /// <summary>
        /// Likewise read only from the element form and parsed with en-US rules.
        /// </summary>
        public DateTime? DataOstatniejModyfikacji 
        {  
            get 
            {
                return _DataOstatniejModyfikacji;
            }
            set
            {
                _DataOstatniejModyfikacji = value;
            }
        }

        //NazwaJednostki
        private string _NazwaJednostki;
        /// <summary>
        /// No constructor here sets this, so it stays null unless a caller assigns it, and
        /// CreateXElementForColumns does not write it.
        /// </summary>
        public string NazwaJednostki 
        {  
            get 
            {
                return _NazwaJednostki;
            }
            set
            {
                _NazwaJednostki = value;
            }
        }
    }
}
