/*
 * Configures an autocomplete editor for bibGrupa with full-text search on Nazwa over the bibGrupa
 * table, a results grid showing Nazwa, and extra actions. MakeStandardConfiguration has to run
 * MakeStaticFreeQuery first, because it then uses the returned operators and the
 * ExtraActionsOperator that call installed on the item.
 */
using SELTENIX.Core.Controls.AutoComplete;
using ExtraActions = SELTENIX.Core.Controls.AutoComplete.ExtraActions;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Biblioteka.BO;
using SELTENIX.ERP.Biblioteka.Client.Lookups;

namespace SELTENIX.ERP.Biblioteka.Client.Lookups
{
	public class bibGrupaFullTextQuery : FullTextQuerySettings
	{
		public bibGrupaFullTextQuery()
		{
			MainSelectString = "select IdGrupy,Nazwa from .[dbo].[bibGrupa]";
			StaticWhere = null;
			WhereColumnNames = new[] { "Nazwa" };
		}
	}

	internal static class bibGrupaLookupConfiguration
	{
		/// <summary>
		/// Pełna konfiguracja operatora funkcji dla bibGrupa
		/// </summary>
		/// <param name="repositoryItem">Ten sam repozytorium</param>
		/// <returns>Wszystkie operatory standardowe</returns>
		public static StandardOperators MakeStaticFreeQuery( AutoCompleteRepositoryItem repositoryItem )
		{
			// Nazwa is both the only grid column and the text shown inside the editor; null passes
			// no apply-data handler.
			return Common.MakeStaticFreeQuery( repositoryItem,typeof(bibGrupa), new bibGrupaFullTextQuery(), new[]
			                                                                       {
			                                                                       	"Nazwa"
			                                                                       }, "Nazwa", null );
		}

		public static void MakeStandardConfiguration(AutoCompleteRepositoryItem repositoryItem)
		{
			StandardOperators so = MakeStaticFreeQuery(repositoryItem);
			// Copies Lookups.Small.Delay and Lookups.Small.MinSigns from the configuration into
			// the item's query delay and minimum query text length.
			Common.ApplyConfigurations(repositoryItem, "Small");
			repositoryItem.MakeActionButtons(ExtraActionButtons.ClearButton 
							| ExtraActionButtons.DropDownButton, true);
			// The new group's Nazwa is prefilled with the text passed in as str.
			repositoryItem.ExtraActionsOperator.Add(new ExtraActions.AddNew
				{
					OnPrepareObject = (ob,str)=>
					                  {
					                  	((bibGrupa)ob).Nazwa = str;
					                  }
				});
			repositoryItem.ExtraActionsOperator.Add(new ExtraActions.SelectInBrowser());
			repositoryItem.EmptyResultsOperator = new EmptyResultsViewOperator();
			so.ResultsViewOperator.ShowHeader = false;
			so.ResultsViewOperator.PopupSize = new System.Drawing.Size(500,0);
		}
	}
}
