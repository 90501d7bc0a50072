/*
 * Fills an autocomplete lookup with two fixed choices: id 1 with the localized goods name and id 2
 * with the localized service name.
 */
using SELTENIX.Core.Client.Business;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.Interfaces;
using System.Collections.Generic;

namespace SELTENIX.ERP.Mag.Client.Lookups
{
	internal static class towRodzajTowaruLookupConfiguration
	{
		/// <summary>
		/// Only the displayed names come from these keys. The stored values are the ids 1 and 2 set
		/// in MakeStandardConfiguration.
		/// </summary>
		public static LocalizationKey lkTowar = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.Technical, Group = "RodzajTowaru", Key = "Towar", PL = "Towar" };
		public static LocalizationKey lkUsluga = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.Technical, Group = "RodzajTowaru", Key = "Usluga", PL = "Usługa" };

		public static void MakeStandardConfiguration(Core.Controls.AutoComplete.AutoCompleteRepositoryItem lookupItem)
		{
			// The validation flag is set before the choice list is supplied.
			lookupItem.CustomValidationFirst = true;
			Common.MakeSelectFromStringsWithIds(lookupItem, new List<IdWithName>()
			{
				new IdWithName{ Key = 1, Value = lkTowar.Localize() },
				new IdWithName{ Key = 2, Value = lkUsluga.Localize() },
			}, true);
		}

	}
}
