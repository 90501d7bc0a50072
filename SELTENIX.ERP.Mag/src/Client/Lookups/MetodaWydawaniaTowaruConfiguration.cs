/*
 * Configures two lookups for goods issue methods: a fixed three-entry list for choosing a method,
 * and a query-backed list of method records that shows a hint for each row.
 */
using System.Collections.Generic;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Controls.AutoComplete;

namespace SELTENIX.ERP.Mag.Client.Lookups
{
    static class MetodaWydawaniaTowaruConfiguration
    {

        /// <summary>
        /// Localisation key for the specific-batch entry, with its Polish text given inline.
        /// </summary>
        public static LocalizationKey lkKonkretnaPartia = new LocalizationKey("SELTENIX.ERP.Mag")
        {
            Key = "MetodyWydawaniaTowaru.KonkretnaPartia",
            PL = "Konkretna partia",
            PurposeEnum = LocalizationPurposeEnum.DataValue,
        };

        public static void MakeStandardConfiguration(AutoCompleteRepositoryItem lookupItem)
        {
            lookupItem.CustomValidationFirst = true;

            // Keys 1, 2 and 4 are the ids stored on selection; the third label is localised once,
            // when the lookup is configured, while the first two are fixed strings.
            Common.MakeSelectFromStringsWithIds
            (
                lookupItem,
                new List<IdWithName>()
                {
                    new IdWithName() { Key = 1, Value = "FIFO" },
                    new IdWithName() { Key = 2, Value = "LIFO" },
                    new IdWithName() { Key = 4, Value = lkKonkretnaPartia.Localize() },
                }
            );

            ((GridResultsViewOperator)lookupItem.ResultsViewOperator).AdjustResultsHeight = true;
            lookupItem.ActLikePopupLink = true;
            // All editor buttons are removed, which leaves the lookup acting as a popup link.
            lookupItem.Buttons.Clear();
        }

        public static void MakeTowarConfiguration(AutoCompleteRepositoryItem lookupItem)
        {

            var adapter = new StandardLookupAdapter<BO.towMetodaWydawaniaTowaru>()
            {
                QuerySettings = new MetodyWydawaniaTowaruQuery(),
                SelectByIdQuerySettings = StandardQuerySettings.towMetodyWydawaniaTowaruByUidQuery,
                ResultViewColumnNames = new [] { "Nazwa" },
                TextColumnName = "Nazwa",
            };
            // Make returns the operators used below to size the popup and attach hints.
            var operators = adapter.Make(lookupItem);

            lookupItem.AcceptLookupText = false;

            operators.ResultsViewOperator.PopupSize = new System.Drawing.Size()
            {
                Width = 400,
            };

            // Hint for the first and only result column: the header is the row's Nazwa and the
            // body is the localised DataValueTip text for that name, which may be null; a null row
            // yields no hint.
            operators.ResultsViewOperator.ColumnSettings[0].GetHint = (o) =>
            {
                if (o == null) return null;

                var toReturn = new HintSettings();
                // The name is read through adapter.TextColumnName, so renaming that column also
                // changes what the hint shows.
                string propVal = o.GetPropertyValue(adapter.TextColumnName) as string;
                toReturn.HeaderText = propVal;
                toReturn.ContentText = Cops.Localization.LocalizeStringOrNull("DataValueTip", "MetodyWydawaniaTowaru", propVal);

                return toReturn;
            };
        }

    }
}
