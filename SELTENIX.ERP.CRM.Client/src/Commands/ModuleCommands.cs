/*
 * Registers the CRM module's menu commands on the main application form. Three commands open
 * browse lists for Google accounts, calendars and events, and one opens the calendar form. Each
 * command passes the provider's Scope as the parent scope, so Scope must be set before any command
 * runs. Each command reports back to its CommandExecutionContext from a completion callback rather
 * than on return.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SELTENIX.Core.Client;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.CRM.BO;

namespace SELTENIX.ERP.CRM.Client.Commands
{
    class ModuleCommands : IRegisteredCommandsProvider, ICommandsProvider
    {
        private Scope _scope;

        [DebugTimeCommand]
        public void cmdBrowsecrmKontoGoogles(CommandExecutionContext cec)
        {
            // The call returns at once; the command ends only when the browse view's callback
            // passes its event args to Completed.
            Extensions.BeginShowBrowse(typeof(crmKontoGoogle), Scope, (o, e) => cec.Completed(e));
        }

        [GinaCommand(RootKey = "SELTENIX.ERP.CRM")]
        public void cmdBrowsecrmKalendarzs(CommandExecutionContext cec)
        {
            Extensions.BeginShowBrowse(typeof(crmKalendarz), Scope, (o, e) => cec.Completed(e));
        }

        [GinaCommand(RootKey = "SELTENIX.ERP.CRM")]
        public void cmdBrowsecrmWydarzenies(CommandExecutionContext cec)
        {
            Extensions.BeginShowBrowse(typeof(crmWydarzenie), Scope, (o, e) => cec.Completed(e));
        }

        [GinaCommand(RootKey = "SELTENIX.ERP.CRM")]
        public void cmdPokazKalendarzCRM(CommandExecutionContext cec)
        {
            FormScope scope = new FormScope(this.Scope, "KalendarzCRM");
            // Finished is called with no arguments, so the form's completion args are not passed
            // back to the command.
            scope.BeginRun((o, e) => cec.Finished());
        }


        #region ICommandsProvider Members

        public ICollection<Action<CommandExecutionContext>> CommandMethodsToRegister()
        {
            return null;
        }

        public ICollection<string> CommandNamesToRegister()
        {
            return null;
        }

        public bool FitsScope(Scope scope)
        {
            // The type test runs first, so AsFormScope is called only on a form scope. Any other
            // scope, or a form not named Main, gets none of these commands.
            return scope is FormScope && scope.AsFormScope().Name == "Main";
        }

        public Scope Scope
        {
            get
            {
                return _scope;
            }
            set
            {
                _scope = value;
            }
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
