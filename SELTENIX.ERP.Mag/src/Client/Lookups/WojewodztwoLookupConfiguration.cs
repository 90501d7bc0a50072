/*
 * Configures an autocomplete editor for choosing sloWojewodztwo records. A lookup adapter queries
 * them through WojewodztwoQuery and both lists and matches on the Nazwa column. The shared "Small"
 * settings, a copy action button and a narrow popup without a header are then applied on top.
 */
using SELTENIX.ERP.Mag.BO;

namespace SELTENIX.ERP.Mag.Client.Lookups {
	static class WojewodztwoLookupConfiguration {
		/// <summary>
		/// Standardowa konfiguracja edytora województwa
		/// </summary>
		/// <param name="wojewodztwoRepositoryItems">Parametry konfiguracyjne edytora bedącego lookupem</param>
		public static void MakeStandardConfiguration(SELTENIX.Core.Controls.AutoComplete.AutoCompleteRepositoryItem wojewodztwoRepositoryItems) {
			var adapter = new SELTENIX.Core.Controls.AutoComplete.StandardLookupAdapter<sloWojewodztwo>()
			{
				QuerySettings =  new WojewodztwoQuery(),
				ResultViewColumnNames = new string[] { "Nazwa", },
				TextColumnName = "Nazwa",
			};

			// Make attaches the adapter to the repository item and returns the operators that the
			// last two statements use to tune the results popup.
			SELTENIX.Core.Controls.AutoComplete.StandardOperators Operators = adapter.Make(wojewodztwoRepositoryItems);

			// Runs after Make, so the "Small" settings and the button setup below act on an item
			// that is already wired as a lookup.
			Common.ApplyConfigurations(wojewodztwoRepositoryItems, "Small");
			wojewodztwoRepositoryItems.MakeActionButtons(SELTENIX.Core.Controls.AutoComplete.ExtraActionButtons.Copy, true);
			wojewodztwoRepositoryItems.AcceptLookupText = true;

			Operators.ResultsViewOperator.ShowHeader = false;
			// The popup width is fixed at 200; the height passed in is 0.
			Operators.ResultsViewOperator.PopupSize = new System.Drawing.Size(200, 0);
		}
	}
}
