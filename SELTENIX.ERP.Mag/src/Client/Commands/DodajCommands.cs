/*
 * Starts creating a new magRemanent for a magLokalizacja and hands the new object to an editing
 * view. Dodaj opens a single-selection modal list of locations and remembers the chosen id. When
 * that list closes, it calls magRemanent.BeginNew with a LokalizacjaCriteria for that id.
 * DodajDlaMagazynuGlownego skips the list and passes location id 1. Both end the same way: in a
 * main scope an InsertScope edits the new object, and in any other scope the scope's own Add
 * command receives it as its parameter.
 */
using System;
using System.Linq;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Interfaces;
using Csla;
using SELTENIX.ERP.Mag.BO;

namespace SELTENIX.ERP.Mag.Client.Commands
{
    class DodajCommands : RegisteredCommandsProvider
    {
        /// <summary>
        /// Message key shown when the Select handler in Dodaj refuses the chosen location.
        /// </summary>
        public static LocalizationKey lkNieMoznaWprowadzicRemanentuTegoMagazynu = new LocalizationKey("SELTENIX.ERP.Mag")
        {
            PurposeEnum = LocalizationPurposeEnum.KeyOrMsgBoxText,
            Key = "NieMoznaWprowadzicRemanentuTegoMagazynu"
        };

        public void Dodaj(CommandExecutionContext cec)
        {
            // Modal picker over magLokalizacja records, opened on top of the current scope; the
            // handlers attached below drive the rest of Dodaj.
            var magazyn = new SelectScope(base.Scope)
            {
                ScopedType = typeof(magLokalizacja),
                SelectMode = SelectModeEnum.Single,
                DefaultUiTarget = SELTENIX.Core.Client.UiTargets.ModalTarget.Main
            };
            // Captured by the closures below: it is set at the Selected stage of Select and read
            // when the picker closes, so closing without a selection leaves it null and creates
            // nothing.
            long? idLokalizacji = null;
            magazyn.AddCommandHandler(ExecutionStage.Final, "Select", (o, e) =>
            {
                var cmdDependent =  o as CommandExecutionContext;
                // A location whose IdStatusu is present and greater than zero is refused: the
                // message is shown and the Select command is cancelled. For example, IdStatusu
                // null or 0 passes, and 2 is refused. The value is unboxed as int, so the property
                // must hold an int.
                if(magazyn.DataSet.Current.GetPropertyValue("IdStatusu")!= null && (int)magazyn.DataSet.Current.GetPropertyValue("IdStatusu")>0)
                {
                    new MsgBox()
                    {
                        LocalizationKey = lkNieMoznaWprowadzicRemanentuTegoMagazynu,
                        BoxType = MsgBoxType.OkCancel
                    }.Show();
                    cmdDependent.CancelIt = true;
                }
            });
            magazyn.AddCommandHandler(ExecutionStage.Selected, "Select", (o, e) =>
            {
                idLokalizacji = (long?)magazyn.DataSet.CurrentId;
            });
            magazyn.AddCommandHandler(ExecutionStage.Final, "Close", (o, e) =>
            {
                if (idLokalizacji.HasValue)
                    magRemanent.BeginNew(new magRemanent.LokalizacjaCriteria(idLokalizacji.Value), (o1, e1) =>
                    {
                        if(e1.Error != null)
                        {
                            e1.Process();
                        }
                        else
                            if (this.Scope.IsMainScope)
                            {
                                var ins = new InsertScope(this.Scope) { ScopedType = typeof(magRemanent), UiTarget = SELTENIX.Core.Client.UiTargets.EqualsTarget.Main };
                                ins.ObjectToEdit = e1.Object;
                                ins.BeginRun();
                            }
                            else
                            {
                                var cmd = this.Scope.Commands["Add"];
                                var c2 = cmd.MakeContext();
                                c2.Parameter = e1.Object;
                                c2.Execute();
                            }

                    });
            });
            // The completion of this command is tied to the picker run through the context's
            // finished handler; the later BeginNew callback does not call it.
            magazyn.BeginRun(cec.FinishedAsyncHandler);
        }

        public void DodajDlaMagazynuGlownego(CommandExecutionContext cec)
        {
            // Uses the fixed location id 1 instead of asking the user for one.
            magRemanent.BeginNew(new magRemanent.LokalizacjaCriteria(1), (o1, e1) =>
            {
                if (e1.Error != null)
                {
                    e1.Process();
                    return;
                }
                if (this.Scope.IsMainScope)
                {
                    var ins = new InsertScope(this.Scope) { ScopedType = typeof(magRemanent), UiTarget = SELTENIX.Core.Client.UiTargets.EqualsTarget.Main };
                    ins.ObjectToEdit = e1.Object;
                    // Unlike Dodaj, this method finishes the command context only after the insert
                    // scope run or the delegated Add command has completed.
                    ins.BeginRun((o, er) =>
                    {
                        cec.Finished();
                    });
                }
                else
                {
                    var cmd = this.Scope.Commands["Add"];
                    var c2 = cmd.MakeContext();
                    c2.Parameter = e1.Object;
                    c2.AfterExecutionCompleted += (o2, e2) =>
                    {
                        cec.Finished();
                    };
                    c2.Execute();
                }


            });
        }
    }
}
