using System;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.PDC.Interfaces.Custom
{
    /// <summary>
    /// Provider wartości stawki sprzedaży
    /// </summary>
    public class FieldVatSaleProvider : IDataCollectorFieldProvider
    {
        /// <summary>
        /// Nazwa pola
        /// </summary>
        public string Name
      	{
        	// Name matched against configuration, so it must stay stable across versions.
        	get { return "VatSale"; }
      	}

        /// <summary>
        /// Typ pola
        /// </summary>
        public Type FieldType
        {
          // The rate is kept as text, not a number, so values are passed through without parsing.
          get { return typeof(string); }
        }

        /// <summary>
        /// Przypisanie wartości do wiersza danych
        /// </summary>
        /// <param name="sourceRow">Wiersz do którego należy przypisać</param>
        /// <param name="value">Wartość do przypisania</param>
        public void AssignValue(SourceRow sourceRow, string value)
        {
          // The rate is stored exactly as read, with no parsing or check.
          sourceRow.VatSale = value;
        }

        /// <summary>
        /// Formatuje dane 
        /// </summary>
        public string FormatField(FieldConfiguration fc, DataStructure structure, SourceRow row)
        {
          // Unlike the barcode provider, a null rate is passed on to the formatter without being
          // replaced by an empty string.
          string s =   row.VatSale;
          string res = FieldFormater.FormatToString(structure, fc, s);
          return res;
        }

        /// <summary>
        /// Nazwa wyświetlana
        /// </summary>
        public string DisplayName
        {
          get { return lkStawkaVatSprzedazy.Localize(); }
        }

        public static LocalizationKey lkStawkaVatSprzedazy = new LocalizationKey("SELTENIX.ERP.PDC") { PurposeEnum = LocalizationPurposeEnum.Development, Key = "StawkaVatSprzedazy", PL = "Stawka VAT sprzedaży" };
    }
}
