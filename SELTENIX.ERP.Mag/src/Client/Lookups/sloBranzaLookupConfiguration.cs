/*
 * Configures the autocomplete editor for sloBranza records. A StandardLookupAdapter searches and
 * displays Nazwa. New, browse and edit-selected actions are added, and the Big lookup settings
 * apply.
 */
using SELTENIX.ERP.Mag.BO;
using SELTENIX.Core.Controls.AutoComplete;
using ExtraActions = SELTENIX.Core.Controls.AutoComplete.ExtraActions;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.Client.Lookups
{
    static class sloBranzaLookupConfiguration
    {
        public static void MakeStandardConfiguration(AutoCompleteRepositoryItem repositoryItem)
        {
            var ops = new StandardLookupAdapter<sloBranza>();
            ops.QuerySettings = new QueryBranza();
            // A separate by-uid query resolves an already selected id, apart from the text search
            // query.
            ops.SelectByIdQuerySettings = StandardQuerySettings.sloBranzaByUidQuery;
            ops.ResultViewColumnNames = new string[] { "Nazwa" };
            ops.TextColumnName = "Nazwa";
            
            var LookupOperators = ops.Make(repositoryItem);

            repositoryItem.MakeActionButtons(ExtraActionButtons.NewButton | ExtraActionButtons.SelectedEditor);

            repositoryItem.ExtraActionsOperator.Add(new ExtraActions.AddNew()
            {
                OnPrepareObject = (ob, str) => (ob as sloBranza).Nazwa = str
            });

            repositoryItem.ExtraActionsOperator.Add(new ExtraActions.SelectInBrowser());
            repositoryItem.ExtraActionsOperator.Add(new ExtraActions.EditSelected());

            // Uses the Big settings, unlike the Small ones used by the currency and bank lookups.
            Common.ApplyConfigurations(repositoryItem, "Big");

            // Only Width is set to 400; Height stays at the default of 0.
            LookupOperators.ResultsViewOperator.PopupSize = new System.Drawing.Size() { Width = 400 };

            repositoryItem.AcceptLookupText = false;
            repositoryItem.EmptyResultsOperator = new EmptyResultsViewOperator();
        }
    }
}
