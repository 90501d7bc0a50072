using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using SELTENIX.Core.Client.Services;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Modules;
using SELTENIX.Core.Interfaces;

namespace CoreClient.Tests
{
    /// <summary>Module of this test assembly: records what the start has done when it is called.</summary>
    public class ProbeModule : ModuleInitiatorBase
    {
        public static readonly List<string> Log = new List<string>();
        public static Exception InitError;
        /// <summary>BeginRun answers later, from the message loop (as a start that reads the database).</summary>
        public static bool AnswerLater;

        public override string GetName() { return "CoreClient.Tests"; }

        public override void BeginInit(AsyncHandler asyncHandler)
        {
            AutoRegisterTypes = true;
            Log.Add("init, probe registered: " + ((GinaCoreService)CoreService).CommandsProviderTypes.Contains(typeof(ProbeCommands)));
            asyncHandler(this, new AsyncArgs { Error = InitError });
        }

        public override void BeginRun(AsyncHandler asyncHandler)
        {
            var types = ((GinaCoreService)CoreService).CommandsProviderTypes;
            Log.Add("run, probe registered: " + types.Contains(typeof(ProbeCommands))
                + ", developer registered: " + types.Any(t => t.Name == "ServiceRootCommands"));
            if (AnswerLater) Sync.SyncDelayed = () => asyncHandler(this, AsyncArgs.Empty);
            else asyncHandler(this, AsyncArgs.Empty);
        }
    }

    public class ProbeCommands : RegisteredCommandsProvider
    {
        public static int Runs;

        [GinaCommand]
        public void cmdProbe() { Runs++; }

        public override bool FitsScope(Scope scope) { return scope.IsMainScope; }
    }

    /// <summary>Delayed UI work runs on the test thread's message loop, as in the program (Program.Main sets Sync.Context).</summary>
    public abstract class WindowsFormsContextTests
    {
        System.Threading.SynchronizationContext previousContext;

        [TestInitialize]
        public void UseWindowsFormsContext()
        {
            previousContext = Sync.Context;
            Sync.Context = new WindowsFormsSynchronizationContext();
        }

        [TestCleanup]
        public void RestoreContext()
        {
            Sync.Context = previousContext;
        }

        /// <summary>The program's core with 013 loaded and its main scope open, as the program has them before its loop.</summary>
        internal static GinaCoreService StartWithDeveloperModule(bool developerMode = false)
        {
            var core = SELTENIX.Client.Program.CreateCore(developerMode);
            new CoreInitiator(core, new InitialUi()).BeginLoadModules(new[] { "SELTENIX.Core.Developer" }, (o, e) => { });
            Assert.IsNull(SELTENIX.Client.Program.OpenMainScope(core));
            return core;
        }

        internal static ViewScope OpenScope(string name)
        {
            return GinaCoreService.Instance.ActiveScopes.OfType<ViewScope>().Last(s => s.DistinctName == name);
        }
    }

    [TestClass]
    public class ClientStartTests : WindowsFormsContextTests
    {
        static AsyncArgs Start(params string[] modules)
        {
            ProbeModule.Log.Clear();
            var core = SELTENIX.Client.Program.CreateCore(false);
            AsyncArgs result = null;
            new CoreInitiator(core, new InitialUi()).BeginLoadModules(modules, (o, e) => result = e);
            return result;
        }

        static Scope MainScope()
        {
            var main = new Scope(null) { IsMainScope = true };
            main.RegisterCommands();
            return main;
        }

        [TestMethod]
        public void Start_loads_the_developer_module_and_registers_its_main_scope_commands()
        {
            Assert.IsNull(Start("SELTENIX.Core.Developer").Error);
            var main = MainScope();
            Assert.IsNotNull(main.Commands["FlushDNS"]);
        }

        [TestMethod]
        public void FlushDNS_runs_from_the_registry_and_ends_in_its_error_path_off_windows()
        {
            Start("SELTENIX.Core.Developer");
            AsyncArgs finished = null;
            MainScope().Commands["FlushDNS"].Execute((o, e) => finished = e);
            Assert.IsNotNull(finished, "the command must end through CommandExecutionContext.Finished");
            Assert.IsTrue(finished.Error is DllNotFoundException || finished.Error is EntryPointNotFoundException, "" + finished.Error);
        }

