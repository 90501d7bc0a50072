/*
 * Builds a status object in three ways: by copying an IstaStatus together with its child
 * collections, by reading child elements of an XML node, or by reading attributes of an XML node.
 * Both XML readers parse numbers with the en-US culture and leave any field whose element or
 * attribute is missing at its default. They differ in how they treat empty text and booleans, and
 * only the element reader picks up the synchronization fields.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Globalization;
using SELTENIX.ERP.Sta.Interfaces;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Sta.BO.Simple
{
    /// <summary>
    /// Uwaga, jesli chcesz modyfikowac strukture, zmianiec ja rowniez w pokrewnej klasie w Businessie
    /// </summary>
    public partial class staStatusSimple: IstaStatusDal, IBusinessSimpleElement
    {
        // tylko dla seriallizacji 
        public staStatusSimple()
        {
        }

        /// <summary>
        /// Scalar columns are copied first, then each child collection that is non-null on the
        /// source is rebuilt as a new list. A null source collection leaves the matching list null,
        /// while an empty one yields an empty list.
        /// </summary>
        public staStatusSimple(IstaStatus item) 
        {
            IdStatusu = item.IdStatusu;
            IdTabeli = item.IdTabeli;
            KodStatusu = item.KodStatusu;
            CzySystemowy = item.CzySystemowy;
            Nazwa = item.Nazwa;
            Opis = item.Opis;
            CzyPropozycja = item.CzyPropozycja;
            Kolor = item.Kolor;
            KolorTla = item.KolorTla;

            #region Inicjacja obiektow pokrewnych
            if (item.staStatusHistorias != null)
            {
                staStatusHistoriaList = new List<staStatusHistoriaSimple>();
                foreach (IstaStatusHistoria child in item.staStatusHistorias)
                {
                    // Each child is built through KopiaSimple.DoListy and then given this object
                    // as its parent, so the copied children link back to this copy.
                    var item1 = KopiaSimple.DoListy(() => new staStatusHistoriaSimple(child));
                	item1.staStatus = this;
                    staStatusHistoriaList.Add(item1);
                }
            }
            if (item.staStatusRekordus != null)
            {
                staStatusRekorduList = new List<staStatusRekorduSimple>();
                foreach (IstaStatusRekordu child in item.staStatusRekordus)
                {
                    var item1 = KopiaSimple.DoListy(() => new staStatusRekorduSimple(child));
                	item1.staStatus = this;
                    staStatusRekorduList.Add(item1);
                }
            }
            if (item.staStatusSortowanies != null)
            {
                staStatusSortowanieList = new List<staStatusSortowanieSimple>();
                foreach (IstaStatusSortowanie child in item.staStatusSortowanies)
                {
                    var item1 = KopiaSimple.DoListy(() => new staStatusSortowanieSimple(child));
                	item1.staStatus = this;
                    staStatusSortowanieList.Add(item1);
                }
            }
            #endregion
        }

        /// <summary>
        /// Reads named child elements, and an absent element keeps the default, so a node without
        /// IdStatusu gives IdStatusu 0 and a node without Nazwa leaves it null.
        /// </summary>
        public staStatusSimple(XmlNode node)
        {
            // Fixing the culture makes parsing independent of the machine's regional settings, so
            // numbers and dates are read the same way everywhere.
            var theCulture = new CultureInfo("en-US");

            XmlNode _child = null;
            XmlNodeList _childList = null;

            // Pola z Zapytania GridIndex
            
            _child = XmlHelper.GetChildWithName(node, "IdStatusu");
            // Unlike the nullable columns, there is no empty-text check here, so an empty
            // IdStatusu element makes Int64.Parse throw a FormatException.
            if (_child != null)
                this.IdStatusu = Int64.Parse(_child.InnerText, theCulture);
            
            _child = XmlHelper.GetChildWithName(node, "IdTabeli");
            // Present but empty text keeps the default, the same as an omitted element.
            if (_child != null && !String.IsNullOrEmpty(_child.InnerText))
                this.IdTabeli = Int64.Parse(_child.InnerText, theCulture);
            
            _child = XmlHelper.GetChildWithName(node, "KodStatusu");
            // An empty element sets an empty string, not null.
            if (_child != null)
                this.KodStatusu = _child.InnerText;
            
            _child = XmlHelper.GetChildWithName(node, "CzySystemowy");
            // The text "1" or "true" (any case) means true; anything else gives false.
            if (_child != null)
                this.CzySystemowy = (_child.InnerText == "1" || String.Equals(_child.InnerText, "true", StringComparison.OrdinalIgnoreCase) ? true : false);
            
            _child = XmlHelper.GetChildWithName(node, "Nazwa");
            if (_child != null)
                this.Nazwa = _child.InnerText;
            
            _child = XmlHelper.GetChildWithName(node, "Opis");
            if (_child != null)
                this.Opis = _child.InnerText;
            
            _child = XmlHelper.GetChildWithName(node, "CzyPropozycja");
            if (_child != null)
                this.CzyPropozycja = (_child.InnerText == "1" || String.Equals(_child.InnerText, "true", StringComparison.OrdinalIgnoreCase) ? true : false);
            
            _child = XmlHelper.GetChildWithName(node, "Kolor");
            if (_child != null && !String.IsNullOrEmpty(_child.InnerText))
                this.Kolor = Int32.Parse(_child.InnerText, theCulture);
            
            _child = XmlHelper.GetChildWithName(node, "KolorTla");
            if (_child != null && !String.IsNullOrEmpty(_child.InnerText))
                this.KolorTla = Int32.Parse(_child.InnerText, theCulture);
            

            // Pola typowe dla synchronizacji
            _child = XmlHelper.GetChildWithName(node, "SUID");
            // new Guid throws a FormatException when the text is not a GUID, and that includes
            // empty text.
            if (_child != null)
                this.SUID = new Guid(_child.InnerText);

            _child = XmlHelper.GetChildWithName(node, "DataOstatniejModyfikacji");
            // A present element with text that does not parse throws a FormatException instead of
            // leaving the field null.
            if (_child != null)
                this.DataOstatniejModyfikacji = DateTime.Parse(_child.InnerText, theCulture);
        }

        // Z atrybutami
        public staStatusSimple(XmlNode node, string wersja)
        {
            // Attribute form: every field is optional, but a present attribute is parsed with no
            // empty-text check, so an empty IdTabeli, Kolor or KolorTla attribute throws where the
            // element reader would keep null. SUID and DataOstatniejModyfikacji are not read here.
            var theCulture = new CultureInfo("en-US");
            
            String _childAtribute = String.Empty;
            XmlNodeList _childList = null;
            
            // Pola z Zapytania GridIndex
            _childAtribute = XmlHelper.GetAttributeValue(node, "IdStatusu", false);
            if (_childAtribute != null)
                this.IdStatusu = Int64.Parse(_childAtribute, theCulture);
            
            _childAtribute = XmlHelper.GetAttributeValue(node, "IdTabeli", false);
            if (_childAtribute != null)
                this.IdTabeli = Int64.Parse(_childAtribute, theCulture);
            
            _childAtribute = XmlHelper.GetAttributeValue(node, "KodStatusu", false);
            if (_childAtribute != null)
                this.KodStatusu = _childAtribute;
            
            _childAtribute = XmlHelper.GetAttributeValue(node, "CzySystemowy", false);
            // Unlike the element reader, only "1" sets the flag here.
            if (_childAtribute != null)
                this.CzySystemowy = (_childAtribute == "1" ? true : false);
            
            _childAtribute = XmlHelper.GetAttributeValue(node, "Nazwa", false);
            if (_childAtribute != null)
                this.Nazwa = _childAtribute;
            
            _childAtribute = XmlHelper.GetAttributeValue(node, "Opis", false);
            if (_childAtribute != null)
                this.Opis = _childAtribute;
            
            _childAtribute = XmlHelper.GetAttributeValue(node, "CzyPropozycja", false);
            // CzyPropozycja follows the same rule, so the value true, as CreateXElementForColumns
            // writes booleans, reads as false here.
            if (_childAtribute != null)
                this.CzyPropozycja = (_childAtribute == "1" ? true : false);
            
            _childAtribute = XmlHelper.GetAttributeValue(node, "Kolor", false);
            // Kolor and KolorTla are parsed as Int32, so text outside the Int32 range throws an
            // OverflowException.
            if (_childAtribute != null)
                this.Kolor = Int32.Parse(_childAtribute, theCulture);
            
            _childAtribute = XmlHelper.GetAttributeValue(node, "KolorTla", false);
            if (_childAtribute != null)
                this.KolorTla = Int32.Parse(_childAtribute, theCulture);
        }
    }
}
