/*
 * Provides two commands for a browser of uprUzytkownik records. One creates a user configuration
 * service for a fresh session built from the current row, loads its configuration asynchronously,
 * and then opens a modal editor on it. The other loads every role, wraps each role as a checkable
 * item and shows the list in a matrix below the browser. An intersection controller ties those
 * checks to the current user's role assignments. The matrix reloads whenever the browser raises
 * PostRun, and it saves through its own SaveRoles command, which then refreshes the browser.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Uprawnienia.BO;
using SELTENIX.Core.Client.Business.Scopes;
using System.Linq.Expressions;
using System.ComponentModel;

namespace SELTENIX.ERP.Uprawnienia.Client.Commands
{
    class BrowserUzytkownikowCommands : RegisteredCommandsProvider
    {
        public static LocalizationKey lkScopeRunning = new LocalizationKey("SELTENIX.ERP.Uprawnienia") { Key = "ScopeRunning", PL = "Uruchomiono", PurposeEnum = LocalizationPurposeEnum.StatusInformation };

        [CommandLocalization(DisplayName="Konfiguracje użytkownika", LanguageSymbol="Pl")]
        [PermissionsBusiness(BoType=typeof(uprUzytkownik), ActionEnum= PermissionBusinessActionEnum.Manage)]
        [GinaCommand(IsDsCurrent = true, Paralell=false)]
        public void cmdEdytujKonfiguracjeUzytkownika(CommandExecutionContext cec)
        {
            IUserCSCreator ss = Cops.Configurations as IUserCSCreator;
            var user = new StandardUser()
            {
                UserId = Scope.DataSet.CurrentId.ToString(),
                UserLogin = Scope.DataSet.Current.GetPropertyValue("Login").ToString(),
                UserName = Scope.DataSet.Current.GetPropertyValue("Nazwa").ToString()
            };
            // A new session with a new Guid and the current time is built on each run, so each
            // invocation gets its own configuration service for the selected user rather than the
            // logged-in one.
            var userCs = ss.CreateForSession(
                new StandardSession() { 
                    DeviceName = Environment.MachineName, 
                    LoginTime = DateTime.Now, 
                    SessionId = Guid.NewGuid(), 
                    User = user});

            (userCs as IAsyncServiceInit).BeginLoadConfiguration((o,e) =>
                {
                    // On a load error the command finishes with the error arguments and no editor
                    // is opened.
                    if (e.Error != null)
                    {
                        cec.Finished(e);
                    }
                    else
                    {
                        string distingName = "UserContext";
                        var formScope = new FormScope(Scope, "KonfiguracjeEditorControl")
                        {
                            DistinctName = distingName
                        };
                        // The distinct name is also handed to the editor as its "Zakres" element,
                        // next to the service and the user it belongs to.
                        formScope.Elements["Zakres"] = distingName;
                        formScope.Elements["ConfigService"] = userCs;
                        formScope.Elements["User"] = user;
                        formScope.UiTarget = SELTENIX.Core.Client.UiTargets.ModalTarget.Main;
                        // The command is finished only through FinishedAsyncHandler when the modal
                        // form completes, not when this callback returns.
                        formScope.BeginRun(cec.FinishedAsyncHandler);

                    }
                });
        }

        /// <summary>
        /// Wraps a business object with a bindable check flag. LookupText, Uid and IsEntityDirty
        /// cast RealObject, so it must implement IBusinessElement, and IUid as well for Uid.
        /// </summary>
        class CheckableCompositeItem<TRealObject> : INotifyPropertyChanged, ICheckable
        {
            bool _checked;
            [BindAttribute()]
            virtual public bool Checked { get { return _checked; }
                set
                {
                    // Events fire only on a real change, PropertyChanged first and then
                    // CheckedChanged, so assigning the current value raises nothing.
                    if (_checked != value)
                    {
                        _checked = value;
                        if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("Checked"));
                        if (CheckedChanged != null) CheckedChanged(this);
                        
                    }
                }
            }

            public TRealObject RealObject { get; set; }

            public event PropertyChangedEventHandler PropertyChanged;

            public string LookupText
            {
                get
                {
                    return ((IBusinessElement)RealObject).LookupText;
                }
            }

            public object Uid
            {
                get 
                {
                    return ((IUid)(IBusinessElement)RealObject).Uid;
                }
            }

            public bool IsEntityDirty()
            {
                return ((IBusinessElement)RealObject).IsEntityDirty();
            }

            public void ReFetchEntity()
            {
                
            }

            public event Action<object> CheckedChanged;
        }

        class CheckableRole : CheckableCompositeItem<uprRola>
        {
            /// <summary>
            /// Evaluated at each check change so it reflects the browser's current row at that
            /// moment, returning null when no row is selected.
            /// </summary>
            public Func<int?> GetIdUzytkownika;
                
            [BindAttribute()]
            public string Name
            {
                get
                {
                    return RealObject.Nazwa;
                }
            }


            [BindAttribute()]
            public override bool Checked
            {
                get { return base.Checked; }
                set {
                    uprRola l = RealObject; 
                    // Unchecking role 1 for user 1 is ignored: the flag stays true and no events
                    // fire. Checking it is still allowed, and for user 2, or with no current row
                    // (null is not 1), unchecking role 1 goes through.
                    if ((GetIdUzytkownika()) == 1 && l.IdRoli == 1 && !value) return;
                    base.Checked = value; 
                }
            }
            
        }


        [GinaCommand()]
        public void EdytujRoleUzytkownika(CommandExecutionContext cec)
        {
            CommandObject cmd = cec.Command;
            // Disables this command under the ScopeRunning key while the matrix is open. It is
            // re-enabled on a role-load error or when the matrix closes.
            cmd.SetEnabled(lkScopeRunning.Key, false);

            uprRolas.BeginGet((ob, eb) =>
            {
                if (eb.Error != null)
                {
                    cmd.SetEnabled(lkScopeRunning.Key, true);
                    cec.Finished(eb);
                }
                else
                {
                    var r = eb.Object;
                    var matchingItems =
                        from o in r select
                            new CheckableRole() { RealObject = o };

                    // Adding and removing rows is turned off, so the matrix can only toggle checks
                    // on the fixed list of roles.
                    var dataSource = new BindingList<CheckableRole>();
                    dataSource.AllowNew = false;
                    dataSource.AllowRemove = false;
                    foreach (var item in matchingItems)
                    {
                        dataSource.Add(item);
                        item.GetIdUzytkownika = () => Scope.DataSet.Current == null ? null : (int?)Scope.DataSet.CurrentId;
                    }

                    var matrixScope = new FormScope(Scope, "DataMatrix") 
                        { 
                            DefaultUiTarget = SELTENIX.Core.Client.UiTargets.EqualsTarget.InsideParentBelow,
                            DistinctName = "PrzypisanieGrupDoUzytkownika"
                        };
                    matrixScope.Elements["DataSource"] = dataSource;
                    matrixScope.Elements["DataType"] = typeof(CheckableRole);
                    // Declared before assignment so the Close handler can unsubscribe the same
                    // delegate that is attached to the browser's PostRun further down.
                    EventHandler reload = null;
                    matrixScope.AddCommandHandler(ExecutionStage.PostRun, "Close", (o1, e1) =>
                        {
                            Scope.RemoveHandler(ScopeEvent.PostRun.ToString(), reload);
                            // Re-enables the command only while it is still attached to a scope.
                            if (cmd.Scope != null)
                                cmd.SetEnabled(lkScopeRunning.Key, true);
                        }
                    );

                    uprUzytkownik currentUser = null;
                    // FullSet is the list of every role and SubSet is the user's assignment
                    // records. AreConnected pairs them by IdRoli, and a role that becomes checked
                    // gets a new record filled by SetValuesToNewCheckedListElement.
                    var controller = new CheckIntersectionController<CheckableRole, uprInterRolaUzytkownik, int>() { 
                        FullSet = dataSource,
                        SetValuesToNewCheckedListElement = (rola, element) => {
                            element.Rola = rola.RealObject;
                            element.IdRoli = rola.RealObject.IdRoli;
                            // Reads the captured currentUser, which assignCurrent sets. Until the
                            // first load completes, it is still null.
                            element.IdUzytkownika = currentUser.IdUzytkownika;
                        },
                        AreConnected = (i, cr) => cr.RealObject.IdRoli == i.IdRoli
                        };

                    // Shows a GettingData message and fetches the current business object. It then
                    // uses the object's role assignments if they are already loaded, or fetches
                    // them first, and hands them to the controller as SubSet. The message is
                    // removed on every path.
                    Action assignCurrent = () =>
                              {
                            var msg = new GinaMessage() { Message = "", Name = "GettingData" };
                            matrixScope.Messages.Add(msg);

                            Scope.DataSet.BeginGetCurrentBo((o2, e2) =>
                            {
                                
                                if (e2.Error != null)
                                {
                                    matrixScope.Messages.Remove("GettingData");
                                    Cops.Ui.MsgException(e2.Error);
                                }
                                else if (e2.Error == null)
                                {
                                    currentUser = e2.Key as uprUzytkownik;
                                    if (currentUser.InterRolaUzytkowniks != null)
                                    {
                                        matrixScope.Messages.Remove("GettingData");
                                        controller.SubSet = currentUser.InterRolaUzytkowniks;

                                    }
                                    else
                                        currentUser.BeginGetInterRolaUzytkowniks((o3, e3) =>
                                        {
                                            matrixScope.Messages.Remove("GettingData");
                                            if (e3.Error != null)
                                            {
                                                Cops.Ui.MsgException(e3.Error);
                                            }
                                            else
                                                controller.SubSet = currentUser.InterRolaUzytkowniks;

                                        });

                                }
                            }
                                );
                              };

                    // aktualizowanie zawartości panelu View w zależności od aktualnego uzytkownika
                    Scope.AddHandler(ScopeEvent.PostRun, reload = (o, e) =>
                        { assignCurrent(); });

                    // Saving the user saves the assignment records the controller edited. After
                    // the result is reported, the browser's Refresh command runs so the list shows
                    // the saved state.
                    matrixScope.InputCommands.Add(new CommandObject() { Name = "SaveRoles", Attribute = new GinaCommandAttribute(), 
                        InvokedAction = c =>
                    {
                        currentUser.BeginSave((object o, Csla.DataPortalResult<uprUzytkownik> sa) =>
                        {
                            c.Finished(sa);
                            Scope.Commands["Refresh"].Execute();
                        });
                    } });

                    // Once the matrix is running, this command finishes and the first load of
                    // assignments happens. Later loads come from the PostRun handler when the
                    // browser's current row changes.
                    matrixScope.BeginRun((o, e) =>
                        {
                            cec.Finished(e);
                            assignCurrent();
                        });
                }
                
            });
        }

        /// <summary>
        /// Limits these commands to browser scopes whose scoped type is uprUzytkownik.
        /// </summary>
        public override bool FitsScope(Scope scope)
        {
            return scope.EvalAs<BrowserScope>(s => s.ScopedType == typeof(uprUzytkownik));
        }

    }
}
