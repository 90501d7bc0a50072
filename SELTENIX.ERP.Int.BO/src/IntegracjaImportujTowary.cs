/*
 * Command object run through the CSLA data portal: DataPortal_Execute runs PreInit, then
 * dispatches on definicja.Typ to a shop-specific worker that gets this command through boCmd.
 * Shoper and ClickShop share one worker and Belbenia has its own. Every other type throws a
 * localized not-implemented exception.
 */
using System;
using SELTENIX.Core.Interfaces;
using Csla;
using Newtonsoft.Json;
using System.Data.Linq;
using Newtonsoft.Json.Linq;
using SELTENIX.ERP.Int.ShoperLib;
namespace SELTENIX.ERP.Int.BO
{
    [Serializable]
    public class IntegracjaImportujTowary : IntegracjaCommandBase
    {
        /// <summary>
        /// Message pattern that takes two values: the first is shown after the word indeksie, the
        /// second in parentheses; PL holds the Polish text.
        /// </summary>
        public static readonly LocalizationPattern2 lkNieMoznaDodacTowaruZeSklepuInternetowego = new LocalizationPattern2("SELTENIX.ERP.Int")
        {
            PurposeEnum = LocalizationPurposeEnum.Message,
            Pattern = "lkNieMoznaDodacTowaruZeSklepuInternetowego{0}{1}",
            PL = "Nie można dodać towaru ze sklepu internetowego. Dotyczy towaru o indeksie {0} - ({1})",
        };
        private void ExecForShopType()
        {
            // A null or unknown Typ falls to default and throws before any worker is created.
            switch (definicja.Typ)
            {
                case "Shoper":
                case "ClickShop":
                    new Custom.Shoper.ShoperImportTowarow() { boCmd = this }.Execute();
                    break;
                case "Belbenia":
                    new Custom.Belbenia.BelbeniaImportTowarow() { boCmd = this }.Execute();
                    break;
                default:
                    throw new Exception(Custom.Common.Commons.lkTaOperacjaNieZostalaJeszczeZaimplementowanaDlaSklepu.Localize());

            }
        }
        [SmartAssembly.Attributes.DoNotObfuscate]
        protected override void DataPortal_Execute()
        {
            PreInit();
            ExecForShopType();
        }
        /// <summary>
        /// Returns at once; finished later receives the executed command or the error.
        /// </summary>
        public void BeginExecute(EventHandler<DataPortalResult<IntegracjaImportujTowary>> finished)
        {
            DataPortal.BeginExecute<IntegracjaImportujTowary>(this, finished);
        }
    }
}
