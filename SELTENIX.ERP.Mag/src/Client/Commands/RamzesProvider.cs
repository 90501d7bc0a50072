/*
 * Opens the modal form "EksportDoRamzesaControlView" in one of two ways: with the documents picked
 * in a browser, or with no preset selection. The provider also reports "Ramzes" as its display
 * name. In both ways the command context is finished when the form's run completes.
 */
using System.Collections.Generic;
using System.Linq;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.UiTargets;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Fiskal.Interfaces;
using SELTENIX.ERP.Mag.Interfaces;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.ERP.Mag.BO.Custom;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.Client.Commands {
    public class RamzesProvider : ISystemFkProvider {
        #region ISystemFkProvider Members

        public string NazwaWyswietlana {
            get { return "Ramzes"; }
        }

        /// <summary>
        /// Eksport wybranych dokumentów
        /// </summary>
        /// <param name="cec"></param>
        /// <param name="browser"></param>
        /// <param name="ids"></param>
        public void EksportZaznaczonych(CommandExecutionContext cec, BrowserScope browser, Dictionary<long, int> ids) {
            var select = new EksportDoRamzesaWybor();
            // Only the dictionary keys are copied, as document ids. The browser's type decides
            // which list gets them; for any other type no list is set.
            if (browser.ScopedType == typeof(hanDokumentHandlowy)) select.IdWybranychDokumentowHandlowych = ids.Keys.ToList();
            else if (browser.ScopedType == typeof(magDokumentMagazynowy)) select.IdWybranychDokumentowMagazynowych = ids.Keys.ToList();
            else if (browser.ScopedType == typeof(hanDokumentFinansowy)) select.IdWybranychDokumentowFinansowych = ids.Keys.ToList();
            var form = new SELTENIX.Core.Client.Interfaces.FormScope(browser, "EksportDoRamzesaControlView");
            form.DefaultUiTarget = ModalTarget.Main;
            form.Elements["DS"] = select;
            // Refresh runs only when the browser offers it, after each executed export.
            form.AddCommandHandler(ExecutionStage.Executed, "EksportujDokumenty", (o, e) => { if (browser.Commands.ContainsKey("Refresh")) browser.Commands["Refresh"].Execute(); });
            // The handler ignores its arguments, so the command is finished however the form's run
            // ends.
            form.BeginRun((o, e) => { cec.Finished(); });
        }

        public void UruchomEksport(CommandExecutionContext cec, Scope scope) {
            var form = new SELTENIX.Core.Client.Interfaces.FormScope(scope, "EksportDoRamzesaControlView");
            form.DefaultUiTarget = ModalTarget.Main;
            // No "DS" element is given here, so the form opens without a preset selection.
            form.BeginRun((o, e) => { cec.Finished(); });
        }

        #endregion
    }
}
