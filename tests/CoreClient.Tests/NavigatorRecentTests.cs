using System.Linq;
using System.Windows.Forms;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using SELTENIX.Core.Client.DxGui.UiImplementations;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Modules;
using SELTENIX.Core.Interfaces;

namespace CoreClient.Tests
{
    public class UnreportedCommands : RegisteredCommandsProvider
    {
        [GinaCommand(ReportUsage = false)]
        public void cmdUnreported() { }

        public override bool FitsScope(Scope scope) { return scope.IsMainScope; }
    }

    [TestClass]
    public class NavigatorRecentTests
    {
        [TestMethod]
        public void A_command_run_from_the_menu_appears_in_the_navigators_recent_list_and_one_not_reporting_usage_does_not()
        {
            var previous = Sync.Context;
            Sync.Context = new WindowsFormsSynchronizationContext();
            try
            {
                var core = SELTENIX.Client.Program.CreateCore(false);
                AsyncArgs started = null;
                new CoreInitiator(core, new InitialUi()).BeginLoadModules(new[] { "CoreClient.Tests" }, (o, e) => started = e);
                Assert.IsNull(started.Error);
                Assert.IsNull(SELTENIX.Client.Program.OpenMainScope(core));
                var main = core.MainScope;
                var places = ((DxLayoutScopeForm)main.ViewForm).mainCommandsPlacesController;
                foreach (var name in new[] { "Probe", "Unreported" })
                {
                    System.Threading.Thread.Sleep(200); // (the menu's buttons ignore a click within 150 ms of the last: a double click)
                    ((DevExpress.XtraBars.BarButtonItem)places.commandButtons[main.Commands[name]]).PerformClick();
                    for (int i = 0; i < 500 && main.CommandUsage.GetOrDefault(name) == 0; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
                    Assert.AreEqual(1, main.CommandUsage.GetOrDefault(name), name + " ran from the menu");
                }

                places.ShowSeltenixCommander();
                var panel = (Control)main.Commands["SeltenixCommander"].Invokers.Keys.OfType<DevExpress.XtraBars.BarButtonItem>().Single().DropDownControl;
                var recent = panel.Controls.OfType<NavigatorControl>().Single().ostatnieGroup.ItemLinks.Cast<DevExpress.XtraNavBar.NavBarItemLink>()
                    .Select(l => ((CommandObject)l.Item.Tag).Name).ToList();
                CollectionAssert.AreEqual(new[] { "Probe" }, recent);
                main.ViewForm.GetForm().Close();
            }
            finally { Sync.Context = previous; }
        }
    }
}
