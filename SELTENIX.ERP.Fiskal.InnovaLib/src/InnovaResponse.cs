/*
 * Splits a printer reply into a data part and an error-status part, and parses the numeric error
 * code that precedes "#Z".
 */
using System;
using System.Linq;

namespace SELTENIX.ERP.Fiskal.InnovaLib
{
    public class InnovaResponse
    {
        #region Definitions

        private const char CR = '\x000D';
        private const char ESC = '\x001B';

        #endregion

        #region Propertis
        /// <summary>
        /// Returns Command string that has called this response
        /// </summary>
        public string ResponseCommandStr { get; set; }
        public string ResponseToInterprate { get; set; }
        public int ErrorCode { get; private set; }
        public string ErrorResponse { get; private set; }
        public string Response { get; set; }
       

        public string[] ResponseArray { get; private set; }
        #endregion

        /// <summary>
        /// Reply parts are separated by ESC followed by a backslash.
        /// </summary>
        private string cmdSuffix = new string(new char[] {ESC,'\\'});
        private string cmdPrefix = new string(new char[] { ESC, 'P' });
        private string resPrefix = new string(new char[] { ESC, 'P', '1' });

        public InnovaResponse(string cmd)
        {
            ResponseCommandStr = cmd;
            
        }

        public void Interprate(string responseToInterprate)
        {
            ResponseToInterprate = responseToInterprate;
            ResponseArray = ResponseToInterprate.Split(new string[]{cmdSuffix},StringSplitOptions.RemoveEmptyEntries);

            // A reply of ESC P1#Cdata ESC \ ESC P0#Z ESC \ gives two parts. The second yields
            // ErrorCode 0, and the first, with ESC P1#C removed, becomes Response. Any other part
            // count leaves ErrorCode, ErrorResponse and Response unchanged.
            if (ResponseArray.Length == 2)
            {
                ErrorResponse = ResponseArray[1];
                ErrorCode = GetLastErrorFromLBERSTS(ErrorResponse);

                Response = ResponseArray[0];
                string respPrefix = ESC + "P1" + ResponseCommandStr;
                Response = Response.Replace(respPrefix, "");

            }
        }

        /// <summary>
        /// When ESC P is present, the digits between the last ESC P and the last "#Z" are parsed;
        /// otherwise everything before the last "#Z" is parsed. int.Parse throws FormatException
        /// when that text is not a number.
        /// </summary>
        public static int GetLastErrorFromLBERSTS(string s)
        {
            // Null or empty input counts as no error.
            if (string.IsNullOrEmpty(s))
                return 0;

            int error = 0;
            int startIndex = 0;
            int lastIndex = 0;

            if (s.Contains(ESC + "P"))
            {
                startIndex = s.LastIndexOf(ESC + "P")+2;
                lastIndex = s.LastIndexOf("#Z");
                error = int.Parse(s.Substring(startIndex, lastIndex - startIndex));
            }
            else 
            {
                lastIndex = s.LastIndexOf("#Z");
                error = int.Parse(s.Substring(0, lastIndex));
            }
            return error;        
        }

    }
}
