/*
 * Offers a command to switch the client back to its online server, but only while working against
 * the offline database. cmdGoOnline reads the stored offline configuration, sets reset parameters
 * pointing at that server, and restarts the connection. FitsScope shows these commands only in the
 * main scope, and only when "Offline.CzyBazaOffline" is true.
 */
using System.Windows.Forms;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Synchro.Interfaces;
using SELTENIX.ERP.Synchro.BO;
namespace SELTENIX.ERP.Synchro.WinForms.Commands {
    [StaticInstantiation(Defer = true)]
    internal class OfflineCommands : RegisteredCommandsProvider {
        [CommandLocalization(DisplayName = "Przejdź do trybu Online", LanguageSymbol = "Pl")]
        [GinaCommand(IsOffline = true)]
        public void cmdGoOnline() {
            // If no configuration is stored under this key, the result is null and the command
            // does nothing.
            var kkoff = (KonfiguracjeBazyOffline)Cops.Configurations[KonfiguracjeBazyOffline.KluczKonfiguracji];
            if (kkoff != null) {
                // These three parameters make the reset connect straight to the stored server
                // connection string, with no confirmation prompt and reusing the last password.
                Core.Client.ApplicationReset.Parameters["ConnectWithoutConfirmation"] = true;
                Core.Client.ApplicationReset.Parameters["ConnectionTargetString"] = kkoff.CiagPolaczeniaDoSerwera;
                Core.Client.ApplicationReset.Parameters["UseLastPassword"] = true;
                // The completion callback is empty, so nothing runs after the reset finishes.
                Core.Client.ApplicationReset.BeginReset((o, e) => { });
            }
        }

        public override bool FitsScope(Core.Client.Interfaces.Scope scope) {
            if (scope.IsMainScope) {
                var v = Cops.Configurations.GetValue("Offline.CzyBazaOffline");
                // A missing value counts as false; a present value is cast directly to bool.
                if (v != null) return (bool)v;
            }
            return false;
        }

    }
}
