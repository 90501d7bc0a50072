using System;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.PDC.Interfaces.Custom
{
    /// <summary>
    /// Provider kodów kreskowych
    /// </summary>
    public class FieldBarcodeProvider : IDataCollectorFieldProvider
    {
        /// <summary>
        /// Nazwa pola
        /// </summary>
        public string Name
        {
            // Name matched against configuration, so it must stay stable across versions.
            get { return "Barcode"; }
        }

        /// <summary>
        /// Typ pola
        /// </summary>
        public Type FieldType
        {
            get { return typeof(string); }
        }

        /// <summary>
        /// Przypisuje wartość do wiersza danych
        /// </summary>
        /// <param name="row">Wiersz do którego należy przypisać</param>
        /// <param name="value">Wartość do przypisania</param>
        public void AssignValue(SourceRow row, string value)
        {
            // The text is stored as read, with no trimming or validation, and null stays null.
            row.Barcode = value;
        }

        /// <summary>
        /// Formatuje wartość pola
        /// </summary>
        public string FormatField(FieldConfiguration fc, DataStructure structure, SourceRow row)
        {
            // A missing barcode is written as an empty field, so the formatter is never given
            // null.
            return FieldFormater.FormatToString(structure, fc, row.Barcode??"");
        }

        /// <summary>
        /// Nazwa wyświetlana
        /// </summary>
        public string DisplayName
        {
            get { return lkKodKreskowy.Localize(); }
        }

        public static LocalizationKey lkKodKreskowy = new LocalizationKey("SELTENIX.ERP.PDC") { PurposeEnum = LocalizationPurposeEnum.Program, Key = "KodKreskowy", PL = "Kod kreskowy" };
    }
}
