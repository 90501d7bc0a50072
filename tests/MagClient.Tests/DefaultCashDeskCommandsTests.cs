using System;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using SELTENIX.Core.Client.Business.DataSets;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Services;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO;

namespace MagClient.Tests
{
    /// <summary>051's "set as default" commands of the cash-desk browsers (BrowserKasCommands): the chosen row kept in the client's settings.</summary>
    [TestClass]
    public class DefaultCashDeskCommandsTests
    {
        public class Kasa
        {
            public long IdKasy { get; set; }
            public string Nazwa { get; set; }
            public Guid Guid { get; set; }
        }

        [TestMethod]
        public void Setting_a_cash_desk_as_default_keeps_its_id_in_the_settings_and_refreshes_the_browser()
        {
            var configurations = new ConfigurationsService();
            var mag = typeof(SELTENIX.ERP.Mag.Client.ModuleInit).Assembly;
            var field = mag.GetType("SELTENIX.ERP.Mag.Client.Cops", true).GetField("_configurations", BindingFlags.NonPublic | BindingFlags.Static);
            var previous = field.GetValue(null);
            field.SetValue(null, configurations);
            try
            {

            var kasa = new Kasa { IdKasy = 5, Nazwa = "Główna", Guid = Guid.NewGuid() };
            var scope = new BrowserScope(new Scope(null)) { ScopedType = typeof(finKasa), DistinctName = "KasyGotowkowe" };
            scope.DataSet = new BindingSourceDataSet(scope, new BindingSource { DataSource = new[] { kasa } });
            CommandRegistrar.RegisterProviders(scope, new[] { mag.GetType("SELTENIX.ERP.Mag.Client.Commands.BrowserKasCommands", true) });
            var refreshed = new ManualResetEvent(false);
            CommandRegistrar.Register(scope, "Refresh", null, cec => { refreshed.Set(); cec.Finished(); }, null);

            Exception error = null;
            var done = new ManualResetEvent(false);
            scope.Commands["UstawJakoDomyslnaKase"].MakeContext((o, e) => { error = e.Error; done.Set(); }).Execute();
            var end = DateTime.Now.AddSeconds(60);
            while (!(done.WaitOne(20) && refreshed.WaitOne(0)) && DateTime.Now < end)
                Application.DoEvents();

            Assert.IsNull(error);
            Assert.IsTrue(refreshed.WaitOne(0), "the browser was not refreshed");
            Assert.AreEqual(5L, configurations["Domyslny.Kasa"]);
            var element = configurations.GetConfigurationElement("Domyslny.Kasa");
            Assert.AreEqual("5:Główna", element.SerializedValue);
            Assert.AreEqual(kasa.Guid.ToString(), element.ValueGuid);
            }
            finally
            {
                field.SetValue(null, previous);
            }
        }
    }
}