        [TestMethod]
        public void Modules_run_every_BeginInit_then_register_types_then_every_BeginRun_and_a_failed_init_stops_the_start()
        {
            ProbeModule.InitError = null;
            Assert.IsNull(Start("SELTENIX.Core.Developer", "CoreClient.Tests").Error);
            CollectionAssert.AreEqual(new[] { "init, probe registered: False", "run, probe registered: True, developer registered: True" }, ProbeModule.Log);

            ProbeModule.InitError = new InvalidOperationException("init failed");
            try
            {
                Assert.AreSame(ProbeModule.InitError, Start("CoreClient.Tests").Error);
                Assert.AreEqual(1, ProbeModule.Log.Count, "BeginRun must not run after a failed BeginInit");
            }
            finally { ProbeModule.InitError = null; }
        }

        [TestMethod]
        public void Start_opens_the_main_scope_in_the_layout_scope_form_with_the_commands_placed_in_its_menu()
        {
            Start("SELTENIX.Core.Developer", "CoreClient.Tests");
            Assert.IsNull(SELTENIX.Client.Program.OpenMainScope(GinaCoreService.Instance));
            var main = GinaCoreService.Instance.MainScope;
            var places = ((SELTENIX.Core.Client.DxGui.UiImplementations.DxLayoutScopeForm)main.ViewForm).mainCommandsPlacesController;
            Assert.IsTrue(places.commandButtons[main.Commands["FlushDNS"]].Links.Count > 0, "013's command stands in the full menu");
            ProbeCommands.Runs = 0;
            ((DevExpress.XtraBars.BarButtonItem)places.commandButtons[main.Commands["Probe"]]).PerformClick();
            for (int i = 0; i < 250 && ProbeCommands.Runs == 0; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
            Assert.AreEqual(1, ProbeCommands.Runs);
            main.ViewForm.GetForm().Close();
        }

        [TestMethod]
        public void The_main_scope_opens_only_when_a_module_whose_run_answers_later_has_ended_the_start()
        {
            ProbeModule.AnswerLater = true;
            var core = SELTENIX.Client.Program.CreateCore(false);
            bool ended = false;
            try
            {
                SELTENIX.Client.Program.BeginStart(new CoreInitiator(core, new InitialUi()), new[] { "CoreClient.Tests" }, e => ended = e == null);
                Assert.IsNull(core.MainScope, "the probe's run has not answered yet");
                for (int i = 0; i < 250 && !ended; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
            }
            finally { ProbeModule.AnswerLater = false; }
            Assert.IsTrue(ended);
            core.MainScope.ViewForm.GetForm().Close();
        }

        [TestMethod]
        public void A_key_typed_in_the_code_executors_editor_goes_through_the_layout_forms_shortcut_check_to_the_editor()
        {
            Start("SELTENIX.Core.Developer");
            Assert.IsNull(SELTENIX.Client.Program.OpenMainScope(GinaCoreService.Instance));
            var main = GinaCoreService.Instance.MainScope;
            AsyncArgs finished = null;
            main.Commands["UruchomKod"].Execute((o, e) => finished = e);
            Assert.IsNull(finished, "the code executor opens and stays open");
            var executor = OpenScope("CodeExecutor");
            Assert.IsInstanceOfType(executor.ViewForm, typeof(SELTENIX.Core.Client.DxGui.UiImplementations.DxLayoutScopeForm));
            var editor = executor.ViewForm.GetForm().Controls.Find("CodeExecutorControl..memoEdit1", true).Single().Controls.OfType<RichTextBox>().Single();
            editor.Focus();
            Application.DoEvents();

            // (The layout form takes the view's controls into its layout under "<view>..<name>".)
            // The message loop hands a key to the focused control's PreProcessMessage, which asks the forms' ProcessCmdKey first.
            var key = Message.Create(editor.Handle, 0x100 /* WM_KEYDOWN */, (IntPtr)Keys.A, IntPtr.Zero);
            Assert.IsFalse(editor.PreProcessMessage(ref key), "a plain letter is no shortcut: the editor gets it");
            CloseAll();
            main.ViewForm.GetForm().Close();
        }

        [TestMethod]
        public void Navigator_search_on_the_toolbar_panel_finds_a_main_scope_command_by_a_word_of_its_name()
        {
            Start("SELTENIX.Core.Developer");
            Assert.IsNull(SELTENIX.Client.Program.OpenMainScope(GinaCoreService.Instance));
            var main = GinaCoreService.Instance.MainScope;
            ((SELTENIX.Core.Client.DxGui.UiImplementations.DxLayoutScopeForm)main.ViewForm).mainCommandsPlacesController.ShowSeltenixCommander();
            // (The toolbar's SeltenixCommander button holds the navigator's panel, as CommandsPlacesController gives it.)
            var panel = (Control)main.Commands["SeltenixCommander"].Invokers.Keys.OfType<DevExpress.XtraBars.BarButtonItem>().Single().DropDownControl;
            var search = panel.Controls.OfType<SELTENIX.Core.Client.DxGui.UiImplementations.NavigatorControl>().Single().searchEdit;
            search.RunQuery("kod", true);

            var results = (SELTENIX.Core.Controls.AutoComplete.GridResultsViewOperator)search.ResultsViewOperator;
            Assert.IsTrue(results.IsShowingResults, "the search shows its results");
            var found = Enumerable.Range(0, results.gridView.RowCount)
                .Select(i => ((CompositeQueryResultElement)results.gridView.GetRow(results.gridView.GetRowHandle(i))).ResultObject)
                .OfType<CommandObject>().Select(c => c.Name).ToList();
            CollectionAssert.Contains(found, "UruchomKod");
            main.ViewForm.GetForm().Close();
        }

        [TestMethod]
        public void Commands_fit_only_their_scopes_and_a_disabled_command_does_not_run()
        {
            Start("CoreClient.Tests");
            var other = new Scope(null);
            other.RegisterCommands();
            Assert.IsNull(other.Commands["Probe"]);
            var probe = MainScope().Commands["Probe"];
            ProbeCommands.Runs = 0;
            AsyncArgs finished = null;
            probe.Execute((o, e) => finished = e);
            Assert.AreEqual(1, ProbeCommands.Runs);
            Assert.IsNull(finished.Error);

            probe.SetStatus("test", GinaCommandStatus.Disabled);
            probe.Execute((o, e) => finished = e);
            Assert.AreEqual(1, ProbeCommands.Runs);
            Assert.IsInstanceOfType(finished.Error, typeof(InvalidOperationException));
        }

        [TestMethod]
        public void Translation_editor_adds_a_language_and_saves_its_edited_file()
        {
            Start("SELTENIX.Core.Developer");
            GinaCoreService.Instance.IsDeveloperMode = true;
            var folder = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Localizations");
            System.IO.Directory.CreateDirectory(folder);
            System.IO.File.WriteAllText(System.IO.Path.Combine(folder, "Localization.Pl.xml"),
                "<Localization Symbol='Pl' NativeName='polski' EnglishName='Polish'><Purpose Name='Msg'><Translation Key='Menu\\Open' Value='Otwórz'/><Translation Key='Empty' Value=''/></Purpose></Localization>");
            System.IO.File.Delete(System.IO.Path.Combine(folder, "Localization.En.xml"));
            AsyncArgs finished = null;
            MainScope().Commands["DefiniujTlumaczenia"].Execute((o, e) => finished = e);
            Assert.IsNull(finished.Error, "" + finished.Error);

            var grid = OpenGrid("Localizations");
            // The language is typed into the grid's new row; leaving the row adds it to the list.
            grid.CurrentCell = grid.Rows[grid.NewRowIndex].Cells["Symbol"];
            grid.BeginEdit(true);
            grid.EditingControl.Text = "En";
            grid.CurrentCell = grid.Rows[0].Cells[0];
            Application.DoEvents();
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => Prop(r.DataBoundItem, "Symbol") == "En").Cells[0];
            // Edytuj runs from the window's menu, which holds the scope's commands.
            OpenScope("Localizations").Commands["Edytuj"].Execute();

            var keys = OpenGrid("LocalizeKeys");
            Assert.AreEqual(1, keys.Rows.Count, "a source key without text gives no row");
            var row = keys.Rows[0].DataBoundItem;
            Assert.AreEqual("Menu|Open|Otwórz", Prop(row, "Group") + "|" + Prop(row, "Key") + "|" + Prop(row, "Value1"));
            TypeDescriptor.GetProperties(row)["Value2"].SetValue(row, "Open");
            RunInput("LocalizeKeys", "Save");

            var saved = new System.Xml.XmlDocument();
            saved.Load(System.IO.Path.Combine(folder, "Localization.En.xml"));
            var translation = (System.Xml.XmlElement)saved.SelectSingleNode("/Localization[@Symbol='En']/Purpose[@Name='Msg']/Translation");
            Assert.AreEqual("Menu\\Open=Open", translation.GetAttribute("Key") + "=" + translation.GetAttribute("Value"));
            CloseAll();
        }

        [TestMethod]
        public void Command_texts_window_shows_and_saves_the_translations_of_a_command()
        {
            Start("SELTENIX.Core.Developer");
            Ops.Localizator.SetLocalizationValue("CommandTip", null, "FlushDNS", "old tip");
            var scope = new FormScope(null, "LocalizeCommand");
            scope.Elements["CommandName"] = "FlushDNS";
            AsyncArgs closed = null;
            scope.BeginRun((o, e) => closed = e);
            var data = scope.DataSet.Current;
            Assert.AreEqual("old tip", Prop(data, "Tip"));
            TypeDescriptor.GetProperties(data)["DisplayName"].SetValue(data, "Flush DNS cache");
            AsyncArgs saved = null;
            scope.Commands["Save"].Execute((o, e) => saved = e);
            Assert.IsNull(saved.Error);
            Assert.AreEqual("Flush DNS cache", Ops.Localizator.LocalizeStringOrNull("CommandDisplayName", "", "FlushDNS"));
            scope.ViewForm.GetForm().Close();
        }

        /// <summary>Records the messages instead of showing them.</summary>
        class RecordingBox : IMessageBox
        {
            public static readonly List<string> Shown = new List<string>();
            string message, title;
            public string Message { set { message = value; } }
            public System.Drawing.Font Font { get; set; }
            public string Title { set { title = value; } }
            public int Buttons { set { } }
            public int Result { get { return 0; } }
            public MsgBoxType MessageType { get; set; }
            public List<ButtonCustomization> CustomButtons { get; set; }
            public CustomContentInfo CustomContentInfo { get; set; }
            public void Show() { Shown.Add(title + ": " + message); }
        }

        [TestMethod]
        public void Dynamic_form_result_command_runs_its_handlers_then_closes_the_view()
        {
            Start("SELTENIX.Core.Developer");
            GinaCoreService.Instance.IsDeveloperMode = true;
            var oldMaker = MsgBox.BoxMaker;
            MsgBox.BoxMaker = () => new RecordingBox();
            RecordingBox.Shown.Clear();
            try
            {
                AsyncArgs finished = null;
                MainScope().Commands["RunDynamicForm"].Execute((o, e) => finished = e);
                Assert.IsNull(finished, "the command ends when its view closes");
                var form = OpenForm("AskingForSomethingStupid");
                RunInput("AskingForSomethingStupid", "Yes");
                CollectionAssert.AreEqual(new[] { "Msg: Yes clicked", "dudu: Yes" }, RecordingBox.Shown);
                Assert.IsTrue(form.IsDisposed);
                Assert.IsNull(finished.Error);
            }
            finally { MsgBox.BoxMaker = oldMaker; }
        }

        [TestMethod]
        public void Custom_translation_spreads_to_keys_with_the_same_text_until_switched_off()
        {
            Start("SELTENIX.Core.Developer");
            Ops.Localizator.SetLocalizationValue("Msg", "", "A", "Zapisz");
            Ops.Localizator.SetLocalizationValue("Msg", "", "B", "Zapisz");
            Ops.Localizator.SetLocalizationValue("Msg", "", "C", "Inne");
            MainScope().Commands["EditCustomLocalizationKeys"].Execute();
            var rows = OpenGrid("CustomLocalizationKeysSpecialized").Rows.Cast<DataGridViewRow>().Select(r => r.DataBoundItem).ToList();
            Func<string, object> row = k => rows.Single(r => Prop(r, "Purpose") == "Msg" && Prop(r, "Key") == k);
            TypeDescriptor.GetProperties(row("A"))["LocalizedCustom"].SetValue(row("A"), "Save");
            Assert.AreEqual("Save|Save|Inne", Ops.Localizator.LocalizeString("Msg", "", "A") + "|" + Ops.Localizator.LocalizeString("Msg", "", "B") + "|" + Ops.Localizator.LocalizeString("Msg", "", "C"));

            OpenScope("CustomLocalizationKeysSpecialized").Commands["ChangeAllWithTheSameLocalization"].Execute(); // as its menu item
            TypeDescriptor.GetProperties(row("A"))["LocalizedCustom"].SetValue(row("A"), "Store");
            Assert.AreEqual("Store|Save", Ops.Localizator.LocalizeString("Msg", "", "A") + "|" + Ops.Localizator.LocalizeString("Msg", "", "B"));
            Ops.Localizator.ClearCustom();
            CloseAll();
        }

        static Form OpenForm(string name)
        {
            return OpenScope(name).ViewForm.GetForm();
        }

        static void CloseAll()
        {
            foreach (var scope in GinaCoreService.Instance.ActiveScopes.OfType<ViewScope>().ToList()) scope.ViewForm.GetForm().Close();
        }

        static DataGridView OpenGrid(string name)
        {
            return OpenScope(name).View is Control view ? view.Controls.OfType<DataGridView>().Single() : null;
        }

        static void RunInput(string name, string command)
        {
            AsyncArgs finished = null;
            OpenScope(name).InputCommands.Values.First(c => c.Name == command).Execute((o, e) => finished = e);
            Assert.IsNull(finished.Error, "" + finished.Error);
        }

        static string Prop(object item, string name)
        {
            return (string)TypeDescriptor.GetProperties(item)[name].GetValue(item);
        }
    }
}
