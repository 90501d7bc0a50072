/*
 * A serializable CSLA command that updates order statuses in the online shop. DataPortal_Execute
 * calls PreInit and then hands the command to the handler that matches definicja.Typ. BeginExecute
 * runs the same command asynchronously through the data portal.
 */
using System;
using Csla;

namespace SELTENIX.ERP.Int.BO
{
    [Serializable]
    public class IntegracjaAktualizujStatusyZamowien : IntegracjaCommandBase
    {

        private  void ExecForShopType()
        {
            // Two type strings share one handler. Any type not listed skips both returns and
            // reaches the localized exception below.
            switch (definicja.Typ)
            {
                case "Shoper":
                case "ClickShop":
                    new SELTENIX.ERP.Int.BO.Custom.Shoper.ShoperAktualizujStatusyZamowien() { boCmd = this }.Execute();
                    return;
                case "Belbenia":
                    new SELTENIX.ERP.Int.BO.Custom.Belbenia.BelbeniaAktualizujStatusyZamowien() { boCmd = this }.Execute();
                    return;
            }
            throw new Exception(SELTENIX.ERP.Int.BO.Custom.Common.Commons.lkTaOperacjaNieZostalaJeszczeZaimplementowanaDlaSklepu.Localize());
        }


        [SmartAssembly.Attributes.DoNotObfuscate]
        protected override void DataPortal_Execute()
        {
            // PreInit runs before the dispatch, so the chosen handler receives a command that has
            // already been initialised.
            PreInit();
            ExecForShopType();
        }

        public void BeginExecute(EventHandler<DataPortalResult<IntegracjaAktualizujStatusyZamowien>> finished)
        {
            DataPortal.BeginExecute<IntegracjaAktualizujStatusyZamowien>(this, finished);
        }
    }
}
