using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using SELTENIX.Core.Client.Business.DataSets;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Modules;
using SELTENIX.Core.Client.Services;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.EDI.BO;

namespace CrmEdiPdcModules.Tests
{
    /// <summary>A list view a module would register for its type.</summary>
    public class TestList : UserControl, IView, IPresenter, IInjectedControlsHost
    {
        public TestList() { View = this; }
        // As the program's list view: commands put their panels (the products' filter) in its zones.
        public ControlZone GetZoneByName(string name) { return new ControlZone(name, new Panel()); }
        public IPresenter IPresenter { get { return this; } }
        public IView View { get; set; }
        public ViewScope Scope { get; set; }
        // As a list presenter does: the list has its data set before its commands are registered.
        public void Created() { Scope.DataSet = new BindingSourceDataSet(Scope, new BindingSource()); }
        public void BeforeShow() { }
        public void AfterShow() { }
    }

    /// <summary>The order lines command the orders list starts with.</summary>
    public class OrderLinesCommand : RegisteredCommandsProvider
    {
        public static readonly List<Scope> RanIn = new List<Scope>();

        public override bool FitsScope(Scope scope)
        {
            return scope is BrowserScope;
        }

        [GinaCommand]
        public void cmdPozycjeZamowienia(CommandExecutionContext cec)
        {
            RanIn.Add(Scope);
            cec.Finished();
        }
    }

    /// <summary>The list's standard Delete.</summary>
    public class DeleteCommand : RegisteredCommandsProvider
    {
        public static int Ran;

        public override bool FitsScope(Scope scope)
        {
            return scope is BrowserScope;
        }

        [GinaCommand]
        public void cmdDelete(CommandExecutionContext cec)
        {
            Ran++;
            cec.Finished();
        }
    }

    [TestClass]
    public class EdiModuleTests
    {
        internal static Scope StartWithMainScope(params string[] modules)
        {
            var core = SELTENIX.Client.Program.CreateCore(false);
            // Delayed UI work runs on this thread's message loop, as in the program (Program.Main sets Sync.Context);
            // unset, it would run on a timer's thread and touch the windows there.
            Sync.Context = new WindowsFormsSynchronizationContext();
            AsyncArgs result = null;
            new CoreInitiator(core, new InitialUi()).BeginLoadModules(modules, (o, e) => result = e);
            Assert.IsNull(result.Error);
            var main = new FormScope(null, "Main") { IsMainScope = true };
            core.MainScope = main;
            main.RegisterCommands();
            return main;
        }

        internal static AsyncArgs Run(CommandObject command)
        {
            AsyncArgs result = null;
            new CommandExecutionContext(command, (o, e) => result = e).Execute();
            return result;
        }

        [TestMethod]
        public void Start_registers_the_edi_browse_commands_in_the_main_form()
        {
            var main = StartWithMainScope("SELTENIX.ERP.EDI");
            Assert.IsNotNull(main.Commands["BrowseediZamowienies"]);
            Assert.IsNotNull(main.Commands["BrowseediDokumentHandlowys"]);
            Assert.IsNotNull(main.Commands["BrowseediWariant"]);
        }

        [TestMethod]
        public void The_orders_list_begins_running_then_runs_its_order_lines_startup_command_and_ends_when_closed()
        {
            var main = StartWithMainScope("SELTENIX.ERP.PDC.Client", "SELTENIX.ERP.EDI");
            var core = GinaCoreService.Instance;
            core.CommandsProviderTypes.Add(typeof(OrderLinesCommand));
            var begun = new List<object>();
            core.ScopeBeginsRunning += (o, e) => begun.Add(o);
            OrderLinesCommand.RanIn.Clear();

            AsyncArgs ended = null;
            main.Commands["BrowseediZamowienies"].Execute((o, e) => ended = e);
            var list = (BrowserScope)OrderLinesCommand.RanIn.Single();
            Assert.AreEqual(typeof(ediZamowienie), list.ScopedType);
            CollectionAssert.AreEqual(new object[] { list }, begun);
            Assert.IsNull(ended, "the browse command ends when its list closes");

            list.ViewForm.GetForm().Close();
            Assert.IsNull(ended.Error);
        }

        [TestMethod]
        public void Deleting_the_checked_orders_with_none_in_focus_runs_the_lists_Delete()
        {
            var main = StartWithMainScope("SELTENIX.ERP.EDI");
            var core = GinaCoreService.Instance;
            core.CommandsProviderTypes.Add(typeof(OrderLinesCommand));
            core.CommandsProviderTypes.Add(typeof(DeleteCommand));
            OrderLinesCommand.RanIn.Clear();
            DeleteCommand.Ran = 0;
            main.Commands["BrowseediZamowienies"].Execute((o, e) => { });
            var list = OrderLinesCommand.RanIn.Single();

            var result = Run(list.Commands["UsunZaznaczoneDokumenty"]);
            Assert.IsNull(result.Error);
            Assert.AreEqual(1, DeleteCommand.Ran);
        }

        [TestMethod]
        public void A_badly_formed_ECOD_file_ends_the_invoice_import_with_its_error_and_lifts_the_freeze()
        {
            var main = StartWithMainScope("SELTENIX.ERP.EDI");
            BrowserScope list = null;
            GinaCoreService.Instance.ScopeBeginsRunning += (o, e) => list = list ?? o as BrowserScope;
            main.Commands["BrowseediDokumentHandlowys"].Execute((o, e) => { });
            var plik = Path.Combine(Path.GetTempPath(), "ecod-uciety.xml");
            File.WriteAllText(plik, "<Document-Invoice><Invoice-Header>");
            // The user types the file's name in the file dialog and clicks Open.
            var timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                var dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.AcceptButton != null && f.Controls.OfType<ComboBox>().Any());
                if (dialog == null) return;
                timer.Stop();
                dialog.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = plik;
                ((Button)dialog.AcceptButton).PerformClick();
            };
            timer.Start();

            var result = Run(list.Commands["PobierzFakturyECOD"]);
            Assert.IsInstanceOfType(result.Error, typeof(System.Xml.XmlException));
            Assert.IsNull(((UiService)GinaCoreService.Instance.GetService<IUiService>()).FreezeText);
            list.ViewForm.GetForm().Close();
        }
    }
}
