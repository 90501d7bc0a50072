/*
 * Configures the autocomplete lookup for pdcKolektor: a static free query over QueryKolektor that
 * searches and shows Nazwa, the Small preset, dropdown and test buttons, add-new and
 * select-in-browser actions, and an empty-results view. The popup settings are applied to the
 * operator returned by the query setup.
 */
using System;
using System.Dynamic;
using System.Drawing;

using Csla;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Controls.AutoComplete;
using SELTENIX.Core.Controls.AutoComplete.ExtraActions;
using System.Windows.Forms;
using SELTENIX.Core.Client.Business;
using SELTENIX.ERP.PDC.BO;

namespace SELTENIX.ERP.PDC.Client.Lookups
{
	internal static class pdcKolektorLookupConfiguration
	{
		public static StandardOperators MakeStaticFreeQuery(AutoCompleteRepositoryItem repositoryItem)
		{
			return Common.MakeStaticFreeQuery(repositoryItem, typeof(pdcKolektor),new QueryKolektor(), new string[]{ "Nazwa",}, "Nazwa", null);
		}

		private static Action<object, string> onPrepareKolektor;
		public static void MakeStandardConfiguration(AutoCompleteRepositoryItem repositoryItem)
		{		    
            var st = MakeStaticFreeQuery(repositoryItem);
			Common.ApplyConfigurations(repositoryItem, "Small");			
			repositoryItem.MakeActionButtons(ExtraActionButtons.Dropdown | ExtraActionButtons.DoTest, true);
			
			// A new collector gets its Nazwa from the typed text, so typing a missing name and
			// choosing add-new pre-fills it.
			repositoryItem.ExtraActionsOperator.Add(new AddNew() { OnPrepareObject = (ob, str) => { ((pdcKolektor)ob).Nazwa = str; } });
			
			repositoryItem.ExtraActionsOperator.Add(new SelectInBrowser());
			repositoryItem.EmptyResultsOperator = new EmptyResultsViewOperator();
			
			
			// The results popup has no column header and a width of 500.
			st.ResultsViewOperator.ShowHeader = false;
			st.ResultsViewOperator.PopupSize = new Size(500,0);
			
		}

	}
}
