/*
 * Maps the Quantity column to SourceRow.Quantity with the same rules as QuantityApp: en-US decimal
 * parsing, a default of 1, and two-decimal output through FieldFormater.
 */
using SELTENIX.Core.Interfaces;
using System;
using System.Globalization;

namespace SELTENIX.ERP.PDC.Interfaces.Custom
{
    public class FieldQuantityProvider : IDataCollectorFieldProvider
    {
        public static LocalizationKey lkIlosc = new LocalizationKey("SELTENIX.ERP.PDC") { PurposeEnum = LocalizationPurposeEnum.Standard, Key = "Ilosc", PL = "Ilość" };

        public string Name
        {
            get
            {
                return "Quantity";
            }
        }

        public string DisplayName
        {
            get
            {
                return lkIlosc.Localize();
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
            // Null or empty text gives 1; non-numeric text makes decimal.Parse throw
            // FormatException.
            if (string.IsNullOrEmpty(value))
                sourceRow.Quantity = 1m;
            else
                sourceRow.Quantity = decimal.Parse(value, CultureInfo.GetCultureInfo("en-US"));
            // A parsed zero is replaced by 1, so "0.000" ends up as 1m and is written as "1.00".
            if (sourceRow.Quantity == 0.0m) sourceRow.Quantity = 1m;
        }

        public string FormatField(FieldConfiguration fc, DataStructure structure, SourceRow row)
        {
            return FieldFormater.FormatToString(structure, fc, row.Quantity);
        }
    }
}
