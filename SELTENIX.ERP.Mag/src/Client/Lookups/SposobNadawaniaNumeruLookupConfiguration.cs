/*
 * Turns an autocomplete lookup into a fixed choice between two numbering modes, using two static
 * localization keys for the labels.
 */
using SELTENIX.Core.Controls.AutoComplete;
using SELTENIX.Core.Interfaces;
using System.Collections.Generic;

namespace SELTENIX.ERP.Mag.Client.Lookups
{
	/// <summary>
	///     Konfiguracja lookupa sposobu nadawania numeru
	/// </summary>
	internal static class SposobNadawaniaNumeruLookupConfiguration
	{
		public static LocalizationKey lkReczny = new LocalizationKey("SELTENIX.ERP.Mag")
		{
			PurposeEnum = LocalizationPurposeEnum.Quality_Command,
			Group = "SposobNadawaniaNumeru",
			Key = "Reczny",
			PL = "Ręczny"
		};

		public static LocalizationKey lkAutomatyczny = new LocalizationKey("SELTENIX.ERP.Mag")
		{
			PurposeEnum = LocalizationPurposeEnum.Quality_Command,
			Group = "RodzajTowaru",
			Key = "Automatyczny",
			PL = "Automatyczny"
		};

		/// <summary>
		/// Localize runs during this call, so the labels use the language active at configuration
		/// time. Later language changes do not update an already configured item.
		/// </summary>
		public static void MakeStandardConfiguration(AutoCompleteRepositoryItem lookupItem)
		{
			lookupItem.CustomValidationFirst = true;
			// sztywno zakodowane sposoby nadawania numeru
			Common.MakeSelectFromStringsWithIds(
				lookupItem,
				new List<IdWithName>
				{
					new IdWithName
					{
						// Key 0 is paired with the automatic label and key 1 with the manual one.
						// Swapping them would change which mode a stored id selects.
						Key = 0,
						Value = lkAutomatyczny.Localize()
					},
					new IdWithName
					{
						Key = 1,
						Value = lkReczny.Localize()
					},
				},
				true);
			(lookupItem.ResultsViewOperator as GridResultsViewOperator).AdjustResultsHeight = true;
		}
	}
}
