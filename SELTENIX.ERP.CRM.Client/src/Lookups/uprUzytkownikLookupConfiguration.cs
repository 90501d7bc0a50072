/*
 * Configures an autocomplete lookup for uprUzytkownik records that lists and matches by Login and
 * loads a chosen record through the by-uid query. It adds browse, edit and pin buttons,
 * select-in-browser and edit actions, a popup 400 wide and an empty-results view.
 */
using SELTENIX.ERP.Uprawnienia.BO;

namespace SELTENIX.ERP.CRM.Client.Lookups
{
    using SELTENIX.Core.Controls.AutoComplete;
    using SELTENIX.Core.Controls.AutoComplete.ExtraActions;
	
    internal static class uprUzytkownikLookupConfiguration
    {
    	public static void MakeStandardConfiguration(AutoCompleteRepositoryItem repositoryItem)
    	{
    		StandardLookupAdapter<uprUzytkownik> adapter = new StandardLookupAdapter<uprUzytkownik>();
            adapter.QuerySettings = new uprUzytkownikQuery();
            adapter.SelectByIdQuerySettings = StandardQuerySettings.uprUzytkownikByUidQuery;
            adapter.ResultViewColumnNames = new string[] { "Login" };
    		adapter.TextColumnName = "Login";
    		
    		var operators = adapter.Make(repositoryItem);
            repositoryItem.MakeActionButtons(ExtraActionButtons.Browse | ExtraActionButtons.Edit | ExtraActionButtons.Pin, true);
    		
    	    // Unlike the calendar lookup, no AddNew action is added here, so this lookup does not
    	    // create users from typed text.
    	    repositoryItem.ExtraActionsOperator.Add(new SelectInBrowser());
    	    repositoryItem.ExtraActionsOperator.Add(new EditSelected());
            operators.ResultsViewOperator.PopupSize = new System.Drawing.Size { Width = 400 } ;
            repositoryItem.AcceptLookupText = true;
            repositoryItem.EmptyResultsOperator = new EmptyResultsViewOperator();
        }
    }
}
