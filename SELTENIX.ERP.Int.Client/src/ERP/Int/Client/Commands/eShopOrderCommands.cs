/*
 * Adds a command to the browser of hanZamowienie orders that opens the selected order's page in
 * the shop's admin panel. AfterCommandsRegistered hooks CurrentChanged so the command's status
 * follows the selected row. When run, cmdPokazWSklepie reads the client order number and shop
 * definition id from the current row and loads the intDefinicja asynchronously, once per id.
 * ExecForDef then builds the address from the shop type and starts it.
 */
using System;

namespace SELTENIX.ERP.Int.Client.Commands
{
    using Core.Interfaces;
    using ERP.Int.BO;
    using ERP.Int.ShoperLib;
    using SELTENIX.Core.Client.Interfaces;
    using SELTENIX.Core.Client.Business;
    using SELTENIX.ERP.Mag.BO;
    using Core.Client.Business.Interfaces;
    using Core.Client.Business.Scopes;

    class eShopOrderCommands :  RegisteredCommandsProvider
    {
        /// <summary>
        /// Pairs a loaded shop definition with the ShopParamDefinitions filled from it, so
        /// parameters such as ShopUrl are parsed once per definition.
        /// </summary>
        class defInfo
        {
            public intDefinicja intDef;
            public ShopParamDefinitions paramDefs;
        }
        /// <summary>
        /// Cache of defInfo by IdDefinicjiSklepu, filled on first use; nothing in this class
        /// removes or refreshes entries, so a definition edited later is still served from the
        /// cache.
        /// </summary>
        ExtendedDictionary<int, defInfo> defParams = new Core.Interfaces.ExtendedDictionary<int, defInfo>();

        public override bool FitsScope(Scope scope)
        {
            return scope is BrowserScope && ((IBusinessScope)scope).ScopedType == typeof(ERP.Mag.BO.hanZamowienie);
        }


        public static LocalizationKey lkNieJestZamowieniemZInternetu = new LocalizationKey("SELTENIX.ERP.Int")
                                                    {
                                                        PurposeEnum = SELTENIX.Core.Interfaces.LocalizationPurposeEnum.Dialog,
                                                        Key = "NieJestZamowieniemZInternetu",
                                                        PL = "Nie jest zamówieniem z internetu"
                                                    };

        public override void AfterCommandsRegistered()
        {
            // Every row starts from Visible under the same status key, and the checks below may
            // then replace it.
            Scope.DataSet.CurrentChanged += delegate
            {
                var cmdObj = Scope.Commands[cmdPokazWSklepie];
                cmdObj.SetStatus(lkNieJestZamowieniemZInternetu.Key, SELTENIX.Core.Interfaces.GinaCommandStatus.Visible);
                var dsCurr = Scope.DataSet.Current;
                if (dsCurr != null)
                {
                    
                    // A row without the IdDefinicjiSklepu property leaves the command Disabled.
                    // With the property, the command is Hidden when either the definition id or
                    // SklepInternetowy is null.
                    if (dsCurr.HasProperty("IdDefinicjiSklepu"))
                    {
                        var val = dsCurr.GetPropertyValue("IdDefinicjiSklepu");
                        if (val == null) //nie zaimportowano zamówienia z żadnego sklepu
                        {
                            cmdObj.SetStatus(lkNieJestZamowieniemZInternetu.Key, SELTENIX.Core.Interfaces.GinaCommandStatus.Hidden);
                        }
                        else
                        {                            
                            var val2 = dsCurr.GetPropertyValue("SklepInternetowy");
                            if (val2 == null)
                                cmdObj.SetStatus(lkNieJestZamowieniemZInternetu.Key, SELTENIX.Core.Interfaces.GinaCommandStatus.Hidden);
                        }
                     
                    }
                    else
                    {
                        cmdObj.SetStatus(lkNieJestZamowieniemZInternetu.Key, SELTENIX.Core.Interfaces.GinaCommandStatus.Disabled);
                    }
                }
            };
        }

        [SELTENIX.Core.Interfaces.GinaCommand(RootKey = "SklepyInternetowe", IsDsCurrent = true)]
        public void cmdPokazWSklepie(CommandExecutionContext cec)
        {
            // The cast to int needs a non-null IdDefinicjiSklepu; for such rows the CurrentChanged
            // handler has hidden the command.
            var orderId = Scope.DataSet.Current.GetPropertyValue("NumerZamowieniaKlienta").ToString(); ;
            var idDefinicji = (int)Scope.DataSet.Current.GetPropertyValue("IdDefinicjiSklepu");

            defInfo defParamSet = defParams.GetOrDefault(idDefinicji);

            // Each path finishes cec once: through ExecForDef for a cached definition, with the
            // error result if loading fails, or through ExecForDef after caching.
            if (defParamSet != null)
            {
                ExecForDef(defParamSet, orderId,cec);
            }
            else intDefinicja.BeginGet(idDefinicji, delegate(object o, Csla.DataPortalResult<intDefinicja> e)
            {
                if (e.Error != null) { cec.Finished(e); return; }

                ShopParamDefinitions shopDef = new ShopParamDefinitions();
                shopDef.AssignParamValues(e.Object);
                defParamSet = new defInfo { intDef = e.Object, paramDefs = shopDef };
                // Stored before use so later runs for the same definition skip the server call.
                defParams[idDefinicji] = defParamSet;
                ExecForDef(defParamSet, orderId, cec);
            });

        }

        private void ExecForDef(defInfo definfo, string orderId, CommandExecutionContext cec)
        {
            string shopUrl = definfo.paramDefs.GetParameterValue("ShopUrl").ToString();
            if (!shopUrl.StartsWith("http")) shopUrl = "http://" + shopUrl;

            String fileName = null;
            // The page path depends on intDefinicja.Typ: Shoper and ClickShop share one path,
            // Belbenia uses another, and each ends with the client order number.
            switch (definfo.intDef.Typ)
            {
                case "Belbenia":
                    fileName = (shopUrl + "/backend.php/order/edit/id/" + orderId);
                   
                    break;
                case "Shoper":
                    fileName = (shopUrl + "/admin/orders/view/id/" + orderId);
                    break;
                case "ClickShop":
                    fileName = (shopUrl + "/admin/orders/view/id/" + orderId);
                    break;
            }

            // The URL is opened with the system's default handler, usually the browser. For a shop
            // type not listed above, fileName stays null and nothing is opened.
            if (fileName != null)
                System.Diagnostics.Process.Start(fileName);
            cec.Finished();
        }

    }
}
