/*
 * Provides two reporting commands, looked up by name: "Modify" passes the report definition to the
 * report editor, and "Export" fetches the report's data view, compiles the report's script text
 * into a type implementing ICodeRawReport and runs a new instance of it on that dataset. Compiled
 * types are kept in a static cache keyed by report name, together with the report's modification
 * time, and are reused until the report changes or debug info is requested. The command list is
 * built only when ExecutionCommands is first read. Printer settings given through
 * AssignExtraParams are held in currentPs and can be passed on to internal reports that accept
 * them.
 */
using System;
using System.CodeDom.Compiler;
using System.Linq;
using System.Text;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.ERP.Report.BO;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Report.BO.Interfaces;
using SELTENIX.Core.Controls.Params;
using SELTENIX.Core;

using Sys = System.Windows.Forms;

namespace SELTENIX.ERP.Report.Client.Engines
{
    class ExportEngine : IReportingEngine, IInternalEngine, IUsesExtraParams
    {
        ExtendedDictionary<string, IReportingCommand> executionCommands = null;
        public ExtendedDictionary<string, IReportingCommand> ExecutionCommands
        {
            get
            {
                // Built on first read and then kept for the life of this engine instance.
                if (executionCommands == null)
                {
                    executionCommands = InitCommandsList();
                }

                return executionCommands;
            }
        }

        ExtendedDictionary<string, IReportingCommand> InitCommandsList()
        {
            ExtendedDictionary<string, IReportingCommand> done = new ExtendedDictionary<string, IReportingCommand>();

            SimpleReportingCommand srcModify = new SimpleReportingCommand("Modify");
            srcModify.Role = ReportCommandRole.ReportEdit;
            // The editor helper receives finished directly, so it reports completion for this
            // command.
            srcModify.BeginExecuteAction = (rec, finished) =>
            {
                HelperCodeReport.BeginModifyReport(rec.report.Definition as BO.rapRaport, finished);
            };

            done.Add(srcModify.NameKey, srcModify);

            SimpleReportingCommand rc = new SimpleReportingCommand("Export");
            rc.Role = ReportCommandRole.ReportExecution;
            // Each failure path calls finished once with an exception. Success passes AsyncArgs
            // Empty, so an export returns no result object.
            rc.BeginExecuteAction = (rec, finished) =>
            {
                try
                {
                    var rr = rec.report.Definition as rapRaport;

                    // Reading the dataset is asynchronous, so the outer catch only sees errors
                    // raised before BeginGetDataSet returns. Later errors go to the inner catch.
                    DataViewExecutor dve = new DataViewExecutor(rr.rapWidokDanych);

                    Cops.Log.Append("Report - getds");

                    dve.BeginGetDataSet(true, (o, e) =>
                    {
                        try
                        {
                        // A dataset error is passed on unchanged, and nothing is compiled.
                        if (e.Error != null) {
                            finished(null, new AsyncArgs<ReportExecutionResult>(e.Error)); return;
                        }

                        SELTENIX.Core.Interfaces.DynamicCompiler cmp = new SELTENIX.Core.Interfaces.DynamicCompiler();

                        // The compiled script references these assemblies, so it can use types
                        // from them.
                        var asmNames = new string[] {
                            "System.dll", "Csla.dll", "System.Core.dll", "System.Data.dll", "System.Windows.Forms.dll",
                            "SELTENIX.ERP.Report.BO.dll", "SELTENIX.ERP.Report.Client.dll", "System.Xml.dll",
                            "SELTENIX.Core.Interfaces.dll", "SELTENIX.Core.Client.dll",
                            "DevExpress.Data.v14.1.dll",
                        };

                        // Cached per report name across all engine instances, because the cache
                        // field is static.
                        CompiledReportItem sr = compiledReports.GetOrDefault(rec.report.Name);

                        // A cached type is dropped when the report was edited since it was
                        // compiled, or whenever debug info is requested, so debug builds are never
                        // reused.
                        if (sr != null && sr.EditTime != rr.DataModyfikacji.Value || rec.items.IncludeDebugInfo)
                        {
                            sr = null;
                        }

                        if (sr == null)
                        {
                            // The script text stored on the report is compiled under the report's
                            // Nazwa, and the debug-info flag is passed through.
                            var rez = cmp.CompileCode(rr.Nazwa, rr.DefinicjaRaportu, asmNames, rec.items.IncludeDebugInfo);

                            if (rez.Errors.Count > 0)
                            {
                                StringBuilder sb = new StringBuilder();
                                sb.AppendLine("Compilation errors:");
                                foreach (CompilerError error in rez.Errors)
                                {
                                    sb.AppendLine("+Line: " + error.Line + " : " + error.ErrorText);
                                }

                                finished(this, new AsyncArgs<ReportExecutionResult>(new Exception(sb.ToString())));
                                return;
                            }

                            // Only the first type implementing ICodeRawReport is used; any further
                            // implementations in the script are ignored.
                            foreach (Type t in rez.CompiledAssembly.GetTypes())
                            {
                                if (typeof(ICodeRawReport).IsAssignableFrom(t))
                                {
                                    // The modification time read now is stored, and the next run
                                    // compares against it.
                                    sr = new CompiledReportItem() {ReportType = t, EditTime = rr.DataModyfikacji.Value };
                                    break;
                                }
                            }

                            // A script that compiles but declares no ICodeRawReport type fails the
                            // run with a message naming that interface.
                            if (sr == null)
                            {
                                finished(this, new AsyncArgs<ReportExecutionResult>(new Exception("Nie znaleziono typu implementującego interfejs SELTENIX.ERP.Report.BO.Interfaces.ICodeRawReport")));
                                return;
                            }

                            // Stored only after a successful compile and a found type, so failed
                            // scripts are recompiled on the next run.
                            compiledReports[rec.report.Name] = sr;
                        }

                        // A new instance per run, so report state never leaks between executions
                        // even when the type is cached.
                        ICodeRawReport cr = (ICodeRawReport) System.Activator.CreateInstance(sr.ReportType);

                        // RawOutput is read only after Execute has run on the supplied parameter
                        // operators and dataset.
                        cr.ParamOperators = rr.ParamOperators;
                        cr.DataSet = e.Key;
                        cr.Execute();

                        // The raw output is shown for inspection only under a debugger or in
                        // deployment mode.
                        if (System.Diagnostics.Debugger.IsAttached || Cops.Core.IsDeploymentMode)
                        {
                            // The chosen button is not checked, so OK and Cancel both lead to the
                            // same successful finish.
                            new MsgBox()
                            {
                                MessageText = cr.RawOutput,
                                HeaderText = "EksportowanyTekst",
                                Buttons = MsgBoxButtons.OK_Cancel,
                                Font = new System.Drawing.Font("Courier New", 10)
                            }.Show();
                        }

                        finished(this, AsyncArgs<ReportExecutionResult>.Empty);
                        }
                        catch (Exception exc)
                        {
                            // Errors thrown inside the callback, including those from the script's
                            // Execute, are reported with the Export command as sender.
                            if (finished != null) {
                                finished(rc, new AsyncArgs<ReportExecutionResult>(exc));
                            }
                        }
                    });
                }
                catch (Exception ex)
                {
                    if (finished != null) {
                        finished(rc, new AsyncArgs<ReportExecutionResult>(ex));
                    }
                }
            };

            done.Add(rc.NameKey, rc);

            return done;
        }

