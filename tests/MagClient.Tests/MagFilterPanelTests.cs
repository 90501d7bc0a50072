using System;
using System.Linq;
using System.Windows.Forms;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using SELTENIX.Core.Client.Business;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Controls.Controls;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO;

namespace MagClient.Tests
{
    /// <summary>051's parameter filter panel (UstawFiltraCommand) in the product browser; the categories are read from the database, which is not here.</summary>
    [TestClass]
    public class MagFilterPanelTests
    {
        [TestMethod]
        public void Product_browser_gets_the_parameter_panel_in_its_filtering_zone_and_its_filter_reads_the_categories()
        {
            MagModuleTests.Start();
            lock (MagModuleTests.RecordingBox.Shown) MagModuleTests.RecordingBox.Shown.Clear();
            var scope = new BrowserScope(new Scope(null) { IsMainScope = true }) { ScopedType = typeof(towTowar) };
            scope.BeginRun((o, e) => { });
            var end = DateTime.Now.AddSeconds(30);
            while (DateTime.Now < end && !MagModuleTests.RecordingBox.Shown.Any(m => m.Contains("fileOrServerOrConnection")))
                Application.DoEvents();

            var zone = ((BrowserControl)scope.View).GetZoneByName("Filtering");
            Assert.IsTrue(zone.Host.Visible);
            var panel = zone.Host.Controls.Cast<Control>().Single(c => c.Name == "Parametry");
            Assert.AreEqual("Parametry", panel.Controls["caption"].Text);
            Assert.AreEqual(2, panel.Controls["linkSpace"].Controls.OfType<LinkBar>().Count());
            // The startup filter command reads the categories first; their DataContext needs the program's connection string.
            Assert.IsTrue(MagModuleTests.RecordingBox.Shown.Any(m => m.Contains("fileOrServerOrConnection")), "the categories were never read");
            Assert.AreEqual(CheckedStateEnum.Unchecked, scope.Commands["UstawFiltr"].CheckedState);
            scope.Dispose();
        }
    }
}
