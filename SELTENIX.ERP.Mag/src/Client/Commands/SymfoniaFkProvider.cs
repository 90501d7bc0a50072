/*
 * Implements ISystemFkProvider for the export to the program named by NazwaWyswietlana.
 * EksportZaznaczonych fills an EksportDoEDIPPWybor with the selected ids according to the
 * browser's scoped type and opens the "EksportDoSymfoniaControlView" form modally, passing that
 * object as element "DS". A successful EksportujDokumenty in the form refreshes the browser.
 * UruchomEksport opens the same form without preparing any selection, and both methods finish the
 * command context when the form's run ends.
 */
using System;
using System.Collections.Generic;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client.UiTargets;
using System.Windows.Forms;
using System.Linq;
using SELTENIX.ERP.Mag.BO.Custom;
using DevExpress.XtraGrid.Columns;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Fiskalny;
using SELTENIX.ERP.Fiskal.Interfaces;
namespace SELTENIX.ERP.Mag.Client.Commands
{
    /// <summary>
    /// Obsluga brwosera udostepniajaca export do Symfoni FK
    /// </summary>
    public class SymfoniaFkProvider : ISystemFkProvider
    {

        /// <summary>Nazwa wyswietlana w okienkach dialogowych przy eksporcie
        /// </summary>
        public string NazwaWyswietlana
        {
            get { return "Symfonia Finanse i Księgowość"; }
        }
        public void EksportZaznaczonych(CommandExecutionContext cec, BrowserScope browser, Dictionary<long, int> ids)
        {
            var ds = new EksportDoEDIPPWybor();
            // For hanDokumentHandlowy both the dictionary with its int values and its key list are
            // passed; the other two types get only the key list.
            if (browser.ScopedType == typeof(SELTENIX.ERP.Mag.BO.hanDokumentHandlowy))
            {
                ds.IdWybranychDokHan = ids;
                ds.IdWybranychDokumentowHandlowych = ids.Keys.ToList();
            }
            else if (browser.ScopedType == typeof(SELTENIX.ERP.Mag.BO.magDokumentMagazynowy))
            {
                ds.IdWybranychDokumentowMagazynowych = ids.Keys.ToList();
            }
            else if (browser.ScopedType == typeof(SELTENIX.ERP.Mag.BO.hanDokumentFinansowy))
                ds.IdWybranychDokumentowFinansowych = ids.Keys.ToList();
            // Any other scoped type leaves the selection object unfilled, yet the form still opens
            // with it.
            var scope = new FormScope(browser, "EksportDoSymfoniaControlView");
            scope.DefaultUiTarget = ModalTarget.Main;
            scope.Elements["DS"] = ds;
            scope.CustomUiInfo = new CustomScopeInfo(scope) { HeaderTextFunc = () => "Eksport do programu Symfonia Finanse i Księgowość" };
            // Refresh runs only if the browser defines that command.
            scope.AddCommandHandler(ExecutionStage.Valid, "EksportujDokumenty", delegate {
                if (browser.Commands.ContainsKey("Refresh"))
                    browser.Commands["Refresh"].Execute();
            });
            // The context is finished when the form's run ends, whatever result the AsyncArgs
            // carry.
            scope.BeginRun(delegate (object o, AsyncArgs e)
                            {
                                cec.Finished();
                            });
            return;
        }

        public void UruchomEksport(CommandExecutionContext cec, Scope scope)
        {
            var idZadania = Guid.NewGuid();
            var formularz = new FormScope(scope, "EksportDoSymfoniaControlView");
            formularz.DefaultUiTarget = ModalTarget.Main;
            formularz.BeginRun(delegate(object o, AsyncArgs e)
            {
                cec.Finished();
            });
            return;
        }
    }
}
