/*
 * Provides the PDC module's main-scope commands that open browsers for buffer headers, collector
 * definitions and collectors. Each command completes its CommandExecutionContext from the
 * browser's run callback, and FitsScope offers them only in the main scope.
 */
using System;
using System.Collections.Generic;
using SELTENIX.Core.Client;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.PDC.BO;
using UiTargets = SELTENIX.Core.Client.UiTargets;

namespace SELTENIX.ERP.PDC.Client
{
    internal class ModuleCommands : IRegisteredCommandsProvider
    {
        #region implementacja IRegisteredCommandsProvider
    
        [GinaCommand(RootKey = "SELTENIX.ERP.PDC")]
        public void cmdBrowsepdcBuforNagloweks(CommandExecutionContext cec)
        {
        
            // The header browser is built directly so that Pozycje can be added to its
            // StartupCommands; the Contains check prevents a duplicate entry.
            BrowserScope browseScope = new BrowserScope(Scope) { ScopedType = typeof(pdcBuforNaglowek),DefaultUiTarget = UiTargets.EqualsTarget.Main };
            if (!browseScope.StartupCommands.Contains("Pozycje")) browseScope.StartupCommands.Add("Pozycje");
            browseScope.BeginRun((o, e) => cec.Completed(e));
        
        }

        [GinaCommand(RootKey = "SELTENIX.ERP.PDC")]
        public void cmdBrowsepdcDefinicjaKolektoras(CommandExecutionContext cec)
        {
        
            // Definitions and collectors use the shared BeginShowBrowse helper and need no startup
            // commands.
            Extensions.BeginShowBrowse(typeof(pdcDefinicjaKolektora), Scope, (o, e) => cec.Completed(e));
        
        }

        [GinaCommand(RootKey = "SELTENIX.ERP.PDC")]
        public void cmdBrowsepdcKolektors(CommandExecutionContext cec)
        {
        
            Extensions.BeginShowBrowse(typeof(pdcKolektor), Scope, (o, e) => cec.Completed(e));
        
        }

        /// <summary>
        /// Both registration lists return null, so no command is listed through them.
        /// </summary>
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
            // Only the main scope receives these commands.
            return scope.IsMainScope;
        }

        public Scope Scope { get; set; }

        public void AfterCommandsRegistered()
        {
        }

        public void Evaluate(CommandObject command)
        {
        }
        #endregion
    }
}
