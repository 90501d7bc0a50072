/*
 * On a product browser, this lets the user pick commercial or warehouse documents and then checks
 * the products they contain. The provider registered for the document type supplies the type to
 * list, the column to collect and the mapping to product uids. A modal multi-select scope collects
 * ids from that column into a shared list after Select. After Close, a non-empty list freezes the
 * UI and is turned into uids, which the browser's data set checks when it implements
 * ICheckProvider. The UI is unfrozen in that check's callback.
 */
using System;
using System.Collections.Generic;
using SELTENIX.Core.Client;
using SELTENIX.Core.Client.Business.DataSets;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.UiTargets;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.WinForms;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Sys.BO;
using SELTENIX.Core.Client.Business.Interfaces;

namespace SELTENIX.ERP.Mag.Client.Commands
{
    class ZaznaczTowaryWgDokumentowCommands : RegisteredCommandsProvider
    {
        public static LocalizationKey lkTrwaZaznaczanie = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.UserCommunique, Key = "TrwaZaznaczanie", PL = "Trwa zaznaczanie ..." };
        public static LocalizationKey lkBrakZaznaczonychRekordowDoZmiany = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.Info, Key = "BrakZaznaczonychRekordowDoZmiany", PL = "Brak zaznaczonych dokumentów" };

        public override bool FitsScope(Scope scope)
        {
            return scope is BrowserScope && ((IBusinessScope)scope).ScopedType == typeof(towTowar);
        }

        [CommandLocalization(DisplayName = "Zaznacz wg dokumentów handlowych", LanguageSymbol = "Pl")]
        [GinaCommand(RootKey = "Checking")]
        public void cmdZaznaczWgDokumentowHandlowych(CommandExecutionContext cec)
        {
            ZaznaczTowaryWgDokumentow(cec, typeof(hanDokumentHandlowy));
        }

        [CommandLocalization(DisplayName = "Zaznacz wg dokumentów magazynowych", LanguageSymbol = "Pl")]
        [GinaCommand(RootKey = "Checking")]
        public void cmdZaznaczWgDokumentowMagazynowych(CommandExecutionContext cec)
        {
            ZaznaczTowaryWgDokumentow(cec, typeof(magDokumentMagazynowy));
        }

        public void ZaznaczTowaryWgDokumentow(CommandExecutionContext cec, Type browserType)
        {
            var provider = AutoCheckerRegistry.Registry[browserType];
            // Shared by both handlers: Select appends to it and Close reads it. Ids from repeated
            // Select runs accumulate, duplicates included.
            var checkedIds = new List<object>();

            var selectScope = new SelectScope(Scope);
            selectScope.ScopedType = provider.OperatedType;
            selectScope.SelectMode = SelectModeEnum.Multiple;
            selectScope.UiTarget = ModalTarget.Main;
            selectScope.AddCommandHandler(ExecutionStage.After, "Select", (o, e) =>
            {
                // Only objects in focus, meaning the user's selection, are collected, and only the
                // provider's ColumnNameToSelect value is taken from each.
                foreach (var oi in selectScope.DataSet.ObjectsInFocus.Objects)
                {
                    var pa = oi.GetPropertyValueAccessor();
                    var id = pa[provider.ColumnNameToSelect];
                    checkedIds.Add(id);
                }
            });
            selectScope.AddCommandHandler(ExecutionStage.After, "Close", (o, e) =>
            {
                // Closing with nothing selected ends here, so the UI is never frozen.
                if (checkedIds.Count == 0) return;
                // The freeze is queued through Sync with zero delay instead of being called
                // directly from this handler.
                Sync.SynchronizeDelayed(0, new Action(() =>
                {
                    Cops.Ui.Freeze(lkTrwaZaznaczanie);
                }));
                // The uids arrive asynchronously in es.Key.
                provider.GetUidsToCheck(checkedIds, (os, es) =>
                    {
                        // If the browser's data set does not implement ICheckProvider, no products
                        // are checked.
                        if (CheckProvider != null) 
                            CheckProvider.BeginCheckUids(es.Key, (ov, ev) => Sync.SynchronizeDelayed(0, () => Cops.Ui.UnFreeze()));
                    });
            });
            // The command completes when the select scope's run ends, which can be before the
            // checking has finished.
            selectScope.BeginRun(cec.FinishedAsyncHandler);
        }

        public ICheckProvider CheckProvider
        {
            // This is null when the data set is not an ICheckProvider.
            get { return this.Scope.DataSet as ICheckProvider; }
        }
    }
}
