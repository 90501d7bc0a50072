/*
 * Adds an advance invoice for a customer order. The user picks one order from a modal list, and a
 * new trade document is created from it asynchronously and opened in an insert form. The command
 * context is tied to the order selection, while the invoice form is started from inside the
 * selection's Done handler and refreshes the owning list after a save.
 */
using System;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.UiTargets;
using Csla;

namespace SELTENIX.ERP.Mag.Client.Commands.DokumentHandlowy
{
    internal class FakturaZaliczkowa : DokumentHandlowyCommandBase
    {
        /// <summary>
        /// Available in scopes that pass the base check and whose DistinctName is empty or
        /// FakturySprzedazy. The main scope qualifies regardless of the base check.
        /// </summary>
        public override bool FitsScope(Scope scope)
        {
            return (BaseFitsScope(scope) && (scope.DistinctName == null || scope.DistinctName == "" || scope.DistinctName == "FakturySprzedazy")) || scope.IsMainScope;
        }



        /// <summary>
        /// The permission check covers adding a hanDokumentHandlowy whose IdTypuDokumentu is 40,
        /// the same type number passed to FakturaZaliczkowaCriteria below.
        /// </summary>
        [CommandLocalization(DisplayName = "Dodaj fakturę zaliczkową", Synonyms = "Dodaj,Wystaw,Dopisz,Zarejestruj")]
        [AppVars(SettingsLine = "off:False")]
        [GinaCommand(RootKey = "CRUD", Frequency = -0.96f, CategoryKey = "Add", MakesProcessing = true)]
        [PermissionsBusiness(ActionEnum = PermissionBusinessActionEnum.Add, BoType = typeof(hanDokumentHandlowy), PropertyName = "IdTypuDokumentu", PropertyValue = 40L)]
        public void cmdDodajFaktureZaliczkowa(CommandExecutionContext cec)
        {
            DodajFaktureZaliczkowa(cec);
        }

        private void DodajFaktureZaliczkowa(CommandExecutionContext cec)
        {
            //wybor zamowienia
            var scope = new SelectScope(Scope)
                        {
                            ScopedType = typeof(hanZamowienie),
                            DistinctName = "ZamowieniaOdOdbiorcow"
                        };
            scope.SelectMode = SelectModeEnum.Single;
            // Lists only orders whose gross value still exceeds the advance already taken, with
            // nulls counted as zero. For example, gross 1000 with advance 300 is listed; gross
            // 1000 with advance 1000 is not; gross null with advance null gives 0 > 0 and is not
            // listed.
            scope.DataContext["EqualsParam"] = new SimpleQueryAndContextItem() {Where = "(isnull(hanZamowienie.WartoscBrutto,0)>isnull(hanZamowienie.Zaliczka,0))"};
            scope.DefaultUiTarget = ModalTarget.Main;
            scope.AddCommandHandler(ExecutionStage.Done, "Select", (o, e) =>
                                                                                                    {
                                                                                                        // With single selection, the current row is the
                                                                                                        // chosen order, and its id is read as a long.
                                                                                                        var wz = (long)scope.DataSet.CurrentId;
                                                                                                        hanDokumentHandlowy.BeginNew(new hanDokumentHandlowy.FakturaZaliczkowaCriteria(wz, "", 40, true), (o1, e1) =>
                                                                                                        {
                                                                                                            // If creating the document fails, the error is shown
                                                                                                            // and no insert form opens.
                                                                                                            if (e1.Error != null)
                                                                                                            {
                                                                                                                Cops.Ui.MsgException(e1.Error);
                                                                                                                return;
                                                                                                            }
                                                                                                            var zScope = new InsertScope(Scope)
                                                                                                                         {
                                                                                                                             ScopedType = typeof(hanDokumentHandlowy)
                                                                                                                         };
                                                                                                            // The refresh runs only if the owning scope defines
                                                                                                            // a Refresh command, since the lookup is checked
                                                                                                            // first.
                                                                                                            zScope.AddCommandHandler(ExecutionStage.Done, "Save",
                                                                                                                (os, es) =>
                                                                                                                {
                                                                                                                    if (Scope.Commands.ContainsKey("Refresh")) Scope.Commands["Refresh"].Execute();

                                                                                                                });
                                                                                                            zScope.ObjectToEdit = e1.Object;
                                                                                                            // Started without a completion handler, so closing
                                                                                                            // the invoice form reports nothing back to the
                                                                                                            // command context.
                                                                                                            zScope.BeginRun();
                                                                                                        });
                                                                                                }
                                      );
            // The command context goes only to the selection scope. The invoice form opened later
            // from its Done handler is not linked to it.
            scope.BeginRun(cec.FinishedAsyncHandler);

        }

     
    }
}
