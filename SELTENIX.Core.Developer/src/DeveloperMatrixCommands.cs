/*
 * Builds C# code that opens the form in the current data set row, shows it in a message box and
 * copies it to the clipboard. The command only fits form scopes whose elements hold a
 * FormsDeveloper key.
 */
using System;
using System.Collections.Generic;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.Core.Developer
{
    class DeveloperMatrixCommands : IRegisteredCommandsProvider, ICommandsProvider
    {

        #region ICommandsProvider Members

        public Scope Scope { get; set; }

        public ICollection<string> CommandNamesToRegister()
        {
            return null;
        }

        public ICollection<Action<CommandExecutionContext>> CommandMethodsToRegister()
        {
            return null;
        }

        [GinaCommand(RootKey = "Developer", CategoryKey = "Commands", IsDeveloper = true)]
        public void cmdMakeCode()
        {
            // This is a direct cast: a null current row skips the command, and a row of another
            // type throws InvalidCastException.
            var fe = (Commands.FormMatrixElement)Scope.DataSet.Current;
            if (fe != null)
            {
                // {0} becomes the form name and {1} ends up inside a block comment. Doubled quotes
                // in the verbatim string produce literal quotes.
                var m = string.Format(
@"var form = new FormScope();
form.GuiTarget = SELTENIX.Core.Client.UiTargets.EqualsTarget.Main;
form.Name = ""{0}"";
/* {1} */
form.Run();
"
                , fe.StringKey, fe.InputElementsDescription);
                Cops.Ui.MsgRaw(m, MsgBoxType.Information, "Code");
                System.Windows.Forms.Clipboard.SetText(m);
            }
        }

        public bool FitsScope(Scope scope)
        {
            // The && short-circuits, so the casts and the key lookup run only when the scope is a
            // FormScope.
            return scope is FormScope
                && ((ExtendedDictionary<string, object>)((ViewScope)scope).Elements).ContainsKey("FormsDeveloper");
        }

        public void AfterCommandsRegistered()
        {
        }

        public void Evaluate(CommandObject command)
        {
        }
        #endregion

    }
}
