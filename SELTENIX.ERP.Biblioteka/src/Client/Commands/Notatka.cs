/*
 * Registers a library command that creates a note. It is hidden in offline mode and offered where
 * the base scope check passes or in the form scope named "Main". It builds a new bibNotatka typed
 * as a note, stamps it with the creation time and opens the insert scope for it.
 */
using System;
using System.IO;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Biblioteka.BO;

namespace SELTENIX.ERP.Biblioteka.Client.Commands
{
    using CEC = CommandExecutionContext;

    internal class Notatka : BrowserCommandBase
    {
        #region Commander

        public override Boolean FitsScope(Scope scope)
        {
            // Offline mode turns the command off before any scope is checked.
            if (Ops.VersionInfo.IsOffline)
                return false;

            return BaseFitsScope(scope) || (scope is FormScope && scope.AsFormScope().Name == "Main") ;
        }
        #endregion

        [PermissionsBusiness(ActionEnum = PermissionBusinessActionEnum.Create)]
        [AppVars(SettingsLine = AppVarsSettingsLine.AppSELTENIXBiznesVarsPREMIUMULTIMA)]
        [GinaCommand(RootKey = "CRUD", CategoryKey = "DodajElementBibliotekiCat", MakesProcessing = true)]
        public void cmdBibliotekaDodajNotatke(CEC cec)
        {
            bibNotatka item = bibNotatka.New();
            item.TypElementu = TypElementuEnum.Notatka;
            item.DataUtworzenia = DateTime.Now;
            RunInsertScope<bibNotatka>(item, cec);
        }

    }
}
