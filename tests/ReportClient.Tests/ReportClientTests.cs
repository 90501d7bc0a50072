using System;
using System.Threading;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Modules;
using SELTENIX.Core.Controls.Params;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Konfiguracje.Client.EngineCustomizations;
using SELTENIX.ERP.Report.BO;

namespace ReportClient.Tests
{
    /// <summary>Stands in for the permissions module (076, not in the build): every context action allowed, no row filter.</summary>
    class AllowAllPermissions : System.Runtime.Remoting.Proxies.RealProxy
    {
        public AllowAllPermissions() : base(typeof(IPermissionsService)) { }

        public override System.Runtime.Remoting.Messaging.IMessage Invoke(System.Runtime.Remoting.Messaging.IMessage msg)
        {
            var call = (System.Runtime.Remoting.Messaging.IMethodCallMessage)msg;
            object result = call.MethodName == "CanAccessContext" ? new AccessResult { Can = true } : null;
            return new System.Runtime.Remoting.Messaging.ReturnMessage(result, null, 0, call.LogicalCallContext, call);
        }
    }

    /// <summary>
    /// The reports client module (063) started by the client core, and a report run through its
    /// reporting service, execution manager and export engine (a script report over a data view
    /// without a query, so no database is needed).
    /// </summary>
    [TestClass]
    public class ReportClientTests
    {
        static IReportingService StartReports()
        {
            var core = SELTENIX.Client.Program.CreateCore(false);
            core.RegService((IPermissionsService)new AllowAllPermissions().GetTransparentProxy());
            ParamControlsOps.RegisterDefaultValueManagerType<ParamValueCollectionManager>();
            AsyncArgs started = null;
            new CoreInitiator(core, new InitialUi()).BeginLoadModules(new[] { "SELTENIX.ERP.Report.Client" }, (o, e) => started = e);
            Assert.IsNull(started.Error, "" + started.Error);
            return core.GetService<IReportingService>();
        }

        static rapRaport ScriptReport(string key, string engine, string code)
        {
            var typ = rapTypRaportu.New();
            typ.Nazwa = engine;
            var report = rapRaport.New();
            report.Nazwa = key;
            report.Klucz = key;
            report.rapTypRaportu = typ;
            report.rapWidokDanych = rapWidokDanych.New();
            report.DataModyfikacji = DateTime.Now;
            report.DefinicjaRaportu = code;
            return report;
        }

        static AsyncArgs<ReportExecutionResult> Run(IReportingService reports, rapRaport report, string paramValues, Action<PrintArgs> printed)
        {
            var done = new ManualResetEvent(false);
            AsyncArgs<ReportExecutionResult> result = null;
            reports.GetType().GetEvent("AfterReportPrinted").AddEventHandler(reports, new AsyncHandler<PrintArgs>((o, e) => printed(e.Key)));
            reports.BeginExecuteReport(report, new ReportExecutionItems
            {
                executionOptions = new ReportExecutionOptions { NoUiIfParamsSupplied = true, CommandName = "Export", ParamValuesToUse = paramValues }
            }, (o, e) => { result = e; done.Set(); });
            Assert.IsTrue(done.WaitOne(60000), "the report did not finish");
            return result;
        }

        [TestMethod]
        public void Client_start_loads_the_reports_module_and_registers_its_service_and_engines()
        {
            var reports = StartReports();
            Assert.IsNotNull(reports);
            Assert.AreEqual("Export", reports.Engines["Export"].Name);

            var views = new SELTENIX.Core.Client.Business.Scopes.MultipleBusinessViewScope(null) { ScopedType = typeof(rapWidokDanych) };
            views.RegisterCommands();
            Assert.IsNotNull(views.Commands["EksportujSQL"], "the module's command providers are registered");
        }

        [TestMethod]
        public void Script_report_runs_through_the_export_engine_with_the_supplied_parameter_values()
        {
            var reports = StartReports();
            // Report scripts are compiled against the vendor's DevExpress.Data file from the program
            // folder; here the DevExpress stand-in sits under that name.
            var devExpress = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DevExpress.Data.v14.1.dll");
            if (!System.IO.File.Exists(devExpress))
                System.IO.File.Copy(typeof(DevExpress.Data.IDisplayNameProvider).Assembly.Location, devExpress);
            var output = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "report2_" + Guid.NewGuid().ToString("N") + ".txt");
            var report = ScriptReport("Zestawienie", "Export",
                "public class R : SELTENIX.ERP.Report.BO.Interfaces.ICodeRawReport {" +
                " public SELTENIX.Core.Interfaces.ExtendedDictionary<string, SELTENIX.Core.Interfaces.IParamOperator> ParamOperators { get; set; }" +
                " public SELTENIX.ERP.Report.BO.DataSetForReports DataSet { get; set; }" +
                " public string RawOutput { get; set; }" +
                " public void Execute() { RawOutput = (string)ParamOperators[\"ExportTemplateName\"].Value; System.IO.File.WriteAllText(@\"" + output + "\", RawOutput + \"|\" + (DataSet == null)); } }");
            PrintArgs printed = null;

            var result = Run(reports, report, "ExportTemplateName:Raport {Numer}", p => printed = p);

            Assert.IsNull(result.Error, "" + result.Error);
            Assert.AreEqual("Raport {Numer}|True", System.IO.File.ReadAllText(output));
            Assert.AreEqual("Export", printed.CommandName);
            Assert.AreSame(report, printed.Report);
        }

        [TestMethod]
        public void Report_with_errors_in_its_script_or_an_unknown_engine_does_not_run()
        {
            var reports = StartReports();
            PrintArgs printed = null;

            var result = Run(reports, ScriptReport("Bledny", "Export", "public class R { int x = ; }"), null, p => printed = p);
            StringAssert.StartsWith(result.Error.Message, "Compilation errors:");
            Assert.IsNull(printed, "a failed report is not reported as printed");

            var noEngine = ScriptReport("BezSilnika", "Brak", "");
            try { reports.BeginExecuteReport(noEngine, new ReportExecutionItems(), (o, e) => { }); Assert.Fail(); }
            catch (Exception ex) { Assert.AreEqual("NoSuchReportEngine", ex.Message); }
        }
    }
}
