/*
 * Opens the contractor or warehouse location linked to the current stock document row in a modal
 * edit form, and refreshes the list after a save. The command reads the row's ids in a fixed
 * priority and loads the matching business object asynchronously. It then passes that object to
 * EdytujElement, whose update scope's completion ends the command.
 */
using System;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.Core.Client.UiTargets;
using Csla;
namespace SELTENIX.ERP.Mag.Client.Commands
{
    public class BrowsermagDokumentMagazynowyEdytujDostawcaOdbiorcaCommands : RegisteredCommandsProvider
    {
        /// <summary>
        /// Offered only in views that list several stock documents (magDokumentMagazynowy).
        /// </summary>
        public override bool FitsScope(Scope scope)
        {
            return scope.EvalAs<MultipleBusinessViewScope>(s => s.ScopedType == typeof(magDokumentMagazynowy));
        }
        /// <summary>
        /// Picks one target by priority: the contractor id first, then the destination location,
        /// then the source location. For example, a row with IdKontrahenta null and DoIdLokalizacji
        /// 5 loads location 5, even if Z_IdLokalizacji is also set.
        /// </summary>
        [GinaCommand(RootKey = "Link")]
        public void cmdEdytujDostawcaOdbiorca(CommandExecutionContext cec)
        {
          
            if (Scope.DataSet.Current.GetPropertyValueAccessor()["IdKontrahenta"] != null)
            {
                // The unboxing cast needs the stored value to be a boxed long; any other numeric
                // type throws here.
                long id = (long)Scope.DataSet.Current.GetPropertyValueAccessor()["IdKontrahenta"];
                konKontrahent.BeginGet(id, (o, e) =>
                                                   {
                                                       // A load error completes the command with that error
                                                       // event, so no edit form opens.
                                                       if (e.Error != null)
                                                       {
                                                           cec.Completed(e);
                                                       }
                                                       else
                                                           EdytujElement(cec, e.Object);
                                                   });
            }
            else
                if (Scope.DataSet.Current.GetPropertyValueAccessor()["DoIdLokalizacji"] != null)
                {
                    long id = (long)Scope.DataSet.Current.GetPropertyValueAccessor()["DoIdLokalizacji"];
                    magLokalizacja.BeginGet(id, (o, e) =>
                    {
                        if (e.Error != null)
                        {
                            cec.Completed(e);
                        }
                        else
                            EdytujElement(cec, e.Object);
                    });
                }
                else
                    if (Scope.DataSet.Current.GetPropertyValueAccessor()["Z_IdLokalizacji"] != null)
                    {
                        long id = (long)Scope.DataSet.Current.GetPropertyValueAccessor()["Z_IdLokalizacji"];
                        magLokalizacja.BeginGet(id, (o, e) =>
                        {
                            if (e.Error != null)
                            {
                                cec.Completed(e);
                            }
                            else
                                EdytujElement(cec, e.Object);
                        });
                    }
                    else
                    {
                         // With no linked id on the row, the command ends without opening
                         // anything.
                         cec.Finished();
                    }
        }

        private void EdytujElement(CommandExecutionContext cec, IBusinessElement dok)
        {
            // The scoped type comes from the loaded object, so the same method edits both
            // contractors and locations.
            var scope = new UpdateScope(Scope)
                                {
                                    ScopedType = dok.GetType(),
                                    ObjectToEdit = dok,
                                    ParentScope = Scope,
                                    UiTarget = ModalTarget.Main
                                };
            // After a save the parent list is refreshed so the row shows the edited data.
            scope.AddCommandHandler(ExecutionStage.Done, "Save", (o, e) =>  {Scope.Commands["Refresh"].Execute();  });
            // The command completes when the edit scope finishes, not when this method returns.
            scope.BeginRun(cec.CompletedAsyncHandler);
        }

        private void RefreshAfterSave(object o, EventArgs e)
        {
            Scope.Commands["Refresh"].Execute();
        }
    }
}
