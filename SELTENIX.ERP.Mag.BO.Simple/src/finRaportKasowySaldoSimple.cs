/*
 * Carries the data of one finRaportKasowySaldo record as plain values: a long id, nullable report
 * and currency ids, eight nullable decimal amounts, two optional Guid links and optional wrapped
 * finRaportKasowySimple and finWalutaSimple objects. An instance is filled in one of three ways:
 * copied from an IfinRaportKasowySaldo, read from child elements of an XML node, or read from
 * attributes of an XML node when a second string argument is passed. CreateXElementForColumns
 * writes the scalar columns back as child elements in the shape the element-reading constructor
 * expects, so those columns round-trip. Both XML readers parse numbers with the en-US culture, so
 * results do not depend on the thread's culture.
 */
using System;
using System.Xml;
using System.Xml.Linq;
using System.Globalization;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.Interfaces;

namespace SELTENIX.ERP.Mag.BO.Simple
{
    public class finRaportKasowySaldoSimple : IfinRaportKasowySaldoDal, IBusinessSimpleElement
    {
        #region Constructor,Parser

        /// <summary>
        /// Per-thread flag set while the copy constructor wraps a related report; [ThreadStatic]
        /// gives every thread its own copy, starting false, so copies running on other threads
        /// neither see it nor clear it.
        /// </summary>
        [ThreadStatic]
        private static bool _kopiowanieRaportu;

        public finRaportKasowySaldoSimple()
        {
        }

        /// <summary>
        /// Copies every scalar value from the source one by one; the Guid links IdRaportuUID and
        /// IdWalutyUID are not copied and stay null. Passing null as item throws
        /// NullReferenceException at the first read.
        /// </summary>
        public finRaportKasowySaldoSimple(IfinRaportKasowySaldo item)
        {
            IdSalda = item.IdSalda;
            IdRaportu = item.IdRaportu;
            IdWaluty = item.IdWaluty;
            StanPoczatkowy = item.StanPoczatkowy;
            Wplaty = item.Wplaty;
            Wyplaty = item.Wyplaty;
            StanKoncowy = item.StanKoncowy;
            StanPoczatkowyBazowy = item.StanPoczatkowyBazowy;
            WplatyBazowe = item.WplatyBazowe;
            WyplatyBazowe = item.WyplatyBazowe;
            StanKoncowyBazowy = item.StanKoncowyBazowy;

            // The related report and currency are wrapped in new Simple objects only when the
            // source has them; otherwise they stay null. A line copied while a report is already
            // being copied for a balance leaves its report null.
            if (item.finRaportKasowy != null && !_kopiowanieRaportu)
            {
                // Only the outermost copy on a thread reaches this line, because the check above
                // needs the flag false, so only that copy clears it again.
                _kopiowanieRaportu = true;
                try
                {
                    finRaportKasowy = new finRaportKasowySimple(item.finRaportKasowy);
                }
                finally
                {
                    // Clearing in finally keeps the flag from staying set when the report
                    // constructor throws; otherwise every later copy on this thread would skip its
                    // report.
                    _kopiowanieRaportu = false;
                }
            }

            // The currency is copied whenever the source has one, with no per-thread guard.
            if (item.finWaluta != null)
            {
                finWaluta = new finWalutaSimple(item.finWaluta);
            }
            
        }

