/*
 * Configures a lookup offering two choices, id 0 for gross and id 1 for net, taken from the
 * localization keys below. The popup-link variant uses the long captions and drops the editor
 * buttons; the standard variant uses the short captions and keeps its buttons.
 */
using System.Collections.Generic;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using SELTENIX.Core.Controls;
using SELTENIX.Core.Controls.AutoComplete;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.Client.Lookups
{
    static class SposobLiczeniaCenLookupConfiguration
    {
        /// <summary>
        /// Long captions used by MakePopupLinkConfiguration; the short lkOdNetto and lkOdBrutto
        /// pair serves MakeStandardConfiguration.
        /// </summary>
        public static LocalizationKey lkDokumentLiczonyWedlugCenBrutto = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.Prompt, Group = "SposobLiczeniaCen", Key = "DokumentLiczonyWedlugCenBrutto", PL = "Dokument liczony wg cen brutto" };
        public static LocalizationKey lkDokumentLiczonyWedlugCenNetto = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.Prompt, Group = "SposobLiczeniaCen", Key = "DokumentLiczonyWedlugCenNetto", PL = "Dokument liczony wg cen netto" };

        public static LocalizationKey lkOdNetto = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.Prompt, Group = "SposobLiczeniaCen", Key = "OdNetto", PL = "od netto" };
        public static LocalizationKey lkOdBrutto = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.Prompt, Group = "SposobLiczeniaCen", Key = "odBrutto", PL = "od brutto" };


        public static void MakePopupLinkConfiguration(AutoCompleteRepositoryItem lookupItem)
        {
            lookupItem.CustomValidationFirst = true;

            // Captions are localized when this method runs, so the list keeps that language until
            // it is configured again. The following as-cast needs a GridResultsViewOperator; any
            // other operator yields null and setting AdjustResultsHeight throws.
            Common.MakeSelectFromStringsWithIds(lookupItem, new List<SELTENIX.Core.Interfaces.IdWithName> { new SELTENIX.Core.Interfaces.IdWithName { Key = 0, Value = lkDokumentLiczonyWedlugCenBrutto.Localize() }, new SELTENIX.Core.Interfaces.IdWithName { Key = 1, Value = lkDokumentLiczonyWedlugCenNetto.Localize() } }, false);
            (lookupItem.ResultsViewOperator as SELTENIX.Core.Controls.AutoComplete.GridResultsViewOperator).AdjustResultsHeight = true;
            // Rendered as a popup link, and Buttons.Clear removes every editor button.
            lookupItem.ActLikePopupLink = true;
            lookupItem.Buttons.Clear();
        }

        public static void MakeStandardConfiguration(AutoCompleteRepositoryItem lookupItem)
        {
            lookupItem.CustomValidationFirst = true;


            // Same ids as the popup-link variant, 0 for gross and 1 for net, so both editors store
            // the same values and differ only in their captions.
            Common.MakeSelectFromStringsWithIds(lookupItem, new List<SELTENIX.Core.Interfaces.IdWithName> { new SELTENIX.Core.Interfaces.IdWithName { Key = 0, Value = lkOdBrutto.Localize() }, new SELTENIX.Core.Interfaces.IdWithName { Key = 1, Value = lkOdNetto.Localize() } }, false);
            (lookupItem.ResultsViewOperator as SELTENIX.Core.Controls.AutoComplete.GridResultsViewOperator).AdjustResultsHeight = true;
        }
    }
}
