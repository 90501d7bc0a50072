/*
 * Command that imports an opening stock state from the configured shop; StanPoczatkowyItem is one
 * line of it, with product index, variant code and quantity. Shoper and ClickShop share one
 * implementation, and any other shop type fails with a localised not-implemented message.
 */
using System;
using Csla;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Int.BO.Custom.Common;

namespace SELTENIX.ERP.Int.BO
{
    [Serializable]
    public class StanPoczatkowyItem
    {
        public string IndeksTowaru;
        public string KodWariantu;
        public decimal Ilosc;
    }

    [Serializable]
    public class IntegracjaImportujStanPoczatkowy : IntegracjaCommandBase
    {
        public string NumerUtworzonegoDokumentu;
        public bool BrakPozycji;

        private void ExecForShopType()
        {
            switch (definicja.Typ)
            {
                case "Shoper":
                case "ClickShop":
                    new Custom.Shoper.ShoperImportujStanPoczatkowy() { boCmd = this }.Execute();
                    break;
                default:
                    throw new Exception(Commons.lkTaOperacjaNieZostalaJeszczeZaimplementowanaDlaSklepu.Localize());
            }
        }

        [SmartAssembly.Attributes.DoNotObfuscate]
        protected override void DataPortal_Execute()
        {
            // PreInit runs before the dispatch on definicja.Typ.
            PreInit();
            ExecForShopType();
        }

        /// <summary>
        /// Runs the command asynchronously through the CSLA data portal and reports the outcome to
        /// finished.
        /// </summary>
        public void BeginExecute(EventHandler<DataPortalResult<IntegracjaImportujStanPoczatkowy>> finished)
        {
            DataPortal.BeginExecute(this, finished);
        }
    }
}
