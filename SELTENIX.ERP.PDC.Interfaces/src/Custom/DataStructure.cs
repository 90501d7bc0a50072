/*
 * Describes a delimited record layout as a separator, kept as a numeric character code, plus a set
 * of field configurations. Field providers pass it, together with one FieldConfiguration, to
 * FieldFormater.FormatToString.
 */
using System.Collections.Generic;

namespace SELTENIX.ERP.PDC.Interfaces.Custom
{
    public class DataStructure
    {
        int fFieldSeparator;

        /// <summary>
        /// Kod znaka używanego jako separator
        /// </summary>
        public int FieldSeparatorCode
        {
            get { return fFieldSeparator; }
            set { fFieldSeparator = value; }
        }

        /// <summary>
        /// Separator pól
        /// </summary>
        public char FieldSeparator
        {
            get
            {
                // Read-only and derived by casting the stored code, so 59 gives ';' and 9 gives a
                // tab.
                return (char)(FieldSeparatorCode);
            }
        }

      	IEnumerable<FieldConfiguration> fFieldsConfiguration;

        /// <summary>
        /// Konfiguracja pól
        /// </summary>
        public IEnumerable<FieldConfiguration> FieldsConfiguration
        {
            get { return fFieldsConfiguration; }
            set { fFieldsConfiguration = value; }
        }
    }
}
