/*
 * Configures the lookup for correction reasons through a StandardLookupAdapter, which builds the
 * search and id-to-text queries over the Nazwa column. It then adds actions to create a reason
 * from the typed text, pick one in a browser or edit the selected one. Finally it applies the
 * "Big" settings and sets the popup width.
 */
using SELTENIX.Core.Controls.AutoComplete;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO;
using Csla;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Controls.AutoComplete.ExtraActions;
using SELTENIX.Core.Client;
using System.Windows.Forms;
using SELTENIX.Core.Controls;
using System.Drawing;

namespace SELTENIX.ERP.Mag.Client.Lookups
{
    internal static class PrzyczynaKorektyLookupConfiguration
    {

        public static void MakeStandardConfiguration(AutoCompleteRepositoryItem repositoryItem)
        {

            var adapter = new StandardLookupAdapter<sloPrzyczynaKorekty>()
            {
                QuerySettings = new QueryPrzyczynaKorekty(),
                SelectByIdQuerySettings = StandardQuerySettings.sloPrzyczynaKorekty,
                ResultViewColumnNames = new[] { "Nazwa" },
                TextColumnName = "Nazwa",
            };
            var operators = adapter.Make(repositoryItem);

            repositoryItem.MakeActionButtons(ExtraActionButtons.AddNew | ExtraActionButtons.SelectInBrowser, true);


            // The typed text becomes the new reason's Nazwa.
            repositoryItem.ExtraActionsOperator.Add(new AddNew()
            {
                OnPrepareObject = (ob, str) => { ((sloPrzyczynaKorekty)ob).Nazwa = str; }
            });

            repositoryItem.ExtraActionsOperator.Add(new SelectInBrowser
            {
            });
            repositoryItem.ExtraActionsOperator.Add(new EditSelected
            {
            });

            Common.ApplyConfigurations(repositoryItem, "Big");

            // Only the width is given, so the height stays 0.
            operators.ResultsViewOperator.PopupSize = new Size() { Width = 500 };


            // Free text that matches no stored reason is not accepted as a value.
            repositoryItem.AcceptLookupText = false;

            repositoryItem.EmptyResultsOperator = new EmptyResultsViewOperator();

        }


    }
}
