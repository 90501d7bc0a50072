/*
 * Configures an autocomplete lookup over finTabelaKursow for use only inside this assembly. A
 * StandardLookupAdapter is given a QueryTabelaKursow search, a uid query for loading a record by
 * id, three result columns and Nazwa as the text column, and Make binds it to the repository item.
 * Buttons, actions and the "Big" shared configuration are then added to the same item, and the
 * returned operators are used to size the popup.
 */
using System.Drawing;
using SELTENIX.Core.Controls.AutoComplete;
using SELTENIX.Core.Controls.AutoComplete.ExtraActions;
using SELTENIX.ERP.Mag.BO;

namespace SELTENIX.ERP.Mag.Client.Lookups
{
    internal static class finTabelaKursowLookupConfiguration
    {
        public static void MakeConfigurationTylkoStatyczne(AutoCompleteRepositoryItem repositoryItem)
        {
            StandardOperators sb =
                new StandardLookupAdapter<finTabelaKursow>
                    {
                        QuerySettings = new QueryTabelaKursow(),
                        SelectByIdQuerySettings = StandardQuerySettings.finTabelaKursowUidQuery,
                        ResultViewColumnNames = new[] {"Nazwa", "Numer", "Data"},
                        TextColumnName = "Nazwa"
                    }.Make(repositoryItem);

            repositoryItem.MakeActionButtons(ExtraActionButtons.Ok | ExtraActionButtons.Cancel, true);

            // A new record gets the typed text as its Nazwa, and the cast requires a
            // finTabelaKursow.
            repositoryItem.ExtraActionsOperator.Add(new AddNew()
                                                        {
                                                            OnPrepareObject =
                                                                (ob, str) => ((finTabelaKursow) ob).Nazwa = str
                                                        });
            repositoryItem.ExtraActionsOperator.Add(new SelectInBrowser());
            repositoryItem.ExtraActionsOperator.Add(new EditSelected());

            Common.ApplyConfigurations(repositoryItem, "Big");

            // The object initializer sets only Width, so Height stays at its default of 0.
            sb.ResultsViewOperator.PopupSize = new Size
                                                   {
                                                       Width = 400
                                                   };

            repositoryItem.AcceptLookupText = true;

            repositoryItem.EmptyResultsOperator = new EmptyResultsViewOperator();
        }
    }
}
