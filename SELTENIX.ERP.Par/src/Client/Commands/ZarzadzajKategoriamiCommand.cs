/*
 * Provides a command that opens the "ZarzadzajKategoriami" form in the main UI target, offered
 * only in the main scope or inside the "SlownikiControlView" form.
 */
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Par.Client.Commands
{
	public class ZarzadzajKategoriamiCommand : RegisteredCommandsProvider
	{
		public override bool FitsScope(Scope scope)
		{
			// The type check runs first, so AsFormScope is only called on form scopes.
			return (scope.IsMainScope) || (scope is FormScope && scope.AsFormScope().Name == "SlownikiControlView");
		}

		[GinaCommand]
        public void cmdZarzadzajKategoriami(CommandExecutionContext cec)
        {
			var formScope = new FormScope(Scope, "ZarzadzajKategoriami");
			formScope.UiTarget = Core.Client.UiTargets.EqualsTarget.Main;
            // The run is started with the execution context's completion handler rather than
            // awaited here.
            formScope.BeginRun(cec.CompletedAsyncHandler);
        }
    }
}
