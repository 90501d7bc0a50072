/*
 * Each provider links one named column of collected data to one SourceRow property. AssignValue
 * turns incoming text into the row value, and FormatField turns the row value back into export
 * text through FieldFormater. Decimal fields parse with the en-US culture, so a dot is the decimal
 * mark, and they treat null or empty text as zero. String fields store the text unchanged.
 * FieldFormater picks the output form from the runtime type of the value, then pads it to the
 * configured width and alignment. Registry keys each provider by its Name, so Name values must not
 * repeat.
 */
using SELTENIX.Core.Interfaces;
using System;
using System.Globalization;

namespace SELTENIX.ERP.PDC.Interfaces.Custom
{
    public class FieldProductNameProvider : IDataCollectorFieldProvider
    {
        /// <summary>
        /// Static and shared by every instance; DisplayName returns this key's localized text as
        /// the label for the field.
        /// </summary>
        public static LocalizationKey lkNazwaTowaru = new LocalizationKey("SELTENIX.ERP.PDC") { PurposeEnum = LocalizationPurposeEnum.Standard, Key = "NazwaTowaru", PL = "Nazwa towaru" };

        public string Name
        {
            get
            {
                // Used as the dictionary key in Registry, so it must stay unique among the
                // registered providers.
                return "ProductName";
            }
        }

        public string DisplayName
        {
            get
            {
                return lkNazwaTowaru.Localize();
            }
        }

        /// <summary>
        /// Declared type only; FormatField's output form comes from the runtime type of the stored
        /// value, not from this property.
        /// </summary>
        public Type FieldType
        {
            get
            {
                return typeof(string);
            }
        }

        public void AssignValue(SourceRow sourceRow, string value)
        {
            // Stored as given, including null or empty; FieldFormater writes a null name as
            // empty text at export.
            sourceRow.ProductName = value;
        }

        public string FormatField(FieldConfiguration fc, DataStructure structure, SourceRow row)
        {
            var val = row.ProductName;
            // Passed as object, so a non-null name takes FieldFormater's string branch, where
            // field separator characters become spaces.
            return FieldFormater.FormatToString(structure, fc, val);
        }
    }

    public class FieldPriceGrossProvider : IDataCollectorFieldProvider
    {
        public static LocalizationKey lkCenaBrutto = new LocalizationKey("SELTENIX.ERP.PDC") { PurposeEnum = LocalizationPurposeEnum.Standard, Key = "CenaBrutto", PL = "Cena brutto" };
        public string Name
        {
            get
            {
                return "PriceGross";
            }
        }

        public string DisplayName
        {
            get
            {
                return lkCenaBrutto.Localize();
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
            // Null or empty text becomes 0. Otherwise en-US parsing reads "12.50" as 12.50m, and
            // text that is not a number makes decimal.Parse throw FormatException.
            if (string.IsNullOrEmpty(value)) sourceRow.PriceGross = 0.0m;
            else sourceRow.PriceGross = decimal.Parse(value, CultureInfo.GetCultureInfo("en-US"));
        }

        public string FormatField(FieldConfiguration fc, DataStructure structure, SourceRow row)
        {
            // The decimal takes FieldFormater's "0.00" branch, so 19.999m is written as "20.00".
            return FieldFormater.FormatToString(structure, fc, row.PriceGross);
        }
    }

    public class FieldVatPurchaseProvider : IDataCollectorFieldProvider
    {
        public static LocalizationKey lkStawkaVatZakupu = new LocalizationKey("SELTENIX.ERP.PDC") { PurposeEnum = LocalizationPurposeEnum.Administation, Key = "StawkaVatZakupu", PL = "Stawka VAT zakupu" };
        public string Name
        {
            get
            {
                return "VatPurchase";
            }
        }

        public string DisplayName
        {
            get
            {
                return lkStawkaVatZakupu.Localize();
            }
        }
        public Type FieldType
        {
            get
            {
                return typeof(string);
            }
        }

        public void AssignValue(SourceRow sourceRow, string value)
        {
            // Kept as raw text with no parsing or check, stored exactly as received, null
            // included.
            sourceRow.VatPurchase = value;
        }

        public string FormatField(FieldConfiguration fc, DataStructure structure, SourceRow row)
        {
            var val = row.VatPurchase;
            return FieldFormater.FormatToString(structure, fc, val);
        }
    }

