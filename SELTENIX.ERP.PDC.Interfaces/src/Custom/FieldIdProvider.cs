using System;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.PDC.Interfaces.Custom
{
    /// <summary>
    /// Provider wartości pól Id
    /// </summary>
    public class FieldIdProvider : IDataCollectorFieldProvider
    {
        /// <summary>
        /// Nazwa pola
        /// </summary>
        public string Name
        {
            // Name matched against configuration, so it must stay stable across versions.
            get { return "Id"; }
        }

        /// <summary>
        /// Typ pola
        /// </summary>
        public Type FieldType
        {
            get { return typeof(Int64); }
        }

        /// <summary>
        /// Przypisuje wartość do wiersza danych
        /// </summary>
        /// <param name="sourceRow">Wiersz do którego należy przypisać</param>
        /// <param name="value">Wartość do przypisania</param>
        public void AssignValue(SourceRow sourceRow, string value)
        {
            // An empty or null field is stored as id zero.
            if (String.IsNullOrEmpty(value))
              sourceRow.Id = 0;
            else
              sourceRow.Id = Int64.Parse(value, System.Globalization.CultureInfo.GetCultureInfo("en-US"));
        }

        /// <summary>
        /// Formatuje wartość pola
        /// </summary>
        public string FormatField(FieldConfiguration fc, DataStructure structure, SourceRow row)
        {
            return FieldFormater.FormatToString(structure, fc, row.Id);
        }

        /// <summary>
        /// Nazwa wyświetlana
        /// </summary>
        public string DisplayName
        {
            get { return lkIdTowaru.Localize(); }
        }


        public static LocalizationKey lkIdTowaru = new LocalizationKey("SELTENIX.ERP.PDC") { PurposeEnum = LocalizationPurposeEnum.Development, Key = "IdTowaru", PL = "Id towaru" };
    }
}
