/*
 * Maps the QuantityApp column to SourceRow.QuantityProgram, parsing incoming text as an en-US
 * decimal and writing it back through FieldFormater with two decimals.
 */
using SELTENIX.Core.Interfaces;
using System;
using System.Globalization;

namespace SELTENIX.ERP.PDC.Interfaces.Custom
{
    public class FieldQuantityAppProvider : IDataCollectorFieldProvider
    {
        public static LocalizationKey lkIloscWgProgramu = new LocalizationKey("SELTENIX.ERP.PDC") { PurposeEnum = LocalizationPurposeEnum.Standard, Key = "IloscWgProgramu", PL = "Ilość wg programu" };
        public string Name
        {
            get
            {
                return "QuantityApp";
            }
        }

        public string DisplayName
        {
            get
            {
                return lkIloscWgProgramu.Localize();
            }
        }
        public Type FieldType
        {
            get
            {
                return typeof(decimal);
            }
        }

        public void AssignValue(SourceRow sourceRow, string value)
        {
            // Null or empty text defaults to 1 rather than 0, so a row with no quantity counts as
            // one unit; non-numeric text makes decimal.Parse throw.
            if (string.IsNullOrEmpty(value))
                sourceRow.QuantityProgram = 1m;
            else
                sourceRow.QuantityProgram = decimal.Parse(value, CultureInfo.GetCultureInfo("en-US"));
            // A parsed zero is also raised to 1, so "0" or "0.00" is stored as 1m and the stored
            // quantity is never zero.
            if (sourceRow.QuantityProgram == 0.0m) sourceRow.QuantityProgram = 1m;
        }
        public string FormatField(FieldConfiguration fc, DataStructure structure, SourceRow row)
        {
            return FieldFormater.FormatToString(structure, fc, row.QuantityProgram);
        }
    }
}
