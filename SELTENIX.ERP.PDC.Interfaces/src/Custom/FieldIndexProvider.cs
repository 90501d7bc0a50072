/*
 * Exposes the Index property of SourceRow as a string field that the data collector fills from
 * text and writes back out. Text comes in through AssignValue and goes out through FormatField,
 * which hands the value to FieldFormater.
 */
using System;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.PDC.Interfaces.Custom
{
    public class FieldIndexProvider : IDataCollectorFieldProvider
    {
        /// <summary>
        /// Static and shared by every instance; DisplayName localizes it again on each read.
        /// </summary>
        public static LocalizationKey lkIndeksTowaru = new LocalizationKey("SELTENIX.ERP.PDC")
        {
            PL = "Indeks towaru",
            PurposeEnum = LocalizationPurposeEnum.DataObjectName,
            Key = "IndeksTowaru"
        };

        public string Name
        {
            get { return "Index"; }
        }

        public Type FieldType
        {
            get { return typeof(string); }
        }

        /// <summary>
        /// The text is stored unchanged, with no parsing or trimming.
        /// </summary>
        public void AssignValue(SourceRow sourceRow, string value)
        {
            sourceRow.Index = value;
        }

        public string FormatField(FieldConfiguration fc, DataStructure structure, SourceRow row)
        {
            var val = row.Index;

            // FieldFormater applies the rules from the field configuration and the data structure.
            var result = FieldFormater.FormatToString(structure, fc, val);

            return result;
        }

        public string DisplayName
        {
            get { return lkIndeksTowaru.Localize(); }
        }
    }
}
