/*
 * Builds a name-based autocomplete lookup for sloMetodaPlatnosci records on the given repository
 * item. It then wires buttons to add, browse and edit records, applies the shared "Big" settings
 * and widens the popup. Typed text is accepted even when nothing matches.
 */
using System;
using SELTENIX.Core.Controls.AutoComplete;
using SELTENIX.Core.Controls.AutoComplete.ExtraActions;
using System.Drawing;
using SELTENIX.ERP.Mag.BO;

namespace SELTENIX.ERP.Mag.Client.Lookups
{
    internal static class sloMetodaPlatnosciLookupConfiguration
    {
        static Action<object, string> ben;
        
        public static void MakeStandardConfiguration(AutoCompleteRepositoryItem repositoryItem)
        {
            var adapter = new StandardLookupAdapter<sloMetodaPlatnosci>();
            adapter.QuerySettings =
                new QueryMetodaPlatnosci();

            // Resolving a stored value uses separate query settings from the search query set just
            // above.
            adapter.SelectByIdQuerySettings = StandardQuerySettings.sloMetodaPlatnosciByUidQuery; 

            adapter.ResultViewColumnNames = new string[]{"Nazwa"};
            adapter.TextColumnName = "Nazwa";
            
            // The returned operators are needed later to size the results popup.
            var operators = adapter.Make(repositoryItem);


            repositoryItem.MakeActionButtons(ExtraActionButtons.AddNew | ExtraActionButtons.EditSelected | ExtraActionButtons.SelectInBrowser, true);

            // A newly added record starts with Nazwa set to the text already typed in the box.
            repositoryItem.ExtraActionsOperator.Add(new AddNew()
            {
                OnPrepareObject = (ob, str) =>
                    {
                        ((sloMetodaPlatnosci)ob).Nazwa = str;
                    }
            });
            repositoryItem.ExtraActionsOperator.Add(new SelectInBrowser());
            repositoryItem.ExtraActionsOperator.Add(new EditSelected());

            Common.ApplyConfigurations(repositoryItem, "Big");

            // Only Width is set, so the new Size keeps a Height of zero.
            operators.ResultsViewOperator.PopupSize = new Size()
            {
                Width = 400
            };

            /*  - Pokazuj podpowiedzi kiedy tekst może pasować ***** */
            repositoryItem.AcceptLookupText = true;
            repositoryItem.EmptyResultsOperator =
                new EmptyResultsViewOperator();
            /* ***** - Pokazuj podpowiedzi kiedy tekst może pasować */
        }
    }
}
