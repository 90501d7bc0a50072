using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;

namespace KonfiguracjeReportClient.Tests
{
    /// <summary>
    /// 045's command-bar editor (developer command ConfigureCommandBars of the main window), 045's XML editor of a
    /// repository record and 013's free-query deployment over 045's repository, after the client start of 045 (no SQL Server).
    /// </summary>
    [TestClass]
    public class CommandBarsAndDeploymentTests
    {
        static GinaCoreService core;
        static ViewScope main;
        System.Threading.SynchronizationContext previous, previousCurrent;

        [ClassInitialize]
        public static void Start(TestContext context)
        {
            Sessions.Current = new StandardSession { User = new StandardUser { UserId = "5" }, DeviceName = "PC1" };
            Ops.ZetonInfo.StanZetonu.KodInstalacji = "Test" + Guid.NewGuid().ToString("N");
            core = SELTENIX.Client.Program.CreateCore(false);
            main = new ViewScope(null) { IsMainScope = true, DistinctName = "BarsTest" };
            core.MainScope = main;
            var done = new System.Threading.ManualResetEvent(false);
            new SELTENIX.Core.Client.Modules.CoreInitiator(core, new SELTENIX.Core.Client.Modules.InitialUi())
                .BeginLoadModules(new[] { "SELTENIX.Core.Developer", "SELTENIX.ERP.Konfiguracje" }, (o, e) => done.Set());
            Assert.IsTrue(done.WaitOne(60000));
            // The repository's local cache is filled from the modules' files (its server part fails).
            done.Reset();
            ((SELTENIX.ERP.Konfiguracje.Client.Services.RepositoryService)core.GetService<SELTENIX.Core.Interfaces.Configuration.IRepositoryService>())
                .BeginLoadConfiguration((o, e) => done.Set());
            Assert.IsTrue(done.WaitOne(60000));
            // With no database the start's settings have no key definitions (read with the repository
            // from the server): the shell's own settings stand in, as before the start.
            core.RegService<IConfigurations>(new SELTENIX.Core.Client.Services.ConfigurationsService());
            // 045's start stops at its database error before the modules' types are registered: registered here as the start would.
            core.RegisterAssemblyTypes(typeof(SELTENIX.Core.Developer.Commands.FreeQueryDeploymentCommands).Assembly);
            core.RegisterAssemblyTypes(typeof(SELTENIX.ERP.Konfiguracje.Client.Services.RepositoryService).Assembly);
            main.RegisterCommands();
        }

        [TestInitialize]
        public void UseWindowsFormsContext()
        {
            previous = Sync.Context;
            previousCurrent = System.Threading.SynchronizationContext.Current;
            Sync.Context = new WindowsFormsSynchronizationContext();
        }

        [TestCleanup]
        public void RestoreContext()
        {
            Sync.Context = previous;
            // (the windows opened here made WinForms' context this thread's current one; later tests wait on other threads)
            System.Threading.SynchronizationContext.SetSynchronizationContext(previousCurrent);
        }

        static void Pump(Func<bool> done)
        {
            for (int i = 0; i < 500 && !done(); i++) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
        }

        [TestMethod]
        public void Free_query_deployment_writes_the_edited_extensions_as_a_new_repository_file_and_its_save_reaches_the_database()
        {
            AsyncArgs finished = null;
            main.Commands["EditDeploymentFreeQuery"].Execute((o, e) => finished = e);
            Func<ViewScope> editor = () => core.ActiveScopes.OfType<ViewScope>().LastOrDefault(s => s.DistinctName == "EditDeploymentFreeQuery");
            Pump(() => editor() != null || finished != null);
            Assert.IsNotNull(editor(), "the editor opens: " + (finished == null ? "" : "" + finished.Error));
            var doc = (SELTENIX.Core.Developer.Commands.DeploymentDoc)((SELTENIX.Core.Client.Scopes.DynamicViewScope)editor()).BoundObject;
            StringAssert.Contains(doc.Contents, "<FreeQueryExtensions", "no extensions in the repository yet: an empty document");
            doc.Contents = "<FreeQueryExtensions><Extension Name=\"X\" /></FreeQueryExtensions>";
            AsyncArgs applied = null;
            editor().InputCommands["Apply"].Execute((o, e) => applied = e);
            Pump(() => applied != null);
            Assert.IsNotNull(applied, "the write reports its end");
            Assert.IsInstanceOfType(applied.Error, typeof(Csla.DataPortalException), "the new file is saved through the data portal (no SQL Server here)");
            editor().ViewForm.GetForm().Close();
        }

