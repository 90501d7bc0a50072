/*
 * Opens a browser over intDefinicja objects when its permission-gated command runs. The command
 * passes through a private overload that supplies the provider's stored Scope, and the static
 * overload builds a BrowserScope under that scope and starts it asynchronously. The provider
 * declares itself fit only for the main scope.
 */
using System;
using System.Collections.Generic;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.UiTargets;
using SELTENIX.ERP.Int.BO;

namespace SELTENIX.ERP.Int.Client.Commands {
	class ModuleCommands : IRegisteredCommandsProvider {

		#region Browse Commands

		[GinaCommand( RootKey = "SELTENIX.ERP.Int" ), PermissionsBusiness( BoType = typeof( intDefinicja ), ActionEnum = PermissionBusinessActionEnum.Execute )]
		public void cmdBrowseintDefinicja( CommandExecutionContext cec ) {
			StartBrowse<intDefinicja>( null, cec );
		}

		private void StartBrowse<T>( string distinctName, CommandExecutionContext cec ) {
			// Scope must already be set, because it becomes the parent of the new browser.
			StartBrowse<T>( this.Scope, distinctName, cec );
		}

		public static void StartBrowse<T>( Scope scope, string distinctName, CommandExecutionContext cec ) {

			BrowserScope m = new BrowserScope( scope ) {
            	ScopedType = typeof( T ),
                ParentScope = scope,
                DistinctName = distinctName,
                DefaultUiTarget = EqualsTarget.Main,
                ParentStartupCommandName = cec.Command.Name
            };

			// Starts the browser without blocking, handing it the context's FinishedAsyncHandler.
			m.BeginRun( cec.FinishedAsyncHandler );
		}

		#endregion

		#region IRegisteredCommandsProvider Members

		public ICollection<Action<CommandExecutionContext>> CommandMethodsToRegister() {
			return null;
		}

		public ICollection<string> CommandNamesToRegister() {
			return null;
		}

		#endregion

		#region ICommandsProvider Members

		Scope scope;
		public Scope Scope {
			get { return scope; }
			set { scope = value; }
		}

		public bool FitsScope( Scope scope ) {
			// Any scope other than the main one yields false.
			if ( scope.IsMainScope )
				return true;

			return false;
		}

		public void AfterCommandsRegistered() {
		}

		public void Evaluate( CommandObject command ) {
		}

		#endregion
	}
}
