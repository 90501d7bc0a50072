/*
 * Implements ISystemFkProvider by opening the EksportDoKaperaControlView form, either preloaded
 * with selected document ids or without data, and finishing the command when the form closes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO.Custom;
using SELTENIX.Core.Client.UiTargets;

namespace SELTENIX.ERP.Mag.Client.Commands
{
	public class KaperWinProvider : ISystemFkProvider
	{
		public string NazwaWyswietlana
		{
			get { return "WF-Kaper dla Windows"; }
		}

		public void EksportZaznaczonych(CommandExecutionContext cec, BrowserScope browser,
		                                Dictionary<long, int> ids)
		{
			var eksportDoKaperaInfo = new EksportDoKaperaWybor();
			// Only the dictionary keys are passed as document ids; its int values are not used.
			eksportDoKaperaInfo.IdWybranychDokumentow = ids.Keys.ToList();
			var fs = new FormScope(browser, "EksportDoKaperaControlView");
			fs.Elements["DS"] = eksportDoKaperaInfo;
			fs.AddCommandHandler(
				ExecutionStage.AfterExecution, "EksportujDokumenty", delegate(object o, EventArgs e)
				{
					// After EksportujDokumenty runs, the source browser is refreshed if it has a
					// Refresh command.
					if (browser.Commands.ContainsKey("Refresh")) browser.Commands["Refresh"].Execute();
				});


			fs.BeginRun(delegate(object o, AsyncArgs e)
			{
				cec.Finished();
			});
		}

		public void UruchomEksport(CommandExecutionContext cec, Scope scope)
		{
			var fScope = new FormScope(scope, "EksportDoKaperaControlView");
			// Unlike the selected-documents path, no data set is given and the form uses the main
			// modal target.
			fScope.DefaultUiTarget = ModalTarget.Main;
			fScope.BeginRun(delegate { cec.Finished(); });
		}
	}
}
