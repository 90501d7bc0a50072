/*
 * Sets up the towDefinicjaKalkulatoraCen lookup through a StandardLookupAdapter. The adapter
 * searches with QueryDefinicjaKalkulatora, selects single records by uid, and shows and matches
 * Nazwa. After Make builds the operators, the editor gets its buttons, the "Big" layout, a
 * 400-wide popup, accepted typed text and an empty-results view.
 */
using System.Windows.Forms;
using SELTENIX.Core.Controls.AutoComplete;

namespace SELTENIX.ERP.Mag.Client.Lookups
{
	static class towDefinicjaKalkulatoraCenLookupConfiguration
	{
		public static void MakeStandardConfiguration(AutoCompleteRepositoryItem repositoryItem)
		{
			var lookupAdapter = new StandardLookupAdapter<SELTENIX.ERP.Mag.BO.towDefinicjaKalkulatoraCen>();
			lookupAdapter.QuerySettings = new QueryDefinicjaKalkulatora();
			lookupAdapter.SelectByIdQuerySettings = StandardQuerySettings.towDefinicjaKalkulatoraCenByUidQuery;
			lookupAdapter.ResultViewColumnNames = new string[] { "Nazwa" };
			lookupAdapter.TextColumnName = "Nazwa";
			var ops = lookupAdapter.Make(repositoryItem);
			repositoryItem.MakeActionButtons(ExtraActionButtons.ExecQueryButton | ExtraActionButtons.EditorEmptyOpen);
			
            Common.ApplyConfigurations(repositoryItem, "Big");
			// Only Width is set, so Height keeps its default of 0.
			ops.ResultsViewOperator.PopupSize = new System.Drawing.Size()
			{
				Width = 400
			};

			repositoryItem.AcceptLookupText = true;
			repositoryItem.EmptyResultsOperator = new EmptyResultsViewOperator();
		}
	}
}
