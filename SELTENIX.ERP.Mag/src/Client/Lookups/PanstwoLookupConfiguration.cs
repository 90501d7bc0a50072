/*
 * Configures country autocomplete editors over sloPanstwo using PanstwoQuery, with Kod and Nazwa
 * as search columns. Both methods apply the same settings and differ only in the last argument
 * passed to MakeStaticFreeQuery, Kod or Nazwa.
 */
using System;
using System.Drawing;
using SELTENIX.Core.Controls.AutoComplete;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.Client.Lookups {
	internal static class PanstwoLookupConfiguration {
		public static void MakeStandardConfiguration(AutoCompleteRepositoryItem panstwoRepositoryItems) {
			// Identical to MakeNazwaConfiguration apart from the final Kod argument, so any change
			// to the shared settings has to be made in both methods.
			StandardOperators stdOps = Common.MakeStaticFreeQuery(panstwoRepositoryItems, typeof(sloPanstwo), new PanstwoQuery(), new String[] { "Kod", "Nazwa" }, "Kod");
			Common.ApplyConfigurations(panstwoRepositoryItems, "Small");
			panstwoRepositoryItems.MakeActionButtons(ExtraActionButtons.All, true);
			panstwoRepositoryItems.AcceptLookupText = true;
			// The popup width is fixed at 300, and the first result column is then narrowed to 5.
			stdOps.ResultsViewOperator.PopupSize = new Size(300, 0);
			stdOps.ResultsViewOperator.ColumnSettings[0].Width = 5;
		}

		public static void MakeNazwaConfiguration(AutoCompleteRepositoryItem panstwoRepositoryItems) {
			StandardOperators stdOps = Common.MakeStaticFreeQuery(panstwoRepositoryItems, typeof(sloPanstwo), new PanstwoQuery(), new String[] { "Kod", "Nazwa" }, "Nazwa");
			Common.ApplyConfigurations(panstwoRepositoryItems, "Small");
			panstwoRepositoryItems.MakeActionButtons(ExtraActionButtons.All, true);
			panstwoRepositoryItems.AcceptLookupText = true;
			stdOps.ResultsViewOperator.PopupSize = new Size(300, 0);
			stdOps.ResultsViewOperator.ColumnSettings[0].Width = 5;
		}
	}
}
