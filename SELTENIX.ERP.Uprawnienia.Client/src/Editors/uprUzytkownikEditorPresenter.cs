/*
 * Presents the user editor. It wraps an uprUzytkownikEditorControl, and when Created runs it adds
 * password commands to the scope, chosen by the scope type. An UpdateScope gets a change-password
 * command and a reset command that only finishes. The change-password command opens a modal form
 * driven by the nested CPwdCmd, which checks the two entries and writes the prefixed password into
 * the scope's current user before closing the form. Any other scope gets a checkable command that
 * toggles password visibility in the view. On the first current-item change the presenter hands
 * the scope to the business controller registered for its type.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Controls.Controls;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.ERP.Uprawnienia.BO;
using SELTENIX.Core.Client.UiTargets;
using Csla.Properties;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client;
using SELTENIX.Core.Controls;
using SELTENIX.ERP.Uprawnienia.Client.Editors.Helpers;
using DevExpress.XtraEditors;
using Csla.Reflection;
using SELTENIX.Core.Client.Business;
using SELTENIX.Core.Controls.Helpers;
using SELTENIX.Core.Client.Helpers;
using Csla.Validation;


namespace SELTENIX.ERP.Uprawnienia.Client.Editors
{
    internal class uprUzytkownikEditorPresenter : IPresenter, IDisposable, ISubScopesProvider, ICurrentChangedSubscriber, IBreakPlaceContainer
    {

        /// <summary>
        /// Typed view. The constructor and the View setter cast to it, so any other IView throws
        /// InvalidCastException.
        /// </summary>
        uprUzytkownikEditorControl _view;

        public uprUzytkownikEditorPresenter(IView view)
        {
            this._view = (uprUzytkownikEditorControl)view;
        }

        #region IPresenter Members

        public IView View
        {
            get
            {
                return this._view;
            }
            set
            {
                this._view = (uprUzytkownikEditorControl)value;
            }
        }

        private ViewScope _scope;
        public ViewScope Scope
        {
            get
            {
                return this._scope;
            }
            set
            {
                this._scope = value;
            }
        }

        /// <summary>
        /// Prefix joined in front of the new password in cmdZmienHaslo before it is written to
        /// uprUzytkownik.Haslo; for input abc the stored value is this prefix followed by abc.
        /// </summary>
        static string chPwdPattern = "_ch!p!wd_";

        /// <summary>
        /// Must run after Scope is set, because both the branch and the command list come from it;
        /// the view's own Created runs first.
        /// </summary>
        public void Created()
        {
            _view.Created();
            if (Scope is UpdateScope)
            {
                Scope.InputCommands.Add(new CommandObject()
                {
                    Name = "ZmienHaslo",
                    Attribute = new GinaCommandAttribute() { RootKey = "Haslo", IsDsEditable = true },
                    InvokedAction = (cec) =>
                    {
                        // The dialog object captures the user that is current when the command is
                        // invoked, so the password lands on that record.
                        var cpwdCmd = new CPwdCmd() { uzytkownik = uprUzytkownik };
                        // Opens the PodajNoweHaslo form over the main modal target with the
                        // CPwdCmd members as its input commands; cec is finished as soon as
                        // BeginShowEx returns.
                        cpwdCmd.BeginShowEx("PodajNoweHaslo", null, vs =>
                        {
                            vs.UiTarget = ModalTarget.Main;
                            vs.AddInputCommands(cpwdCmd);
                        });
                        cec.Finished();
                    }
                });
                Scope.InputCommands.Add(new CommandObject()
                {
                    Name = "ResetujHaslo",
                    Attribute = new GinaCommandAttribute() { RootKey = "Haslo" },
                    InvokedAction = (cec) =>
                    {
                        // Reset only completes the command and changes no data.
                        cec.Finished();
                    }
                });
            }
            else
            {
                Scope.InputCommands.Add(new CommandObject()
                {
                    Name = "PokazHaslo",
                    Attribute = new GinaCommandAttribute() { RootKey = "Haslo", UsesCheckedState = true },
                    InvokedAction = (cec) =>
                    {
                        // Toggles the command's checked state and mirrors it to the view: Checked
                        // shows the password, Unchecked hides it.
                        if (cec.Command.CheckedState == CheckedStateEnum.Checked)
                        {
                            cec.Command.CheckedState = CheckedStateEnum.Unchecked;
                            _view.PokazHaslo(false);
                        }
                        else
                        {
                            cec.Command.CheckedState = CheckedStateEnum.Checked;
                            _view.PokazHaslo(true);
                        }
                        cec.Finished();
                    }
                });
            }
        }

        /// <summary>
        /// Data holder and command host for the change-password form, which binds Haslo and
        /// PowtorzHaslo as password fields and invokes cmdZmienHaslo.
        /// </summary>
        private class CPwdCmd
        {
            static public LocalizationKey lkPytanko = new LocalizationKey("SELTENIX.ERP.Uprawnienia")
            {
                PurposeEnum = LocalizationPurposeEnum.ui,
                Group = "ZmianaHasla",
                Key = "HasloJestPuste.CzyNaPewnoZmienic?",
                PL = "Podane hasło jest puste. Czy na pewno zmienić?"
            };
            static public LocalizationKey lkNiezgodnoscHasel = new LocalizationKey("SELTENIX.ERP.Uprawnienia")
            {
                PurposeEnum = LocalizationPurposeEnum.ui,
                Group = "ZmianaHasla",
                Key = "HasloIHasloPowtorzoneNieSaIdentyczne",
                PL = "Hasło i hasło powtórzone różnią się od siebie. Należy podać jednakowe wartości"
            };

            public uprUzytkownik uzytkownik;
            string _Haslo, _PowtorzHaslo;

            [BindAttribute(IsPassword = true)]
            public string Haslo
            {
                get { return _Haslo; }
                set { _Haslo = value; }
            }
            [BindAttribute(IsPassword = true)]
            public string PowtorzHaslo
            {
                get { return _PowtorzHaslo; }
                set { _PowtorzHaslo = value; }
            }

            [GinaCommand(IsDsEditable = true)]
            public void cmdZmienHaslo(CommandExecutionContext cec)
            {
                // Uses string value inequality, so null against an empty entry also counts as a
                // mismatch and cancels.
                if (Haslo != PowtorzHaslo)
                {
                    new MsgBox()
                    {
                        LocalizationKey = lkNiezgodnoscHasel,
                        BoxType = MsgBoxType.HelpError,
                        Buttons = MsgBoxButtons.NoYes
                    }.Show();
                    cec.CancelIt = true;
                    cec.Finished();
                    return;
                }
                // Reached only when both entries match. An empty or null password needs Yes in the
                // confirmation; No cancels without touching the user.
                if (Haslo.IsNullOrEmpty())
                {
                    if (new MsgBox()
                    {
                        LocalizationKey = lkPytanko,
                        BoxType = MsgBoxType.HelpError,
                        Buttons = MsgBoxButtons.NoYes
                    }.Show() == MsgBoxResult.No)
                    {
                        cec.CancelIt = true;
                        cec.Finished();
                        return;
                    }
                }
                // A null password after confirmation concatenates as empty, so only the prefix is
                // stored.
                uzytkownik.Haslo = chPwdPattern + Haslo;
                // Close is looked up through the executing command's scope before this command
                // finishes, and it runs only after Finished has been reported.
                var cmdClose = cec.Command.Scope.Commands["Close"];
                cec.Finished();
                cmdClose.Execute();
            }


        }

        public void BeforeShow()
        {
            this._view.BeforeShow();
        }

        public void AfterShow()
        {
        }

        #endregion

        /// <summary>
        /// Current record of the scope's data set, cast on every read; a record of another type
        /// throws.
        /// </summary>
        uprUzytkownik uprUzytkownik
        {
            get { return (uprUzytkownik)Scope.DataSet.Current; }
        }

        #region IDisposable Members

        public void Dispose()
        {
        }

        #endregion

        /// <summary>
        /// No sub-scopes; callers get null rather than an empty list.
        /// </summary>
        public List<ViewScope> GetSubScopes()
        {
            return null;
        }

        /// <summary>
        /// Only the first call does any work. The scope is taken as a SingleBusinessViewScope, and
        /// if a controller is registered for its ScopedType, that controller is initialised with
        /// the scope. Later calls do nothing.
        /// </summary>
        public void CurrentChanged(bool firstTime)
        {
            if (firstTime)
            {
                var sbvs = this.Scope as SingleBusinessViewScope;
                var cnt = Cops.Business.Controllers[sbvs.ScopedType];
                if (cnt != null) cnt.Init(sbvs);
            }
        }

        public void BreakPlace()
        {
        }
    }

}
