/*
 * Localized validation messages for intDefinicja. Each LocalizationKey or LocalizationPattern
 * pairs a module, a lookup key and a purpose with its Polish text, and rules call Localize() to
 * get the message. The length keys feed AddBusinessRules, the required-name key feeds
 * NazwaWymagana, and the two Checker entries feed the asynchronous name uniqueness check.
 */
using System.ComponentModel.DataAnnotations;
using System.Linq.Expressions;
using System.Data.Linq;
using Csla.Validation;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Interfaces.Schema;

namespace SELTENIX.ERP.Int.BO
{
    public partial class intDefinicja
    {
        #region Business Rules
        /// <summary>
        /// Its text states the 100-character limit given to MaxLengthRuleArgs for Nazwa, so the two
        /// change together.
        /// </summary>
        public static LocalizationKey lkNazwaStringMaxLengthRuleKey = new LocalizationKey("SELTENIX.ERP.Int")
        {
            PurposeEnum = LocalizationPurposeEnum.Validation,
            Key = "intDefinicja.Nazwa.NieMozePrzekraczac100Znakow",
            PL = "Długość pola Nazwa nie może przekraczać 100 znaków"
        };
        /// <summary>
        /// Its text states the 50-character limit given for Typ in AddBusinessRules.
        /// </summary>
        public static LocalizationKey lkTypStringMaxLengthRuleKey = new LocalizationKey("SELTENIX.ERP.Int")
        {
            PurposeEnum = LocalizationPurposeEnum.Validation,
            Key = "intDefinicja.Typ.NieMozePrzekraczac50Znakow",
            PL = "Długość pola Typ nie może przekraczać 50 znaków"
        };


        /// <summary>
        /// Message returned by NazwaWymagana when Nazwa is null or empty.
        /// </summary>
        public static LocalizationKey lkintDefinicjaaNazwaJestWymagane = new LocalizationKey("SELTENIX.ERP.Int")
        {
            PurposeEnum = LocalizationPurposeEnum.Validation,
            Key = "intDefinicja.Nazwa.JestWymagane",
            PL = "Nazwa jest wymagana"
        };

        #region Checker

        /// <summary>
        /// Pattern with one placeholder; CzyNazwaUnikalnaCheck fills {0} with the error text when
        /// the uniqueness query fails.
        /// </summary>
        public static LocalizationPattern lpBladPrzySprawdzaniuUnikalnosciNazwy = new LocalizationPattern("SELTENIX.ERP.Int")
        {
            PurposeEnum = LocalizationPurposeEnum.Validation,
            Pattern = "BladPrzySprawdzaniuUnikalnosciNazwy.TrescBledu:{0}",
            PL = "Błąd przy sprawdzaniu unikalności nazwy. Treść błędu: '{0}'"
        };

        /// <summary>
        /// Shown when the uniqueness query finds another definition with the same name.
        /// </summary>
        public static LocalizationKey lkDefinicjaOTakiejNazwieJuzIstnieje = new LocalizationKey("SELTENIX.ERP.Mag")
        {
            PurposeEnum = LocalizationPurposeEnum.Validation,
            Key = "lkDefinicjaOTakiejNazwieJuzIstnieje",
            PL = "Definicja o takiej nazwie już istnieje"
        };
        #endregion
        #endregion

    }
}
