using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using SELTENIX.Core.Client.Business.DataSets;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Services;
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
        public void Sending_the_goods_in_focus_to_a_collector_reads_their_ids_and_ends_in_the_error_of_its_send_form()
        {
            var main = EdiModuleTests.StartWithMainScope("SELTENIX.ERP.PDC.Client");
            var core = GinaCoreService.Instance;
            core.GetService<IBusinessRegistryService>().Browsers.Set(typeof(SELTENIX.ERP.Mag.BO.towTowar), "", new CreatedControlsCollectionElement { ControlType = typeof(TestList) });
            var list = new BrowserScope(main) { ScopedType = typeof(SELTENIX.ERP.Mag.BO.towTowar) };
            list.BeginRun((o, e) => { });
            list.DataSet = new BindingSourceDataSet(list, new BindingSource { DataSource = new List<Towar> { new Towar { IdTowaru = 7 } } });

            var result = EdiModuleTests.Run(list.Commands["WyslijTowaryZaznaczoneNaKolektor"]);
            StringAssert.Contains(result.Error.Message, "WyslijTowaryNaKolektorEditor");
            list.ViewForm.GetForm().Close();
        }
    }
}
