/*
 * Evaluates named functions for export templates. ExecTemplateFunction matches the exact,
 * case-sensitive name and applies that function to string parameters, returning the result as a
 * string.
 */
using System;
using System.Collections.Generic;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client.Services;

namespace SELTENIX.ERP.Report.Client.Services {
    public static class ExportTemplateFunctions {
		/// <summary>
		/// Unknown function names return an empty string. Dates are parsed with the current
		/// culture.
		/// </summary>
		public static String ExecTemplateFunction(string functionName, List<String> parameters) {
			if (functionName == "Date") {
                // Example: "2024-03-05 14:07" gives "2024-03-05".
                return DateTime.Parse(parameters[0]).ToString("yyyy-MM-dd");
			}
			else if (functionName == "Time") {
                // Uses a 24-hour clock; for example, "2024-03-05 14:07" gives "14:07:00".
                return DateTime.Parse(parameters[0]).ToString("HH:mm:ss");
			}
            else if (functionName == "Trim") {
                return parameters[0].Trim();
            }
            else if (functionName == "FormatDate") {
                // parameters[1] is a .NET date format string, e.g. "dd.MM.yyyy".
                return DateTime.Parse(parameters[0]).ToString(parameters[1]);
            }
            else if (functionName == "SubString") {
                // With two parameters the second is a start index, so ("abcdef","2") gives "cdef".
                // With three it is start and length, so ("abcdef","1","3") gives "bcd". Any other
                // count falls through to "".
                if (parameters.Count == 2) return parameters[0].Substring(int.Parse(parameters[1]));
                if (parameters.Count == 3) return parameters[0].Substring(int.Parse(parameters[1]), int.Parse(parameters[2]));
            }
            else if (functionName == "Replace") {
                // Replaces every occurrence and needs exactly three parameters: text, old value,
                // new value.
                return parameters[0].Replace(parameters[1], parameters[2]);
            }

			return "";
		}
    }
}