        /// <summary>
        /// Reads each value from the child element of node with that name, found through
        /// XmlHelper.GetChildWithName.
        /// </summary>
        public finRaportKasowySaldoSimple(XmlNode node)
        {
            // The fixed en-US culture uses '.' as the decimal separator, so "1250.75" parses to
            // 1250.75m even when the thread culture uses a comma.
            var ci = new CultureInfo("en-US");
            XmlNode tmpNode = null;
            XmlNodeList childrenList = null;

            tmpNode = XmlHelper.GetChildWithName(node, "IdSalda");
            // A missing element leaves the property at its default: 0 for IdSalda, null for the
            // rest; an empty element, as the writer gives a null value, also leaves the rest null.
            // Other text that is not a number throws FormatException, and a value too large for
            // the type throws OverflowException.
            if (tmpNode != null) IdSalda = long.Parse(tmpNode.InnerText, ci);

            tmpNode = XmlHelper.GetChildWithName(node, "IdRaportu");
            // The Length check lets the empty element written for a null IdRaportu read back as
            // null; IdSalda above has no such check, so an empty IdSalda element throws
            // FormatException.
            if (tmpNode != null && tmpNode.InnerText.Length > 0) IdRaportu = long.Parse(tmpNode.InnerText, ci);

            tmpNode = XmlHelper.GetChildWithName(node, "IdWaluty");
            if (tmpNode != null && tmpNode.InnerText.Length > 0) IdWaluty = int.Parse(tmpNode.InnerText, ci);

            tmpNode = XmlHelper.GetChildWithName(node, "StanPoczatkowy");
            if (tmpNode != null && tmpNode.InnerText.Length > 0) StanPoczatkowy = decimal.Parse(tmpNode.InnerText, ci);

            tmpNode = XmlHelper.GetChildWithName(node, "Wplaty");
            if (tmpNode != null && tmpNode.InnerText.Length > 0) Wplaty = decimal.Parse(tmpNode.InnerText, ci);

            tmpNode = XmlHelper.GetChildWithName(node, "Wyplaty");
            if (tmpNode != null && tmpNode.InnerText.Length > 0) Wyplaty = decimal.Parse(tmpNode.InnerText, ci);

            tmpNode = XmlHelper.GetChildWithName(node, "StanKoncowy");
            if (tmpNode != null && tmpNode.InnerText.Length > 0) StanKoncowy = decimal.Parse(tmpNode.InnerText, ci);

            tmpNode = XmlHelper.GetChildWithName(node, "StanPoczatkowyBazowy");
            if (tmpNode != null && tmpNode.InnerText.Length > 0) StanPoczatkowyBazowy = decimal.Parse(tmpNode.InnerText, ci);

            tmpNode = XmlHelper.GetChildWithName(node, "WplatyBazowe");
            if (tmpNode != null && tmpNode.InnerText.Length > 0) WplatyBazowe = decimal.Parse(tmpNode.InnerText, ci);

            tmpNode = XmlHelper.GetChildWithName(node, "WyplatyBazowe");
            if (tmpNode != null && tmpNode.InnerText.Length > 0) WyplatyBazowe = decimal.Parse(tmpNode.InnerText, ci);

            tmpNode = XmlHelper.GetChildWithName(node, "StanKoncowyBazowy");
            if (tmpNode != null && tmpNode.InnerText.Length > 0) StanKoncowyBazowy = decimal.Parse(tmpNode.InnerText, ci);

            tmpNode = XmlHelper.GetChildWithName(node, "IdRaportuUID");
            // Unlike the numeric fields, an empty Guid element is not skipped: new Guid("") throws
            // FormatException, and other text must be in one of the standard Guid formats.
            if (tmpNode != null) IdRaportuUID = new Guid(tmpNode.InnerText);

            tmpNode = XmlHelper.GetChildWithName(node, "IdWalutyUID");
            if (tmpNode != null) IdWalutyUID = new Guid(tmpNode.InnerText);

        }

        /// <summary>
        /// Reads the same scalar values from attributes of node instead of child elements;
        /// IdRaportuUID and IdWalutyUID are not read here and stay null.
        /// </summary>
        public finRaportKasowySaldoSimple(XmlNode node, string wersja)
        {
            var ci = new CultureInfo("en-US");
            string atr = string.Empty;
            XmlNodeList childrenList = null;

            atr = XmlHelper.GetAttributeValue(node, "IdSalda", false);
            // Only a null result skips a value; any text that reaches Parse must be a valid en-US
            // number, so an empty string or a decimal such as "7.0" for this long throws
            // FormatException.
            if (atr != null) IdSalda = long.Parse(atr, ci);

            atr = XmlHelper.GetAttributeValue(node, "IdRaportu", false);
            if (atr != null) IdRaportu = long.Parse(atr, ci);

            atr = XmlHelper.GetAttributeValue(node, "IdWaluty", false);
            if (atr != null) IdWaluty = int.Parse(atr, ci);

            atr = XmlHelper.GetAttributeValue(node, "StanPoczatkowy", false);
            if (atr != null) StanPoczatkowy = decimal.Parse(atr, ci);

            atr = XmlHelper.GetAttributeValue(node, "Wplaty", false);
            if (atr != null) Wplaty = decimal.Parse(atr, ci);

            atr = XmlHelper.GetAttributeValue(node, "Wyplaty", false);
            if (atr != null) Wyplaty = decimal.Parse(atr, ci);

            atr = XmlHelper.GetAttributeValue(node, "StanKoncowy", false);
            if (atr != null) StanKoncowy = decimal.Parse(atr, ci);

            atr = XmlHelper.GetAttributeValue(node, "StanPoczatkowyBazowy", false);
            if (atr != null) StanPoczatkowyBazowy = decimal.Parse(atr, ci);

            atr = XmlHelper.GetAttributeValue(node, "WplatyBazowe", false);
            if (atr != null) WplatyBazowe = decimal.Parse(atr, ci);

            atr = XmlHelper.GetAttributeValue(node, "WyplatyBazowe", false);
            if (atr != null) WyplatyBazowe = decimal.Parse(atr, ci);

            atr = XmlHelper.GetAttributeValue(node, "StanKoncowyBazowy", false);
            if (atr != null) StanKoncowyBazowy = decimal.Parse(atr, ci);

        }

