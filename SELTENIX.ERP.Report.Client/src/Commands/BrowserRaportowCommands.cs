/*
 * Supplies commands for a browser of rapRaport rows: running the current report, toggling its
 * system flag, setting it active or inactive, and exporting the selected reports as SQL. The
 * update commands send one UPDATE keyed by the current id. Only after it succeeds do they finish
 * and run the scope's Refresh command. The export command is an iterator that starts one
 * asynchronous script request per step, suspends with yield return, and checks the shared error
 * state when it is resumed.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.UiTargets;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Report.BO;
using SELTENIX.ERP.Report.BO.Procedures;

namespace SELTENIX.ERP.Report.Client.Commands
{   
    internal class BrowserRaportowCommands : RegisteredCommandsProvider
    {
        #region Localization
        /// <summary>
        /// With no current row nothing happens. Otherwise the report is loaded through the
        /// execution criteria for the current id and run with this scope in the execution items. A
        /// load error is shown and stops the chain, and an execution error is shown by the inner
        /// callback.
        /// </summary>
        [GinaCommand]
        public void cmdExecute()
        {
                if(Scope.DataSet.Current != null)
            {
                var k = Scope.DataSet.CurrentId;
                var rce = new rapRaport.RaportDoWykonaniaCriteria((long)k);
                                               
                rapRaport.BeginGet(rce, (o2, e2) =>
                {
                    if (e2.Error != null)
                    {
                        Cops.Ui.ShowErrorIfErrorArgs(e2);
                        return;
                    }
                    Cops.Reports.BeginExecuteReport(e2.Object, new ReportExecutionItems() { scope = Scope }, (o3, e3) =>
                        {
                            Cops.Ui.ShowErrorIfErrorArgs(e3);
                        });
                });                            
            }            
        }

        public static LocalizationKey lkCzyEksportowacRaportRazemZDefinicjaWidokuDanych = new LocalizationKey("SELTENIX.ERP.Report") { PurposeEnum = LocalizationPurposeEnum.Misc, Key = "CzyEksportowacRaportRazemZDefinicjaWidokuDanych", PL = "Czy wyeksportować razem z widokiem danych?" };
                          

        [GinaCommand(IsDsCurrent = true, IsDeveloper = true)]
        public void cmdZmienZnacznikSystemowy(CommandExecutionContext cec)
        {
            // Flips Systemowy with NULL read as 0, so NULL or 0 becomes 1 and 1 becomes 0.
            string sql = string.Format("update rapRaport set Systemowy = case when ( isnull(Systemowy,0)=1) then 0 else 1 end where idRaportu = {0}", Convert.ToInt64(Scope.DataSet.CurrentId));

            // On error the command finishes with that error and no refresh runs; Refresh runs only
            // once BeginFinished calls back.
            ExecuteDataSetQuery.BeginExecute(sql, (oo, ee) => { if (ee.Error != null) cec.Finished(ee); else cec.BeginFinished((o,e)=>
                                            { Scope.Commands["Refresh"].Execute();
                }
                ); } );                            
        }

        #endregion

        /// <summary>
        /// Polecenie wrzuci do edytora zapytanie generujące skrypt generujący raport o rece.
        /// </summary>     
        [GinaCommand(IsDsCurrent = true, IsDsChecked = true, IsDeployment=true)]
        public IEnumerable<int> cmdEksportujSQL(CommandExecutionContext cec)
        {
            AsyncHandler<string> ah = null, ah2=null;
            StringBuilder sb = new StringBuilder();

            MsgBoxResult ires;
            var cb = new CheckBox();
            cb.Text = "Rozdziel klauzulą 'GO'";
            cb.Checked = true;
            cb.Visible = true;
            cb.Dock = DockStyle.Bottom;
                        
            var mb = new MsgBox {MessageText = lkCzyEksportowacRaportRazemZDefinicjaWidokuDanych.Localize(), BoxType = MsgBoxType.Question, Buttons = MsgBoxButtons.YesNoCancel, CustomContentInfo = new CustomContentInfo { Control = cb} };
            // Cancel ends the command as cancelled before any request is made; Yes and No both go
            // on, but only Yes exports data views.
            if ((ires = mb.Show()) == MsgBoxResult.Cancel)
            {
                cec.CancelIt = true;
                cec.Finished();
                yield break;
            }

            bool sep = cb.Checked;

            // Each row in focus gives one report script, preceded by its data view script when Yes
            // was chosen; two reports on the same view get that view's script twice.
            foreach (PropertyAccessor o in Scope.DataSet.ObjectsInFocus.PropertyAccessors)
            {
                var raportid = (long)o["IdRaportu"];
                var widokDanychId = (long)o["IdWidokuDanych"];

                if (ires == MsgBoxResult.Yes)
                {
                #region Eksport widoku danych (raport zalezy od widoku danych)

                DataViewSqlExportHelper.BeginGetSqlScriptDataViewRow(widokDanychId, ah = (o2, e2) =>
                {
                    // Records the outcome in the shared executor that is read after the next
                    // yield; only a successful result's Key is appended.
                    cec.AsyncProcessingExecutor.AssignResult(e2);
                    if (e2.Error == null)
                    {
                        sb.Append(e2.Key);
                    }
                });

                // When the iterator is resumed, any failed request so far ends the command with
                // the first error, and the gathered script is never shown.
                yield return 1; 
                  if(cec.AsyncProcessingExecutor.GetFirstError() != null)
                {
                    cec.Finished(cec.AsyncProcessingExecutor.GetFirstError());
                    yield break;
                }
                #endregion
                
                // Ends the script's last line, adds GO on its own line when the box was checked,
                // then a blank line, so each script becomes its own batch when GO is used.
                sb.AppendLine();
                if(sep)sb.AppendLine("GO");
                sb.AppendLine();

                }
                #region Eksport obiektu raportu
                ReportSqlExportHelper.BeginGetSqlScriptReportRow(raportid, ah2 = (o2, e2) =>
                {
                    cec.AsyncProcessingExecutor.AssignResult(e2);
                    if (e2.Error == null)
                    {
                        sb.Append(e2.Key);
                    }
                });
               
                yield return 1;
                 if(cec.AsyncProcessingExecutor.GetFirstError() != null)
                {
                    cec.Finished(cec.AsyncProcessingExecutor.GetFirstError());
                    yield break;
                }
                #endregion

                sb.AppendLine();
                if(sep)sb.AppendLine("GO");
                sb.AppendLine();
            }
                                
            #region Pokaz w edytorze kompilację wszystkich eksportów
                                      
            // Shown once after all rows are processed, and only when no step failed.
            sb.ToString().ShowIt();

            #endregion            

            cec.Finished();
        }

        [GinaCommand(IsDsCurrent = true)]
        [AppVars("vars:PREMIUM,ULTIMA")]
        public void cmdAktywujRaport(CommandExecutionContext cec)
        {
            // Sets CzyAktywny to 1; the deactivate command below is the same but writes 0.
            string sql = string.Format("update rapRaport set CzyAktywny = 1 where idRaportu = {0}", Convert.ToInt64(Scope.DataSet.CurrentId));

            ExecuteDataSetQuery.BeginExecute(sql, (oo, ee) => { if (ee.Error != null) cec.Finished(ee); else cec.BeginFinished((o, e) =>
            { Scope.Commands["Refresh"].Execute();
            }
            ); } );                            
        }

        [GinaCommand(IsDsCurrent = true)]
        [AppVars("vars:PREMIUM,ULTIMA")]
        public void cmdDeAktywujRaport(CommandExecutionContext cec)
        {
            string sql = string.Format("update rapRaport set CzyAktywny = 0 where idRaportu = {0}", Convert.ToInt64(Scope.DataSet.CurrentId));

            ExecuteDataSetQuery.BeginExecute(sql, (oo, ee) => { if (ee.Error != null) cec.Finished(ee); else cec.BeginFinished((o, e) =>
            { Scope.Commands["Refresh"].Execute();
            }
            ); } );                            
        }

        public override bool FitsScope(Scope scope)
        {
            // These commands apply only when the scope, taken as a BrowserScope, scopes rapRaport.
            return Extenders.EvalAs<BrowserScope>(scope, s => s.ScopedType == typeof(rapRaport));
        }
     
    }
}
