/*
 * Adds a command to multi-record sloBank views that sets IdBankuDoKursow of the focused banks to
 * the id of a bank picked from a second list. ObjectsInFocus_Changed keeps the command enabled
 * only while at least one bank is in focus and none of them has CzyCentralaDoKursow set. Running
 * the command collects the focused ids and opens a modal SelectScope over sloBank, filtered by its
 * CentralaKursowWalut parameter. It remembers the bank chosen with Select, and on Close sends an
 * update query, then clears the checks and refreshes the view.
 */
using System;
using System.Linq;
using System.Text;

using Csla;
using SELTENIX.Core.Client;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client.Business;
using SELTENIX.Core.Client.UiTargets;


namespace SELTENIX.ERP.Mag.Client.Commands {
    public class UstawCentraleKursowCommands: RegisteredCommandsProvider {
        public static LocalizationKey lkDostepneTylkoDlaOdzialowBankow = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.Const, Key = "DostepneTylkoDlaZaznaczonychOdzialowBankow", PL = "Ustaw centralę kursów walut dla zaznaczonych banków" };
        public static LocalizationPattern lpUstawCentraleKursowWalutDlaZaznaczonychBankow = new LocalizationPattern("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.HumanSingularMethod, Pattern = "UstawCentraleKursowWalutDlaZaznaczonychBankow{0}", PL = "Wybierz centralę kursów walut dla zaznaczonych banków ({0})" };

        public override bool FitsScope(Scope scope) {
            return scope.EvalAs<MultipleBusinessViewScope>(s => s.ScopedType == typeof(sloBank));
        }

        private int count=0;
        public override void AfterCommandsRegistered() {
            Scope.DataSet.ObjectsInFocus.Changed += new EventHandler(ObjectsInFocus_Changed);
        }
        
        void ObjectsInFocus_Changed(object sender, EventArgs e) {
            bool enable = true;
            // count is reset on every call and stops at the first bank flagged
            // CzyCentralaDoKursow. For example, three banks with the second one flagged leave
            // enable false.
            count = 0;
            foreach (var o in Scope.DataSet.ObjectsInFocus.Objects) {
                var pv = o.GetPropertyValueAccessor();
                if ((bool)pv["CzyCentralaDoKursow"]) { enable = false; break; }
                count++;
            }
            // With nothing in focus the loop never runs, so count stays 0 and the command is
            // disabled.
            if (count==0) enable = false;
            if (enable) {
                Enable();
            } else {
                Disable();
            }
        }
        
        private void Enable() {
            Scope.Commands[cmdUstawCentraleKursowWalutDlaZaznaczonych].SetStatus(
                lkDostepneTylkoDlaOdzialowBankow.Key, 
                GinaCommandStatus.enmEnables);
        }


        private void Disable() {
            Scope.Commands[cmdUstawCentraleKursowWalutDlaZaznaczonych].SetStatus(
                lkDostepneTylkoDlaOdzialowBankow.Key, 
                GinaCommandStatus.enmDisables);
        }

        [GinaCommand(IsDsCurrent = true, IsDsChecked=true)]
        public void cmdUstawCentraleKursowWalutDlaZaznaczonych(CommandExecutionContext cec) {
            // Builds a comma-separated id list, so banks 3, 7 and 12 give "3,7,12". The list is
            // fixed now, so later focus changes do not alter which rows are updated.
            StringBuilder sb = new StringBuilder();
            foreach (var x in Scope.DataSet.ObjectsInFocus.Objects) {
                if (sb.Length > 0) sb.Append(",");
                sb.Append(x.GetPropertyValueAccessor()["IdBanku"]);
            }
            var wybierzCentrale = new SelectScope(Scope) {
                ScopedType = typeof(sloBank) };

            // Before the first fetch, the picker's CentralaKursowWalut parameter is set to 1 and
            // locked against user edits. If the presenter has no such parameter, it is left
            // unchanged.
            wybierzCentrale.AddHandler("BeforeFirstFetch", (o, e) =>
            {
                var p = wybierzCentrale.Presenter as IParamsUser;
                var pa = p.GetParamOperator("CentralaKursowWalut");
                if (pa != null)
                {
                    pa.Value = 1;
                    pa.ValueString = Cops.Localization.LocalizeString("DataValueDisplayName", "TylkoCentrale");
                    pa.DisableUserModify = true;
                    pa.UseValue = true;
                }
            });

            // The Select and Close handlers share idBanku. A value of 0 means nothing was chosen,
            // and each Select overwrites it.
            long idBanku = 0;
            wybierzCentrale.AddCommandHandler(ExecutionStage.After, "Select", (o, e) =>
            {
                if (wybierzCentrale.DataSet.Current != null)
                    idBanku = (long)wybierzCentrale.DataSet.CurrentId;
            });
            wybierzCentrale.AddCommandHandler(ExecutionStage.After, "Close", (o, e) =>
            {
                if (idBanku == 0) return;
                // Picking bank 5 for "3,7,12" sets IdBankuDoKursow=5 on those three rows.
                var query = string.Format("update sloBank set IdBankuDoKursow={0} where IdBanku in ({1})",idBanku, sb.ToString());
                // On success the checks are cleared and Refresh runs so the grid shows the new
                // values. On failure the error is shown and the checks stay.
                StoredProcedures.BeginExecuteDataSetQuery(query,(op,ep) => {
                    if (ep.Error != null) {
                        ep.ShowIt();
                    } else {
                        ((ICheckProvider)this.Scope.DataSet).ClearChecked();
                        this.Scope.Commands["Refresh"].Execute();
                    }
                });
            });

            wybierzCentrale.UiTarget = ModalTarget.Main;
            // The command finishes through cec.FinishedAsyncHandler when the modal picker's run
            // ends.
            wybierzCentrale.BeginRun(cec.FinishedAsyncHandler);
        }
    }

}
