using Microsoft.VisualStudio.TestTools.UnitTesting;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Modules;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Int.BO;

namespace FiskIntModules.Tests
{
    [TestClass]
    public class IntModuleTests
    {
        internal static GinaCoreService Start(params string[] modules)
        {
            var core = SELTENIX.Client.Program.CreateCore(false);
            // Delayed UI work runs on this thread's message loop, as in the program (Program.Main sets Sync.Context).
            Sync.Context = new System.Windows.Forms.WindowsFormsSynchronizationContext();
            AsyncArgs result = null;
            new CoreInitiator(core, new InitialUi()).BeginLoadModules(modules, (o, e) => result = e);
            Assert.IsNull(result.Error);
            return core;
        }

        [TestMethod]
        public void Start_loads_the_int_module_with_its_definition_factories()
        {
            var core = Start("SELTENIX.ERP.Int.Client");
            var business = core.GetService<IBusinessRegistryService>();
            Assert.IsInstanceOfType(business.GetBusinessObjectFactory(typeof(intDefinicja)), typeof(intDefinicjaFactory));
            Assert.IsInstanceOfType(business.GetBusinessObjectFactory(typeof(intPozycjaDefinicji)), typeof(intPozycjaDefinicjiFactory));
        }

        [TestMethod]
        public void Browse_definitions_command_runs_from_the_main_scope_to_its_end()
        {
            Start("SELTENIX.ERP.Int.Client");
            var main = new Scope(null) { IsMainScope = true };
            main.RegisterCommands();
            SELTENIX.Core.Client.Business.Scopes.BrowserScope list = null;
            SELTENIX.Core.Client.Interfaces.GinaCoreService.Instance.ScopeBeginsRunning += (o, e) => list = list ?? o as SELTENIX.Core.Client.Business.Scopes.BrowserScope;
            AsyncArgs finished = null;
            main.Commands["BrowseintDefinicja"].Execute((o, e) => finished = e);
            // The program's list of the type opens; with no SQL Server its query ends in the database error.
            Assert.AreEqual(typeof(intDefinicja), list.ScopedType);
            var presenter = (SELTENIX.Core.Client.Business.BaseBrowserPresenter)list.Presenter;
            var sw = System.Diagnostics.Stopwatch.StartNew();
            while (presenter.LastError == null && sw.ElapsedMilliseconds < 20000) { System.Windows.Forms.Application.DoEvents(); System.Threading.Thread.Sleep(10); }
            // The module's connection string is not set here: the SqlConnection refuses to open.
            StringAssert.Contains(presenter.LastError.GetBaseException().Message, "ConnectionString", "" + presenter.LastError);
            list.ViewForm.GetForm().Close();
            Assert.IsNull(finished.Error);
        }
        /// <summary>An order row as the order list shows it (the shop columns of hanZamowienie).</summary>
        public class Zamowienie
        {
            public int? IdDefinicjiSklepu { get; set; }
            public string SklepInternetowy { get; set; }
        }

        [TestMethod]
        public void Show_in_shop_on_the_order_list_is_hidden_for_orders_not_imported_from_a_shop()
        {
            Start("SELTENIX.ERP.Int.Client");
            var main = new Scope(null) { IsMainScope = true };
            var list = new SELTENIX.Core.Client.Business.Scopes.BrowserScope(main) { ScopedType = typeof(SELTENIX.ERP.Mag.BO.hanZamowienie) };
            var rows = new System.Windows.Forms.BindingSource { DataSource = new System.Collections.Generic.List<Zamowienie>
                { new Zamowienie { IdDefinicjiSklepu = 3, SklepInternetowy = "sklep" }, new Zamowienie(), new Zamowienie { IdDefinicjiSklepu = 3 } } };
            list.DataSet = new SELTENIX.Core.Client.Business.DataSets.BindingSourceDataSet(list, rows);
            list.RegisterCommands();
            var cmd = list.Commands["PokazWSklepie"];

            rows.Position = 1;
            Assert.IsFalse(cmd.Visible);
            rows.Position = 0;
            Assert.IsTrue(cmd.Visible);
            // A definition but no shop name: hidden too.
            rows.Position = 2;
            Assert.IsFalse(cmd.Visible);
        }
    }
}
