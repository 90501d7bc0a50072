/*
 * Registers a command that adds a correction to a sales invoice. It opens a modal list of sales
 * invoices where only one can be picked, filtered to document type 10 with no warehouse document.
 * It keeps the chosen invoice id and, once the list closes, passes that id to the base class
 * correction routine. The command fits a scope when the base check passes and the scope has no
 * distinct name or the corrections name, and it fits any main scope.
 */
using System;
using System.Linq;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.UiTargets;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Mag.BO.Simple;

namespace SELTENIX.ERP.Mag.Client.Commands.DokumentHandlowy
{
    class KorektaFakturySprzedazy : DokumentHandlowyCommandBase
    {
        public override bool FitsScope(Scope scope)
        {
            // Because && binds tighter than ||, this reads as (base check && name test) ||
            // IsMainScope, so a main scope fits even when BaseFitsScope returns false.
            return BaseFitsScope(scope) && (scope.DistinctName == null || scope.DistinctName == "" || scope.DistinctName == "KorektySprzedazy") || scope.IsMainScope;
        }

        public override void AfterCommandsRegistered()
        {
            base.AfterCommandsRegistered();
        }

        [PermissionsBusiness(BoType = typeof(hanDokumentHandlowy), ActionEnum = PermissionBusinessActionEnum.Insert
        , PropertyName = "IdTypuDokumentu", PropertyValue = 14L)]
        [PermissionsBusiness(BoType = typeof(hanDokumentHandlowy), ActionEnum = PermissionBusinessActionEnum.Select)]
        [CommandLocalization(DisplayName = "Dodaj koręktę do faktury sprzedaży", Synonyms = "Dodaj,Wystaw,Dopisz,Zarejestruj")]
        [AppVars(SettingsLine = "off:False")]
        [GinaCommand(RootKey = "CRUD", CategoryKey = "Add", MakesProcessing=true, Frequency=-0.98f)]
        public void cmdDodajKorekteDoFakturySprzedazy(CommandExecutionContext cec)
        {
            SelectScope selectScope = new SelectScope(Scope);
            selectScope.ScopedType = typeof(hanDokumentHandlowy);
            selectScope.DistinctName = "FakturySprzedazy";
            
            selectScope.SelectMode = SelectModeEnum.SelectOne;
            selectScope.DataContext["EqualsParam"] = new SimpleQueryAndContextItem() { Where = "hanDokumentHandlowy.IdTypuDokumentu in (10) and hanDokumentHandlowy.CzyBezDokumentuMagazynowego=0" };
            

            selectScope.DefaultUiTarget = ModalTarget.Main;
            selectScope.AddCommandHandler(ExecutionStage.After, "Select", (o,e) =>
                {
                    // The id is read when Select runs, while the data set still points at the
                    // chosen row. It is captured for the Close handler, so the correction is
                    // created only after the modal list has closed.
                    long id = (long)selectScope.DataSet.CurrentId;
                    selectScope.AddCommandHandler(ExecutionStage.After, "Close", (oc, ec) =>
                        {
                            DodajKorekteDoDokumentu(null, id);
                        });
                });

            // The caller learns of completion through cec.FinishedAsyncHandler when the select
            // scope finishes running.
            selectScope.BeginRun(cec.FinishedAsyncHandler);
        }
    }
}
