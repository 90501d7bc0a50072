/*
 * Configures an autocomplete lookup for crmKalendarz records. A StandardLookupAdapter lists and
 * matches records by the Nazwa column and loads a chosen record through the by-uid query. The item
 * then gets browse, edit and pin buttons, add-new, select-in-browser and edit actions, a popup 400
 * wide and an empty-results view.
 */
using SELTENIX.ERP.CRM;
using SELTENIX.ERP.CRM.BO;

namespace SELTENIX.ERP.CRM.Client.Lookups
{
    using SELTENIX.Core.Controls.AutoComplete;
    using SELTENIX.Core.Controls.AutoComplete.ExtraActions;

    internal static class crmKalendarzLookupConfiguration
    {
    	public static void MakeStandardConfiguration(AutoCompleteRepositoryItem repositoryItem)
    	{
    		StandardLookupAdapter<crmKalendarz> adapter = new StandardLookupAdapter<crmKalendarz>();
            adapter.QuerySettings = new crmKalendarzQuery();
            adapter.SelectByIdQuerySettings = StandardQuerySettings.crmKalendarzByUidQuery;
            adapter.ResultViewColumnNames = new string[] { "Nazwa" };
    		adapter.TextColumnName = "Nazwa";
    		
    		// Make returns the operators whose results view is resized further down, so it must
    		// run before PopupSize is set.
    		var operators = adapter.Make(repositoryItem);
            repositoryItem.MakeActionButtons(ExtraActionButtons.Browse | ExtraActionButtons.Edit | ExtraActionButtons.Pin, true);

            // The add-new action copies the string it receives into the new object's Nazwa; the
            // cast assumes that object is a crmKalendarz.
            var act1 = new AddNew() { OnPrepareObject = (ob, str) => { ((SELTENIX.ERP.CRM.BO.crmKalendarz)ob).Nazwa = str; } };
            repositoryItem.ExtraActionsOperator.Add(act1);
    	    repositoryItem.ExtraActionsOperator.Add(new SelectInBrowser());
    	    repositoryItem.ExtraActionsOperator.Add(new EditSelected());
            operators.ResultsViewOperator.PopupSize = new System.Drawing.Size { Width = 400 } ;
            repositoryItem.AcceptLookupText = true;
            repositoryItem.EmptyResultsOperator = new EmptyResultsViewOperator();
        }
    }
}
