/*
 * Provides a main-scope command that opens a modal form for changing the logged-in user's
 * password. The form is bound to the nested CSLA object ZmianaHasla, which holds the old password,
 * the new password and its repetition, with a rule that the last two must match. Its own
 * cmdZmienHaslo re-checks the match and asks for confirmation when the new password is empty. It
 * then sends a ZmienHasloCommand through DataPortal asynchronously, and on success shows a
 * confirmation and runs the scope's Close command.
 */
using System;
using SELTENIX.Core.Client;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Uprawnienia.BO;
using SELTENIX.ERP.Uprawnienia.BO.Custom;
using Csla;
using Csla.Validation;

namespace SELTENIX.ERP.Uprawnienia.Client.Commands
{
    class ZmienHasloCommands: RegisteredCommandsProvider
    {
        [GinaCommand(RootKey = "SELTENIX.ERP.Uprawnienia", IsOffline=false)]
        public void cmdZmienHasloUzytkownika(CommandExecutionContext cec)
        {
            // A fresh object per invocation means all three password fields start empty.
            var cpwdCmd = new ZmianaHasla();

            // The view callback makes the form modal and adds the object's own commands, including
            // cmdZmienHaslo, as input commands.
            cpwdCmd.BeginShowEx("ZmianaHaslaZalogowanegoUzytkownika", 
                null,
                vs =>
                {
                    vs.UiTarget = Core.Client.UiTargets.ModalTarget.Main;
                    vs.AddInputCommands(cpwdCmd);
                });
            // The outer command finishes right after the form is requested, without waiting for
            // the password change.
            cec.Finished();
        }



        #region SELTENIX
        public override bool FitsScope(Scope scope)
        {
            return scope.IsMainScope;
        }
        #endregion SELTENIX

        [Serializable]
        public class ZmianaHasla : BusinessBase<ZmianaHasla>
        {
            /// <summary>
            /// These CSLA-managed property registrations back the GetProperty and SetProperty calls
            /// below.
            /// </summary>
            public static PropertyInfo<string> StareHasloProperty = RegisterProperty<string>(typeof(ZmianaHasla), new PropertyInfo<string>("StareHaslo"));
            public static PropertyInfo<string> NoweHasloProperty = RegisterProperty<string>(typeof(ZmianaHasla), new PropertyInfo<string>("NoweHaslo"));
            public static PropertyInfo<string> NoweHasloPowtorzoneProperty = RegisterProperty<string>(typeof(ZmianaHasla), new PropertyInfo<string>("NoweHasloPowtorzone"));

            /// <summary>
            /// This question is shown when the new password is empty and lets the user back out.
            /// </summary>
            public static LocalizationKey lkPytanko = new LocalizationKey("SELTENIX.ERP.Uprawnienia")
            {
                PurposeEnum = LocalizationPurposeEnum.MessageBoxText,
                Group = "ZmianaHasla",
                Key = "HasloJestPuste.CzyNaPewnoZmienic?",
                PL = "Podane hasło jest puste. Czy na pewno zmienić?"
            };

            public static LocalizationKey lkNiezgodnoscHasel = new LocalizationKey("SELTENIX.ERP.Uprawnienia")
            {
                PurposeEnum = LocalizationPurposeEnum.MessageBoxText,
                Group = "ZmianaHasla",
                Key = "HasloIHasloPowtorzoneNieSaIdentyczne",
                PL = "Hasło i hasło powtórzone różnią się od siebie. Należy podać jednakowe wartości"
            };

            public static LocalizationKey lkHasloZostaloZmienione = new LocalizationKey("SELTENIX.ERP.Uprawnienia")
            {
                PurposeEnum = LocalizationPurposeEnum.MessageBoxText,
                Group = "ZmianaHasla",
                Key = "HasłoZostaloZmienione",
                PL = "Hasło zostało zmienione"
            };

            [Bind(IsPassword = true)]
            public string StareHaslo
            {
                get { return GetProperty<string>(StareHasloProperty); }
                set { SetProperty<string>(StareHasloProperty, value); }
            }

            [Bind(IsPassword = true)]
            public string NoweHaslo
            {
                get { return GetProperty<string>(NoweHasloProperty); }
                set { SetProperty<string>(NoweHasloProperty, value); }
            }

            [Bind(IsPassword = true)]
            public string NoweHasloPowtorzone
            {
                get { return GetProperty<string>(NoweHasloPowtorzoneProperty); }
                set { SetProperty<string>(NoweHasloPowtorzoneProperty, value); }
            }

            protected override void AddBusinessRules()
            {
                // The rule is attached to the repeated field, and the dependency re-runs it
                // whenever NoweHaslo changes, so editing either field re-validates the match.
                ValidationRules.AddRule<ZmianaHasla>(CzyHasloZgodne, NoweHasloPowtorzoneProperty);
                ValidationRules.AddDependentProperty(NoweHasloProperty, NoweHasloPowtorzoneProperty);
            }

            public static bool CzyHasloZgodne(ZmianaHasla zm, RuleArgs args)
            {
                // The strings are compared by value, so a null field and an empty field count as
                // different and fail the rule.
                if (zm.NoweHaslo != zm.NoweHasloPowtorzone)
                {
                    args.Description = lkNiezgodnoscHasel.Localize();
                    args.Severity = RuleSeverity.Error;
                    return false;
                }
                return true;
            }

            [GinaCommand]
            public void cmdZmienHaslo(CommandExecutionContext cec)
            {
                // The check repeats here so that a mismatch still blocks the change if the command
                // runs while the rule is broken, in which case it warns, cancels and finishes.
                if (NoweHaslo != NoweHasloPowtorzone)
                {
                    new MsgBox { LocalizationKey = lkNiezgodnoscHasel, BoxType = MsgBoxType.Warning }.Show();
                    cec.CancelIt = true;
                    cec.Finished();
                    return;
                }

                if (Extenders.IsNullOrEmpty(NoweHaslo))
                {
                    // Answering No cancels the change, while Yes proceeds with an empty new
                    // password.
                    if (new MsgBox { LocalizationKey = lkPytanko, BoxType = MsgBoxType.Warning, Buttons = MsgBoxButtons.YesNo }.Show() == MsgBoxResult.No)
                    {
                        cec.CancelIt = true;
                        cec.Finished();
                        return;
                    }
                }

                // Only the old and new passwords are sent, and the repetition stays on the client.
                var cmd = new ZmienHasloCommand { StareHaslo = StareHaslo, NoweHaslo = NoweHaslo };
                DataPortal.BeginExecute<ZmienHasloCommand>(cmd, (o, e) =>
                {
                    if (e.Error == null)
                    {
                        lkHasloZostaloZmienione.ShowIt();
                        // Close is looked up before Finished and executed after it, so the form
                        // closes only once this command has completed, while an error is passed to
                        // Finished instead.
                        var close = cec.Command.Scope.Commands["Close"];
                        cec.Finished();
                        close.Execute();
                    }
                    else
                    {
                        cec.Finished(e);
                    }
                });
            }
        }
    }
}
