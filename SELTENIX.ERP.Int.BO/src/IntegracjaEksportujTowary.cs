/*
 * Runs an export as a CSLA command by handing the work to an exporter class chosen from
 * definicja.Typ. DataPortal_Execute calls PreInit before the dispatch reads definicja.Typ, and
 * each exporter gets this command as boCmd so it can read the command's state.
 */
using SELTENIX.ERP.Int.BO.Custom.Common;
using SELTENIX.ERP.Int.BO.Custom.Shoper;
using SELTENIX.ERP.Int.BO.Custom.Belbenia;
using SELTENIX.ERP.Sys.BO;
using System;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Int.BO.DAL;
using Csla;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using System.Transactions;
using SELTENIX.ERP.Int.Interfaces;
using SmartAssembly.Attributes;
using SELTENIX.ERP.CslaExtensions;

namespace SELTENIX.ERP.Int.BO
{
    [Serializable]
    public class IntegracjaEksportujTowary : IntegracjaCommandBase
    {
        private void ExecForShopType()
        {
            // Shoper and ClickShop share one exporter. Any other type throws with a localized
            // message, so nothing is exported.
            switch (definicja.Typ)
            {
                case "Shoper":
                case "ClickShop":
                    {
                        new Custom.Shoper.ShoperEksportTowarow() { boCmd = this }.Execute();
                        break;
                    }
                case "Belbenia":
                    {
                        new Custom.Belbenia.BelbeniaEksportTowarow() { boCmd = this }.Execute();
                        break;
                    }
                default:
                    throw new Exception(Commons.lkTaOperacjaNieZostalaJeszczeZaimplementowanaDlaSklepu.Localize());                    
            }
        }
        public void Execute()
        {
        }

        [DoNotObfuscate]
        protected override void DataPortal_Execute()
        {
            PreInit();            
            ExecForShopType();
        }

        public void BeginExecute(EventHandler<DataPortalResult<IntegracjaEksportujTowary>> finished)
        {
            // Runs DataPortal_Execute asynchronously through the data portal, and finished
            // receives the command or the error.
            DataPortal.BeginExecute<IntegracjaEksportujTowary>(this, finished);
        }
    }
}
