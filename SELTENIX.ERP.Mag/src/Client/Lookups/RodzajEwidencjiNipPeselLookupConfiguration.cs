/*
 * Sets up an autocomplete lookup as a fixed two-entry list that picks either the NIP register (key
 * 0) or the PESEL register (key 1). The captions come from the two static localization keys below.
 * The editor is then turned into a popup link: its results height is adjusted and its buttons are
 * removed.
 */
using System.Collections.Generic;
using SELTENIX.Core.Client.Business.Scopes;
using Csla;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.UiTargets;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Controls.AutoComplete;
using SELTENIX.ERP.Mag.BO;

namespace SELTENIX.ERP.Mag.Client.Lookups
{
    static class RodzajEwidencjiNipPeselLookupConfiguration
    {
        public static void MakePopupLinkConfiguration(AutoCompleteRepositoryItem lookupItem)
        {            
            lookupItem.CustomValidationFirst = true;
            Common.MakeSelectFromStringsWithIds(
                lookupItem,
                new List<IdWithName>
                {
                    new IdWithName
                    {
                        // Key 0 is paired with the NIP caption and key 1 with the PESEL caption.
                        Key = 0,
                        Value = lkEwidencjaNip.Localize()
                    },
                    new IdWithName
                    {
                        Key = 1,
                        Value = lkEwidencjaPesel.Localize()
                    }
                }, false);
            (lookupItem.ResultsViewOperator as GridResultsViewOperator).AdjustResultsHeight = true;
            lookupItem.ActLikePopupLink = true;

            // This runs last, so it removes every button present at this point, including any the
            // calls above may have added.
            lookupItem.Buttons.Clear();
        }

        /// <summary>
        /// Static field initializers run before these fields are first read, so Localize() in
        /// MakePopupLinkConfiguration sees them set. PL holds the Polish text for each key.
        /// </summary>
        public static LocalizationKey
           lkEwidencjaNip = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.Permanent, Group = "RodzajEwidencji", Key = "EwidencjaNip", PL = "Ewidencja NIP" },
           lkEwidencjaPesel = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.Permanent, Group = "RodzajEwidencji", Key = "EwidencjaPesel", PL = "Ewidencja PESEL" };

    }
}
