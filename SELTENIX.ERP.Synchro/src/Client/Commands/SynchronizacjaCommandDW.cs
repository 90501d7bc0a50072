/*
 * Adds a developer-only command to the main scope that opens the offline synchronization form. The
 * command first clears any pending "OfflineStartError" message. It then builds a form scope on the
 * main floating target and starts it asynchronously, handing completion back to the command
 * context.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.ERP.Synchro.Client;
using SELTENIX.ERP.Synchro.BO;
using SELTENIX.Synchro.Interfaces;
using SELTENIX.ERP.Synchro.WinForms;

namespace SELTENIX.ERP.Synchro.Client.Commands {
    [StaticInstantiation(Defer=true)]
    public class SynchronizacjaCommandDW : RegisteredCommandsProvider {

        /// <summary>
        /// Guards the message removal in cmdOffLineSynchronizacjaDW; the removal runs only while
        /// this is false.
        /// </summary>
        bool one = false;

        /// <summary>
        /// Only the main scope receives these commands.
        /// </summary>
        public override bool FitsScope(Core.Client.Interfaces.Scope scope) {
            return scope.IsMainScope;
        }

        #region Localization

        /// <summary>
        /// Client text in the "SELTENIX.ERP.Mag" group, marked for single temporary use.
        /// </summary>
        public static LocalizationKey lkBazaOfflineNieskonfigurowana = new LocalizationKey("SELTENIX.ERP.Mag") {
            Key = "BazaOfflineNieskonfigurowana",
            PL = "Skonfiguruj bazę Offline",
            PurposeEnum = LocalizationPurposeEnum.ClientSingleUseTemporary,
        }; 
        #endregion

        public override void AfterCommandsRegistered() {
        }

        [GinaCommand(IsDeveloper = true)]
        [CommandLocalization(LanguageSymbol = "Pl", DisplayName = "Synchronizacja z bazą Offline")]
        public void cmdOffLineSynchronizacjaDW(CommandExecutionContext cec) {
            if(!one) Cops.Core.MainScope.Messages.Remove("OfflineStartError");
            // The scope name "OffLineSynchronizacja" selects the form to open, and the empty Key
            // sets no instance key.
            var scope = new FormScope(Scope, "OffLineSynchronizacja");
            scope.Key = "";
            scope.UiTarget = Core.Client.UiTargets.FloatingTarget.Main;
            // The command context's FinishedAsyncHandler is passed in, so the command completes
            // when the form run ends rather than when this method returns.
            scope.BeginRun(cec.FinishedAsyncHandler);
            

        }

    }
}
