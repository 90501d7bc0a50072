/*
 * Adds an advance purchase invoice from a supplier order. A single-selection list of orders that
 * still have an unpaid remainder is opened, and the chosen order's id is passed to
 * hanDokumentHandlowy.BeginNew with document type 41. The new document then opens in an insert
 * scope, and saving it refreshes the scope the command was run from when that scope has a Refresh
 * command.
 */
using System;
using SELTENIX.Core.Client.Business;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.Client.Commands.DokumentHandlowy;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.ERP.Mag.BO.Simple;
using System.Data;
using System.Windows.Forms;

namespace SELTENIX.ERP.Mag.Client.Commands.DokumentHandlowy
{
    class FakturaZaliczkowaZakupu: DokumentHandlowyCommandBase
    {

        public override bool FitsScope(Scope scope)
        {
            // True when the base check passes and DistinctName is null, empty or "FakturyZakupu".
            // The main scope also gets true whatever the other checks say, while a scope named
            // "Inne" that is not the main scope gets false.
            return !(!BaseFitsScope(scope) ||

                (scope.DistinctName != null && scope.DistinctName != "" && scope.DistinctName != "FakturyZakupu")) || scope.IsMainScope;
        }

        /// <summary>
        /// The permission is checked for creating a hanDokumentHandlowy whose IdTypuDokumentu is
        /// 41, the same type value the criteria below pass.
        /// </summary>
        [PermissionsBusiness(BoType = typeof (hanDokumentHandlowy),
            PropertyName = "IdTypuDokumentu",
            PropertyValue = 41L,
            ActionEnum = PermissionBusinessActionEnum.New)]
        [AppVars(SettingsLine = "off:False")]
        [CommandLocalization(DisplayName = "Dodaj fakturę zaliczkową", Synonyms = "Dodaj,Wystaw,Dopisz,Zarejestruj")]
        [GinaCommand(RootKey = "CRUD", CategoryKey = "Add", Frequency = -0.96f, MakesProcessing=true)]
        [AppVars(SettingsLine = "!app:SELTENIX.Biznes,vars:START")]
        public void cmdDodajFaktureZaliczkowaZakupu(CommandExecutionContext cec)
        {
            DodajFaktureZaliczkowa(cec); 
        }

        private void DodajFaktureZaliczkowa(CommandExecutionContext cec)
        {
            SelectScope x = new SelectScope(Scope) { ScopedType = typeof(hanZamowienie), DistinctName= "ZamowieniaDoDostawcow" };
            x.SelectMode = SELTENIX.Core.Client.Business.Scopes.SelectModeEnum.SelectSingle;            
            // Only orders whose gross value exceeds the advance already recorded are offered, with
            // nulls read as 0. A 1000 order with a 1000 advance is hidden, and one with no advance
            // is shown.
            x.DataContext["EqualsParam"] = new SimpleQueryAndContextItem
            {
                Where = "(isnull(hanZamowienie.WartoscBrutto,0)>isnull(hanZamowienie.Zaliczka,0))"
            };
            x.DefaultUiTarget = Core.Client.UiTargets.ModalTarget.Main;
            x.AddCommandHandler(ExecutionStage.After, "Select", (o, e) =>
                {
                    long id = (long)x.DataSet.CurrentId;
                    hanDokumentHandlowy.BeginNew(new hanDokumentHandlowy.FakturaZaliczkowaCriteria(id, "", 41, true),
                        (e1, d) =>
                        {
                            // A failed BeginNew is reported through the command context when there
                            // is one, otherwise the result processes it itself, and no insert
                            // scope is opened.
                            if (d.Error != null)
                            {
                                if(cec!=null)
                                    cec.Finished(d);
                                else
                                    d.Process();
                            }
                            else
                            {
                                var ins = new InsertScope(this.Scope) { ScopedType = typeof(hanDokumentHandlowy) };
                                ins.AddCommandHandler(ExecutionStage.After, "Save", (os, es) =>
                                    {
                                        if (Scope.Commands.ContainsKey("Refresh"))
                                            Scope.Commands["Refresh"].Execute();
                                    });                            
                                ins.ObjectToEdit = d.Object;
                                ins.BeginRun();
                            }
                        });
                });
            x.BeginRun(cec.FinishedAsyncHandler);
        }
    }
}
