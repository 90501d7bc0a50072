/*
 * Opens browser windows for the EDI orders, trade documents and variants. Each browse command
 * builds a BrowserScope on the provider's Scope, adds a startup command that opens a related view
 * with it, and completes the command context when the browser's asynchronous run ends. The
 * provider fits only the form scope named "Main". Scope must be assigned before any command runs,
 * since every browse path builds on it. The generic StartBrowse helpers instead set the parent,
 * distinct name, UI target and launching command name explicitly.
 */
using System;
using SELTENIX.Core.Client.Interfaces;

using SELTENIX.Core.Interfaces;

using SELTENIX.Core.Client.Business.Scopes;

using SELTENIX.ERP.EDI.BO;

namespace SELTENIX.ERP.EDI.Client.Commands
{
	internal class ModuleCommands: IRegisteredCommandsProvider
	{
		/// <summary>
		/// Instance shortcut that uses the provider's current Scope as the parent.
		/// </summary>
		void StartBrowse<T>(string distinctName, CommandExecutionContext cec)
		{
			StartBrowse<T>(Scope, distinctName, cec);
		}

		public static void StartBrowse<T>(Scope scope, string distinctName, CommandExecutionContext cec)
		{
			var browser = new BrowserScope(scope);
			browser.ScopedType = typeof(T);
			browser.ParentScope = scope;
			browser.DistinctName = distinctName;
			browser.DefaultUiTarget = SELTENIX.Core.Client.UiTargets.EqualsTarget.Main;
			// Records on the browser the name of the command that launched it.
			browser.ParentStartupCommandName = cec.Command.Name;
			// This path completes through the context's FinishedAsyncHandler rather than through
			// cec.Completed, as the attributed commands below do.
			browser.BeginRun(cec.FinishedAsyncHandler);
		}
		#region ICommandsProvider Members
		[GinaCommand(RootKey = "SELTENIX.ERP.EDI")]
		public void cmdBrowseediZamowienies(CommandExecutionContext cec)
		{
            var browser = new BrowserScope(Scope)
            {
                ScopedType = typeof(BO.ediZamowienie)
            };
            // The Contains check keeps the startup command from being listed twice if the browser
            // already carries it.
            if (!browser.StartupCommands.Contains("PozycjeZamowienia"))
                browser.StartupCommands.Add("PozycjeZamowienia");

            // The browser's AsyncArgs, including any error it carries, is passed whole to the
            // command context.
            browser.BeginRun(delegate(object o, AsyncArgs e)
			{
				cec.Completed(e);
			});
		}
		[GinaCommand(RootKey = "SELTENIX.ERP.EDI")]
		public void cmdBrowseediDokumentHandlowys(CommandExecutionContext cec)
		{
            var browser = new BrowserScope(Scope)
            {
                ScopedType = typeof(BO.ediDokumentHandlowy)
            };
            if (!browser.StartupCommands.Contains("PozycjeDokumentuHandlowego"))
                browser.StartupCommands.Add("PozycjeDokumentuHandlowego");

            browser.BeginRun(delegate(object o, AsyncArgs e)
			{
				cec.Completed(e);
			});
		}
		/// <summary>
		/// Unlike the other two browse commands, this one also carries a Browse permission
		/// attribute for ediWariant.
		/// </summary>
		[PermissionsBusiness(BoType = typeof(ediWariant), ActionEnum = PermissionBusinessActionEnum.Browse)]
		[GinaCommand(RootKey = "SELTENIX.ERP.EDI", IsDeveloper = false)]
		public void cmdBrowseediWariant(CommandExecutionContext cec)
		{
			var browser = new BrowserScope(Scope)
			{
				ScopedType = typeof(BO.ediWariant)
			};

            if (!browser.StartupCommands.Contains("PokazPrzypisanychKontrahentow"))
                browser.StartupCommands.Add("PokazPrzypisanychKontrahentow");

			browser.BeginRun(delegate(object o, AsyncArgs e)
			{
				cec.Completed(e);
			});
		}

		public System.Collections.Generic.ICollection<System.Action<CommandExecutionContext>> CommandMethodsToRegister()
		{
			return null;
		}

		public System.Collections.Generic.ICollection<string> CommandNamesToRegister()
		{
			return null;
		}

		/// <summary>
		/// Any scope that is not a FormScope, or a form scope with a name other than "Main", yields
		/// false.
		/// </summary>
		public bool FitsScope(Scope scope)
		{
			if (scope is FormScope)
			{
				return scope.AsFormScope().Name == "Main";
			}
			return false;
		}

		Scope _scope;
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
