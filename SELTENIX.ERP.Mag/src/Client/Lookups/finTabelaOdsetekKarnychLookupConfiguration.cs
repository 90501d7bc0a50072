/*
 * Builds the autocomplete lookup for finTabelaOdsetekKarnych records, with a free-text query on
 * Nazwa, the Small layout, add-new and select-in-browser actions and a headerless popup 500 wide.
 * MakeStandardConfiguration builds the query operators first and then changes their results view.
 */
using System;
using SELTENIX.Core.Controls.AutoComplete;
using SELTENIX.ERP.Mag.BO;

namespace SELTENIX.ERP.Mag.Client.Lookups
{
    public static class finTabelaOdsetekKarnychLookupConfiguration
    {
		/// <summary>
		/// Used as the add-new action's OnPrepareObject; it casts the object to
		/// finTabelaOdsetekKarnych and sets its Nazwa to the string, so any other object type
		/// raises InvalidCastException.
		/// </summary>
		static Action<object, string> ustawNazwe = (ob, str) => ((finTabelaOdsetekKarnych)ob).Nazwa = str;

        public static StandardOperators MakeStaticFreeQuery(AutoCompleteRepositoryItem repositoryItem)
        {
            return Common.MakeStaticFreeQuery(repositoryItem, typeof(finTabelaOdsetekKarnych), new finTabelaOdsetekKarnychFullTextQuery(), new[]{"Nazwa"},
				"Nazwa",
                null);
        }

        public static void MakeStandardConfiguration(AutoCompleteRepositoryItem repositoryItem)
        {
            StandardOperators operators = MakeStaticFreeQuery(repositoryItem);

            Common.ApplyConfigurations(repositoryItem, "Small");

            repositoryItem.MakeActionButtons(ExtraActionButtons.AddNew | ExtraActionButtons.SelectInBrowser, true);

            repositoryItem.ExtraActionsOperator.Add(new SELTENIX.Core.Controls.AutoComplete.ExtraActions.AddNew {OnPrepareObject = ustawNazwe });
            repositoryItem.ExtraActionsOperator.Add(new SELTENIX.Core.Controls.AutoComplete.ExtraActions.SelectInBrowser());
            repositoryItem.EmptyResultsOperator = new EmptyResultsViewOperator();

            operators.ResultsViewOperator.ShowHeader = false;
            operators.ResultsViewOperator.PopupSize = new System.Drawing.Size(500, 0);
        }
    }
}