    public class FieldPriceNetProvider : IDataCollectorFieldProvider
    {
        public static LocalizationKey lkCenaNetto = new LocalizationKey("SELTENIX.ERP.PDC") { PurposeEnum = LocalizationPurposeEnum.Standard, Key = "CenaNetto", PL = "Cena netto" };
        public string Name
        {
            get
            {
                return "PriceNet";
            }
        }

        public string DisplayName
        {
            get
            {
                return lkCenaNetto.Localize();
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
            // Same rule as PriceGross: null or empty text gives 0, and anything else must parse as
            // an en-US decimal.
            if (string.IsNullOrEmpty(value))
                sourceRow.PriceNet = 0.0m;
            else
                sourceRow.PriceNet = decimal.Parse(value, CultureInfo.GetCultureInfo("en-US"));
        }


        public string FormatField(FieldConfiguration fc, DataStructure structure, SourceRow row)
        {
            return FieldFormater.FormatToString(structure, fc, row.PriceNet);
        }
    }

    public class FieldPkwiuProvider : IDataCollectorFieldProvider
    {
        public static LocalizationKey lkPkwiu = new LocalizationKey("SELTENIX.ERP.PDC") { PurposeEnum = LocalizationPurposeEnum.Standard, Key = "Pkwiu", PL = "PKWiU" };
        public string Name
        {
            get
            {
                return "Pkwiu";
            }
        }

        public string DisplayName
        {
            get
            {
                return lkPkwiu.Localize();
            }
        }
        public Type FieldType
        {
            get
            {
                return typeof(string);
            }
        }

        public void AssignValue(SourceRow sourceRow, string value)
        {
            // Stored as received; FormatField later replaces any field separator characters in it
            // with spaces.
            sourceRow.Pkwiu = value;
        }

        public string FormatField(FieldConfiguration fc, DataStructure structure, SourceRow row)
        {
            var val = row.Pkwiu;
            return FieldFormater.FormatToString(structure, fc, val);
        }
    }

    /// <summary>
    /// Builds a composite format string from the value's type and the field's alignment and width.
    /// For example, a decimal with Right alignment and Size 10 is first written as "0.00" text and
    /// then formatted with "{0,10}", so 3.5m becomes "      3.50".
    /// </summary>
    public static class FieldFormater
    {
        public static string FormatToString(DataStructure structure, FieldConfiguration fc, object value)
        {
            var ci = new CultureInfo("en-US");
            // The composite format is built in pieces: "{0" here, then the alignment switch adds
            // the width and the closing brace.
            var fmt = "{0";
            // The type is read from the runtime value; a null value matches neither type and is
            // written as empty text.
            if (value is decimal) value = ((decimal)value).ToString("0.00", ci);
            else if (value is string)
            {
                // A string keeps the plain "{0" opening; only its content may change below.
                fmt = "{0";
                // A zero separator code skips the replacement. Otherwise every separator character
                // in the text becomes a space, so a value cannot add an extra field to the output
                // record.
                if (structure.FieldSeparatorCode != 0)
                {
                    value = value.ToString().Replace(structure.FieldSeparator, ' ');
                }
            }
            // Left alignment gives "{0,-5}", so "ABC" becomes "ABC  ", and Right alignment gives
            // "{0,5}", so it becomes "  ABC". Any other alignment adds no padding. Text longer
            // than Size is not cut.
            switch (fc.Alignment)
            {
                case FieldAlignmentEnum.Left:
                    fmt += ",-" + fc.Size + "}";
                    break;
                case FieldAlignmentEnum.Right:
                    fmt += "," + fc.Size + "}";
                    break;
                default:
                    fmt += "}";
                    break;
            }
            // A null value is written as empty text, padded to Size when an alignment applies.
            return string.Format(ci, fmt, value);
        }
    }

    public class FieldSwwProvider : IDataCollectorFieldProvider
    {
        public static LocalizationKey lkSww = new LocalizationKey("SELTENIX.ERP.PDC") { PurposeEnum = LocalizationPurposeEnum.Administation, Key = "Sww", PL = "SWW" };
        public string Name
        {
            get
            {
                return "Sww";
            }
        }

        public string DisplayName
        {
            get
            {
                return lkSww.Localize();
            }
        }
        public Type FieldType
        {
            get
            {
                return typeof(string);
            }
        }

        public void AssignValue(SourceRow sourceRow, string value)
        {
            // Stored as received, with no parsing or validation.
            sourceRow.Sww = value;
        }

        public string FormatField(FieldConfiguration fc, DataStructure structure, SourceRow row)
        {
            var val = row.Sww;
            return FieldFormater.FormatToString(structure, fc, val);
        }
    }
}
