/*
 * Supplies a fixed two-entry lookup for the numbering period. Key 0 carries the localized "Roczny"
 * label and key 1 the "Miesięczny" label, both defined by the two LocalizationKey fields.
 */
using System.Collections.Generic;
using SELTENIX.Core.Interfaces;

using SELTENIX.Core.Controls.Controls;
using SELTENIX.ERP.Mag.BO.Simple;
using SELTENIX.Core.Controls.AutoComplete;

namespace SELTENIX.ERP.Mag.Client.Lookups
{
    static class NumeracjaOkresLookupConfiguration
    {
        public static LocalizationKey lkRoczny = new LocalizationKey( "SELTENIX.ERP.Mag" )
        {
            PurposeEnum = LocalizationPurposeEnum.UiBusiness,
            Group = "OkresNumeracji",
            Key = "Roczny",
            PL = "Roczny"
        };
        public static LocalizationKey lkMiesieczny = new LocalizationKey( "SELTENIX.ERP.Mag" )
        {
            PurposeEnum = LocalizationPurposeEnum.UiBusiness,
            Group = "OkresNumeracji",
            Key = "Miesieczny",
            PL = "Miesięczny"
        };

        /// <summary>
        /// The list is built in memory, not from a query. Keys 0 and 1 are the values stored by the
        /// bound field. Labels are localized on every call, so they follow the UI language current
        /// at that moment.
        /// </summary>
        public static void MakeStandardConfiguration( AutoCompleteRepositoryItem lookupItem )
        {
            lookupItem.CustomValidationFirst = true;
            Common.MakeSelectFromStringsWithIds(
                lookupItem,
                new List<IdWithName>
                {
                    new IdWithName {Key = 0, Value = lkRoczny.Localize()},
                    new IdWithName {Key = 1, Value = lkMiesieczny.Localize()}
                }, false );

            (lookupItem.ResultsViewOperator as GridResultsViewOperator).AdjustResultsHeight = true;
        }
    }
}
