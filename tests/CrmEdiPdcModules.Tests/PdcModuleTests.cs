using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using SELTENIX.Core.Client.Business.DataSets;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Services;
using SELTENIX.Core.Client.Modules;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.PDC.BO;

namespace CrmEdiPdcModules.Tests
{
    /// <summary>A product row of a goods list.</summary>
    public class Towar
    {
        public long IdTowaru { get; set; }
    }

    [TestClass]
    public class PdcModuleTests
    {
        [TestMethod]
        public void Start_registers_the_pdc_browse_commands_and_adding_a_collector_opens_the_programs_picker_of_definitions()
        {
            var main = EdiModuleTests.StartWithMainScope("SELTENIX.ERP.PDC.Client");
            Assert.IsNotNull(main.Commands["BrowsepdcBuforNagloweks"]);
            Assert.IsNotNull(main.Commands["BrowsepdcDefinicjaKolektoras"]);
            var core = GinaCoreService.Instance;
            BrowserScope list = null;
            core.ScopeBeginsRunning += (o, e) => list = list ?? o as BrowserScope;

            main.Commands["BrowsepdcKolektors"].Execute((o, e) => { });
            SelectScope picker = null;
            core.ScopeBeginsRunning += (o, e) => picker = picker ?? o as SelectScope;
            AsyncArgs result = null;
            list.Commands["DodajKolektor"].Execute((o, e) => result = e);
            Assert.AreEqual(typeof(pdcDefinicjaKolektora), picker.ScopedType);
            Assert.IsInstanceOfType(picker.View, typeof(SELTENIX.Core.Client.Business.BrowserControl));
            picker.ViewForm.GetForm().Close();
            Assert.IsNull(result.Error);
            list.ViewForm.GetForm().Close();
        }

        [TestMethod]
        public void Sending_the_goods_in_focus_to_a_collector_opens_its_send_form_with_their_ids_behind_the_price_type_and_warehouse_lookups()
        {
            // The program loads the warehouse module too (its lookups are the form's); its start ends in
            // the database error of the company data read, after its registrations.
            var core = SELTENIX.Client.Program.CreateCore(false);
            var started = new System.Threading.ManualResetEvent(false);
            new CoreInitiator(core, new InitialUi()).BeginLoadModules(new[] { "SELTENIX.ERP.PDC.Client", "SELTENIX.ERP.Mag" }, (o, e) => started.Set());
            var end = System.DateTime.Now.AddSeconds(60);
            while (!started.WaitOne(20) && System.DateTime.Now < end) Application.DoEvents();
            // What the configuration module's start gives the modules (the lookups' delays, the commands' settings).
            Ops.Configurations = core.GetService<IConfigurations>();
            var main = new FormScope(null, "Main") { IsMainScope = true };
            core.MainScope = main;
            main.RegisterCommands();
            core.GetService<IBusinessRegistryService>().Browsers.Set(typeof(SELTENIX.ERP.Mag.BO.towTowar), "", new CreatedControlsCollectionElement { ControlType = typeof(TestList) });
            var before = Application.OpenForms.Cast<Form>().ToList();
            var list = new BrowserScope(main) { ScopedType = typeof(SELTENIX.ERP.Mag.BO.towTowar) };
            list.BeginRun((o, e) => { });
            list.DataSet = new BindingSourceDataSet(list, new BindingSource { DataSource = new List<Towar> { new Towar { IdTowaru = 7 } } });
            FormScope form = null;
            core.ScopeBeginsRunning += (o, e) => form = form ?? o as FormScope;

            AsyncArgs result = null;
            new CommandExecutionContext(list.Commands["WyslijTowaryZaznaczoneNaKolektor"], (o, e) => result = e).Execute();
            Assert.IsNull(result);
            var view = (SELTENIX.ERP.PDC.Client.WyslijTowaryNaKolektorEditorControl)form.View;
            var model = (WyslijTowaryNaKolektor)view.BindingSource.DataSource;
            CollectionAssert.AreEqual(new List<long> { 7 }, model.IdWybranychTowarow);
            Assert.AreEqual(typeof(SELTENIX.ERP.Mag.BO.towTypCeny), view.TypCenyControl.Properties.BusinessBindingOperator.BusinessType);
            Assert.AreEqual(typeof(SELTENIX.ERP.Mag.BO.magLokalizacja), view.MagazynControl.Properties.BusinessBindingOperator.BusinessType);
            foreach (var window in Application.OpenForms.Cast<Form>().Except(before).ToList())
                window.Close();
        }

        [TestMethod]
        public void Sending_goods_to_a_collector_that_cannot_be_built_ends_with_the_error_and_lifts_the_freeze()
        {
            var core = SELTENIX.Client.Program.CreateCore(false);
            var started = new System.Threading.ManualResetEvent(false);
            new CoreInitiator(core, new InitialUi()).BeginLoadModules(new[] { "SELTENIX.ERP.PDC.Client", "SELTENIX.ERP.Mag" }, (o, e) => started.Set());
            var end = System.DateTime.Now.AddSeconds(60);
            while (!started.WaitOne(20) && System.DateTime.Now < end) Application.DoEvents();
            Ops.Configurations = core.GetService<IConfigurations>();
            var main = new FormScope(null, "Main") { IsMainScope = true };
            core.MainScope = main;
            main.RegisterCommands();
            core.GetService<IBusinessRegistryService>().Browsers.Set(typeof(SELTENIX.ERP.Mag.BO.towTowar), "", new CreatedControlsCollectionElement { ControlType = typeof(TestList) });
            var before = Application.OpenForms.Cast<Form>().ToList();
            var list = new BrowserScope(main) { ScopedType = typeof(SELTENIX.ERP.Mag.BO.towTowar) };
            list.BeginRun((o, e) => { });
            list.DataSet = new BindingSourceDataSet(list, new BindingSource { DataSource = new List<Towar> { new Towar { IdTowaru = 7 } } });
            FormScope form = null;
            core.ScopeBeginsRunning += (o, e) => form = form ?? o as FormScope;
            list.Commands["WyslijTowaryZaznaczoneNaKolektor"].Execute((o, e) => { });
            var view = (SELTENIX.ERP.PDC.Client.WyslijTowaryNaKolektorEditorControl)form.View;
            ((WyslijTowaryNaKolektor)view.BindingSource.DataSource).IdKolektora = 1;

            // With no database here, reading the collector fails.
            AsyncArgs result = null;
            new CommandExecutionContext(form.Commands["WyslijNaKolektor"], (o, e) => result = e).Execute();
            end = System.DateTime.Now.AddSeconds(30);
            while (result == null && System.DateTime.Now < end) Application.DoEvents();
            Assert.IsNotNull(result.Error);
            Assert.IsNull(((UiService)core.GetService<IUiService>()).FreezeText);
            foreach (var window in Application.OpenForms.Cast<Form>().Except(before).ToList())
                window.Close();
        }
    }
}
