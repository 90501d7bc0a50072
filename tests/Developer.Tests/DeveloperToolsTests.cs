using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using SELTENIX.Core.Client;
using SELTENIX.Core.Client.Business;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Modules;
using SELTENIX.Core.Client.Services;
using SELTENIX.Core.Controls.Controls;
using DevExpress.XtraEditors;
using Timer = System.Windows.Forms.Timer;
using SELTENIX.Core.Interfaces;

namespace Developer.Tests
{
    /// <summary>A business type to generate views for.</summary>
    public class Order
    {
        public long Id { get; set; }
    }

    /// <summary>A view whose presenter loads its data (IAsyncInit) in its placed window.</summary>
    public class LoadingView : UserControl, IView
    {
        readonly LoadingPresenter presenter;
        public LoadingView() { presenter = new LoadingPresenter { View = this }; }
        public IPresenter IPresenter { get { return presenter; } }
    }

    public class LoadingPresenter : IPresenter, IAsyncInit
    {
        public EventHandler LoadingFinished;
        public IView View { get; set; }
        public ViewScope Scope { get; set; }
        public void Created() { }
        public void BeforeShow() { }
        public void AfterShow() { }
        public void Dispose() { }
        public void BeginInit(EventHandler finished) { LoadingFinished = finished; }
    }

    [TestClass]
    public class DeveloperToolsTests
    {
        static GinaCoreService core;
        static ViewScope main;

        static readonly string repository = Path.Combine(Path.GetTempPath(), "devrepo" + Guid.NewGuid().ToString("N"));
        static readonly string devSettings = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DevSettings.xml");

        [ClassInitialize]
        public static void StartClient(TestContext context)
        {
            // The developer's module repository (FQMT reads <module>/RepositoryPath/FreeQuery/*.xml).
            File.WriteAllText(devSettings, "<DevSettings><SELTENIX.Core.Developer><RepositoryPath>" + repository + "</RepositoryPath></SELTENIX.Core.Developer></DevSettings>");
            // The views' delayed work runs on this thread's message loop, as in the program (Program.Main sets Sync.Context).
            Sync.Context = new WindowsFormsSynchronizationContext();
            core = new GinaCoreService { IsDeveloperMode = true };
            core.RegService<IUiService>(new UiService());
            core.RegService<ILocalizationService>(new LocalizationService());
            core.RegService<ILogService>(new LogService());
            core.RegService<ICoreRegistryService>(new CoreRegistryService(core));
            core.RegService<IDebugService>(new DebugService());
            core.RegService<IBusinessRegistryService>(new BusinessRegistryService());
            AsyncArgs loaded = null;
            new CoreInitiator(core, new InitialUi()).BeginLoadModules(new[] { "SELTENIX.Core.Developer" }, (o, e) => loaded = e);
            Assert.IsNull(loaded.Error);
            main = new ViewScope(null) { IsMainScope = true };
            core.MainScope = main;
            main.RegisterCommands();
        }

        [ClassCleanup]
        public static void RemoveDevSettings()
        {
            File.Delete(devSettings);
            if (Directory.Exists(repository)) Directory.Delete(repository, true);
        }

        /// <summary>Opens a view through its main-scope command, as the command list does.</summary>
        static FormScope Open(string command, string formName)
        {
            AsyncArgs failed = null;
            main.Commands[command].Execute((o, e) => failed = e);
            Assert.IsNull(failed, "the view opens and stays open");
            return Application.OpenForms.OfType<IScopeForm>().Select(f => f.Scope).OfType<FormScope>().Last(s => s.Name == formName);
        }

        static T Find<T>(FormScope scope, string name) where T : Control
        {
            return (T)((Control)scope.View).Controls.Find(name, true).Single();
        }

        static AsyncArgs Run(Scope scope, string command)
        {
            AsyncArgs finished = null;
            scope.Commands[command].Execute((o, e) => finished = e);
            return finished;
        }

        /// <summary>Lets the view's delayed work (current row changes) run.</summary>
        static void Pump()
        {
            for (int i = 0; i < 20; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(10); }
        }

        static void Close(FormScope scope)
        {
            ((Form)scope.ViewForm).Close();
        }

