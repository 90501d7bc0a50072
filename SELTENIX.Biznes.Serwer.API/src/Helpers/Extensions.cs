/*
 * Adds a List<string> extension method that formats a composite format string with arguments and
 * appends the result.
 */
using System.Data.Linq;
using System.Linq.Expressions;
using System.Xml.Serialization;
using SELTENIX.ERP.Mag.BO.DAL;
using System.Collections.Generic;

namespace SELTENIX.ERP.API.Server.Helpers
{    
    public static class Extensions
    {
        public static void AddFormat(this System.Collections.Generic.List<string> list, string text, params object[] args)
        {
            // Uses string.Format, so mismatched placeholders and args throw FormatException before
            // anything is added.
            var toAdd = string.Format(text, args);
            list.Add(toAdd);
        }
    }
}
