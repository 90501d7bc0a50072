/*
 * Sets up an autocomplete lookup for konGrupaKontrahenta that searches and shows only Nazwa, uses
 * the Small layout, offers add-new and select-in-browser buttons and shows a headerless popup 500
 * wide. MakeStandardConfiguration calls MakeStaticFreeQuery first because it adjusts the returned
 * operators afterwards.
 */
using System;
using SELTENIX.Core.Controls.AutoComplete;
using SELTENIX.ERP.Mag.BO;

namespace SELTENIX.ERP.Mag.Client.Lookups
{
    internal static class GrupaKontrahentaLookupConfiguration
    {
		/// <summary>
		/// Given to the add-new action as OnPrepareObject; it casts the object to
		/// konGrupaKontrahenta and copies the string into Nazwa, so an object of any other type
		/// raises InvalidCastException.
		/// </summary>
		static Action<object, string> ustawNazwe = (ob, str) => ((konGrupaKontrahenta)ob).Nazwa = str;

        public static StandardOperators MakeStaticFreeQuery(AutoCompleteRepositoryItem repositoryItem)
        {
            return Common.MakeStaticFreeQuery(repositoryItem, typeof(konGrupaKontrahenta), new GrupaKontrahentaFullTextQuery(), new[]{"Nazwa"},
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
