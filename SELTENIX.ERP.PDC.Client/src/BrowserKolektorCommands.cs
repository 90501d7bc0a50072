/*
 * Adds a command to the collector browser that creates a new collector from a chosen definition.
 * The user picks a collector definition in a modal picker. When the picker closes after a
 * selection, a new pdcKolektor is built from that definition and opened in an insert form. The
 * browser is refreshed once the insert form closes. FitsScope limits the command to browsers of
 * pdcKolektor.
 */
using System;
using System.Collections.Generic;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.ERP.PDC.BO;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Client.UiTargets;

namespace SELTENIX.ERP.PDC.Client
{
	class BrowserKolektorCommands 
		: IRegisteredCommandsProvider
	{
		public Scope Scope { get; set; }

		#region IRegisteredCommandsProvider Members

		[GinaCommand(RootKey="SELTENIX.ERP.PDC")]
		public void cmdDodajKolektor(CommandExecutionContext cec)
		{
			// Stays 0 unless Select runs, and the Close handler reads 0 as no choice, so closing
			// the picker without selecting creates nothing.
			int idDefKolektora = 0;
			SelectScope ss = new SelectScope(Scope) { ScopedType = typeof(pdcDefinicjaKolektora) };
			ss.SelectMode = SelectModeEnum.SelectByCommand;
			ss.DefaultUiTarget = ModalTarget.Main;

			// Select fires before Close, so the id is recorded before Close reads it. CurrentId is
			// unboxed as int.
			ss.AddCommandHandler(ExecutionStage.Finished, "Select", (o, e) => idDefKolektora = (int)ss.DataSet.CurrentId);
			ss.AddCommandHandler(ExecutionStage.Finished, "Close", (o, e) => {

				if (idDefKolektora != 0)
					pdcKolektor.BeginNew(new pdcKolektor.DefinicjaCriteria(idDefKolektora), (o1, e1) =>
						{
							if (e1.Error != null)
								e1.Process();
							else
							{
								// The object built by BeginNew becomes the edited object, and
								// closing the insert form runs the browser's Refresh command.
								var insert = new InsertScope(Scope) { ScopedType = typeof(pdcKolektor), UiTarget = EqualsTarget.Main, ObjectToEdit = e1.Object };
								insert.AddCommandHandler(ExecutionStage.Finished, "Close", (o2, e2) => Scope.Commands["Refresh"].Execute());
								insert.BeginRun();
							}
						});
			});

			// The command's context finishes when the picker run ends, not when the later insert
			// form closes.
			ss.BeginRun((o, e) => cec.Finished(e));
		}

		#endregion

		#region Not Implemented

		public ICollection<Action<CommandExecutionContext>> CommandMethodsToRegister() { return null; }
		public ICollection<string> CommandNamesToRegister() { return null; }
		public void Evaluate(CommandObject command) { }
		public bool FitsScope(Scope scope) { return scope is BrowserScope && ((IBusinessScope)scope).ScopedType == typeof(pdcKolektor); }
		public void AfterCommandsRegistered() { }

		#endregion
	}
}
