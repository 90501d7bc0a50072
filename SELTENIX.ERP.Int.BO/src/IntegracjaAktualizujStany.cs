/*
 * Command object run through the CSLA data portal. DataPortal_Execute calls ServerExecute, which
 * runs PreInit and then hands the work to a shop-specific worker chosen by definicja.Typ, passing
 * this command to it through boCmd.
 */
using System;
using SELTENIX.Core.Interfaces;
using Csla;
using SELTENIX.ERP.Int.ShoperLib;
using Newtonsoft.Json;
using System.Data.Linq;
using Newtonsoft.Json.Linq;
using SELTENIX.ERP.Sta.BO;
using SELTENIX.ERP.Mag.BO;

namespace SELTENIX.ERP.Int.BO
{
    [Serializable]
    public class IntegracjaAktualizujStany : IntegracjaCommandBase
    {
        internal void ExecForShopType()
        {
            // Shoper and ClickShop share one worker; any other type, null included, throws a
            // localized not-implemented exception.
            switch (definicja.Typ)
            {
                case "Shoper":
                case "ClickShop":
                    new Custom.Shoper.ShoperAktualizujStany() { boCmd = this }.Execute();
                    break;
                case "Belbenia":
                    new Custom.Belbenia.BelbeniaAktualizujStany() { boCmd = this }.Execute();
                    break;
                default:
                    throw new Exception(Custom.Common.Commons.lkTaOperacjaNieZostalaJeszczeZaimplementowanaDlaSklepu.Localize());
            }      
        }
        /// <summary>
        /// Internal entry point that DataPortal_Execute also uses; PreInit runs before the
        /// dispatch.
        /// </summary>
        internal void ServerExecute()
        {
            PreInit();
            ExecForShopType();
        }
        [SmartAssembly.Attributes.DoNotObfuscate]
        protected override void DataPortal_Execute()
        {
            ServerExecute();
        }
        /// <summary>
        /// Returns at once; finished later receives the executed command or the error.
        /// </summary>
        public void BeginExecute(EventHandler<DataPortalResult<IntegracjaAktualizujStany>> finished)
        {
            DataPortal.BeginExecute<IntegracjaAktualizujStany>(this, finished);
        }
    }
}
