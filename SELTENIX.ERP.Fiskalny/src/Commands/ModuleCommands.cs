/*
 * Opens the fiscal printer configuration for editing in a modal update scope and reloads the
 * fiscal service's configuration when that editor closes. The command can run offline, needs the
 * Update permission on the configuration type, and is offered only in the main scope.
 */
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.UiTargets;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Fiskalny.Client;

namespace SELTENIX.ERP.Fiskalny.Commands
{
    class ModuleCommands : RegisteredCommandsProvider
    {
        #region EdycjaKonfiguracjiDrukarkiFiskalnej
        [GinaCommand(IsOffline = true)]
        [PermissionsCustom(typeof(FiscalPrinterConfiguration), "Update")]
        public void cmdPokazKonfiguracjeDrukarkiFiskalnej(CommandExecutionContext cec)
        {
            FiscalPrinterConfiguration configuration = (FiscalPrinterConfiguration)Cops.Configurations["Handel.KonfiguracjaDrukarkiFiskalnej"];
            configuration.MarkClean();
            UpdateScope scope = new UpdateScope(Scope)
            {
                ScopedType = typeof(FiscalPrinterConfiguration),
                DefaultUiTarget = ModalTarget.Main,
                ObjectToEdit = configuration
            };

            // Reloading on close makes the fiscal service read the configuration again once
            // editing ends.
            scope.AddCommandHandler(ExecutionStage.Close, "Close", (o, e) =>
                {
                    FiscalService.Instance.LoadConfiguration();
                }
                );

            // Completion is reported through the context's async handler, so the command ends when
            // the scope run finishes, not when this method returns.
            scope.BeginRun(cec.FinishedAsyncHandler);
        }


        #endregion
        #region RegApp_Boilerplate
        public override bool FitsScope(Scope scope)
        {
            return scope.IsMainScope;
        }
        #endregion
    }
}
