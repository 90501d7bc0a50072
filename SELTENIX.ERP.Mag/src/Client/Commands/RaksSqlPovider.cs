/*
 * Hooks the RAKS SQL export into the export provider interface by opening the modal
 * EksportDoRaksSqlControlView form. When exporting selected documents, the id dictionary is placed
 * in an EksportDoRaksSqlWybor object under the form's "DS" element. The form's EksportujDokumenty
 * command then triggers a refresh of the source browser. In both entry points the command context
 * is finished when the form's run ends.
 */
namespace SELTENIX.ERP.Mag.Client.Commands
{
    using System;
    using System.Collections.Generic;
    using SELTENIX.Core.Client.Interfaces;
    using SELTENIX.Core.Interfaces;
    using SELTENIX.Core.Client.Business.Scopes;
    using SELTENIX.ERP.Mag.BO;
    using SELTENIX.ERP.Mag.BO.Custom;

    public class RaksSqlPovider : ISystemFkProvider
    {
        #region ISystemFkProvider Members

        public string NazwaWyswietlana
        {
            get { return "RAKS SQL"; }
        }

        public void EksportZaznaczonych(CommandExecutionContext cec, BrowserScope browser, Dictionary<Int64, int> ids)
        {
            Guid guid = Guid.NewGuid();

            EksportDoRaksSqlWybor eksportWybor = new EksportDoRaksSqlWybor();
            // The ids go to exactly one of three properties, chosen by the browser's scoped type.
            // For any other type none is set, and the form gets an empty selection object.
            if (browser.ScopedType == typeof(hanDokumentHandlowy)) eksportWybor.IdWybranychDokHan = ids;
            else if (browser.ScopedType == typeof(magDokumentMagazynowy)) eksportWybor.IdWybranychDokMag = ids;
            else if (browser.ScopedType == typeof(hanDokumentFinansowy)) eksportWybor.IdWybranychDokFin = ids;
            
            FormScope scope1 = new FormScope(browser, "EksportDoRaksSqlControlView");
            scope1.DefaultUiTarget = SELTENIX.Core.Client.UiTargets.ModalTarget.Main;
            scope1.Elements["DS"] = eksportWybor;
            // Runs only after EksportujDokumenty has relayed its data set changes, so the browser
            // reloads after the export. Browsers without a Refresh command are left as they are.
            scope1.AddCommandHandler(ExecutionStage.DataSetChangesRelayed, "EksportujDokumenty", (o, e) =>
                 {
                     if (browser.Commands.ContainsKey("Refresh")) browser.Commands["Refresh"].Execute();
                 });

            // Finished fires when the form's run completes, not when the export itself finishes.
            scope1.BeginRun((o, e) => cec.Finished());
        }

        public void UruchomEksport(CommandExecutionContext cec, Scope scope)
        {
            Guid guid = Guid.NewGuid();

            // Opens the same view without a "DS" element, so no document selection is passed in.
            FormScope scope1 = new FormScope(scope, "EksportDoRaksSqlControlView");
            scope1.DefaultUiTarget = SELTENIX.Core.Client.UiTargets.ModalTarget.Main;
            scope1.BeginRun((o, e) => cec.Finished());
        }


        #endregion
    }
}
