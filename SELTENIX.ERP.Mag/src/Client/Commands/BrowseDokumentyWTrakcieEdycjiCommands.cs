/*
 * Provides one service command that opens a browse of wspDokumentEdytowany records, which requires
 * Read permission on that type. The framework sets Scope, checks FitsScope (main form only) and
 * then calls the command. The browse opens asynchronously on that Scope. The name and method lists
 * return null, and the hook methods do nothing.
 */
using System;
using System.Collections.Generic;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.Client.Commands
{
	class BrowseDokumentyWTrakcieEdycjiCommands : IRegisteredCommandsProvider
	{
        #region ICommandsProvider Members
        
        public Scope Scope
        {
            get; set;
        }
        
        [PermissionsCustom(typeof(wspDokumentEdytowany), "Read")]
        [GinaCommand(RootKey = "SELTENIX.ERP.Mag", IsService = true)]
        public void cmdBrowseDokumentyNiezatwierdzone(CommandExecutionContext cec)
        {
            // The completion args are passed straight to cec.Completed, so the command finishes
            // when the browse reports back, not when this method returns.
            SELTENIX.Core.Client.Extensions.BeginShowBrowse(typeof(wspDokumentEdytowany), Scope, (o, e) => cec.Completed(e));
		}

        #endregion

        #region ICommandProvider Members


        public System.Collections.Generic.ICollection<string> CommandNamesToRegister()
        {
            return null;
        }

        public System.Collections.Generic.ICollection<Action<CommandExecutionContext>> CommandMethodsToRegister()
        {
            return null;
        }

        /// <summary>
        /// Sprawdza, czy komendy rejestrowane są dla danego dataScope
        /// Wszystkie komendy zawarte w tej klasie rejestrowane są dla Scope typu FormScope z nazwą Main
        /// </summary>
        /// <param name="scope"></param>
        /// <returns></returns>
        public bool FitsScope(Scope scope)
        {
            // The name match is case-sensitive, so a FormScope named "main" does not fit.
            return scope is FormScope && ((FormScope)scope).Name == "Main";
        }

        #endregion

        #region IRegisteredCommandsProvider Members


        public void AfterCommandsRegistered()
        {

        }

        #endregion

        #region ICommandsProvider Members


        public void Evaluate(CommandObject command)
        {
            
        }

        #endregion
    }
}
