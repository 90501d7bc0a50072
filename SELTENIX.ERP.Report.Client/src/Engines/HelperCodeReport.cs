/*
 * Opens the report definition in a code-editor form scope and copies the edited text back to the
 * report when it is saved.
 */
using System;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Report.BO;
namespace SELTENIX.ERP.Report.Client.Engines
{
    static class HelperCodeReport
    {
        internal static void BeginModifyReport(rapRaport rapRaport, AsyncHandler<ReportExecutionResult> finished)
        {
            FormScope fs = new FormScope(null, "MultiCodeEditor");
            fs.Elements["Code"] = rapRaport.DefinicjaRaportu;
            fs.AddCommandHandler(ExecutionStage.Committed, "Save", delegate(object o, EventArgs e)
            {
                    // This runs only at the Committed stage of Save, so without a save the report
                    // keeps its old definition.
                    rapRaport.DefinicjaRaportu = (string)fs.Elements["ModifiedCode"];
            });
            fs.BeginRun();
            fs.AfterClose += delegate(object o, EventArgs e)
            {
                    // Runs on every close, whether or not the edit was saved, and passes the
                    // report with empty result args.
                    finished(rapRaport, AsyncArgs<ReportExecutionResult>.Empty);
            };
        }
    }
}
