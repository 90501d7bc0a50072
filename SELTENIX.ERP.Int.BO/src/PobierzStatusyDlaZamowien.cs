/*
 * Reads the order statuses available in the connected shop through a CSLA command. On execution it
 * runs PreInit and then hands itself to the handler for the shop type given in definicja.Typ.
 */
using System;
using System.Collections.Generic;
using SELTENIX.Core.Interfaces;
using SmartAssembly.Attributes;
using SELTENIX.ERP.Int.BO.Custom.Common;
using Csla;

namespace SELTENIX.ERP.Int.BO
{
    [Serializable()]
    public class StatusZeSklepu
    {
        public string Klucz;
        public string Nazwa;
        public string Kod;
    }
    [Serializable()]
    public class IntegracjaPobierzStatusyDlaZamowien : IntegracjaCommandBase
    {
        public List<SymbolWithName> StatusyWSklepie = new List<SymbolWithName>();

        void ExecForShopType()
        {
            // Shoper and ClickShop share one handler; any other type throws a localized
            // not-implemented message.
            switch (definicja.Typ)
            {
                case "Shoper":
                case "ClickShop":
                    new Custom.Shoper.ShoperPobierzStatusyDlaZamowien { boCmd = this }.Execute();
                    break;
                case "Belbenia":
                    new Custom.Belbenia.BelbeniaPobierzStatusyDlaZamowien { boCmd = this }.Execute();
                    break;
                default:
                    throw new Exception(Commons.lkTaOperacjaNieZostalaJeszczeZaimplementowanaDlaSklepu.Localize());
            }
        }

        [DoNotObfuscate]
        protected override void DataPortal_Execute()
        {
            // PreInit always runs before the dispatch.
            PreInit();
            ExecForShopType();
        }

        /// <summary>
        /// Runs the command asynchronously through the CSLA data portal and passes the result to
        /// finished.
        /// </summary>
        public void BeginExecute(EventHandler<Csla.DataPortalResult<IntegracjaPobierzStatusyDlaZamowien>> finished)
        {
            Csla.DataPortal.BeginExecute<IntegracjaPobierzStatusyDlaZamowien>(this, finished);
        }
    }
}