        [TestMethod]
        public void A_command_runs_its_scope_stage_handlers_before_its_work_and_after_it_succeeds()
        {
            var scope = new Scope(null);
            var log = new List<string>();
            scope.Commands.Add(new CommandObject("Save", cec =>
            {
                log.Add("save " + cec.Parameter);
                cec.Finished(Equals(cec.Parameter, "bad") ? new Exception("refused") : null);
            }) { Scope = scope });
            scope.AddCommandHandler(ExecutionStage.Before, "Save", (o, e) =>
            {
                var cec = (CommandExecutionContext)o;
                log.Add("before");
                if (cec.Parameter == null) cec.Parameter = "doc";
                cec.CancelIt = Equals(cec.Parameter, "cancel");
            });
            scope.AddCommandHandler(ExecutionStage.PostCommit, "Save", (o, e) => log.Add("after"));
            Action<object> run = parameter =>
            {
                var context = scope.Commands["Save"].MakeContext((o, e) => log.Add(e.Error == null ? "ok" : "error"));
                context.Parameter = parameter;
                context.Execute();
            };

            run(null);
            run("bad");
            run("cancel");
            CollectionAssert.AreEqual(new[] { "before", "save doc", "after", "ok", "before", "save bad", "error", "before", "ok" }, log);
        }

        [TestMethod]
        public void Setting_a_scope_data_set_raises_DataSetChanged()
        {
            var scope = new Scope(null);
            int raised = 0;
            scope.AddHandler(ScopeEvent.DataSetChanged, (o, e) => raised++);
            scope.DataSet = null;
            Assert.AreEqual(1, raised);
        }

        [TestMethod]
        public void A_view_whose_presenter_loads_asynchronously_is_shown_when_the_loading_ends()
        {
            core.Forms.Set("LoadingView", "", new CreatedControlsCollectionElement { ControlType = typeof(LoadingView) });
            var scope = new FormScope(main, "LoadingView");
            bool afterRun = false;
            scope.OnAfterRun += (o, e) => afterRun = true;
            scope.BeginRun();
            Assert.IsNotNull(scope.ViewForm, "its window is there while it loads");
            Assert.IsFalse(afterRun, "not shown while loading");
            ((LoadingPresenter)scope.Presenter).LoadingFinished(scope.Presenter, EventArgs.Empty);
            Assert.IsTrue(afterRun);
            Close(scope);
        }

        [TestMethod]
        public void Code_executor_compiles_and_runs_the_editor_code_and_reports_compilation_errors()
        {
            var scope = Open("UruchomKod", "CodeExecutor");
            try
            {
                Assert.IsNull(Run(scope, "RunCode").Error);
                StringAssert.Contains(Find<Control>(scope, "outputEdit").Text, "Hello from the code executor");

                Find<GinaHighlightSyntaxControl>(scope, "memoEdit1").BoundString = "class Broken { void M() { undefinedCall(); } }";
                var failed = Run(scope, "RunCode");
                Assert.AreEqual("Wystąpiły błędy kompilacji", failed.Error.Message);
                var errors = (System.CodeDom.Compiler.CompilerErrorCollection)scope.DataSet.Current.GetType().GetProperty("Errors").GetValue(scope.DataSet.Current, null);
                Assert.IsTrue(errors.HasErrors);
                var grid = Find<DataGridView>(scope, "compilationResultsGrid");
                Assert.AreEqual(errors[0].ErrorText + "|" + errors.Count, grid.Rows[0].Cells["errorTextDataGridViewTextBoxColumn"].Value + "|" + grid.Rows.Count, "the errors are listed");
            }
            finally { Close(scope); }
        }

        [TestMethod]
        public void Code_executor_marks_the_run_finished_when_the_code_throws()
        {
            var scope = Open("UruchomKod", "CodeExecutor");
            try
            {
                Find<GinaHighlightSyntaxControl>(scope, "memoEdit1").BoundString = "using SELTENIX.Core.Client.Interfaces;\r\n" +
                    "public class Failing : IClientCustomCode { public Scope ContextScope { get; set; } public string Output { get { return \"\"; } } public void Execute() { throw new System.InvalidOperationException(\"stopped\"); } }";
                Assert.AreEqual("stopped", Run(scope, "RunCode").Error.Message);
                StringAssert.Contains(Find<Control>(scope, "outputEdit").Text, "Execution Finished");
            }
            finally { Close(scope); }
        }

