/*
 * Runs an order import as a CSLA command. The data portal calls DataPortal_Execute, which calls
 * PreInit and then passes this command as boCmd to the importer chosen by the shop type in
 * definicja.Typ.
 */
using System;
using System.Data.SqlClient;

using Csla;

using SELTENIX.ERP.Int.BO.Custom.Common;
using smartass = SmartAssembly.Attributes;

namespace SELTENIX.ERP.Int.BO
{
    [Serializable]
    public class IntegracjaImportujZamowienia : IntegracjaCommandBase
    {
        void ExecForShopType()
        {
            // Shoper and ClickShop share one importer; any other type throws a localized
            // not-implemented error.
            switch (definicja.Typ)
            {
                case "Shoper":
                case "ClickShop":
                    new Int.BO.Custom.Shoper.ShoperImportZamowien { boCmd = this }.Execute();
                    break;
                case "Belbenia":
                    new Int.BO.Custom.Belbenia.BelbeniaImportZamowien { boCmd = this }.Execute();
                    break;
                default:
                    throw new Exception(Commons.lkTaOperacjaNieZostalaJeszczeZaimplementowanaDlaSklepu.Localize());
            }
        }

        [smartass::DoNotObfuscate]
        protected override void DataPortal_Execute()
        {
            PreInit();
            ExecForShopType();
        }

        /// <summary>
        /// The data portal executes this command asynchronously and reports the result, or an
        /// error, through finished.
        /// </summary>
        public void BeginExecute(EventHandler<DataPortalResult<IntegracjaImportujZamowienia>> finished)
        {
            DataPortal.BeginExecute(this, finished);
        }
    }
}
