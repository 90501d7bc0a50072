/*
 * Sets up the autocomplete item for sloFunduszPromocji. StandardLookupAdapter supplies the query,
 * the lookup by id and a Nazwa results column. Buttons and actions then let the user add an entry,
 * pick one in a browser or edit the selected one. AcceptLookupText is turned on and an
 * empty-results view is attached.
 */
using SELTENIX.Core.Controls.AutoComplete.ExtraActions;
using SELTENIX.Core.Client;
using SELTENIX.Core.Controls.AutoComplete;
using SELTENIX.ERP.Mag.BO;
using System.Windows.Forms;
using SELTENIX.Core.Interfaces;
using Csla;
using System.Drawing;

namespace SELTENIX.ERP.Mag.Client.Lookups
{
    // pomocnicza klasa statyczna, która zawiera wszystkie potrzebne metody do poprawnej konfiguracji kontrolek klasy sloFunduszPromocji
    internal static class sloFunduszPromocjiLookupConfiguration
    {
        #region StandardConfiguration

        public static void MakeStandardConfiguration(AutoCompleteRepositoryItem repositoryItem)
        {
            var so = new StandardLookupAdapter<sloFunduszPromocji>
            {
                QuerySettings = new QueryFunduszPromocji(),
                SelectByIdQuerySettings = StandardQuerySettings.sloFunduszPromocjiByUidQuery,
                ResultViewColumnNames = new string[] { "Nazwa" },
                TextColumnName = "Nazwa"
            }.Make(repositoryItem);

            repositoryItem.MakeActionButtons(ExtraActionButtons.Select | ExtraActionButtons.ChoiceButton | ExtraActionButtons.AddNew, true);
            // A new entry starts with the typed text as its Nazwa.
            repositoryItem.ExtraActionsOperator.Add(new AddNew { OnPrepareObject = (ob, str) => { ((sloFunduszPromocji)ob).Nazwa = str; } });
            repositoryItem.ExtraActionsOperator.Add(new SelectInBrowser());
            repositoryItem.ExtraActionsOperator.Add(new EditSelected());

            Common.ApplyConfigurations(repositoryItem, "Big");
            // Set after the "Big" configurations are applied. Only Width is given, so Height stays
            // 0.
            so.ResultsViewOperator.PopupSize = new Size { Width = 400 };
            repositoryItem.AcceptLookupText = true;
            repositoryItem.EmptyResultsOperator = new EmptyResultsViewOperator();
        }

        #endregion
    }
}
