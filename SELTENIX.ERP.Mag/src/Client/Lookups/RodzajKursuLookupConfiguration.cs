/*
 * Sets up an autocomplete lookup for choosing an exchange-rate kind from a fixed list of three
 * options. Each option pairs an integer key with a localized label, so the selected value is the
 * enum's integer value. The labels come from static LocalizationKey fields in the group
 * "RodzajKursu", which carry Polish default text.
 */
using System.Collections.Generic;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Controls.AutoComplete;
using SELTENIX.ERP.Mag.BO;
using DevExpress.XtraEditors.Repository;

using magKursWalut = SELTENIX.ERP.Mag.BO.finKursWalut;

namespace SELTENIX.ERP.Mag.Client.Lookups
{
    static class RodzajKursuLookupConfiguration
    {
        public static void MakeStandardConfiguration(AutoCompleteRepositoryItem lookupItem)
        {
            lookupItem.CustomValidationFirst = true;
            // Each key is the RodzajKursuWalutEnum member cast to int. The options appear in this
            // order: monthly average, purchase, sale.
            Common.MakeSelectFromStringsWithIds(lookupItem, new List<IdWithName>()
            {
              new IdWithName() {Key = (int)magKursWalut.RodzajKursuWalutEnum.SrednioMiesieczny, Value = lkSredni.Localize()},  
              new IdWithName() {Key = (int)magKursWalut.RodzajKursuWalutEnum.Zakupu, Value = lkZakupu.Localize()},
              new IdWithName() {Key = (int)magKursWalut.RodzajKursuWalutEnum.Sprzedazy, Value = lkSprzedazy.Localize()},
            }, true);
        }

        #region LokalizationKeys
        /// <summary>
        /// The static field initializers run during type initialization, so these keys exist before
        /// MakeStandardConfiguration reads them. Each key is identified by its group and key name,
        /// and PL holds the default Polish text.
        /// </summary>
        public static LocalizationKey lkZakupu = new LocalizationKey("SELTENIX.ERP.Mag")
        {
            PurposeEnum = LocalizationPurposeEnum.ClientApp,
            Group = "RodzajKursu",
            Key = "Zakupu",
            PL = "Zakupu"
        };
        public static LocalizationKey lkSprzedazy = new LocalizationKey("SELTENIX.ERP.Mag")
        {
            PurposeEnum = LocalizationPurposeEnum.ClientApp,
            Group = "RodzajKursu",
            Key = "Sprzedazy",
            PL = "Sprzedaży"
        };
        public static LocalizationKey lkSredni = new LocalizationKey("SELTENIX.ERP.Mag")
        {
            PurposeEnum = LocalizationPurposeEnum.ClientApp,
            Group = "RodzajKursu",
            Key = "Sredni",
            PL = "Średni"
        };
        #endregion
    }

}
