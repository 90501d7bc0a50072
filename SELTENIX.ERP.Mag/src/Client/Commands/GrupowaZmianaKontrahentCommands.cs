/*
 * Adds a command to contractor browsers that collects the ids of all contractors in focus and
 * opens a modal group-edit form for them. It passes the id list and the first focused object to
 * the form, refreshes the browser when the form closes, and then finishes the command.
 */
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Business;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Mag.Interfaces;
using SELTENIX.Core.Interfaces;
using System.Collections.Generic;
using SELTENIX.ERP.Par.BO;
using SELTENIX.ERP.Par.WinForms;
using SELTENIX.Core.Client.UiTargets;
using Csla;
using SELTENIX.ERP.CslaExtensions;

namespace SELTENIX.ERP.Mag.Client.Commands
{
    internal class GrupowaZmianaKontrahentCommands : RegisteredCommandsProvider
    {
        private const string statusCauseGrupowaZmiana = "BrakZaznaczonychRekordowDoZmiany";

        public override bool FitsScope(Scope scope)
        {
            return scope is SELTENIX.Core.Client.Business.Scopes.BrowserScope && ((IBusinessScope)scope).ScopedType == typeof(konKontrahent);
        }

        [SELTENIX.Core.Interfaces.GinaCommand(RootKey = "GrupowaZmiana", IsDsChecked = true, IsDsCurrent = true)]
        public void cmdGrupowaZmianaDanychDlaZaznaczonychKontrahentow(CommandExecutionContext cec)
        {
            List<long> ids = new List<long>();
            // Each focused object must expose IdKontrahenta as a long.
            foreach (object item in Scope.DataSet.ObjectsInFocus.Objects)
            {
                PropertyAccessor pvi = item.GetPropertyValueAccessor();
                ids.Add((long)pvi["IdKontrahenta"]);
            }
            // With nothing in focus, the command finishes without opening the form.
            if (ids.Count == 0) { cec.Finished(); return; }
            FormScope fs = new FormScope(this.Scope, "GrupowaZmianaDanychKontrahentaControlView");
            fs.DefaultUiTarget = ModalTarget.Main;
            // The form reads its inputs from the DS and First elements.
            fs.Elements["DS"] = ids;
            fs.Elements["First"] = Scope.DataSet.ObjectsInFocus.FirstObject;
            // When the form's Close stage ends, the parent browser refreshes, but only if it has a
            // Refresh command.
            fs.AddCommandHandler(Scope.StageClosed, "Close", delegate 
            {
                if (Scope.Commands.ContainsKey("Refresh")) Scope.Commands["Refresh"].Execute();
            }
            );

            // The command context is finished when the form's run ends, whatever the outcome.
            fs.BeginRun((o, e) =>
            {
                cec.Finished();
            });

        }

        public override void AfterCommandsRegistered()
        {
            base.AfterCommandsRegistered();
        }

        public static LocalizationKey lkZakonczonoGrupowaZmianeDanychKontrahentow = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.Phrase, Key = "ZakonczonoGrupowaZmianeDanychKontrahentow", PL = "Zakończono grupową zmianę danych dla zaznaczonych kontrahentów" };


    }
}
