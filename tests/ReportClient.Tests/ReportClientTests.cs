using System;
using System.Linq;
using System.Threading;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Modules;
using SELTENIX.Core.Client.Services;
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
            object result = call.MethodName == "CanAccessContext" ? (object)new AccessResult { Can = true }
                : call.MethodName == "get_CurrentUserId" ? "1" : null;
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
        /// <summary>Records the message the program shows instead of showing it.</summary>
        class RecordingBox : IMessageBox
        {
            public static string Shown;
            public static ManualResetEvent ShownEvent;
            string message;
            public string Message { set { message = value; } }
            public System.Drawing.Font Font { get; set; }
            public string Title { set { } }
            public int Buttons { set { } }
            public int Result { get { return 0; } }
            public MsgBoxType MessageType { get; set; }
            public System.Collections.Generic.List<ButtonCustomization> CustomButtons { get; set; }
            public CustomContentInfo CustomContentInfo { get; set; }
            public static readonly System.Collections.Generic.List<string> All = new System.Collections.Generic.List<string>();
            public void Show() { lock (All) All.Add(message); Shown = message; ShownEvent.Set(); }
        }

        static AsyncArgs started;

        /// <summary>
        /// Starts the client core with the reports module. The start then loads the reporting
        /// service's configuration (the report list from the database); without SQL Server that
        /// query fails and the start ends with its error.
        /// </summary>
        static IReportingService StartReports(bool developerMode = false)
        {
            // The program hands Sync its UI context at start; here a plain one (work on the thread pool).
            SynchronizationContext.SetSynchronizationContext(null);
            Sync.Context = new SynchronizationContext();
            var core = SELTENIX.Client.Program.CreateCore(developerMode);
            core.RegService((IPermissionsService)new AllowAllPermissions().GetTransparentProxy());
            ParamControlsOps.RegisterDefaultValueManagerType<ParamValueCollectionManager>();
            var stopped = new ManualResetEvent(false);
            started = null;
            RecordingBox.Shown = null;
            RecordingBox.ShownEvent = stopped;
            MsgBox.BoxMaker = () => new RecordingBox();
            new CoreInitiator(core, new InitialUi()).BeginLoadModules(new[] { "SELTENIX.ERP.Report.Client" }, (o, e) => { started = e; stopped.Set(); });
            Assert.IsTrue(stopped.WaitOne(60000), "the start neither finished nor reported an error");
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

        static AsyncArgs<ReportExecutionResult> Run(IReportingService reports, rapRaport report, string paramValues, Action<PrintArgs> printed, string command = "Export", string argument = null, string documentFileName = null)
        {
            var done = new ManualResetEvent(false);
            AsyncArgs<ReportExecutionResult> result = null;
            reports.GetType().GetEvent("AfterReportPrinted").AddEventHandler(reports, new AsyncHandler<PrintArgs>((o, e) => printed(e.Key)));
            reports.BeginExecuteReport(report, new ReportExecutionItems
            {
                documentFileName = documentFileName,
                executionOptions = new ReportExecutionOptions { NoUiIfParamsSupplied = true, CommandName = command, SubCommandName = argument, ParamValuesToUse = paramValues }
            }, (o, e) => { result = e; done.Set(); });
            Assert.IsTrue(done.WaitOne(60000), "the report did not finish");
            return result;
        }

        [TestMethod]
        public void Client_start_registers_the_reporting_service_and_report_search_and_stops_at_its_report_list_without_a_database()
        {
            var reports = StartReports();
            Assert.IsNotNull(reports);
            Assert.AreEqual("Export", reports.Engines["Export"].Name);
            Assert.AreEqual("XtraReportsXml", reports.Engines["XtraReportsXml"].Name);
            // The failed report list query ends the start with its error (the program shows it).
            StringAssert.Contains(started.Error.Message, "ConnectionString");

            // The module's report search (global search) keeps to active reports and leaves out the
            // service's excluded keys.
            reports.GetType().GetMethod("SetExcludedReportKeys").Invoke(reports, new object[] { new[] { "A", "B'C" } });
            var search = SELTENIX.ERP.Report.Client.Cops.Registry.SearchServices["rapRaport"];
            var query = ((SELTENIX.Core.Controls.AutoComplete.FreeQueryEngine)search.QueryEngine).QueryStringMaker.MakeQueryString("abc");
            StringAssert.Contains(query, "IdTypuRaportu<>3 and CzyAktywny=1");
            StringAssert.Contains(query, "klucz not in ('A','B''C')");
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
        public void Same_report_runs_a_second_time()
        {
            var reports = StartReports();
            var devExpress = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DevExpress.Data.v14.1.dll");
            if (!System.IO.File.Exists(devExpress))
                System.IO.File.Copy(typeof(DevExpress.Data.IDisplayNameProvider).Assembly.Location, devExpress);
            var report = ScriptReport("ZestawienieDwa", "Export",
                "public class R : SELTENIX.ERP.Report.BO.Interfaces.ICodeRawReport {" +
                " public SELTENIX.Core.Interfaces.ExtendedDictionary<string, SELTENIX.Core.Interfaces.IParamOperator> ParamOperators { get; set; }" +
                " public SELTENIX.ERP.Report.BO.DataSetForReports DataSet { get; set; }" +
                " public string RawOutput { get; set; }" +
                " public void Execute() { } }");

            Assert.IsNull(Run(reports, report, null, p => { }).Error);
            var again = Run(reports, report, null, p => { });

            // The export name parameter the first run added to the report is replaced, not added twice.
            Assert.IsNull(again.Error, "" + again.Error);
        }

        [TestMethod]
        public void Script_without_a_report_class_or_an_unknown_engine_does_not_run()
        {
            var reports = StartReports();
            PrintArgs printed = null;

            // (A script with compile errors is left out: Mono's compiler runner now and then hangs
            // reading mcs's error output.)
            var result = Run(reports, ScriptReport("BezRaportu", "Export", "public class R { }"), null, p => printed = p);
            StringAssert.StartsWith(result.Error.Message, "Nie znaleziono typu implementującego interfejs");
            Assert.IsNull(printed, "a failed report is not reported as printed");

            var noEngine = ScriptReport("BezSilnika", "Brak", "");
            try { reports.BeginExecuteReport(noEngine, new ReportExecutionItems(), (o, e) => { }); Assert.Fail(); }
            catch (Exception ex) { Assert.AreEqual("NoSuchReportEngine", ex.Message); }
        }
    
        [TestMethod]
        public void XtraReports_report_is_exported_to_the_given_pdf_file()
        {
            var reports = StartReports();
            var pdf = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "report2_" + Guid.NewGuid().ToString("N") + ".pdf");
            PrintArgs printed = null;

            var result = Run(reports, ScriptReport("Wydruk", "XtraReportsXml", ""), null, p => printed = p, "Export", "Pdf", pdf);

            Assert.IsNull(result.Error, "" + result.Error);
            StringAssert.StartsWith(System.IO.File.ReadAllText(pdf), "%PDF");
            Assert.AreEqual("Pdf", printed.SubCommandName);
        }

        static SELTENIX.Core.Client.Business.Scopes.InsertScope OpenInsertEditor(Type type, object copy)
        {
            AsyncArgs error = null;
            var scope = new SELTENIX.Core.Client.Business.Scopes.InsertScope(null) { ScopedType = type, ObjectToEdit = copy };
            scope.BeginRun((o, e) => error = e);
            Assert.IsNull(error, "the editor registered for " + type.Name + " opens: " + (error == null ? null : error.Error));
            return scope;
        }

        [TestMethod]
        public void Insert_editors_of_a_data_view_and_a_report_make_a_copied_system_object_a_user_object()
        {
            StartReports(true);
            // The start stops at the report list (no database) before the loader registers the
            // module's types (AutoRegisterTypes); here they are registered as the loader does.
            GinaCoreService.Instance.RegisterAssemblyTypes(typeof(SELTENIX.ERP.Report.Client.Cops).Assembly);
            var view = rapWidokDanych.New();
            view.Systemowy = true;
            var report = rapRaport.New();
            report.Systemowy = true;

            var viewScope = OpenInsertEditor(typeof(rapWidokDanych), view);
            var reportScope = OpenInsertEditor(typeof(rapRaport), report);

            Assert.AreEqual("rapWidokDanychEditorControl", viewScope.View.GetType().Name);
            Assert.AreEqual(false, view.Systemowy);
            Assert.AreEqual("rapRaportEditorControl", reportScope.View.GetType().Name);
            Assert.AreEqual(false, report.Systemowy);
        }

        /// <summary>Runs the window messages until the condition holds (at most a minute).</summary>
        static bool Pump(Func<bool> condition)
        {
            var until = DateTime.Now.AddMinutes(1);
            while (!condition() && DateTime.Now < until)
            {
                System.Windows.Forms.Application.DoEvents();
                Thread.Sleep(20);
            }
            return condition();
        }

        [TestMethod]
        public void Report_run_from_the_parameters_dialog_asks_for_a_required_value_then_exports_it()
        {
            var reports = StartReports();
            GinaCoreService.Instance.RegisterAssemblyTypes(typeof(SELTENIX.ERP.Report.Client.Cops).Assembly);
            // Mono's window-message context posts to the thread that first made it (another test's): the
            // dialog's asynchronous steps go through Sync's context instead.
            System.Windows.Forms.WindowsFormsSynchronizationContext.AutoInstall = false;
            SynchronizationContext.SetSynchronizationContext(null);
            // A logged-in user: the dialog's saved value sets are the user's (their load fails here, no database).
            Sessions.Current = new StandardSession { User = new StandardUser { UserId = "1" } };
            // The value sets' manager is the configuration module's (045); its start hands it the core.
            typeof(ParamValueCollectionManager).Assembly.GetType("SELTENIX.ERP.Konfiguracje.Client.Cops").GetProperty("Core").SetValue(null, GinaCoreService.Instance);
            var report = ScriptReport("ZestawienieRoczne", "XtraReportsXml", "");
            report.Parametry = "<Param Name='Tytul' ValueType='System.String' IsRequired='true'/>";
            var pdf = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "report2_" + Guid.NewGuid().ToString("N") + ".pdf");
            ViewScope dialog = null;
            EventHandler opened = (o, e) => { if (o is ViewScope && ((ViewScope)o).View is SELTENIX.ERP.Report.Client.Views.ExecuteReportControl) dialog = (ViewScope)o; };
            GinaCoreService.Instance.ScopeInitiated += opened;
            var done = new ManualResetEvent(false);
            AsyncArgs<ReportExecutionResult> result = null;
            PrintArgs printed = null;
            reports.GetType().GetEvent("AfterReportPrinted").AddEventHandler(reports, new AsyncHandler<PrintArgs>((o, e) => printed = e.Key));

            reports.BeginExecuteReport(report, new ReportExecutionItems { documentFileName = pdf }, (o, e) => { result = e; done.Set(); });
            Pump(() => dialog != null);
            GinaCoreService.Instance.ScopeInitiated -= opened;
            Assert.IsNotNull(dialog, "the parameters dialog opens");
            Assert.AreEqual("ExecuteReportControl", dialog.View.GetType().Name);
            // The user's value sets load on a worker thread and fail (no database), their error shown in a box:
            // wait for it, so it neither replaces the message checked below nor runs on into the next test.
            Pump(() => RecordingBox.Shown != null);

            // Without the required title the run is refused with a message and the dialog stays.
            RecordingBox.Shown = null;
            RecordingBox.ShownEvent = new ManualResetEvent(false);
            lock (RecordingBox.All) RecordingBox.All.Clear();
            dialog.Commands["ExportPdf"].Execute();
            // A late database error of the dialog's loads may be shown beside it on another thread.
            lock (RecordingBox.All) Assert.IsTrue(RecordingBox.All.Exists(m => m != null && m.Contains("Tytul")), string.Join(" | ", RecordingBox.All));
            Assert.IsNull(result);

            var title = report.ParamOperators["Tytul"];
            title.Value = "Sprzedaz 2026";
            title.UseValue = true;
            dialog.Commands["ExportPdf"].Execute();
            Assert.IsTrue(Pump(() => done.WaitOne(0)), "the report did not finish");

            Assert.IsNull(result.Error, "" + result.Error);
            StringAssert.StartsWith(System.IO.File.ReadAllText(pdf), "%PDF");
            Assert.AreEqual("Pdf", printed.SubCommandName);
            Assert.IsTrue(dialog.IsDisposing, "the dialog closes");
        }

        /// <summary>Writes a value into an editor control of a view as the user's edit does (through its binding).</summary>
        static void Type(System.Windows.Forms.Control view, string controlName, string property, object value)
        {
            var control = (System.Windows.Forms.Control)view.GetType().GetField(controlName, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(view);
            control.GetType().GetProperty(property).SetValue(control, value);
            control.DataBindings[property].WriteValue();
        }

        [TestMethod]
        public void Query_editor_writes_the_query_into_the_object_and_its_check_stops_a_too_long_name_before_the_database()
        {
            StartReports(true);
            GinaCoreService.Instance.RegisterAssemblyTypes(typeof(SELTENIX.ERP.Report.Client.Cops).Assembly);
            var query = rapZapytanie.New();
            var scope = OpenInsertEditor(typeof(rapZapytanie), query);
            var view = (System.Windows.Forms.Control)scope.View;
            Assert.AreEqual("rapZapytanieEditorControl", view.GetType().Name);

            Type(view, "QueryControl", "BoundString", "select IdRaportu, Nazwa from rapRaport");
            Type(view, "NazwaControl", "EditValue", new string('Z', 51));
            Assert.AreEqual("select IdRaportu, Nazwa from rapRaport", query.Query);

            Csla.DataPortalResult<rapZapytanie> saved = null;
            query.BeginSave((o, e) => saved = e);
            Assert.IsInstanceOfType(saved.Error, typeof(Csla.Validation.ValidationException), "" + saved.Error);
            Assert.IsFalse(query.IsValid);

            Type(view, "NazwaControl", "EditValue", "Raporty");
            Assert.IsTrue(query.IsValid, "a name of 50 characters or fewer passes the check");
        }

        public class Towar { public string Nazwa { get; set; } public decimal Cena { get; set; } }

        [TestMethod]
        public void Current_view_report_exports_the_grid_under_its_title_with_captions_rows_and_the_footer()
        {
            var reports = StartReports();
            var grid = new DevExpress.XtraGrid.GridControl();
            var view = new DevExpress.XtraGrid.Views.Grid.GridView();
            grid.MainView = view;
            view.Columns.AddVisible("Nazwa").Caption = "Towar";
            view.Columns.AddVisible("Cena");
            grid.DataSource = new System.Collections.Generic.List<Towar> { new Towar { Nazwa = "Kawa", Cena = 12.5m }, new Towar { Nazwa = "Herbata", Cena = 8m } };
            grid.Text = "Cennik";
            grid.CreateControl();
            var scope = new ViewScope(null) { DistinctName = "Towary" };
            // The "current view" report definition: the internal engine's report of that name prints the grid.
            var report = ScriptReport("AktualnyWidok", "Internal", "");
            report.Parametry = "<Param Name='MarginesLewy' ValueType='System.Decimal'/>";
            // The test export goes beside the program, named after the view.
            var pdf = System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, "TowaryTest.pdf");
            AsyncArgs<ReportExecutionResult> result = null;

            reports.BeginExecuteReport(report, new ReportExecutionItems
            {
                scope = scope,
                itemToBePrinted = grid,
                executionOptions = new ReportExecutionOptions { NoUiIfParamsSupplied = true, CommandName = "Export", SubCommandName = "PdfTest" }
            }, (o, e) => result = e);

            Assert.IsTrue(Pump(() => result != null), "the report did not finish");
            Assert.IsNull(result.Error, "" + result.Error);
            var text = System.IO.File.ReadAllText(pdf);
            StringAssert.Contains(text, "(Cennik) Tj");
            StringAssert.Contains(text, "(Towar) Tj");
            StringAssert.Contains(text, "(Herbata) Tj");
            StringAssert.Contains(text, "(Wydrukowano z programu ");
            System.IO.File.Delete(pdf);
        }

        [TestMethod]
        public void Report_list_is_loaded_only_after_the_user_enters_the_system()
        {
            SynchronizationContext.SetSynchronizationContext(null);
            Sync.Context = new SynchronizationContext();
            foreach (bool enters in new[] { false, true })
            {
                var core = SELTENIX.Client.Program.CreateCore(false);
                core.RegService((IPermissionsService)new AllowAllPermissions().GetTransparentProxy());
                var initiator = new CoreInitiator(core, new InitialUi());
                bool entered = false;
                initiator.Loader.EnterSystem = done => { entered = true; done(null, new EventArgs<bool>(enters)); };
                var stopped = new ManualResetEvent(false);
                AsyncArgs result = null;
                initiator.BeginLoadModules(new[] { "SELTENIX.ERP.Report.Client" }, (o, e) => { result = e; stopped.Set(); });
                Assert.IsTrue(stopped.WaitOne(60000));
                Assert.IsTrue(entered);
                Assert.AreEqual(!enters, initiator.Loader.EnterRefused);
                if (enters) StringAssert.Contains(result.Error.Message, "ConnectionString");
                else Assert.IsNull(result.Error, "a refused entry ends the start before the report list");
            }
        }

        [TestMethod]
        public void Export_name_template_keeps_the_report_name_beside_the_current_record_fields()
        {
            var reports = StartReports();
            var scope = new ViewScope(null);
            scope.DataSet = new SELTENIX.Core.Client.Business.DataSets.BindingSourceDataSet(scope,
                new System.Windows.Forms.BindingSource { DataSource = new[] { new Towar { Nazwa = "Kawa" } } });
            var resolve = reports.GetType().GetMethod("ResolveTemplate", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            var report = ScriptReport("Cennik", "Export", "");

            Assert.AreEqual("Cennik Kawa", resolve.Invoke(reports, new object[] { "{ReportName} {Nazwa}", report, scope }));
            Assert.AreEqual("Cen", resolve.Invoke(reports, new object[] { "SubString[{ReportName},0,3]", report, scope }));
        }

        [TestMethod]
        public void Report_dialog_opens_when_the_data_view_parameters_are_already_set()
        {
            var reports = StartReports();
            GinaCoreService.Instance.RegisterAssemblyTypes(typeof(SELTENIX.ERP.Report.Client.Cops).Assembly);
            System.Windows.Forms.WindowsFormsSynchronizationContext.AutoInstall = false;
            SynchronizationContext.SetSynchronizationContext(null);
            Sessions.Current = new StandardSession { User = new StandardUser { UserId = "1" } };
            typeof(ParamValueCollectionManager).Assembly.GetType("SELTENIX.ERP.Konfiguracje.Client.Cops").GetProperty("Core").SetValue(null, GinaCoreService.Instance);
            var pdf = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "report2_" + Guid.NewGuid().ToString("N") + ".pdf");
            ViewScope dialog = null;
            bool shown = false;
            EventHandler opened = (o, e) =>
            {
                if (o is ViewScope && ((ViewScope)o).View is SELTENIX.ERP.Report.Client.Views.ExecuteReportControl)
                {
                    dialog = (ViewScope)o;
                    dialog.AddHandler(ScopeEvent.Opened, (o2, e2) => shown = true);
                }
            };
            GinaCoreService.Instance.ScopeInitiated += opened;
            AsyncArgs<ReportExecutionResult> result = null;

            // As the data view editor runs a report of the view it edits: its parameters are set already.
            reports.BeginExecuteReport(ScriptReport("ZestawienieWidoku", "XtraReportsXml", ""), new ReportExecutionItems
            {
                documentFileName = pdf,
                executionOptions = new ReportExecutionOptions { DataParamsInitiated = true }
            }, (o, e) => result = e);
            Pump(() => dialog != null);
            GinaCoreService.Instance.ScopeInitiated -= opened;
            Assert.IsNotNull(dialog, "the parameters dialog opens");
            Assert.IsTrue(Pump(() => shown), "the dialog finishes opening");

            dialog.Commands["ExportPdf"].Execute();
            Assert.IsTrue(Pump(() => result != null), "the report did not finish");
            Assert.IsNull(result.Error, "" + result.Error);
        }

        [TestMethod]
        public void Range_set_editor_reopened_keeps_the_open_end_of_the_stored_set()
        {
            var op = new SELTENIX.ERP.Report.BO.Params.IntRangeSetParamOperator { Count = 3 };
            op.DeserializeValue("1<5|6<");
            var maker = (IParamEditorMaker)Activator.CreateInstance(typeof(SELTENIX.ERP.Report.Client.Cops).Assembly.GetType("SELTENIX.ERP.Report.Client.TmpParams.IntRangeSetMaker"));
            var edit = (DevExpress.XtraEditors.PopupContainerEdit)maker.MakeParEditor(new ParEditWrapper { Operator = op }, null, null).CreateEditor();
            var form = new System.Windows.Forms.Form();
            form.Controls.Add(edit);
            form.Show();
            // The editor's result, read as the vendor's editor reads it on confirming: while the popup is still open.
            var result = edit.GetType().GetMethod("GetPopupResult", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            try
            {
                // Opened and confirmed twice: the second opening finds its controls already showing the open end.
                for (int i = 0; i < 2; i++)
                {
                    edit.ShowPopup();
                    result.Invoke(edit, null);
                    edit.CancelPopup();
                    System.Windows.Forms.Application.DoEvents();
                }
            }
            finally { form.Close(); }

            var ranges = ((SELTENIX.ERP.Report.BO.Params.IntRangeSet)op.Value).List;
            Assert.AreEqual("1<5|6<", string.Join("|", ranges.Select(r => r.From + "<" + r.To)));
        }

        class ListRow : IUid { public object Uid { get { return 5L; } } }

        [TestMethod]
        public void Report_export_ends_with_the_error_of_the_report_read()
        {
            SynchronizationContext.SetSynchronizationContext(null);
            Sync.Context = new SynchronizationContext();
            var provider = (RegisteredCommandsProvider)Activator.CreateInstance(typeof(SELTENIX.ERP.Report.Client.Cops).Assembly.GetType("SELTENIX.ERP.Report.Client.Commands.DevCommands"), true);
            var scope = new Scope(null);
            scope.DataSet = new SELTENIX.Core.Client.Business.DataSets.BindingSourceDataSet(scope, new System.Windows.Forms.BindingSource { DataSource = new[] { new ListRow() } });
            provider.Scope = scope;
            AsyncArgs finished = null;
            var cec = new CommandExecutionContext(new CommandObject("cmdExportReport", null), (o, e) => finished = e);
            provider.GetType().GetMethod("cmdExportReport").Invoke(provider, new object[] { cec });

            // Without the database the report is not read, and no file dialog opens.
            Assert.IsTrue(Pump(() => finished != null), "the export never finished");
            Assert.IsNotNull(finished.Error, "a report that was not read is not exported");
        }
    }
}
