using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using SELTENIX.Core.Client.Business.DataSets;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Int.BO;

namespace FiskIntModules.Tests
{
    /// <summary>
    /// The e-shop jobs on the shop definitions list: behind the licence check of the shop's extra
    /// module (IExtrasService), refused by the client's licence stand-in.
    /// </summary>
    [TestClass]
    public class IntShopCommandsTests
    {
        /// <summary>A definition row as the list shows it.</summary>
        public class Definicja : IUid
        {
            public int IdDefinicji { get; set; }
            public string Typ { get; set; }
            public object Uid { get { return IdDefinicji; } }
        }

        /// <summary>The licence of the test's own call: the modules named are licensed.</summary>
        internal class Licencja : IExtrasService
        {
            private readonly string[] moduly;
            public Licencja(params string[] moduly) { this.moduly = moduly; }
            public bool IsModuleAvailableForCurrentUser(string moduleName) { return System.Array.IndexOf(moduly, moduleName) >= 0; }
        }

        [TestMethod]
        public void ShopJob_IsRefusedWithoutTheShopModuleLicence_AndRunsToTheDatabaseWhenLicensed()
        {
            var core = IntModuleTests.Start("SELTENIX.ERP.Int.Client");
            // Not a local installation: the list does not poll the Windows scheduler service.
            Ops.ServerType = ServerTypeEnum.SmartClient;
            var main = new Scope(null) { IsMainScope = true };
            var list = new BrowserScope(main) { ScopedType = typeof(intDefinicja) };
            var rows = new BindingSource { DataSource = new List<Definicja> { new Definicja { IdDefinicji = 7, Typ = "Shoper" }, new Definicja { IdDefinicji = 8, Typ = "Shoper" } } };
            list.DataSet = new BindingSourceDataSet(list, rows);
            list.RegisterCommands();
            var eksport = list.Commands["EksportujTowary"];

            rows.Position = 1;
            Assert.IsFalse(eksport.CanExecute);
            AsyncArgs refused = null;
            eksport.Execute((o, e) => refused = e);
            StringAssert.Contains(refused.Error.Message, "niedostępne");

            core.RegService<IExtrasService>(new Licencja("IntegracjaShoper"));
            rows.Position = 0;
            Assert.IsTrue(eksport.CanExecute);
            AsyncArgs finished = null;
            eksport.Execute((o, e) => finished = e);
            // The fetch answers on the data portal's thread.
            for (int i = 0; i < 600 && finished == null; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(50); }
            // The definition is fetched first (its export settings): without SQL Server that ends the job.
            StringAssert.Contains(finished.Error.ToString(), "intDefinicja.DataPortal_Fetch");
            Ops.ServerType = default(ServerTypeEnum);
        }

        [TestMethod]
        public void StockUpdate_OpensNoPickerWhenTheDefinitionCannotBeRead()
        {
            var core = IntModuleTests.Start("SELTENIX.ERP.Int.Client");
            Ops.ServerType = ServerTypeEnum.SmartClient;
            core.RegService<IExtrasService>(new Licencja("IntegracjaShoper"));
            var main = new Scope(null) { IsMainScope = true };
            var list = new BrowserScope(main) { ScopedType = typeof(intDefinicja) };
            list.DataSet = new BindingSourceDataSet(list, new BindingSource { DataSource = new List<Definicja> { new Definicja { IdDefinicji = 7, Typ = "Shoper" } } });
            list.RegisterCommands();
            SelectScope picker = null;
            SELTENIX.Core.Client.Interfaces.GinaCoreService.Instance.ScopeBeginsRunning += (o, e) => picker = picker ?? o as SelectScope;
            AsyncArgs finished = null;
            list.Commands["AktualizujStany"].Execute((o, e) => finished = e);
            for (int i = 0; i < 600 && finished == null; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(50); }
            // Without SQL Server the definition's fetch fails: the job ends with it and no product picker opens.
            StringAssert.Contains(finished.Error.ToString(), "intDefinicja.DataPortal_Fetch");
            Assert.IsNull(picker);
            Ops.ServerType = default(ServerTypeEnum);
        }

        [TestMethod]
        public void The_list_shows_the_scheduler_stopped_where_the_services_cannot_be_listed()
        {
            IntModuleTests.Start("SELTENIX.ERP.Int.Client");
            var main = new Scope(null) { IsMainScope = true };
            var list = new BrowserScope(main) { ScopedType = typeof(intDefinicja) };
            list.DataSet = new BindingSourceDataSet(list, new BindingSource { DataSource = new List<Definicja>() });
            // A local installation: the list polls the scheduler service on a pool thread.
            list.RegisterCommands();
            var konfigurator = list.Commands["UruchomKonfiguratorSchedulera"];
            for (int i = 0; i < 100 && konfigurator.ImageName != "synchronizacja_zatrzymana"; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(50); }
            Assert.AreEqual("synchronizacja_zatrzymana", konfigurator.ImageName);
            list.Dispose();
        }
    }
}
