/*
 * Sets up an autocomplete editor so that it behaves as a popup link offering four payment types.
 * Each type has a fixed numeric id and a localized name.
 */
namespace SELTENIX.ERP.Mag.Client.Lookups
{
  using DevExpress.XtraEditors.Repository;
  using SELTENIX.Core.Controls.AutoComplete;
  using SELTENIX.Core.Interfaces;
  using SELTENIX.ERP.Mag.BO;
  using System.Collections.Generic;

  internal static class finKasaTypPlatnosciLookupConfiguration
  {
    /// <summary>
    /// Localization keys for the four payment type names, each with a Polish default text equal to
    /// its key.
    /// </summary>
    public static LocalizationKey lkKarta = new LocalizationKey("SELTENIX.ERP.Mag")
    {
      PurposeEnum = LocalizationPurposeEnum.BizDefinedNames,
      Key = "Karta",
      PL = "Karta"
    };
    public static LocalizationKey lkPobranie = new LocalizationKey("SELTENIX.ERP.Mag")
    {
      PurposeEnum = LocalizationPurposeEnum.BizDefinedNames,
      Key = "Pobranie",
      PL = "Pobranie"
    };
    public static LocalizationKey lkInna = new LocalizationKey("SELTENIX.ERP.Mag")
    {
      PurposeEnum = LocalizationPurposeEnum.BizDefinedNames,
      Key = "Inna",
      PL = "Inna"
    };
    public static LocalizationKey lkElektroniczna = new LocalizationKey("SELTENIX.ERP.Mag")
    {
      PurposeEnum = LocalizationPurposeEnum.BizDefinedNames,
      Key = "Elektroniczna",
      PL = "Elektroniczna"
    };
    public static void MakePopupLinkConfiguration(AutoCompleteRepositoryItem lookupItem)
    {
      lookupItem.CustomValidationFirst = true;

      // Entries are listed in the order 1, 2, 4, 3, so id 4 (Elektroniczna) is shown before id 3
      // (Inna); the display order is not numeric.
      Common.MakeSelectFromStringsWithIds(lookupItem, new List<IdWithName>() { 
                                                                                    new IdWithName(){ Key = 1,                                   Value = lkKarta.Localize()},
                                                                                    new IdWithName(){ Key = 2,                                   Value = lkPobranie.Localize()},
                                                                                    new IdWithName(){ Key = 4,                                   Value = lkElektroniczna .Localize()},
                                                                                    new IdWithName(){ Key = 3,                                   Value = lkInna.Localize()}
                                                                                  },
                                                                                  false);

      (lookupItem.ResultsViewOperator as GridResultsViewOperator).AdjustResultsHeight = true;
      

      // After the editor is switched to popup-link behaviour, its editor buttons are removed.
      lookupItem.ActLikePopupLink = true;
      lookupItem.Buttons.Clear();
    }
  }
}