        [TestMethod]
        public void Scope_information_names_the_view_presenter_and_the_method_behind_each_command()
        {
            var scope = Open("ExecuteCustomCode", "CodeExecutor");
            try
            {
                var info = new SELTENIX.Core.Developer.Commands.ScopeInformationClass { DescribedScope = scope };
                StringAssert.Contains(info.Informations, "RunCode: <Namespace:SELTENIX.Core.Developer.Forms><Class:CodeExecutorPresenter><Method:cmdRunCode>");
                StringAssert.Contains(info.Informations, "View is SELTENIX.Core.Developer.Forms.CodeExecutorControl");
                StringAssert.Contains(info.MakeCompositeInformations().HtmlText, "SELTENIX.Core.Developer.Forms.CodeExecutorPresenter");
            }
            finally { Close(scope); }
        }

        [TestMethod]
        public void Scope_information_copies_the_class_paths_before_its_informations_are_read()
        {
            var scope = Open("ExecuteCustomCode", "CodeExecutor");
            try
            {
                new SELTENIX.Core.Developer.Commands.ScopeInformationClass { DescribedScope = scope }.cmdPresenterPathToClipboard();
                Assert.AreEqual("<Namespace:SELTENIX.Core.Developer.Forms><Class:CodeExecutorPresenter>", Clipboard.GetText());
                new SELTENIX.Core.Developer.Commands.ScopeInformationClass { DescribedScope = scope }.cmdControlPathToClipboard();
                Assert.AreEqual("<Namespace:SELTENIX.Core.Developer.Forms><Class:CodeExecutorControl>", Clipboard.GetText());
            }
            finally { Close(scope); }
        }

        [TestMethod]
        public void Active_controls_list_finishes_on_a_view_scope_without_a_form()
        {
            var finished = Run(main, "ShowActiveControlsList");
            Assert.IsNotNull(finished, "the command finishes");
            Assert.IsNull(finished.Error);
        }

        [TestMethod]
        public void Trial_view_puts_the_date_range_parameter_editor_into_its_popup_edit()
        {
            var scope = Open("ShowTrialView", "Trial");
            try
            {
                var edit = Find<DevExpress.XtraEditors.PopupContainerEdit>(scope, "be");
                Assert.IsNull(edit.Properties.PopupControl);
                Assert.IsNull(Run(scope, "ApplyParam").Error);
                Assert.IsNotNull(edit.Properties.PopupControl, "the date range editor's popup");
            }
            finally { Close(scope); }
        }

        [TestMethod]
        public void Multi_code_editor_splits_the_code_into_modules_and_saves_them_joined_again()
        {
            var code = "#define X\r\n///<CodeModule Name=\"Main\"/>\r\nclass A { }\r\n///<CodeModule Name=\"Helpers\"/>\r\nclass B { }\r\n";
            var scope = new FormScope(null, "MultiCodeEditor");
            scope.Elements["Code"] = code;
            scope.BeginRun((o, e) => { });
            Application.DoEvents();
            try
            {
                var view = Find<DevExpress.XtraGrid.GridControl>(scope, "gridControl");
                var grid = (DevExpress.XtraGrid.Views.Grid.GridView)view.MainView;
                Assert.AreEqual(3, grid.RowCount);
                for (int row = 0; row < grid.RowCount; row++) { grid.FocusedRowHandle = row; Pump(); }
                Assert.AreEqual(new[] { "Preprocessor", "Main", "Helpers" }.Length, Find<DevExpress.XtraTab.XtraTabControl>(scope, "codePages").TabPages.Count);
                Assert.IsNull(Run(scope, "Save").Error);
                // The marker lines end with the platform's line break (AppendLine).
                Assert.AreEqual(code.Replace("\r\n", "\n"), ((string)scope.Elements["ModifiedCode"]).Replace("\r\n", "\n"));
            }
            finally { Close(scope); }
        }

        [TestMethod]
        public void Multi_code_editor_saves_the_modules_never_opened_with_their_loaded_code()
        {
            var code = "#define X\r\n///<CodeModule Name=\"Main\"/>\r\nclass A { }\r\n///<CodeModule Name=\"Helpers\"/>\r\nclass B { }\r\n";
            var scope = new FormScope(null, "MultiCodeEditor");
            scope.Elements["Code"] = code;
            scope.BeginRun((o, e) => { });
            Application.DoEvents();
            try
            {
                Assert.IsNull(Run(scope, "Save").Error);
                Assert.AreEqual(code.Replace("\r\n", "\n"), ((string)scope.Elements["ModifiedCode"]).Replace("\r\n", "\n"));
            }
            finally { Close(scope); }
        }

