/*
 * Offers a main-scope command that opens the fiscal printer's cash drawer asynchronously and
 * finishes the command context with any error the call reports. The provider interface is
 * implemented directly and both registration lists return null. The command's "NotConfigured"
 * status follows whether the fiscal service is configured.
 */
using System;
using System.Collections.Generic;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.ERP.Fiskalny;

namespace SELTENIX.ERP.Mag.Client.Commands
{
    class DrukarkaFiskalnaSzufladaCommand : IRegisteredCommandsProvider
    {
        [GinaCommand(RootKey = "FiskalOperacje")]
        public void cmdFiskalOtworzSzufladeDrukarkiFiskalnej(CommandExecutionContext cec)
        {
            FiskalizujParagonController.BeginOtworzSzuflade(delegate(Object o, AsyncArgs e)
            {
                if (e.Error != null)
                {
                    cec.Finished(e.Error);
                    return;
                }
                cec.Finished();
            }
            );
        }

        #region IRegisteredCommandsProvider Members

        public bool FitsScope(Scope scope)
        {
            // This provider attaches to the main scope and to no other scope.
            if (scope.IsMainScope)
                return true;
            return false;
        }

        Scope _scope;
        public Scope Scope
        {
            get { return _scope; }
            set { _scope = value; }
        }

        public void AfterCommandsRegistered()
        {
        }

        public System.Collections.Generic.ICollection<Action<CommandExecutionContext>> CommandMethodsToRegister()
        {
            return null;
        }

        public System.Collections.Generic.ICollection<string> CommandNamesToRegister()
        {
            return null;
        }

        public void Evaluate(CommandObject command)
        {
            // The "NotConfigured" status is set to Enabled when the fiscal service is configured,
            // and to NotFiltered when it is not.
            command.SetStatus("NotConfigured", FiscalService.Instance.IsConfigured ? GinaCommandStatus.Enabled : GinaCommandStatus.NotFiltered);
        }
        #endregion
    }


}
