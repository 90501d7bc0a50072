/*
 * Holds the localized message key that the Nazwa length rule in the companion partial class
 * reports when the 200-character limit is exceeded.
 */
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Int.BO.DAL;
using Csla;
using System.Data.SqlClient;
using Csla.Data;
using SELTENIX.ERP.CslaExtensions;
using SELTENIX.ERP.Int.Interfaces;
using System.Transactions;
using SmartAssembly.Attributes;
using SELTENIX.Core.Interfaces.Schema;
using SELTENIX.ERP.Int.BO.Schemas;

namespace SELTENIX.ERP.Int.BO
{
    /// <summary>
    /// Encja [intPozycjaDefinicji]
    /// <para></para>
    /// Business Obiect
    /// </summary>
    public partial class intPozycjaDefinicji : BOBase<intPozycjaDefinicji>
    {
        #region LocalizationKey
        /// <summary>
        /// Created once per type; its Localize() text goes to the max-length rule in
        /// AddBusinessRules, so the 200 stated here must match that rule's limit.
        /// </summary>
        public static SELTENIX.Core.Interfaces.LocalizationKey lkNazwaStringMaxLengthRuleKey = new SELTENIX.Core.Interfaces.LocalizationKey("SELTENIX.ERP.Int") { PurposeEnum = SELTENIX.Core.Interfaces.LocalizationPurposeEnum.DataAnnotation, Key = "intPozycjaDefinicji.Nazwa.NieMozePrzekraczac200Znakow", PL = "Długość pola Nazwa nie może przekraczać 200 znaków" };
        #endregion
    }
}
