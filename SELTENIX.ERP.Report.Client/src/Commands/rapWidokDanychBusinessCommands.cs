/*
 * Gives the business scope of a rapWidokDanych record two commands. One opens a modal parameter
 * editor whose Execute action builds the data view's query and shows its text. The other opens the
 * data view form with one Execute command for each report that uses the view. Both first load the
 * current business object and finish with its error if loading fails. Reports started from the
 * form are reloaded by id and run against the data view object already open, with their parameters
 * marked as set.
 */
using System;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.UiTargets;
using SELTENIX.ERP.Report.BO;
using SELTENIX.Core.Client.Business.Interfaces;

namespace SELTENIX.ERP.Report.Client.Commands
{
    internal class rapWidokDanychBusinessCommands : RegisteredCommandsProvider
    {
        public static LocalizationKey lkBrakDanych = new LocalizationKey("SELTENIX.ERP.Report") { PurposeEnum = LocalizationPurposeEnum.App, Key = "BrakDanych", PL = "Brak danych" };

        [GinaCommand]
        public void cmdShowQuery(CommandExecutionContext cec)
        {
            Scope.DataSet.BeginGetCurrentBo((o, e) =>
            {
                if (e.Error != null)
                {
                    cec.Finished(e);
                    return;
                }
                var crwd = e.Key as rapWidokDanych;

                // The editor's elements are the values of the ParamOperators built here, and
                // Execute builds the query from this same crwd object.
                crwd.MakeParamOperators();
                var sc = new FormScope(this.Scope, "ParameterSetEditor");
                // The prefix gives this form a different DistinctName from the DataViewForm opened
                // by cmdShowData2, which uses the bare Nazwa.
                sc.DistinctName = "WidokDanych" + crwd.Nazwa;
                sc.DefaultUiTarget = ModalTarget.Main;
                sc.Elements["ParamElements"] = crwd.ParamOperators.Values;
                sc.AddInputCommand("Execute", cec2 =>
                    {
                        var query = new DataViewExecutor(crwd).MakeQuery();
                        cec2.Finished();                        
                         query.ShowIt();
                    });
                sc.BeginRun(cec.FinishedAsyncHandler);
            });
        }

        [GinaCommand]
        public void cmdShowData2(CommandExecutionContext cec)
        {
            Scope.DataSet.BeginGetCurrentBo((o, e) =>
            {
                if (e.Error != null)
                {
                    cec.Finished(e);
                    return;
                }
                var crwd = e.Key as rapWidokDanych;

                try
                {
                    crwd.MakeParamOperators();
                    var dcs = new FormScope(this.Scope, "DataViewForm");
                    dcs.DistinctName = crwd.Nazwa;
                    dcs.DefaultUiTarget = ModalTarget.Main;             
                    dcs.Elements["DataView"] = crwd;

                    // Finds every report bound to this data view. The form opens only after this
                    // query succeeds; otherwise the command finishes with the query error.
                    StoredProcedures.BeginExecuteDataSetQuery("select IdRaportu, Nazwa from rapRaport where IdWidokuDanych=" + Convert.ToInt64(Scope.DataSet.CurrentId), (o2, e2) =>
                        {
                            if (e2.Error == null)
                            {
                                foreach (var item in e2.Key.DataSet.Tables[0].Rows)
                                {
                                    // rid is declared inside the loop, so each command's closure
                                    // keeps its own report id.
                                    var rid = (item as System.Data.DataRow)["IdRaportu"];
                                    dcs.InputCommands.Add(new CommandObject() { Attribute = new GinaCommandAttribute() { RootKey = "Printing" }, InvokedAction = c => BeginExecReport(rid, crwd, c), Name = "Execute " + (item as System.Data.DataRow)["Nazwa"].ToString() });
                                }
                                dcs.BeginRun(cec.FinishedAsyncHandler);
                            }
                            else
                            {
                                cec.Finished(e2);
                            }

                        });                
                }
                catch (Exception ex)
                {
                    cec.Finished(ex);
                    return;
                }                
            });
        }

        /// <summary>
        /// Loads the report by id, replaces its rapWidokDanych with the object open in the form,
        /// and executes it with DataParamsInitiated set. The form command c finishes with the
        /// execution result or with the load error.
        /// </summary>
        private void BeginExecReport(object rid, rapWidokDanych crwd, CommandExecutionContext c)
        {
            //rid is id of report
            rapRaport.BeginGet((long)rid, (o2, e2) =>
            {
                if (e2.Error != null)
                {
                    c.Finished(e2);
                    return;
                }

                e2.Object.rapWidokDanych = crwd;
                Cops.Reports.BeginExecuteReport(e2.Object, new ReportExecutionItems() { executionOptions = new ReportExecutionOptions { DataParamsInitiated = true } }, (o3, e3) =>
                {
                    c.Finished(e3);
                });
            });
        }

        public override bool FitsScope(Scope scope)
        {
            return Extenders.EvalAs<IBusinessScope>(scope, s => s.ScopedType == typeof(rapWidokDanych));
        }
     
    }
}
