/*
 * Opens a modal export form over documents and tells the command framework when it closes.
 * EksportZaznaczonych hands the browser's selected ids to the form as the "DS" element and reloads
 * the browser after the form's "EksportujDokumenty" command. UruchomEksport opens the same view
 * with no preselection.
 */
using System.Collections.Generic;
using System.Linq;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.UiTargets;
using SELTENIX.Core.Controls.Controls;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Mag.WinForms.Views;
using SELTENIX.ERP.Mag.BO.Custom;

namespace SELTENIX.ERP.Mag.Client.Commands
{
    public class RachmistrzGtProvider : ISystemFkProvider
    {
        /// <summary>
        /// Only for commercial documents is the ids dictionary stored whole; warehouse and
        /// financial documents get just its keys. A scoped type matching none of the three leaves
        /// the selection object empty, yet the form still opens.
        /// </summary>
        public void EksportZaznaczonych(CommandExecutionContext cec, BrowserScope browser, Dictionary<long, int> ids)
        {
            EksportDoEDIPPWybor data = new EksportDoEDIPPWybor();
            if (browser.ScopedType == typeof(hanDokumentHandlowy))
            {
                data.IdWybranychDokHan = ids;
                data.IdWybranychDokumentowHandlowych = ids.Keys.ToList();
            }
            else if (browser.ScopedType == typeof(magDokumentMagazynowy))
            {
                data.IdWybranychDokumentowMagazynowych = ids.Keys.ToList();
            }
            else if (browser.ScopedType == typeof(hanDokumentFinansowy))
                data.IdWybranychDokumentowFinansowych = ids.Keys.ToList();
            var context = new FormScope(browser, "EksportDoEDIPPControlView");
            context.DefaultUiTarget = ModalTarget.Main;
            context.Elements["DS"] = data;
            // The reload runs only if the browser exposes a "Refresh" command, so a browser
            // without one skips it instead of failing on the dictionary lookup.
            context.AddCommandHandler(ExecutionStage.Main, "EksportujDokumenty", (o, e) => { if (browser.Commands.ContainsKey("Refresh")) browser.Commands["Refresh"].Execute(); });
            context.BeginRun((o, e) => { cec.Finished(); });

        }
        
        public void UruchomEksport(CommandExecutionContext cec, Scope scope)
        {
            var context = new FormScope(scope, "EksportDoEDIPPControlView");
            context.DefaultUiTarget = ModalTarget.Main;
            context.BeginRun((o, e) => { cec.Finished(); });
        }

        public string NazwaWyswietlana
        {
            get { return "Rachmistrz GT"; }
        }
    }
}
