/*
 * Adds an add command to multi-object browser views of finKursWalut that have no DistinctName. The
 * command creates a new finTabelaKursow asynchronously and opens it for editing in an InsertScope.
 * Once that scope commits and closes, the browser selects the last finKursWaluts entry and
 * refreshes.
 */
using System;
using System.ComponentModel;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client.Interfaces;

namespace SELTENIX.ERP.Mag.Client.Commands
{
    class BrowserKursowWalutCommands : RegisteredCommandsProvider
    {
        public override bool FitsScope(SELTENIX.Core.Client.Interfaces.Scope scope)
        {

           // Only a MultipleBusinessViewScope over finKursWalut with a null DistinctName matches,
           // so named variants of the same browser do not get this command.
           return scope.EvalAs<SELTENIX.Core.Client.Business.Scopes.MultipleBusinessViewScope>(s => s.ScopedType == typeof(finKursWalut) && s.DistinctName == null);
        }

        [PermissionsBusiness(ActionEnum = PermissionBusinessActionEnum.Create, BoType=typeof(finTabelaKursow))]
        [CommandLocalization(DisplayName = "Dodaj kursy walut", Synonyms = "Dodaj,Dopisz,Wprowadź,Wstaw")]
        [GinaCommand]

        public void cmdDodajKursyWalut(CommandExecutionContext cec)
        {
            finTabelaKursow.BeginNew(delegate(object o, Csla.DataPortalResult<finTabelaKursow> e)
                {
                    // On a creation error the command finishes with that result and no insert
                    // scope is opened.
                    if (e.Error != null) cec.Finished(e);
                    else
                    {
                        // The insert scope is built on the browser's own scope, which the
                        // AfterCommit handler below uses for selection and refresh.
                        InsertScope iScope = new InsertScope(this.Scope);
                        iScope.ScopedType = typeof(finTabelaKursow);
                        iScope.ObjectToEdit = e.Object;
                        iScope.AddCommandHandler(SELTENIX.Core.Client.Interfaces.ExecutionStage.AfterCommit, "Close", delegate(object os, EventArgs es)
                            {
                                int count = e.Object.finKursWaluts.Count;
                                // Picks the last entry of the committed table. With 3 entries,
                                // index 2 is selected. With none, the selection is left as it was.
                                if (count > 0) (Scope as BrowserScope).UidToSelect = e.Object.finKursWaluts[count - 1].IdKursu;
                                Scope.Commands["Refresh"].Execute();
                            });
                        // Finishing the command is handed to the insert scope through
                        // cec.FinishedAsyncHandler rather than done here.
                        iScope.BeginRun(cec.FinishedAsyncHandler);
                    }
                });
        }
    }
}