        [TestMethod]
        public void Editor_saves_the_edited_bars_as_the_windows_own_place_which_the_shell_then_reads()
        {
            var file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Toolbars", "BarsTest.xml");
            if (File.Exists(file)) File.Delete(file);
            try
            {
                AsyncArgs opened = null;
                main.Commands["ConfigureCommandBars"].Execute((o, e) => opened = e);
                Assert.IsNull(opened, "the editor opens and stays open: " + (opened == null ? "" : "" + opened.Error));
                var editor = core.ActiveScopes.OfType<ViewScope>().Last(s => s.DistinctName == "CommandBarsConfiguratorControl");
                Assert.AreSame(main, editor.ParentScope);

                // (the edited object's class is internal to 045: its properties are read and set by name)
                var edit = ((SELTENIX.ERP.Konfiguracje.WinForms.Editors.CommandBarsConfiguratorControlControl)editor.View).BindingSource.DataSource;
                Func<string, object> get = name => edit.GetType().GetProperty(name).GetValue(edit, null);
                Action<string, object> set = (name, value) => edit.GetType().GetProperty(name).SetValue(edit, value, null);
                StringAssert.Contains((string)get("EditedText"), "FullContextMenu/", "without a file the window's bars are the general ones (one bar with the full menu)");
                StringAssert.StartsWith((string)get("Status"), "Ogólny");
                set("EditedText", "<Toolbar Name=\"Main\" Type=\"Toolbar\"><Command Name=\"ConfigureCommandBars\" /></Toolbar>");
                set("SaveAsSpecific", true);
                AsyncArgs saved = null;
                editor.Commands["Save"].Execute((o, e) => saved = e);
                Assert.IsNull(saved.Error);

                Assert.IsTrue(File.Exists(file), "the window's own bars are saved");
                bool isExact;
                var bars = core.GetService<ICommandsConfigurationService>().GetCommandBarsConfiguration(main, out isExact);
                Assert.IsTrue(isExact);
                Assert.AreEqual("ConfigureCommandBars", bars.Toolbars["Main"].Elements.Single().Name);
                edit = ((SELTENIX.ERP.Konfiguracje.WinForms.Editors.CommandBarsConfiguratorControlControl)editor.View).BindingSource.DataSource;
                StringAssert.StartsWith((string)get("Status"), "Specyficzny", "the editor reloads the window's own bars");
                editor.ViewForm.GetForm().Close();
            }
            finally
            {
                if (File.Exists(file)) File.Delete(file);
            }
        }

        [TestMethod]
        public void Xml_editor_of_a_repository_record_with_no_contents_yet_opens_empty()
        {
            // A new record of the repository (no element bytes yet) as the current object of its editor's scope.
            var record = SELTENIX.ERP.Konfiguracje.BO.konfRepozytorium.New();
            var scope = new ViewScope(main);
            scope.DataSet = new SELTENIX.Core.Client.Business.DataSets.EditorDataSet { BindingSource = new BindingSource { DataSource = record } };
            var commands = (RegisteredCommandsProvider)Activator.CreateInstance(typeof(SELTENIX.ERP.Konfiguracje.Client.Services.RepositoryService).Assembly
                .GetType("SELTENIX.ERP.Konfiguracje.Client.Commands.konfRepozytoriumEditorCommands"), true);
            commands.Scope = scope;
            CommandRegistrar.RegisterMethods(scope, commands, null);

            AsyncArgs finished = null;
            scope.Commands["EditXMLElement"].Execute((o, e) => finished = e);
            Pump(() => finished != null);
            Assert.IsNotNull(finished, "the command reports its end");
            Assert.IsNull(finished.Error);
            var editor = (SELTENIX.Core.Client.Scopes.DynamicViewScope)core.ActiveScopes.OfType<ViewScope>().Last(s => s.DistinctName == "AttributeTextEditing");
            Assert.AreEqual("", (string)editor.BoundObject.GetType().GetProperty("Text").GetValue(editor.BoundObject, null));
            editor.ViewForm.GetForm().Close();
        }
    }
}
