/*
 * Sets up an autocomplete lookup with two fixed options, keyed by the integer values of
 * SposobPobieraniaCeneZakupuKorektaPrzedDostawaEnum: take the last purchase price, or set a zero
 * price. After the options are filled in, the results grid sizes itself to fit them. The editor
 * then behaves like a popup link with no buttons.
 */
using System.Collections.Generic;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Controls.AutoComplete;
using SELTENIX.ERP.Mag.BO;
using DevExpress.XtraEditors.Repository;

namespace SELTENIX.ERP.Mag.Client.Lookups
{
    static class SposobPobieraniaCeneZakupuLookupConfiguration
    {
        public static void MakeStandardConfiguration(AutoCompleteRepositoryItem lookupItem)
        {
            lookupItem.CustomValidationFirst = true;
            // The item's ResultsViewOperator must be a GridResultsViewOperator, because the
            // as-cast that follows is dereferenced directly and would throw if it yielded null.
            Common.MakeSelectFromStringsWithIds(lookupItem, new List<IdWithName>()
            {
                new IdWithName() { Key = (int)magDokumentMagazynowy.SposobPobieraniaCeneZakupuKorektaPrzedDostawaEnum.PobierzOstatniaCeneZakupu, Value = lkPobierzOstatniaCeneZakupuDlaNadwyzki.Localize()},
                new IdWithName() { Key = (int)magDokumentMagazynowy.SposobPobieraniaCeneZakupuKorektaPrzedDostawaEnum.WstawZerowaCene, Value = lkWstawZerowaCeneZakupuDlaNadwyzki.Localize()},
            },false);
            (lookupItem.ResultsViewOperator as GridResultsViewOperator).AdjustResultsHeight = true;
            lookupItem.ActLikePopupLink = true;
            // Removes every button from the editor, which leaves only the link-style popup for
            // choosing a value.
            lookupItem.Buttons.Clear();
        }

        #region LocalizationKeys
        /// <summary>
        /// Unlike the exchange-rate keys, these keys set no Group; each one is identified by its
        /// Key alone within the "SELTENIX.ERP.Mag" scope.
        /// </summary>
        public static LocalizationKey lkPobierzOstatniaCeneZakupuDlaNadwyzki = new LocalizationKey("SELTENIX.ERP.Mag")
        {
            PurposeEnum = LocalizationPurposeEnum.ClientApp,
            Key = "PobierzOstatniaCeneZakupuDlaNadwyzki",
            PL = "pobierz ostatnią cenę zakupu"
        };
        public static LocalizationKey lkWstawZerowaCeneZakupuDlaNadwyzki = new LocalizationKey("SELTENIX.ERP.Mag")
        {
            PurposeEnum = LocalizationPurposeEnum.ClientApp,
            Key = "WstawZerowaCeneZakupuDlaNadwyzki",
            PL = "ręcznie wprowadzanie"
        };
        #endregion
    }
    
}