        [TestMethod]
        public void Free_query_tool_loads_the_chosen_module_browsers_and_saves_an_edited_query_to_its_file()
        {
            Directory.CreateDirectory(Path.Combine(repository, "FreeQuery"));
            var file = Path.Combine(repository, "FreeQuery", "Lists.xml");
            File.WriteAllText(file, "<FreeQueries><Browser UniqueName=\"Orders\" Type=\"Order\"><QueryItems><Item>select 1</Item></QueryItems></Browser></FreeQueries>");
            // The user picks the module in the chooser that the tool shows first.
            var answer = new Timer { Interval = 50 };
            answer.Tick += (o, e) =>
            {
                var chooser = Application.OpenForms.Cast<Form>().LastOrDefault(f => FindAll<Button>(f).Any(b => b.Text == "Wybierz"));
                if (chooser == null) return;
                answer.Stop();
                FindAll<ListBox>(chooser).First().SelectedIndex = 0;
                FindAll<Button>(chooser).Single(b => b.Text == "Wybierz").PerformClick();
            };
            answer.Start();
            var scope = Open("RunFreeQueryResourcesManagementTool", "FQMT");
            try
            {
                var item = (SELTENIX.Core.Developer.Forms.Classes.FqItem)((SELTENIX.Core.Developer.Forms.FQMTControl)scope.View).BindingSource.Current;
                Assert.AreEqual("Orders", item.Name);
                Assert.AreEqual("Lists", item.FileName);
                Find<ListBoxControl>(scope, "listBoxControl").SelectedItem = "QueryItems";
                Assert.AreEqual("<Item>select 1</Item>", item.EditString);
                item.EditString = "<Item>select 2</Item>";
                Assert.IsNull(Run(scope, "Save").Error);
                StringAssert.Contains(File.ReadAllText(file), "<QueryItems><Item>select 2</Item></QueryItems>");
            }
            finally { Close(scope); }
        }

        static IEnumerable<T> FindAll<T>(Control parent) where T : Control
        {
            foreach (Control c in parent.Controls)
            {
                if (c is T) yield return (T)c;
                foreach (var inner in FindAll<T>(c)) yield return inner;
            }
        }

        [TestMethod]
        public void Free_query_tool_saves_without_failing_when_no_module_was_chosen()
        {
            // The user closes the module chooser without picking a module.
            var answer = new Timer { Interval = 50 };
            answer.Tick += (o, e) =>
            {
                var chooser = Application.OpenForms.Cast<Form>().LastOrDefault(f => FindAll<Button>(f).Any(b => b.Text == "Wybierz"));
                if (chooser == null) return;
                answer.Stop();
                chooser.Close();
            };
            answer.Start();
            var scope = Open("RunFreeQueryResourcesManagementTool", "FQMT");
            try { Assert.IsNull(Run(scope, "Save").Error); }
            finally { Close(scope); }
        }

        [TestMethod]
        public void Kill_scope_drops_the_view_commands_still_running_and_closes_the_view()
        {
            var scope = Open("UruchomKod", "CodeExecutor");
            var form = (Form)scope.ViewForm;
            AsyncArgs endless = null;
            scope.Commands["NeverEndingCommand"].Execute((o, e) => endless = e);
            Assert.AreEqual(1, scope.RunningContexts.Count);
            Assert.IsNull(Run(scope, "KillScope").Error);
            Assert.AreEqual(0, scope.RunningContexts.Count);
            Assert.IsNull(endless, "the dropped command never finished");
            Assert.IsTrue(form.IsDisposed || !form.Visible, "the view is closed");
        }

        /// <summary>Answers each statement only when the test says so, like a server answering later.</summary>
        class LaterEngine : ISQLEngine
        {
            public readonly List<string> Statements = new List<string>();
            public readonly Queue<Action> Answers = new Queue<Action>();

            public void BeginExecuteStatement(string statement, AsyncHandler<DataSet> finished)
            {
                Statements.Add(statement.Trim());
                var ds = new DataSet();
                ds.Tables.Add(new DataTable("T" + Statements.Count));
                Answers.Enqueue(() => finished(this, new AsyncArgs<DataSet> { Key = ds }));
            }
        }

