/*
 * Wraps one raw data line and converts its fields, read by index from the cached Elements list,
 * into dates, integers and decimals.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

namespace SELTENIX.ERP.EDI.BO.Edi.EPP
{
    public class EppDocumentLine
    {
        public string Contents;
        List<string> _Elements;
        /// <summary>
        /// The line is split once, on first access; later changes to Contents are not reflected.
        /// </summary>
        public List<string> Elements
        {
            get
            {
                if (_Elements == null) _Elements = EppDocument.SplitEppLine(Contents);
                return _Elements;
            }
        }

        public DateTime GetDateTime(int id)
        {
            string value = Elements[id];
            string format = "yyyyMMddHHmmss";

            return DateTime.ParseExact(value, format, null);
        }

        public int GetInt(int id)
        {
            string value = Elements[id];
            return int.Parse(value);
        }

        public long GetLong(int id)
        {
            string value = Elements[id];
            return long.Parse(value);
        }

        CultureInfo enUS = new CultureInfo("en-US");


        /// <summary>
        /// Parsed with en-US, so '.' is the decimal point and "12.50" gives 12.50. GetInt and
        /// GetLong use the current culture, and GetDateTime needs exactly 14 digits.
        /// </summary>
        public decimal GetDecimal(int id)
        {
            string value = Elements[id];
            return decimal.Parse(value, enUS);
        }

    }
}