        /// <summary>
        /// Pairs a compiled report type with the report's modification time, used to detect stale
        /// cache entries.
        /// </summary>
        class CompiledReportItem
        {
            public Type ReportType;
            public DateTime EditTime;
        }

        /// <summary>
        /// Static, so all ExportEngine instances share it. Because it is keyed by report name, two
        /// reports with the same name use one entry and replace each other's cached type.
        /// </summary>
        static ExtendedDictionary<string, CompiledReportItem> compiledReports = new ExtendedDictionary<string, CompiledReportItem>();
        static bool updateHooked = false;

        /// <summary>
        /// Only reports implementing IUsesPrinterSettings receive currentPs, which stays null until
        /// AssignExtraParams has been called.
        /// </summary>
        void AssignCurrentPrinterSettings(IInternalReport irep) {
            var y = irep as IUsesPrinterSettings;
            if (y != null) y.Settings = currentPs;
        }

        public string Name
        {
            get { return "Export"; }
        }

        ExtendedDictionary<string, IInternalReport> InternalReports = new ExtendedDictionary<string, IInternalReport>();
        public void RegisterInternalReport(IInternalReport report)
        {
            // Uses indexer assignment, so registering a second report with the same name replaces
            // the first instead of throwing.
            InternalReports[report.Name] = report;
        }

        public Sys.Control GetExtraParamsControl(Scope scope, IReport rep, IParamValueCollectionManager pvManager)
        {
            // This engine has no extra parameter control, so callers always get null.
            return null;
        }

        System.Drawing.Printing.PrinterSettings currentPs;
        /// <summary>
        /// Expects PrinterSettings; any other non-null object throws an InvalidCastException.
        /// </summary>
        public void AssignExtraParams(object extraParams)
        {
            // A null argument casts to null and clears the stored settings.
            currentPs = (System.Drawing.Printing.PrinterSettings) extraParams;
        }
    }
}
