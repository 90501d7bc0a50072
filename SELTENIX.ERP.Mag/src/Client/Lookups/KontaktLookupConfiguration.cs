/*
 * Builds autocomplete lookups for a contact's position and department fields, each listing values
 * from a static free query over konKontakt.
 */
using SELTENIX.ERP.Mag.Client.Lookups;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.Core.Controls.AutoComplete;

namespace SELTENIX.ERP.Mag.Client.Lookups
{
    static class KontaktLookupConfiguration
    {
        /// <summary>
        /// Results show a single Stanowisko column, which also supplies the editor text, with the
        /// header hidden, no action buttons and the shared Small settings.
        /// </summary>
        public static void MakeStanowiskoConfiguration(AutoCompleteRepositoryItem lookupItem)
        {
   
            var operators = Common.MakeStaticFreeQuery
                (
                       lookupItem,
                       typeof(konKontakt),
                       new KontaktStanowiskoQuery(),
                       new[] { "Stanowisko" },
                       "Stanowisko"
                );

            operators.ResultsViewOperator.ShowHeader = false;
            // Zero is the empty combination of the button flags that are passed elsewhere to
            // MakeActionButtons.
            lookupItem.MakeActionButtons(0);
            Common.ApplyConfigurations(lookupItem, "Small");
            lookupItem.AcceptLookupText = true;
        }

        /// <summary>
        /// Same setup as the position lookup, but driven by the Dzial column and KontaktDzialQuery.
        /// </summary>
        public static void MakeDzialConfiguration(AutoCompleteRepositoryItem lookupItem)
        {

            var operators = Common.MakeStaticFreeQuery
                (
                       lookupItem,
                       typeof(konKontakt),
                       new KontaktDzialQuery(),
                       new[] { "Dzial" },
                       "Dzial"
                );

            operators.ResultsViewOperator.ShowHeader = false;
            lookupItem.MakeActionButtons(0);
            Common.ApplyConfigurations(lookupItem, "Small");
            lookupItem.AcceptLookupText = true;
        }
    }
}
