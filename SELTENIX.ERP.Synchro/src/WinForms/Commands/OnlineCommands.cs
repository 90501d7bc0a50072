/*
 * Offers a command to switch a remotely connected client to its local offline SQL database. It
 * also keeps that command's enabled state in line with the background synchronization settings.
 * After registration it subscribes to AfterSave on SynchronizacjaWTle's synchronization object,
 * waiting for AfterInit if that object does not exist yet, so each save re-checks whether a server
 * name is set. cmdGoOffline turns that setting into a connection target and resets the
 * application. Without a usable setting it shows an information message instead.
 */
using System.Windows.Forms;

using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client;
using SELTENIX.ERP.Synchro.Client;
using SELTENIX.Synchro.Interfaces;
using SELTENIX.ERP.Synchro.BO;

namespace SELTENIX.ERP.Synchro.WinForms.Commands {
    [StaticInstantiation(Defer = true)]
    internal class OnlineCommands : RegisteredCommandsProvider {
        /// <summary>
        /// The command starts disabled, with the message key as the cause. SetGoOfflineStatus later
        /// changes the status under that same cause key.
        /// </summary>
        [CommandLocalization(DisplayName = "Przejdź do trybu Offline", LanguageSymbol = "Pl")]
        [GinaCommand(InitialStatus = GinaCommandStatus.Disabled, InitialStatusCause = "BazaOfflineNieZostałaSkonfigurowana")]
        public void cmdGoOffline() {
            // The offline setting counts as usable when the synchronization object and its SQL
            // setting exist and the server name is not the empty string.
            if (SynchronizacjaWTle.Instance.Synchronizacja != null && SynchronizacjaWTle.Instance.Synchronizacja.SqlConnectionSetting != null && SynchronizacjaWTle.Instance.Synchronizacja.SqlConnectionSetting.ServerName != "") {
                ApplicationReset.Parameters["ConnectWithoutConfirmation"] = true;
                // For example, server "S1" and database "D1" give
                // "Connection=SQL;Server=S1;Db=D1;".
                ApplicationReset.Parameters["ConnectionTargetString"] = "Connection=SQL;Server=" + SynchronizacjaWTle.Instance.Synchronizacja.SqlConnectionSetting.ServerName + ";Db=" + SynchronizacjaWTle.Instance.Synchronizacja.SqlConnectionSetting.DatabaseName + ";";
                ApplicationReset.Parameters["UseLastPassword"] = true;
                ApplicationReset.BeginReset((o, e) => { });
            } else {
                // Reached when no offline server is set; the user is told the offline database is
                // not configured.
                var msgBox = new MsgBox {
                    LocalizationKey = lkBazaOfflineNieZostałaSkonfigurowana,
                    BoxType = MsgBoxType.Information
                };
                msgBox.Show();
            }
        }

        #region Liveliness

        public static LocalizationKey lkBazaOfflineNieZostałaSkonfigurowana = new LocalizationKey("SELTENIX.ERP.Mag") {
            PurposeEnum = LocalizationPurposeEnum.ClientMessage,
            Key = "BazaOfflineNieZostałaSkonfigurowana",
            PL = "Baza offline nie została skonfigurowana"
        };

        void SetGoOfflineStatus() {
            // The AfterSave event can fire while this scope is being disposed; the status is not
            // touched then.
            if (Scope.IsDisposing) return;
            if (SynchronizacjaWTle.Instance.Synchronizacja != null && SynchronizacjaWTle.Instance.Synchronizacja.SqlConnectionSetting != null && SynchronizacjaWTle.Instance.Synchronizacja.SqlConnectionSetting.ServerName != "") {
                // This uses the same test as cmdGoOffline, so the command is enabled exactly when
                // it would switch rather than show the message.
                Scope.Commands[cmdGoOffline].SetStatus(lkBazaOfflineNieZostałaSkonfigurowana.Key, GinaCommandStatus.Enabled);
            } else Scope.Commands[cmdGoOffline].SetStatus(lkBazaOfflineNieZostałaSkonfigurowana.Key, GinaCommandStatus.Disabled);
        }

        void HookSynchronizacjaSave() {
            // Each later save re-evaluates the status, and the direct call below sets it for the
            // current state immediately.
            SynchronizacjaWTle.Instance.Synchronizacja.AfterSave += (o, e) => SetGoOfflineStatus();
            SetGoOfflineStatus();
        }

        #endregion Liveliness

        public override void AfterCommandsRegistered() {
            // The synchronization object may not be created yet; in that case hooking waits for
            // SynchronizacjaWTle's AfterInit event.
            if (SynchronizacjaWTle.Instance.Synchronizacja == null) SynchronizacjaWTle.Instance.AfterInit += (o, e) => {
                HookSynchronizacjaSave();
            };
            else {
                HookSynchronizacjaSave();
            }
        }

        public override bool FitsScope(Core.Client.Interfaces.Scope scope) {
            if (scope.IsMainScope) {
                // Local connections never get these commands.
                if (!ConnectionTargetInfo.Instance.IsRemoteConnection) return false;
                var v = Cops.Configurations.GetValue("Offline.CzyBazaOffline");
                // A missing "Offline.CzyBazaOffline" value is treated as online, so the commands
                // appear.
                return v == null || !(bool)v;
            }
            return false;
        }

    }
}
