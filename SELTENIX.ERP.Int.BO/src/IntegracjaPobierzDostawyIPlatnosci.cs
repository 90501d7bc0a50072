/*
 * Command object run through the CSLA data portal: DataPortal_Execute runs PreInit, then hands the
 * work to the Shoper worker, which gets this command through boCmd. Dostawa and Platnosc are plain
 * serializable holders of an Id, a Name and, for Platnosc, a Code. Each Dostawa carries its own
 * list of Platnosc.
 */
using System;
using System.Collections.Generic;
using Csla;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Int.ShoperLib;
using Newtonsoft.Json;

namespace SELTENIX.ERP.Int.BO
{
    /// <summary>
    /// Public fields only; [Serializable] lets instances travel inside the command across the data
    /// portal.
    /// </summary>
    [Serializable]
    public class Dostawa
    {
        public string Id;
        public string Name;
        public List<Platnosc> platnosci = new List<Platnosc>();
    }
    [Serializable]
    public class Platnosc
    {
        public string Id;
        public string Name;
        public string Code;
    }
    [Serializable]
    public class IntegracjaPobierzDostawyIPlatnosci : IntegracjaCommandBase
    {
        /// <summary>
        /// Both lists start empty on each new command and, as public serializable fields, are
        /// carried with the command through the portal.
        /// </summary>
        public List<Dostawa> dostawy = new List<Dostawa>();
        public List<Platnosc> platnosci = new List<Platnosc>();
        private void ExecForShopType()
        {
            // Only Shoper and ClickShop are handled here; every other type, Belbenia included,
            // throws a localized not-implemented exception.
            switch (definicja.Typ)
            {
                case "Shoper":
                case "ClickShop":
                    new Custom.Shoper.ShoperPobierzDostawyIPlatnosci() { boCmd = this }.Execute();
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
        public void BeginExecute(EventHandler<DataPortalResult<IntegracjaPobierzDostawyIPlatnosci>> finished)
        {
            DataPortal.BeginExecute<IntegracjaPobierzDostawyIPlatnosci>(this, finished);
        }
    }
}
