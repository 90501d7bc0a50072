/*
 * Sets up the towTabelaCen autocomplete lookup, with a free-text search on Nazwa, the Small
 * layout, add-new and select-in-browser actions, and a headerless popup 500 wide. Unlike a plain
 * select action, this one loads the chosen price table itself before returning it.
 */
using System;
using SELTENIX.Core.Controls.AutoComplete;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.Client.Lookups
{
    internal static class towTabelaCenLookupConfiguration
    {
		/// <summary>
		/// Passed as OnPrepareObject for add-new; it casts the object to towTabelaCen and writes
		/// the string into its Nazwa.
		/// </summary>
		static Action<object, string> ustawNazwe = (ob, str) => ((towTabelaCen)ob).Nazwa = str;

        public static StandardOperators MakeStaticFreeQuery(AutoCompleteRepositoryItem repositoryItem)
        {
            return Common.MakeStaticFreeQuery(repositoryItem, typeof(towTabelaCen), new towTabelaCenFullTextQuery(), new[]{"Nazwa"},
				"Nazwa",
                null);
        }

        public static void MakeStandardConfiguration(AutoCompleteRepositoryItem repositoryItem)
        {
            StandardOperators operators = MakeStaticFreeQuery(repositoryItem);

            Common.ApplyConfigurations(repositoryItem, "Small");

            repositoryItem.MakeActionButtons(ExtraActionButtons.AddNew | ExtraActionButtons.SelectInBrowser, true);

            repositoryItem.ExtraActionsOperator.Add(new SELTENIX.Core.Controls.AutoComplete.ExtraActions.AddNew {OnPrepareObject = ustawNazwe });
			// The key o is cast to int and the price table is loaded with towTabelaCen.BeginGet,
			// then finished is called with a null sender and either the loaded object as Key or
			// the load error.
			repositoryItem.ExtraActionsOperator.Add(new SELTENIX.Core.Controls.AutoComplete.ExtraActions.SelectInBrowser() { CustomBeginFetchAction = (o,finished)=>towTabelaCen.BeginGet((int)o,(o2,e2)=>{if(e2.Error==null)finished.Invoke(null,new AsyncArgs<IBusinessElement>{Key = e2.Object}); else finished.Invoke(null,new AsyncArgs<IBusinessElement>{Error = e2.Error});})});
            repositoryItem.EmptyResultsOperator = new EmptyResultsViewOperator();

            operators.ResultsViewOperator.ShowHeader = false;
            operators.ResultsViewOperator.PopupSize = new System.Drawing.Size(500, 0);
        }
    }
}
