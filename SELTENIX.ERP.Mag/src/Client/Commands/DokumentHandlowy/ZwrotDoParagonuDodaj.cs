/*
 * Adds a command that creates a return to a receipt: the user picks a retail sale in a modal
 * selection list, and after that list closes, a correction is added to the picked document through
 * the base class's DodajKorekteDoDokumentu. Permission attributes tie the command to inserting
 * ZwrotZkasyDlaKupujacego documents and to execute rights on hanDokumentHandlowy.
 */
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.Core.Client.Business;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.UiTargets;
using SELTENIX.Core.Client;

namespace SELTENIX.ERP.Mag.Client.Commands.DokumentHandlowy
{
    class ZwrotDoParagonuDodaj : DokumentHandlowyCommandBase
    {
        public override bool FitsScope(Scope scope)
        {
            // Fits base-matching scopes named null, empty or KorektySprzedazy, and fits any main
            // scope.
            return
                (BaseFitsScope(scope) && (scope.DistinctName == null || scope.DistinctName == "" ||  scope.DistinctName == "KorektySprzedazy"))
                 || scope.IsMainScope;
        }


        [GinaCommandAttribute(RootKey = "CRUD", CategoryKey = "Add",
            MakesProcessing = true, Frequency = -0.97f)]

        [PermissionsBusinessAttribute(ActionEnum = PermissionBusinessActionEnum.Ins, BoType = typeof(hanDokumentHandlowy), 
            PropertyName = "IdTypuDokumentu", PropertyValue = (long)TypDokumentuEnum.ZwrotZkasyDlaKupujacego)]
        [CommandLocalizationAttribute(DisplayName = "Dodaj zwrot do paragonu", Synonyms = "Dodaj,Wystaw,Dopisz,Zarejestruj")]
        [PermissionsBusinessAttribute(ActionEnum = PermissionBusinessActionEnum.Exec, BoType = typeof(hanDokumentHandlowy))]
        public void cmdDodajZwrotDoParagonu(CommandExecutionContext cec)
        {
            SelectScope selectScope = new SelectScope(this.Scope);
            selectScope.ScopedType = typeof(hanDokumentHandlowy);
            selectScope.DistinctName = "SprzedazDetaliczna";
            selectScope.SelectMode = SelectModeEnum.Editing;
            selectScope.DefaultUiTarget = ModalTarget.Main;
            selectScope.AddCommandHandler(ExecutionStage.Any, "Select", (o, e) =>
            {
                // The picked id is captured at Select time because the correction is added only
                // later, from the Close handler registered next.
                long id = (long)selectScope.DataSet.CurrentId;

                selectScope.AddCommandHandler(ExecutionStage.Any, "Close", (oc, ec) =>
                {
                    DodajKorekteDoDokumentu(null, id, "ZwrotyDoParagonu");
                });                              
            });

            // The command finishes when the selection scope finishes, via FinishedAsyncHandler.
            selectScope.BeginRun(cec.FinishedAsyncHandler);
        }
    }
}
