using System;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.PDC.Interfaces.Custom
{
    /// <summary>
    /// Provider wartości cen bazowych
    /// </summary>
    public class FieldPriceBaseProvider : IDataCollectorFieldProvider
    {

        /// <summary>
        /// Nazwa dla konfiguracji
        /// </summary>
        public string Name
        {
            // This string is the key that configuration uses to match a field to this provider, so
            // renaming it breaks saved layouts.
            get { return "PriceBase"; }
        }

        /// <summary>
        /// Typ pola
        /// </summary>
        public Type FieldType
        {
            get { return typeof(decimal); }
        }

        /// <summary>
        /// Przypisanie wartości 
        /// </summary>
        /// <param name="sourceRow">Wiersz do którego należy przypisać</param>
        /// <param name="value">Wartość do przypisania</param>
        public void AssignValue(SourceRow sourceRow, string value)
        {
            // An empty or null field is read as a price of zero rather than failing.
            if (String.IsNullOrEmpty(value))
              sourceRow.PriceBase = 0.0m;
            else
              sourceRow.PriceBase = Decimal.Parse(value,System.Globalization.CultureInfo.GetCultureInfo("en-US"));
        }

        /// <summary>
        /// Formatuje dane
        /// </summary>
        public string FormatField(FieldConfiguration fc, DataStructure structure, SourceRow row)
        {
            return FieldFormater.FormatToString(structure, fc, row.PriceBase);
        }

        /// <summary>
        /// Nazwa wyświetlana
        /// </summary>
        public string DisplayName
        {
            get { return lkCenaBazowa.Localize(); }
        }

        /// <summary>
        /// The Polish text is kept in the key itself and Localize returns the display text at run
        /// time.
        /// </summary>
        public static LocalizationKey lkCenaBazowa = new LocalizationKey("SELTENIX.ERP.PDC") { PurposeEnum = LocalizationPurposeEnum.Development, Key = "CenaBazowa", PL = "Cena bazowa" };
    }
}
