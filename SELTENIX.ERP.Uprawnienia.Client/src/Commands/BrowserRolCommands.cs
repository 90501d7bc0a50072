/*
 * Adds two commands to a browser of uprRola: one opens an UpdateScope that edits the current
 * role's permissions, the other opens a check-box matrix that assigns users to the current role.
 * For the matrix, every uprUzytkownik is wrapped in a checkable item, and a
 * CheckIntersectionController matches the checked items against the role's InterRolaUzytkowniks
 * collection. That collection is reloaded whenever the browser regains focus, so moving to another
 * role re-targets the open matrix. Saving saves the role and then refreshes the browser.
 */
using System;
using System.ComponentModel;
using System.Linq;


using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.UiTargets;
using SELTENIX.Core.Client.Business;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Uprawnienia.BO;
using Csla;
using DevExpress.XtraEditors;
using System.Windows.Forms;

namespace SELTENIX.ERP.Uprawnienia.Client.Commands {
    class BrowserRolCommands :RegisteredCommandsProvider {
        public static LocalizationKey lkScopeRunning = new LocalizationKey("SELTENIX.ERP.Uprawnienia") { PurposeEnum = LocalizationPurposeEnum.Status, Key = "ScopeRunning", PL = "Uruchomiono" };

        [GinaCommand(IsDsCurrent = true)]
        public void cmdPrzydzielUprawnieniaDlaRoli(CommandExecutionContext cec) {
            // The current row is fetched asynchronously, and the command is finished from the
            // callback on both paths so it never stays pending.
            Scope.DataSet.BeginGetCurrentBo(
                (o, e) => {
                    if (e.Error == null)
                    {
                        UpdateScope s = new UpdateScope(Scope);
                        s.ScopedType = typeof(BO.uprRola);
                        s.Key = "UprawnieniaRoli";
                        s.ParentScope = Scope;
                        // e.Key is the loaded current role object, handed to the child scope as
                        // the object being edited.
                        s.ObjectToEdit = e.Key;
                        s.BeginRun((o2, e2) => cec.Finished(e2));
                    }
                    else cec.Finished(e);
                });
        }

        /// <summary>
        /// Wraps a business object so a grid can show it as a check box; a change of Checked raises
        /// PropertyChanged for binding and CheckedChanged for the controller, and setting the same
        /// value raises neither.
        /// </summary>
        private class CheckableCompositeItem<TRealObject> : INotifyPropertyChanged, ICheckable {

            bool _checked;
            [Bind]
            public virtual bool Checked {
                get { return _checked; }
                set { if (_checked != value) { _checked = value; if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("Checked")); if (CheckedChanged != null) CheckedChanged(this);} }
            }
            public TRealObject RealObject { get; set; }

            public event PropertyChangedEventHandler PropertyChanged;
            public string LookupText { get { return ((IBusinessElement)RealObject).LookupText; } }
            public object Uid{ get{return ((IUid)(IBusinessElement)RealObject).Uid;}}
            public bool IsEntityDirty(){
                return ((IBusinessElement)RealObject).IsEntityDirty();
            }
            public void ReFetchEntity()
            { }
            public event Action<object> CheckedChanged;
        }
        private class CheckableUzytkownik : CheckableCompositeItem<uprUzytkownik>{
            [Bind]
            public string Name { get { return RealObject.Nazwa; } }
            [Bind]
            public string Login { get { return RealObject.Login; } }
            /// <summary>
            /// Supplies the id of the role currently selected in the browser, or null when no row
            /// is current; it is read on every set because the selected role can change while the
            /// matrix is open.
            /// </summary>
            public Func<int?> CurrentIdRoliFunc;

            [Bind]
            public override bool Checked {
                get {
                    return base.Checked;
                }
                set {
                    var u = RealObject; // ustawic uzytkownikowi systemowemu na sztywno rolę admina
                    // Only a set to false is blocked, and only for user 1 while role 1 is current;
                    // checking always goes through, and with no current role the function returns
                    // null, so nothing is blocked.
                    if (!(u.IdUzytkownika == 1 && CurrentIdRoliFunc() == 1) || value)
                        base.Checked = value;
                }
            }
        }

