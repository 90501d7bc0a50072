/*
 * Runs the application's main root view and its close command. AfterShow builds an EqualsPlace
 * from the view and Scope, caches it, passes its control to the view and registers it with the
 * core service as "MainEqualsPlace". Closing the Scope then starts closing the core service.
 * cmdCloseApplication asks for confirmation, and for a local server it can add an archive
 * checkbox. Once confirmed, the app either resets toward the backup view or closes the core. Scope
 * must be assigned before BeforeShow and AfterShow, since both use it directly.
 */
#region Using directives

using System;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;

using SELTENIX.Core.Client.GuiPlaces;
using SELTENIX.Core.Client;
using System.Windows.Forms;
using SELTENIX.Core.Controls;
using SELTENIX.Core.Client.DxGui.Forms;
using System.Resources;
using SELTENIX.Core.Client.DxGui.UiImplementations;

#endregion

namespace SELTENIX.Core.Client.DxGui.Forms {
    class RootPresenter : SELTENIX.Core.Client.Interfaces.IPresenter {

        RootControl _view;
        EqualsPlace equalsPlace;
        ViewScope lv;

        public static LocalizationKey lkCzyNaPewnoChceszZamknacAplikacjeQuery = new LocalizationKey ("SELTENIX.Core.Client") {
            PurposeEnum = LocalizationPurposeEnum.UiNameForDxCommandOrForm,
            Key = @"CzyNaPewnoChceszZamknacAplikacje?",
            PL = @"Czy na pewno chcesz zamknąć aplikację?"
        };
        public static LocalizationKey lkArchiwizujBazeDanych = new LocalizationKey ("SELTENIX.Core.Client") {
            PurposeEnum = LocalizationPurposeEnum.DisplayInUI, Key = @"ArchiwizujBazeDanych", PL = @"Archiwizuj bazę danych"
        };

        public RootPresenter (SELTENIX.Core.Client.Interfaces.IView view) {
            // The cast throws if the view is not a RootControl; the View setter at 130 does the
            // same.
            _view = (RootControl)view;

            Application.ApplicationExit += delegate {
            };
        }

        [GinaCommand (SortId = 100, RootKey = "AppOperations", ReportUsage = false)]
        public void cmdCloseApplication (SELTENIX.Core.Client.Interfaces.CommandExecutionContext cec) {


            // ci stays null unless the server is local, backup is not disabled and permission
            // allows it. When null, the message box has no extra content and the backup branch at
            // 79 is skipped.
            CustomContentInfo ci = null;
            if (Ops.ServerLocation == ServerLocationEnum.Local) {
                bool disableBackupDatabase = false;
                if (Ops.LocalSettings != null) {
                    var kk = Ops.LocalSettings.GetKeyValue ("DisableBackupDatabase");
                    // The value is compared case-insensitively, so "True" disables the backup
                    // option, while "yes" or a missing key leaves it enabled.
                    if (kk != null && kk.ToLower () == "true") {
                        disableBackupDatabase = true;
                    }
                }
                if (disableBackupDatabase == false) {
                    var cc = Cops.Permissions.CanAccessContext ("ArchiwaBazy", "Execute");
                    // A null permission result is treated like an explicit grant.
                    if (cc == null || cc.Can == true) {
                        ci = new CustomContentInfo ();
                        ci.Control = new CheckBox () { Text = lkArchiwizujBazeDanych.Localize () };
                        ci.Control.Dock = DockStyle.Bottom;
                    }
                }
            }

            MsgBoxResult mbr = new MsgBox () {
                LocalizationKey = lkCzyNaPewnoChceszZamknacAplikacjeQuery,
                BoxType = MsgBoxType.Question,
                Buttons = MsgBoxButtons.YesNo,
                DefaultResult = MsgBoxResult.No,
                CustomContentInfo = ci
            }.Show ();
            // Only an explicit No cancels; the default result is No, so accepting the default
            // keeps the application open.
            if (mbr == MsgBoxResult.No) {
                cec.CancelIt = true;
                cec.Finished ();
                return;
            }

            // The command reports completion before the asynchronous reset or close begins.
            cec.Finished ();

            if (ci != null && (ci.Control as CheckBox).Checked == true) {
                // The flag is set before BeginReset starts.
                ApplicationReset.Parameters["GoToBackupView"] = true;
                ApplicationReset.BeginReset (delegate (object o, AsyncArgs<bool> e) {
                });
            } else {
                // Any error from the asynchronous close is shown to the user through
                // WhenErrorThenShow.
                Cops.Core.BeginClose (new EventHandler<SELTENIX.Core.Interfaces.EventArgs<bool>> (delegate (object o, SELTENIX.Core.Interfaces.EventArgs<bool> e2) {
                    e2.WhenErrorThenShow ();
                }));
            }
        }

        #region IPresenter Members

        public void Created () {


        }

        public void BeforeShow () {


            // Both commands are reached through the Scope indexer, so Scope must already be set.
            Scope.Commands ["Close"].ShowInUi = false;
            Scope.Commands ["CloseNoQuery"].ShowInUi = false;

        }

        public void AfterShow () {


            // equalsPlace stays null until this runs, so calling GetEqualsControl at 150 earlier
            // throws.
            equalsPlace = new EqualsPlace (_view, Scope);
            equalsPlace.CacheIt ();
            _view.AssignEvents (equalsPlace.GetEqualsControl ());

            GinaCoreService.Instance.Elements.Add ("MainEqualsPlace", equalsPlace);
            // Closing the scope starts closing the core service and shows any error it reports.
            Scope.AddHandler ("Closed", delegate {
                GinaCoreService.Instance.BeginClose (delegate (object o2, SELTENIX.Core.Interfaces.EventArgs<bool> e2) {
                    e2.WhenErrorThenShow ();
                });
            });
        }

        #endregion

        #region IPresenter Members


        public SELTENIX.Core.Client.Interfaces.IView View {
            get {
                return _view;
            }
            set {
                _view = (RootControl)value;
            }
        }

        public ViewScope Scope { get { return lv; } set { lv = value; } }

        public string DisplayStringKey {
            get { return "Main"; }
        }

        #endregion

        #region IDisposable Members

        public void Dispose () {

        }

        #endregion

        internal Control GetEqualsControl () {
            return equalsPlace.GetEqualsControl ();
        }

    }
}
