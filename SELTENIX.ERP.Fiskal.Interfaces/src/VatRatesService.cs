/*
 * Keeps one process-wide table that maps the tax letters A-G to VAT rates, loaded from numbers or
 * from strings. GetVatChar turns a rate text such as "23%", "ZW" or "NP" into its letter. GetVatNr
 * turns that letter into its position in the table. Initialize must run before lookups; until then
 * the table is empty.
 */
using System;
using System.Collections.Generic;
using System.Globalization;


namespace SELTENIX.ERP.Fiskal.Interfaces
{
    public sealed class VatRatesService
    {
        #region SIngleton Stuff

        /// <summary>
        /// Created on first access to Instance, together with its empty dictionary.
        /// </summary>
        private static VatRatesService _instance;
        private Dictionary<char, decimal> _vatDict;

        private VatRatesService() {
        }

        public static VatRatesService Instance {

            get {
                if (_instance == null) {
                    _instance = new VatRatesService();
                    _instance.VatDict = new Dictionary<char, decimal>();
                }
                return _instance;
            }
        }

        /// <summary>
        /// Clears first, so each call replaces the previous rates. Needs at least seven elements:
        /// fewer throws IndexOutOfRangeException, and any extra elements are ignored.
        /// </summary>
        public void Initialize(decimal[] vatRates) {
            VatDict.Clear();
            VatDict.Add('A',vatRates[0]);
            VatDict.Add('B', vatRates[1]);
            VatDict.Add('C', vatRates[2]);
            VatDict.Add('D', vatRates[3]);
            VatDict.Add('E', vatRates[4]);
            VatDict.Add('F', vatRates[5]);
            VatDict.Add('G', vatRates[6]);
        }

        public void Initialize(string[] vatRatesStr) {
            var rates = new List<decimal>();
            for (var i = 0; i < vatRatesStr.Length; i++) {
                // Commas become dots before parsing with the invariant culture, so "23.00" and
                // "23,00" are read the same on every machine.
                var gg = decimal.Parse(vatRatesStr[i].Replace(',', '.'), CultureInfo.InvariantCulture);
                rates.Add(gg);
            }
            Initialize(rates.ToArray());
        }
        #endregion

        public Dictionary<char, decimal> VatDict
        {
            get { return _vatDict; }
            set { _vatDict = value; }
        }

        /// <summary>
        /// Strips "%" and then maps "ZW" to 100 and "NP" to 0. Any other text is parsed with en-US
        /// rules, so "23%" becomes 23, while "23,00" parses as 2300. Returns the first letter whose
        /// rate equals the value, which means "NP" matches any letter holding 0. Returns '\0' when
        /// no letter matches.
        /// </summary>
        public char GetVatChar(string vatString) {
            var cultureInfo = new CultureInfo("en-US");
            var val = 0M;
            vatString = vatString.Replace("%", "");
            if(vatString == "ZW") val = 100;
            else if(vatString == "NP") val = 0;
            else val = decimal.Parse(vatString,cultureInfo);
            foreach (var kp in VatDict)
                if (kp.Value == val) return kp.Key;
            return (char)0;
        }

        /// <summary>
        /// Returns the position of the letter in the dictionary's enumeration, for example 0 for A
        /// and 6 for G after Initialize. An unmatched rate also returns 0, which cannot be told
        /// apart from A.
        /// </summary>
        public int GetVatNr(string vatString)
        {
            var ch = GetVatChar(vatString);
            var i = 0;
            foreach (var kp in VatDict)
            {
                if(kp.Key == ch) return i;
                i++;
            }
            return 0;
        }
    }
}
