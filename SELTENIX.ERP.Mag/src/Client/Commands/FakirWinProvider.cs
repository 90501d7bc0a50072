/*
 * Lets the user open the export form ("EksportDoFakiraControlView") in a modal window, either
 * preloaded with the rows selected in a browser or with nothing selected. In both cases the
 * command context is marked finished only when the form's run callback fires, so the command stays
 * open while the form is shown.
 */
using System.Collections.Generic;
using System.Linq;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.UiTargets;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Mag.BO.Custom;

namespace SELTENIX.ERP.Mag.Client.Commands
{
    public class FakirWinProvider : ISystemFkProvider
    {
        public string NazwaWyswietlana
        {
            get { return "WF-Fakir dla Windows"; }
        }

        /// <summary>
        /// Only the dictionary keys are used, as document ids; the int values are ignored. If the
        /// browser's type matches none of the three document types, the form opens with no
        /// selection list set.
        /// </summary>
        public void EksportZaznaczonych(CommandExecutionContext cec, BrowserScope browser, Dictionary<long, int> ids)
        {
            var eksportDoFakira = new EksportDoFakiraWybor();
            if (browser.ScopedType == typeof(hanDokumentHandlowy))
                eksportDoFakira.IdWybranychDokumentowHandlowych = ids.Keys.ToList();
            else if (browser.ScopedType == typeof(magDokumentMagazynowy))
                eksportDoFakira.IdWybranychDokumentowMagazynowych = ids.Keys.ToList();
            else if (browser.ScopedType == typeof(hanDokumentFinansowy))
                eksportDoFakira.IdWybranychDokumentowFinansowych = ids.Keys.ToList();

            FormScope SCE = new FormScope(browser, "EksportDoFakiraControlView");
            SCE.DefaultUiTarget = ModalTarget.Main;
            SCE.Elements["DS"] = eksportDoFakira;
            // Once the EksportujDokumenty command starts, the browser reloads through its Refresh
            // command. The ContainsKey check skips the reload if the browser has no such command,
            // instead of failing on the missing key.
            SCE.AddCommandHandler(ExecutionStage.AfterExecuteStarted, "EksportujDokumenty", (o, e) =>
                {
                    if( browser.Commands.ContainsKey("Refresh") )
                        browser.Commands["Refresh"].Execute();
                });
            SCE.BeginRun((o, e) => cec.Finished());

        }

        /// <summary>
        /// No "DS" element is set here, so the form opens without any preselected document ids.
        /// </summary>
        public void UruchomEksport(CommandExecutionContext cec, Core.Client.Interfaces.Scope scope)
        {
            FormScope SCE = new FormScope(scope, "EksportDoFakiraControlView");
            SCE.DefaultUiTarget = ModalTarget.Main;

            SCE.BeginRun((o, e) => cec.Finished());
        }

    }
}
