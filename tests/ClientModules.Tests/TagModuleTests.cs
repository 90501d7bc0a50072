using Microsoft.VisualStudio.TestTools.UnitTesting;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Modules;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Tag.BO;

namespace ClientModules.Tests
{
    [TestClass]
    public class TagModuleTests
    {
        // The module keeps the services of the core that started it (its Cops) for the process, so its tests share one start.
        static GinaCoreService started;

        static GinaCoreService Start(params string[] modules)
        {
            if (started != null) return started;
            var core = started = SELTENIX.Client.Program.CreateCore(false);
            AsyncArgs result = null;
            new CoreInitiator(core, new InitialUi()).BeginLoadModules(modules, (o, e) => result = e);
            Assert.IsNull(result.Error);
            return core;
        }

        [TestMethod]
        public void Start_loads_the_tag_module_with_its_service_and_business_factories()
        {
            var core = Start("SELTENIX.ERP.Tag");
            Assert.IsNotNull(core.GetService<SELTENIX.ERP.Tag.Client.Services.TaggingService>());
            var business = core.GetService<SELTENIX.Core.Client.Business.Interfaces.IBusinessRegistryService>();
            Assert.IsInstanceOfType(business.GetBusinessObjectFactory(typeof(tagTag)), typeof(tagTagFactory));
            Assert.IsInstanceOfType(business.GetBusinessObjectFactory(typeof(tagInterWertykalny)), typeof(tagInterWertykalnyFactory));
        }

        [TestMethod]
        public void Browse_command_of_the_main_scope_runs_from_the_registry_to_its_end()
        {
            var core = Start("SELTENIX.ERP.Tag");
            core.IsDeveloperMode = true;
            var main = new Scope(null) { IsMainScope = true };
            main.RegisterCommands();
            SELTENIX.Core.Client.Business.Scopes.BrowserScope list = null;
            SELTENIX.Core.Client.Interfaces.GinaCoreService.Instance.ScopeBeginsRunning += (o, e) => list = list ?? o as SELTENIX.Core.Client.Business.Scopes.BrowserScope;
            AsyncArgs finished = null;
            main.Commands["BrowsetagTags"].Execute((o, e) => finished = e);
            // The program's list of the type opens; with no SQL Server its query ends in the database error.
            Assert.AreEqual(typeof(tagTag), list.ScopedType);
            var presenter = (SELTENIX.Core.Client.Business.BaseBrowserPresenter)list.Presenter;
            var sw = System.Diagnostics.Stopwatch.StartNew();
            while (presenter.LastError == null && sw.ElapsedMilliseconds < 20000) { System.Windows.Forms.Application.DoEvents(); System.Threading.Thread.Sleep(10); }
            // The module's connection string is not set here: the SqlConnection refuses to open.
            StringAssert.Contains(presenter.LastError.GetBaseException().Message, "ConnectionString", "" + presenter.LastError);
            list.ViewForm.GetForm().Close();
            Assert.IsNull(finished.Error);
        }

        [TestMethod]
        public void Ticking_a_label_for_several_records_leaves_confirm_enabled()
        {
            Start("SELTENIX.ERP.Tag");
            var presenter = new SELTENIX.ERP.Tag.Winforms.Views.UstawTagiControl().IPresenter;
            presenter.Scope = new FormScope(null, "UstawTagi");
            CommandRegistrar.RegisterMethods(presenter.Scope, presenter, null);
            // The handler the dialog hooks to the label list when several records are chosen.
            var zaznacz = System.ComponentModel.TypeDescriptor.GetProperties(typeof(WybierzTagi))["Zaznacz"];
            presenter.GetType().GetMethod("Object_ListChanged", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Invoke(presenter, new object[] { null, new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, 0, zaznacz) });
            Assert.IsTrue(presenter.Scope.Commands["Zatwierdz"].CanExecute);
        }
    }
}
