/*
 * Turns an autocomplete editor into a fixed two-item picker: key 0 holds the localized text for
 * confirming receipt of goods in the target warehouse, key 1 the text for deferring it. The texts
 * are localized once, when this method runs.
 */
using DevExpress.XtraEditors.Repository;
using SELTENIX.Core.Controls.AutoComplete;
using SELTENIX.Core.Interfaces;
using System.Collections.Generic;

namespace SELTENIX.ERP.Mag.Client.Lookups
{
    static class PrzychodOdlozonyLookupConfiguration
    {
        public static LocalizationKey lkPotwierdzPrzyjecie = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.Value, Key = "magDokumentMagazynowy.PotwierdzPrzyjecie", PL = "Potwierdź przyjęcie towaru w magazynie docelowym" };
        public static LocalizationKey lkOdlozPrzyjecie = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.Value, Key = "magDokumentMagazynowy.OdlozPrzyjecie", PL = "Odłóż przyjęcie towaru w magazynie docelowym" };
        public static void MakeStandardConfiguration(AutoCompleteRepositoryItem lookupItem)
        {
            lookupItem.CustomValidationFirst = true;
            // The Key values 0 and 1 are the ids the editor works with. The display texts come
            // from the two localization keys above.
            Common.MakeSelectFromStringsWithIds(lookupItem, 
                new List<IdWithName>
                {   new IdWithName {Key=0,Value=lkPotwierdzPrzyjecie.Localize()}
                    ,new IdWithName {Key = 1, Value = lkOdlozPrzyjecie .Localize() }
                }
                , false);
            (lookupItem.ResultsViewOperator as GridResultsViewOperator).AdjustResultsHeight = true;
            lookupItem.ActLikePopupLink = true;
            // Buttons are cleared last, so any buttons added by the configuration calls above are
            // removed as well.
            lookupItem.Buttons.Clear();
        }
    }
}