        [TestMethod]
        public void Query_analyzer_runs_the_GO_batches_one_by_one_and_shows_each_result_under_its_batch()
        {
            var engines = core.GetService<IBusinessRegistryService>().SQLEngines.Engines;
            var scope = Open("UruchomAnalizatorZapytan", "QueryAnalyzer");
            try
            {
                engines.Clear();
                Assert.IsInstanceOfType(Run(scope, "RunQuery").Error, typeof(InvalidOperationException), "no SQL engine registered");

                var engine = new LaterEngine();
                engines["Main"] = engine;
                Find<GinaHighlightSyntaxControl>(scope, "memoEdit1").BoundString = "select 1\r\nGO\r\nselect 2";
                AsyncArgs finished = null;
                scope.Commands["RunQuery"].Execute((o, e) => finished = e);
                CollectionAssert.AreEqual(new[] { "select 1" }, engine.Statements, "the second batch waits for the first");
                engine.Answers.Dequeue()();
                CollectionAssert.AreEqual(new[] { "select 1", "select 2" }, engine.Statements);
                engine.Answers.Dequeue()();
                Assert.IsNull(finished.Error);
                var tabs = Find<DevExpress.XtraTab.XtraTabControl>(scope, "resultsView").TabPages.Cast<TabPage>().Select(p => p.Text);
                CollectionAssert.AreEqual(new[] { "T1", "T2_1" }, tabs.ToList());
            }
            finally { engines.Clear(); Close(scope); }
        }