        [GinaCommand(IsDsCurrent = true)]
        public void cmdPrzydzielUzytkownikowDoRoli(CommandExecutionContext cec) {
            CommandObject cmd = cec.Command;
            // The command stays disabled while the matrix is open, so a second matrix cannot be
            // started; it is re-enabled on a load error or when the matrix closes.
            cmd.SetEnabled(lkScopeRunning.Key, false);
            uprUzytkowniks.BeginGet((ob,eb) => {
                if (eb.Error != null) { cmd.SetEnabled(lkScopeRunning.Key, true); cec.Finished(eb); } else {
                uprUzytkowniks us = eb.Object;
                
                var checkables = us.Select(o => new CheckableUzytkownik { RealObject = o });
                // AllowNew and AllowRemove are off so the grid can only toggle rows, never add or
                // delete users.
                var lheckables = new BindingList<CheckableUzytkownik>();
                lheckables.AllowNew = false;
                lheckables.AllowRemove = false;
                foreach (CheckableUzytkownik item in checkables) {
                    lheckables.Add(item);
                    // The loop sets the function on each item as it is added, so every wrapped
                    // user reads the same browser current id.
                    item.CurrentIdRoliFunc =
                        () => Scope.DataSet.Current == null ? (int?)null : (int)Scope.DataSet.CurrentId;
                }

                var matrixScope = new FormScope(Scope, "DataMatrix");
                matrixScope.DefaultUiTarget = EqualsTarget.InsideParentBelow;
                matrixScope.DistinctName = "PrzypisanieCzlonkowDoGrupy";
                matrixScope.Elements["DataSource"] = lheckables;
                matrixScope.Elements["DataType"] = typeof(CheckableUzytkownik);
                // The check on cmd.Scope skips re-enabling when the command's scope is already
                // gone.
                matrixScope.AddCommandHandler(ExecutionStage.Before, CommandNames.Close, (o, e) => { if (cmd.Scope != null) cmd.SetEnabled(lkScopeRunning.Key, true);});

                var controller = new CheckIntersectionController<CheckableUzytkownik, uprInterRolaUzytkownik, int>();
                controller.FullSet = lheckables;

                // Shared by the element initializer and the save command; it is null until
                // assignCurrent's callback has run.
                uprRola currentRola = null;
                // When a user is checked, the controller creates a link item and this fills it
                // with the user and the current role's id.
                controller.SetValuesToNewCheckedListElement = (r, i) => {
                    i.Uzytkownik = r.RealObject;
                    i.IdUzytkownika = r.RealObject.IdUzytkownika;
                    i.IdRoli = currentRola.IdRoli;
                };
                controller.AreConnected = (i, r) => r.RealObject.IdUzytkownika == i.IdUzytkownika;
                Action assignCurrent = delegate() {
                    Scope.DataSet.BeginGetCurrentBo((o, e) => {
                        e.Process();
                        if (e.Error == null) {
                            currentRola = (uprRola)e.Key;
                            // An already loaded collection is used at once; otherwise it is
                            // fetched, and SubSet is set only if that fetch reports no error.
                            if (currentRola.InterRolaUzytkowniks != null) { controller.SubSet = currentRola.InterRolaUzytkowniks; return; }
                            currentRola.BeginGetInterRolaUzytkowniks((o3, e3) => { if (e3.WhenErrorThenShow()) return; controller.SubSet = currentRola.InterRolaUzytkowniks; });
                        }
                    });
                };

                EventHandler reload = (o, e) => { assignCurrent(); };
                // Reloading on FocusGiven keeps the matrix tied to whichever role the browser
                // shows after the user returns to it.
                Scope.AddHandler(ScopeEvent.FocusGiven, reload);
                matrixScope.AddCommandHandler(ExecutionStage.PostRun, CommandNames.Close, (o, e) => Scope.RemoveHandler(ScopeEvent.FocusGiven.ToString(), reload));

                matrixScope.InputCommands.Add(new CommandObject {
                    Name = "SaveUzytkowniks",
                    Attribute = new GinaCommandAttribute(),
                    InvokedAction = c => {
                        // The whole role is saved, links included, and the browser is refreshed
                        // only after a successful save.
                        currentRola.BeginSave((object o, DataPortalResult<uprRola> sa) => {
                            c.Finished(sa);
                            if (sa.Error == null) {
                                Scope.Commands["Refresh"].Execute(); }
                        });
                    }
                });
                matrixScope.InputCommands.Add(new CommandObject {
                    Name = "ZarzadajUzytkownikami",
                    Attribute = new GinaCommandAttribute(),
                    InvokedAction = c => {
                        var usersScope = new BrowserScope(Scope);
                        usersScope.ScopedType = typeof(uprUzytkownik);
                        usersScope.UiTarget = ModalTarget.Main;
                        // Closing the user browser first closes the matrix and then reruns this
                        // command, so the matrix is rebuilt from the edited user list.
                        usersScope.AddCommandHandler(ExecutionStage.Before, CommandNames.Close, (o,e)=> {
                            matrixScope.Commands[CommandNames.Close].Execute((oo,ee)=>{
                                Scope.Commands[new Action<CommandExecutionContext>(cmdPrzydzielUzytkownikowDoRoli)].Execute();
                            });
                        });
                        usersScope.BeginRun(c.FinishedAsyncHandler);
                    }
                });
                matrixScope.BeginRun((o, e) => {
                    // The command finishes once the matrix is shown, and only then is the current
                    // role loaded into the controller.
                    cec.Finished(e); assignCurrent(); 
                });
            }
            });
        }

        public override bool FitsScope(Scope scope) {
            // The provider applies only to browser scopes whose scoped type is uprRola.
            return scope.EvalAs<BrowserScope>(s => s.ScopedType == typeof(BO.uprRola));
        }


        public override void AfterCommandsRegistered() {
            // In a SelectScope, the permissions command is suppressed under the "TrypWybieranie"
            // key; in any other scope it is enabled under the same key.
            if(this.Scope is SelectScope) {
                this.Scope.Commands[new Action<CommandExecutionContext>(cmdPrzydzielUprawnieniaDlaRoli)].SetStatus("TrypWybieranie", GinaCommandStatus.Suppressed);
            } else {
                this.Scope.Commands[new Action<CommandExecutionContext>(cmdPrzydzielUprawnieniaDlaRoli)].SetStatus("TrypWybieranie", GinaCommandStatus.Enabled);
            }
            base.AfterCommandsRegistered();
        }
    }
}
