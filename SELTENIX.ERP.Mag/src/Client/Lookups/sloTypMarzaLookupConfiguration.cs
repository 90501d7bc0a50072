/*
 * Sets up the autocomplete item for sloTypMarza with the same adapter pattern, a Nazwa column and
 * the "Big" configurations, but with no extra actions and with AcceptLookupText turned off.
 */
using SELTENIX.Core.Controls.AutoComplete.ExtraActions;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.Core.Controls.AutoComplete;
using System.Drawing;

namespace SELTENIX.ERP.Mag.Client.Lookups
{
    internal static class sloTypMarzaLookupConfiguration
    {
        public static void MakeStandardConfiguration(AutoCompleteRepositoryItem repositoryItem)
        {
            var so = new StandardLookupAdapter<sloTypMarza>
            {
                QuerySettings = new QueryTypMarza(),
                SelectByIdQuerySettings = StandardQuerySettings.sloTypMarza,
                ResultViewColumnNames = new string[] { "Nazwa" },
                TextColumnName = "Nazwa"
            }.Make(repositoryItem);


            Common.ApplyConfigurations(repositoryItem, "Big");
            // Widens the popup to 500; Height is left at 0.
            so.ResultsViewOperator.PopupSize = new Size{ Width = 500};
            repositoryItem.AcceptLookupText = false;
            repositoryItem.EmptyResultsOperator = new EmptyResultsViewOperator();
        }
    }
}