        [TestMethod]
        public void Business_code_generator_writes_an_editor_of_the_chosen_type_that_compiles()
        {
            var folder = Path.Combine(Path.GetTempPath(), "devgen" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            var scope = Open("BusinessCodeGeneratorView", "BusinessGenerationFormControl");
            try
            {
                Find<Control>(scope, "textNamespace").Text = "Test.Generated";
                Find<Control>(scope, "textOutputFolder").Text = folder;
                Find<SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor>(scope, "chooseBoType").AcceptObjectWithText(typeof(Order), typeof(Order).FullName);
                Assert.IsNull(Run(scope, "GenerateEditor").Error);
                var files = Directory.GetFiles(folder).Select(Path.GetFileName).OrderBy(f => f).ToArray();
                CollectionAssert.AreEqual(new[] { "OrderEditorControl.cs", "OrderEditorControl.Designer.cs", "OrderEditorPresenter.cs" }, files);
                var compiled = Compile(folder);
                Assert.IsFalse(compiled.Errors.HasErrors, string.Join("; ", compiled.Errors.Cast<object>()));
                var editor = compiled.CompiledAssembly.GetType("Test.Generated.OrderEditorControl");
                Assert.AreEqual(typeof(Order), ((SELTENIX.Core.Client.Business.Interfaces.EditorControlAttribute)editor.GetCustomAttributes(false).Single()).ScopedType);
            }
            finally { Close(scope); Directory.Delete(folder, true); }
        }

        /// <summary>Compiles the generated files together (their using lines first).</summary>
        static System.CodeDom.Compiler.CompilerResults Compile(string folder)
        {
            var lines = Directory.GetFiles(folder).SelectMany(File.ReadAllLines).ToList();
            var code = string.Join("\n", lines.Where(l => l.StartsWith("using ")).Distinct().Concat(lines.Where(l => !l.StartsWith("using "))));
            return new DynamicCompiler().CompileCode("Generated", code,
                new[] { "System.dll", "System.Windows.Forms.dll", "System.Drawing.dll", "SELTENIX.Core.Interfaces.dll", "SELTENIX.Core.Client.dll", "DevExpress.Stub.dll", "Developer.Tests.dll" }, false);
        }

        [TestMethod]
        public void Code_generator_writes_the_form_files_from_its_templates_and_they_compile()
        {
            var folder = Path.Combine(Path.GetTempPath(), "devgen" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            try
            {
                var scope = Open("CodeGeneratorView", "CodeGenerator");
                try
                {
                    var generator = (SELTENIX.Core.Developer.Objects.CustomCodeGenerator)scope.DataSet.Current;
                    generator.Namespace = "Test.Generated";
                    generator.OutputFolder = folder;
                    generator.ClassName = "Orders";
                    Assert.IsNull(Run(scope, "GenerateDataSetForm").Error);
                }
                finally { Close(scope); }
                var files = Directory.GetFiles(folder).Select(Path.GetFileName).OrderBy(f => f).ToArray();
                CollectionAssert.AreEqual(new[] { "Orders.cs", "Orders.Designer.cs", "OrdersPresenter.cs" }, files);
                var compiled = Compile(folder);
                Assert.IsFalse(compiled.Errors.HasErrors, string.Join("; ", compiled.Errors.Cast<object>()));
                Assert.IsNotNull(compiled.CompiledAssembly.GetType("Test.Generated.OrdersDataClass"));
            }
            finally { Directory.Delete(folder, true); }
        }
    

        /// <summary>A message box that only records its text.</summary>
        class RecordingBox : IMessageBox
        {
            readonly List<string> shown;
            string message;
            public RecordingBox(List<string> shown) { this.shown = shown; }
            public string Message { set { message = value; } }
            public System.Drawing.Font Font { get; set; }
            public string Title { set { } }
            public int Buttons { set { } }
            public int Result { get { return 0; } }
            public MsgBoxType MessageType { get; set; }
            public List<ButtonCustomization> CustomButtons { get; set; }
            public CustomContentInfo CustomContentInfo { get; set; }
            public void Show() { shown.Add(message); }
        }

        [TestMethod]
        public void Permission_elements_configurator_opens_with_the_contexts_of_each_modules_permissions_file()
        {
            var permissions = Path.Combine(repository, "Permissions");
            Directory.CreateDirectory(permissions);
            File.WriteAllText(Path.Combine(permissions, "ModulePermissions.xml"),
                "<Permissions><Context Name=\"SELTENIX.Core.Developer.Order\" Group=\"Dev\" Conditionals=\"True\">" +
                "<Actions StdActions=\"Read,Update\"><Action Name=\"Approve\"/></Actions>" +
                "<Properties><Property Name=\"IdOrder\" FromDb=\"True\" InUi=\"False\"/><Property Name=\"Number\"/></Properties></Context></Permissions>");
            var shown = new List<string>();
            var oldMaker = MsgBox.BoxMaker;
            MsgBox.BoxMaker = () => new RecordingBox(shown);
            FormScope scope;
            try { Assert.IsNull(Run(main, "EditPermissionElements").Error); }
            finally { MsgBox.BoxMaker = oldMaker; }
            Assert.AreEqual("", string.Join("|", shown));
            scope = Application.OpenForms.OfType<IScopeForm>().Select(f => f.Scope).OfType<FormScope>().Last(s => s.Name == "PermissionElementsConfigurator");
            try
            {
                var view = (SELTENIX.Core.Client.Forms.PermissionElementsConfiguratorControl)scope.View;
                var module = ((List<SELTENIX.Core.Developer.Forms.Classes.ModuleStruct>)view.Moduly.DataSource).Single(m => m.Name == "SELTENIX.Core.Developer");
                Assert.AreEqual("Permissions/ModulePermissions.xml", module.PermissionsFileInternalPath);
                var context = module.Contexts.Single();
                Assert.AreEqual("Dev", context.Group);
                Assert.AreEqual("Read,Update", context.StdActions);
                Assert.IsTrue(context.AllowConditionals);
                CollectionAssert.AreEqual(new[] { "Approve", "Read", "Update" }, context.Actions.Select(a => a.Name).ToArray());
                CollectionAssert.AreEqual(new[] { "IdOrder:True:False", "Number:False:True" },
                    context.Props.Select(p => p.Name + ":" + p.FromDb + ":" + p.InUi).ToArray());
            }
            finally { Close(scope); Directory.Delete(permissions, true); }
        }
        [TestMethod]
        public void Text_extension_command_sends_the_saved_code_to_the_server_which_reports_its_compile_errors()
        {
            var shown = new List<string>();
            var oldMaker = MsgBox.BoxMaker;
            MsgBox.BoxMaker = () => new RecordingBox(shown);
            // The command finishes before its editor opens.
            Assert.IsNotNull(Run(main, "TextExtensionCommand"));
            var scope = Application.OpenForms.OfType<IScopeForm>().Select(f => f.Scope).OfType<FormScope>().Last(s => s.Name == "MultiCodeEditor");
            try
            {
                var grid = (DevExpress.XtraGrid.Views.Grid.GridView)Find<DevExpress.XtraGrid.GridControl>(scope, "gridControl").MainView;
                grid.FocusedRowHandle = grid.RowCount - 1;
                Pump();
                FindAll<GinaHighlightSyntaxControl>((Control)scope.View).Last().BoundString = "class A {";
                Assert.IsNull(Run(scope, "Save").Error);
                for (int i = 0; i < 100 && shown.Count == 0; i++) Pump();
                StringAssert.Contains(shown.Single(), "Compilation errors:");
            }
            finally { MsgBox.BoxMaker = oldMaker; Close(scope); }
        }
    }
}
