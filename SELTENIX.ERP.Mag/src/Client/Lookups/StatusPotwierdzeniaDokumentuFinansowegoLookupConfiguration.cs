/*
 * Defines localization keys for the three bank confirmation statuses of a financial document and
 * fills an autocomplete editor with them as id and name pairs.
 */
using System.Collections.Generic;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Controls.AutoComplete;

namespace SELTENIX.ERP.Mag.Client.Lookups
{
  internal static class StatusPotwierdzeniaDokumentuFinansowegoLookupConfiguration
  {

    /// <summary>
    /// Each key carries the Polish text in PL, within the same dictionary group, and is
    /// distinguished only by Key.
    /// </summary>
    public static LocalizationKey lkDoPotwierdzeniaPrzezBank = new LocalizationKey("SELTENIX.ERP.Mag")
    {
      PurposeEnum = LocalizationPurposeEnum.Slownik,
      Group = "StatusPotwierdzeniaDokumentuFinansowego",
      Key = "DoPotwierdzeniaPrzezBank",
      PL = "do potwierdzenia przez bank",
    };

    public static LocalizationKey lkPotwierdzonePrzezBank = new LocalizationKey("SELTENIX.ERP.Mag")
    {
      PurposeEnum = LocalizationPurposeEnum.Slownik,
      Group = "StatusPotwierdzeniaDokumentuFinansowego",
      Key = "PotwierdzonePrzezBank",
      PL = "potwierdzone przez bank",
    };

    public static LocalizationKey lkNiepotwierdzonePrzezBank = new LocalizationKey("SELTENIX.ERP.Mag")
    {
      PurposeEnum = LocalizationPurposeEnum.Slownik,
      Group = "StatusPotwierdzeniaDokumentuFinansowego",
      Key = "NiepotwierdzonePrzezBank",
      PL = "niepotwierdzone przez bank",
    };

    /// <summary>
    /// The ids are fixed at 1 (awaiting bank confirmation), 2 (confirmed) and 3 (unconfirmed).
    /// Stored values depend on this mapping, so reordering the list must keep the ids.
    /// </summary>
    public static void MakeStatusPotwierdzeniaDokumentuBankowego(AutoCompleteRepositoryItem item)
    {
      item.CustomValidationFirst = true;

      Common.MakeSelectFromStringsWithIds(
        item,
        new List<IdWithName>
        {
          new IdWithName { Key = 1, Value = lkDoPotwierdzeniaPrzezBank.Localize() },
          new IdWithName { Key = 2, Value = lkPotwierdzonePrzezBank.Localize() },
          new IdWithName { Key = 3, Value = lkNiepotwierdzonePrzezBank.Localize() },
        },
        true);

    }
  }
}
