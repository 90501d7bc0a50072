/*
 * Deletes the documents in focus from the buffer and shows progress. With nothing in focus it
 * hands off to the scope's Delete command. Otherwise it asks for confirmation and opens a modal
 * ProgressClientForm. The Podstep task on that form runs an AsyncProcessingExecutor over an
 * iterator that starts one factory delete per id. The ids list is shared: the iterator reads it,
 * and the finish handler removes each deleted id so that only the documents that remain are
 * checked again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Csla;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client.UiTargets;

namespace SELTENIX.ERP.EDI.Client.Commands
{
    class UsunZaznaczoneCommand : IRegisteredCommandsProvider
    {

        public static LocalizationPattern lpTrwaUsuwanieDokumentow = new LocalizationPattern("SELTENIX.ERP.EDI") { PurposeEnum = LocalizationPurposeEnum.MainForm, Pattern = "TrwaUsuwanieDokumentow{0}", PL = "Trwa usuwanie dokumentów z bufora: {0}" };
        public static LocalizationPattern lpPotwierdzenieUsunieciaZaznaczonychDokumentow = new LocalizationPattern("SELTENIX.ERP.EDI") { PurposeEnum = LocalizationPurposeEnum.MainForm, Pattern = "PotwierdzenieUsunieciaZaznaczonychDokumentow{0}", PL = "Czy napewno chcesz usunąć zaznaczone dokumenty z bufora?\r\nLiczba zaznaczonych dokumentów do usunięcia: {0}" };

        public Scope Scope { get; set; }

        public void AfterCommandsRegistered()
        {
        }

        public bool FitsScope(Scope scope)
        {
            return scope.EvalAs<MultipleBusinessViewScope>(s => s.ScopedType == typeof(BO.ediZamowienie) || s.ScopedType == typeof(BO.ediDokumentHandlowy));
        }

        public ICollection<Action<CommandExecutionContext>> CommandMethodsToRegister()
        {
            return null;
        }

        public ICollection<string> CommandNamesToRegister()
        {
            return null;
        }

        public void Evaluate(CommandObject command)
        {
        }

        [GinaCommand(MakesProcessing = true, IsDsCurrent = true, IsDsChecked = true)]
        [PermissionsBusiness(ActionEnum = PermissionBusinessActionEnum.Delete)]
        public void cmdUsunZaznaczoneDokumenty(CommandExecutionContext cec)
        {
            // ToList gives a mutable copy, so the finish handler can remove deleted ids from it.
            var ids = Scope.DataSet.ObjectsInFocus.Uids.Cast<long>().ToList();
            var count = Scope.DataSet.ObjectsInFocus.Count;
            if (count == 0)
            {
                // The Delete command's completion args pass straight into cec.Finished.
                Scope.Commands["Delete"].Execute((o, e) => cec.Finished(e));
                //żadnych zaznaczonych, wiec chcemy usunac aktyuwny
                return;
            }

            // The default is No, and only an explicit Yes goes on to delete.
            var res = new MsgBox() {
                BoxType = MsgBoxType.Question,
                Buttons = MsgBoxButtons.YesNo,
                MessageText = lpPotwierdzenieUsunieciaZaznaczonychDokumentow.Localize(count),
                DefaultResult = MsgBoxResult.No }.Show();

            if (res != MsgBoxResult.Yes)
            {
                cec.Finished();
                return;
            }

            var fd = new FormScope(Cops.Core.MainScope, "ProgressClientForm");
            // The range is 0 to the focus count, and each delete callback adds 1, whether it
            // succeeded or failed.
            var p = new Podstep() { MinimalnaWartosc = 0, MaximalnaWartosc = Scope.DataSet.ObjectsInFocus.Count };
            p.ZadanieDoUruchomienia = () =>
            {
                var ape = new AsyncProcessingExecutor("BuforDokumentow.UsunZaznaczoneDokumentyCommand");
                // Runs after every issued delete has reported back, or after the loop stops early.
                ape.OnFinished += (o, e) =>
                {
                    p.OnZakonczone();
                    var sds = Scope.DataSet as ICheckProvider;
                    sds.ClearChecked();
                    // Only results whose Argument is a long remove an id, and success results
                    // carry the id. Error results carry e.Object instead. With 5 checked and 2
                    // failing, those 2 ids stay in the list and get checked again.
                    foreach(var a in ape.argsList)
                        if (((AsyncArgs)a).Argument is long)
                            ids.Remove((long)((AsyncArgs)a).Argument);

                    // Checking runs asynchronously, and Refresh starts in its callback. cec is
                    // finished without waiting for either.
                    sds.BeginCheckUids(ids.Cast<object>(), (oc, ec) =>
                    {
                        if (Scope.Commands.ContainsKey("Refresh"))
                            Scope.Commands["Refresh"].Execute();
                    });
                    cec.Finished();
                };
                ape.BeginExec(DeleteZaznaczoneDokumentyAsyncEnum(ape, p, ids));
            };
            fd.Elements["Podstep"] = p;
            fd.UiTarget = ModalTarget.Fixed;
            fd.BeginRun();
        }

        /// <summary>
        /// The factory is chosen by the scope's type, so orders and trade documents each use their
        /// own delete.
        /// </summary>
        private IBusinessObjectFactory GetFactory()
        {
            var scope = this.Scope as IBusinessScope;
            return Cops.Business.Factories[scope.ScopedType];
        }

        private IEnumerable<int> DeleteZaznaczoneDokumentyAsyncEnum(AsyncProcessingExecutor ape, Podstep p, IEnumerable<long> ids)
        {
            var count = 0;
            // Before each delete the loop checks the cancel flag. Ids after a cancel are never
            // sent and stay checked.
            foreach (var id in ids)
            {
                count++;
                if (p.CzyPrzerwane)
                {
                    break;
                }

                EventHandler<DataPortalResult<IBusinessElement>> handler = (o, e) => {
                    p.AktualnaWartosc += 1;
                    // count is one variable shared by every handler. The status therefore shows
                    // how many deletes had been started when this callback runs, out of the focus
                    // count.
                    p.Status = lpTrwaUsuwanieDokumentow.Localize(count + "/" + Scope.DataSet.ObjectsInFocus.Count);

                    // Successes report the id that the finish handler removes. Errors go through
                    // AssignResultBreakOnError with the failed object.
                    if (e.Error != null)
                        ape.AssignResultBreakOnError(new AsyncArgs() { Error = e.Error, Argument = e.Object });
                    else
                        ape.AssignResult(new AsyncArgs() { Argument = id });
                };
                var factory = GetFactory();
                factory.BeginDelete(id, handler);
                // Yields once per started delete, so the executor steps through the ids one at a
                // time.
                yield return 1;
            }
        }
    }
}
