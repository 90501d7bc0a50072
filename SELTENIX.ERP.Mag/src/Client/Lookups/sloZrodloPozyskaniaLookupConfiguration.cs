/*
 * Configures an autocomplete lookup for source records. A standard adapter supplies the search
 * query, the by-id query and the Nazwa column. Add, browse and edit actions are then attached, and
 * popup sizing and free-text options are set last.
 */
using SELTENIX.Core.Client.Business;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Controls.AutoComplete;
using SELTENIX.Core.Controls.AutoComplete.ExtraActions;
using SELTENIX.ERP.Mag.BO;

namespace SELTENIX.ERP.Mag.Client.Lookups
{
	/// <summary>
	/// Konfiguracja kontrolki lookup dla BO typu SELTENIX.ERP.Mag.BO.sloZrodloPozyskania
	/// </summary>
	internal static class sloZrodloPozyskaniaLookupConfiguration
	{
		public static void MakeStandardConfiguration(AutoCompleteRepositoryItem repositoryItem)
		{
			var adapter = new StandardLookupAdapter<sloZrodloPozyskania>
			{
				QuerySettings = new QueryZrodloPozyskania(),
				SelectByIdQuerySettings = StandardQuerySettings.sloZrodlaPozyskaniaByUidQuery,
				ResultViewColumnNames = new[]{"Nazwa"},
				TextColumnName = "Nazwa"
			};

			// Make wires the adapter into the item and returns its operators. The popup width set
			// below goes through this result, so this call must come first.
			var operators = adapter.Make(repositoryItem);

			// akcje dodatkowe
			repositoryItem.MakeActionButtons(ExtraActionButtons.NewAndSelect, true);

			repositoryItem.ExtraActionsOperator.Add(
				new AddNew
				{
					OnPrepareObject = (ob, str) => ((sloZrodloPozyskania) ob).Nazwa = str
				});

			repositoryItem.ExtraActionsOperator.Add(new SelectInBrowser());
			repositoryItem.ExtraActionsOperator.Add(new EditSelected());

			repositoryItem.ApplyConfigurations("Big");

			// Only Width is set, so Height stays 0.
			operators.ResultsViewOperator.PopupSize = new System.Drawing.Size{Width = 400};
			repositoryItem.AcceptLookupText = true;
			repositoryItem.EmptyResultsOperator = new EmptyResultsViewOperator();
		}
	}
}
