/*
 * Sets up the delivery-method lookup over sloSposobDostawy records, displayed and searched by
 * Nazwa, with actions to add a new record, pick one in the browser or edit the selected one.
 */
using SELTENIX.Core.Controls.AutoComplete;
using SELTENIX.Core.Controls.AutoComplete.ExtraActions;

namespace SELTENIX.ERP.Mag.Client.Lookups
{
    static class sloSposobDostawyLookupConfiguration
    {
        public static void MakeStandardConfiguration(AutoCompleteRepositoryItem repositoryItem)
        {
            var adapter = new StandardLookupAdapter<BO.sloSposobDostawy>()
            {
                QuerySettings = new QuerySposobDostawy(),
                SelectByIdQuerySettings = StandardQuerySettings.sloSposobDostawyByUidQuery,
                ResultViewColumnNames = new[] { "Nazwa" },
                TextColumnName = "Nazwa",
            };
            var operators = adapter.Make(repositoryItem);

            // The flags request an add-new button and a browser-select button at the end; the
            // matching actions are registered right after.
            repositoryItem.MakeActionButtons(ExtraActionButtons.AddNew | ExtraActionButtons.SelectInBrowserAtTheEnd );
            // The new record's Nazwa is pre-filled with the text typed into the lookup; the
            // prepared object must be a sloSposobDostawy, or the assignment throws.
            repositoryItem.ExtraActionsOperator.Add(
                new AddNew() { OnPrepareObject = (ob, str) =>
                {
                    (ob as SELTENIX.ERP.Mag.BO.sloSposobDostawy).Nazwa = str;
                }
                });
            repositoryItem.ExtraActionsOperator.Add( new SelectInBrowser() );
            repositoryItem.ExtraActionsOperator.Add(new EditSelected());

            Common.ApplyConfigurations(repositoryItem, "Big");

            operators.ResultsViewOperator.PopupSize = new System.Drawing.Size()
            {
                Width = 400,
            };

            repositoryItem.AcceptLookupText = true;
            // A fresh EmptyResultsViewOperator handles the case where the query returns no rows.
            repositoryItem.EmptyResultsOperator = new SELTENIX.Core.Controls.AutoComplete.EmptyResultsViewOperator();
        }

    }
}