        #endregion Constructor,Parser

        #region Data Model

        /// <summary>
        /// IdRaportuUID and IdWalutyUID are filled only by the element-reading constructor; the
        /// other two constructors leave them null.
        /// </summary>
        public  Nullable<Guid> IdRaportuUID;
        /// <summary>
        /// finRaportKasowy and finWaluta hold wrapped copies made only by the interface-copying
        /// constructor; CreateXElementForColumns does not write them.
        /// </summary>
        public finRaportKasowySimple finRaportKasowy = null;
        public Nullable<Guid> IdWalutyUID;
        public finWalutaSimple finWaluta = null;
        

        /// <summary>
        /// IdSalda is the only non-nullable value, so it is 0 whenever no source sets it.
        /// </summary>
        long _idSalda;
        public long IdSalda { get { return this._idSalda; } set { this._idSalda = value; } }


        Nullable<long> _idRaportu;
        public Nullable<long> IdRaportu { get { return this._idRaportu; } set { this._idRaportu = value; } }


        Nullable<int> _idWaluty;
        public Nullable<int> IdWaluty { get { return this._idWaluty; } set { this._idWaluty = value; } }


        Nullable<decimal> _stanPoczatkowy;
        public Nullable<decimal> StanPoczatkowy { get { return this._stanPoczatkowy; } set { this._stanPoczatkowy = value; } }


        Nullable<decimal> _wplaty;
        public Nullable<decimal> Wplaty { get { return this._wplaty; } set { this._wplaty = value; } }


        Nullable<decimal> _wyplaty;
        public Nullable<decimal> Wyplaty { get { return this._wyplaty; } set { this._wyplaty = value; } }


        Nullable<decimal> _stanKoncowy;
        public Nullable<decimal> StanKoncowy { get { return this._stanKoncowy; } set { this._stanKoncowy = value; } }


        Nullable<decimal> _stanPoczatkowyBazowy;
        public Nullable<decimal> StanPoczatkowyBazowy { get { return this._stanPoczatkowyBazowy; } set { this._stanPoczatkowyBazowy = value; } }


        Nullable<decimal> _wplatyBazowe;
        public Nullable<decimal> WplatyBazowe { get { return this._wplatyBazowe; } set { this._wplatyBazowe = value; } }


        Nullable<decimal> _wyplatyBazowe;
        public Nullable<decimal> WyplatyBazowe { get { return this._wyplatyBazowe; } set { this._wyplatyBazowe = value; } }


        Nullable<decimal> _stanKoncowyBazowy;
        public Nullable<decimal> StanKoncowyBazowy { get { return this._stanKoncowyBazowy; } set { this._stanKoncowyBazowy = value; } }


        #endregion Data Model


        #region Methods


        #endregion Methods


        #region Synchronization

        
        /// <summary>
        /// Builds a finRaportKasowySaldo element with one child per scalar property, in declaration
        /// order. A null value becomes an empty element such as &lt;IdRaportu /&gt;, which the
        /// element-reading constructor maps back to null. Decimals are written by XElement in
        /// invariant form, e.g. 1250.75, which matches the en-US parse. The Guid links are not
        /// emitted.
        /// </summary>
        public XElement CreateXElementForColumns()
        {
            XElement element = null;
            element =
                new XElement("finRaportKasowySaldo",
                                new XElement("IdSalda", IdSalda),
                                new XElement("IdRaportu", IdRaportu),
                                new XElement("IdWaluty", IdWaluty),
                                new XElement("StanPoczatkowy", StanPoczatkowy),
                                new XElement("Wplaty", Wplaty),
                                new XElement("Wyplaty", Wyplaty),
                                new XElement("StanKoncowy", StanKoncowy),
                                new XElement("StanPoczatkowyBazowy", StanPoczatkowyBazowy),
                                new XElement("WplatyBazowe", WplatyBazowe),
                                new XElement("WyplatyBazowe", WyplatyBazowe),
                                new XElement("StanKoncowyBazowy", StanKoncowyBazowy)
                                );
            return element;
        }


        #endregion Synchronization

    }
}
