/*
 * Adds a command to scopes named FakturyZakupu or KorektyZakupu that opens the ListaKosztow editor
 * for the current document, and hides it when that document has no cost positions. The command
 * loads ListaKosztow for the current id, edits it in an UpdateScope and refreshes the list when
 * that editor closes. Visibility is checked after each scope initialization. The check first
 * resets the command to enabled, then lets an asynchronous query hide it.
 */
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using System;
using System.Linq;
using SELTENIX.ERP.Mag.BO;

namespace SELTENIX.ERP.Mag.Client.Commands.DokumentHandlowy
{
    class KosztyNabycia : DokumentHandlowyCommandBase
    {
        override public bool FitsScope(SELTENIX.Core.Client.Interfaces.Scope scope)
        {
            return (BaseFitsScope(scope)
                && (scope.DistinctName == "FakturyZakupu" || scope.DistinctName == "KorektyZakupu"));

        }

        [CommandLocalization(DisplayName = "Rozdzielenie kosztów nabycia towaru", Synonyms = "Rozdziel,Aktualizuj,Ustaw")]
        [PermissionsBusiness(ActionEnum = PermissionBusinessActionEnum.Add, BoType = typeof(SELTENIX.ERP.Mag.BO.hanDodatkowyKoszt))]
        [GinaCommand(IsDsCurrent = true)]
        public void cmdRozdzielenieKosztowNabycia(CommandExecutionContext cec)
        {
            // The current id is cast to long and the cost list is fetched before any editing scope
            // is created. A load error ends the command with that error.
            ListaKosztow.BeginGet(new ListaKosztow.DokumentCriteria((long)Scope.DataSet.CurrentId),
                (o, e) =>
                {
                    if (e.Error != null)
                    {
                        cec.Finished(e);
                        return;
                    }
                    UpdateScope updateScope = new UpdateScope(Scope);
                    updateScope.ScopedType = typeof(ListaKosztow);
                    updateScope.ObjectToEdit = e.Object;
                    // Once the editor's Close command has run, this list executes Refresh so it
                    // reloads.
                    updateScope.AddCommandHandler(ExecutionStage.RightAfter, "Close", (os, es) => 
                    {
                        Scope.Commands["Refresh"].Execute();
                    });

                    updateScope.BeginRun(cec.FinishedAsyncHandler);
                });
        }

        public static LocalizationKey lkDostepneTylkoDlaDokumentowZawierajacychPozycjiKosztowe = new LocalizationKey("SELTENIX.ERP.Mag")
        {
            PurposeEnum = LocalizationPurposeEnum.Message,
            Key = "DostepneTylkoDlaDokumentowZawierajacychPozycjeKosztowe",
            PL = "Dostępne tylko dla dokumentów zawierających pozycje kosztowe"
        };

        public override void AfterCommandsRegistered()
        {
            Scope.AddHandler(ScopeEvent.AfterInitializing,
                (o, e) =>
                {
                    SprawdzCzySaPozycjeKosztowe();
                });
        }

        private void SprawdzCzySaPozycjeKosztowe()
        {
            // Resets the status under this key to Enabled first, so a Hidden from an earlier check
            // is cleared. With no current row the command stays enabled.
            Scope.Commands[cmdRozdzielenieKosztowNabycia].SetStatus(lkDostepneTylkoDlaDokumentowZawierajacychPozycjiKosztowe.Key, GinaCommandStatus.Enabled);

            if (Scope.DataSet.Current == null) return;

            string q = string.Format("select top 1  1 from hanPozycjaDokumentuHandlowego where IdDokumentu={0} and CzyPozycjaKosztowa=1",
                (long) Scope.DataSet.CurrentId);

            StoredProcedures.BeginExecuteDataSetQuery(q, (datasetO, dsE) =>
            {
                // The callback is asynchronous, so it does nothing if the scope is gone or being
                // disposed. A query error leaves the command enabled; only an empty result (no row
                // with CzyPozycjaKosztowa=1) hides it.
                if (Scope == null || Scope.IsDisposing) return;
                if (dsE.Error == null && dsE.Key.DataSet.Tables[0].Rows.Count == 0)
                    Scope.Commands[cmdRozdzielenieKosztowNabycia].SetStatus(lkDostepneTylkoDlaDokumentowZawierajacychPozycjiKosztowe.Key, GinaCommandStatus.Hidden);
            });
        }

    }
}
