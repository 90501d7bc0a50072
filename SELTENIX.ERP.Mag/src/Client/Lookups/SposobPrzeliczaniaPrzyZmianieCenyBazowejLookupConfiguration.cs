/*
 * Configures a lookup that picks how prices are recalculated when the base price changes, from a
 * fixed list of two options. The labels come from localization keys, with the Polish text given as
 * the default. The stored values are the ids 1 and 2, so the labels can change without touching
 * saved data.
 */
using System.Collections.Generic;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.Core.Controls.AutoComplete;
using Csla;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client.Interfaces;

namespace SELTENIX.ERP.Mag.Client.Lookups
{
    internal static class SposobPrzeliczaniaPrzyZmianieCenyBazowejLookupConfiguration
    {

        public static LocalizationKey lkNarzutyIMarze = new LocalizationKey("SELTENIX.ERP.Mag")
        {
            PurposeEnum = LocalizationPurposeEnum.Program,
            Group = "SposobPrzeliczaniaPrzyZmianieCenyBazowej",
            Key = "NarzutyIMarze",
            PL = "Narzuty i marże"
        };
        public static LocalizationKey lkCenySprzedazy = new LocalizationKey("SELTENIX.ERP.Mag")
        {
            PurposeEnum = LocalizationPurposeEnum.Program,
            Group = "SposobPrzeliczaniaPrzyZmianieCenyBazowej",
            Key = "CenySprzedazy",
            PL = "Ceny sprzedaży"
        };

        public static void MakeStandardConfiguration(AutoCompleteRepositoryItem lookupItem)
        {
            lookupItem.CustomValidationFirst = true;
            // Localize runs when the lookup is configured, so the labels follow the language
            // active at that moment.
            Common.MakeSelectFromStringsWithIds(lookupItem, new List<IdWithName>
            {
                new IdWithName{Key = 1,Value = lkNarzutyIMarze.Localize()},
                new IdWithName{Key = 2,Value = lkCenySprzedazy.Localize()},
            }, true);
        }

    }
}
