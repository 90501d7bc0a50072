/*
 * Configures the autocomplete lookup for product groups: free-text search on the group name, with
 * buttons to add a new group or pick one in a browser. MakeStaticFreeQuery builds the query
 * operators. MakeStandardConfiguration reuses it, then applies the "Small" settings and adjusts
 * the popup.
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
    internal static class GrupaTowaruLookupConfiguration
    {

        public static StandardOperators MakeStaticFreeQuery(AutoCompleteRepositoryItem repositoryItem)
        {
            return Common.MakeStaticFreeQuery(repositoryItem, typeof(towGrupaTowaru), new GrupaTowaruFullTextQuery(),
                new string[] { "Nazwa" }, "Nazwa", null);
        }

        public static void MakeStandardConfiguration(AutoCompleteRepositoryItem repositoryItem)
        {
            var operators = MakeStaticFreeQuery(repositoryItem);

            Common.ApplyConfigurations(repositoryItem, "Small");

            repositoryItem.MakeActionButtons(ExtraActionButtons.AddNew | ExtraActionButtons.SelectInBrowser, true);
            
            // The typed text becomes the new group's Nazwa, so creating a group from an unmatched
            // search keeps what the user wrote.
            repositoryItem.ExtraActionsOperator.Add(new AddNew()
            {
                OnPrepareObject = (ob, str) => { ((towGrupaTowaru)ob).Nazwa = str; }
            });

            repositoryItem.ExtraActionsOperator.Add(new SelectInBrowser
            {
            });

            repositoryItem.EmptyResultsOperator = new EmptyResultsViewOperator();

            // Only the Nazwa column is shown, and its header is hidden.
            operators.ResultsViewOperator.ShowHeader = false;
            // The width is fixed at 500 and the height is passed as 0.
            operators.ResultsViewOperator.PopupSize = new Size(500, 0);
        }


    }
}
