using System;
using System.Runtime.InteropServices;
using System.Text;

namespace SELTENIX.ERP.Biblioteka.Client.Commands
{
    /// <summary>
    /// The program Windows associates with a file extension (shell AssocQueryString, the friendly
    /// name of the executable). Windows only: elsewhere the call throws.
    /// </summary>
    internal static class AssocQueryStringHelper
    {
        private const int ASSOCF_NONE = 0;
        private const int ASSOCSTR_FRIENDLYAPPNAME = 4;

        [DllImport("Shlwapi.dll", CharSet = CharSet.Unicode)]
        private static extern uint AssocQueryString(int flags, int str, string pszAssoc, string pszExtra, [Out] StringBuilder pszOut, ref uint pcchOut);

        /// <summary>E.g. ".pdf" gives the name of the default PDF reader; empty when none is associated.</summary>
        public static string GetAssociation(string extension)
        {
            uint length = 0;
            AssocQueryString(ASSOCF_NONE, ASSOCSTR_FRIENDLYAPPNAME, extension, null, null, ref length);
            if (length == 0) return "";
            var sb = new StringBuilder((int)length);
            AssocQueryString(ASSOCF_NONE, ASSOCSTR_FRIENDLYAPPNAME, extension, null, sb, ref length);
            return sb.ToString();
        }
    }
}
