using System;
using System.Data.SqlClient;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using SELTENIX.Core.Client.Business;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Modules;
using SELTENIX.Core.Client.Services;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.CRM.BO;

namespace CrmEdiPdcModules.Tests
{
    [TestClass]
    public partial class CrmModuleTests
    {
        // The module keeps the services of the core that started it (its Cops) for the process, so its tests share one start.
        private static Scope main;
        private static IBusinessRegistryService business;

        [ClassInitialize]
        public static void Start(TestContext context)
        {
            main = EdiModuleTests.StartWithMainScope("SELTENIX.ERP.CRM.Client");
            business = GinaCoreService.Instance.GetService<IBusinessRegistryService>();
        }

        [TestMethod]
        public void Start_registers_the_crm_factories_scheduler_texts_and_commands()
        {
            Assert.IsInstanceOfType(business.GetBusinessObjectFactory(typeof(crmKalendarzUzytkownika)), typeof(crmKalendarzUzytkownikaFactory));
            Assert.IsInstanceOfType(business.GetBusinessObjectFactory(typeof(crmKalendarz)), typeof(crmKalendarzFactory));
            Assert.IsInstanceOfType(business.GetBusinessObjectFactory(typeof(crmWydarzenie)), typeof(crmWydarzenieFactory));
            Assert.AreEqual("SELTENIX.ERP.CRM.Client", DevExpress.XtraScheduler.Localization.SchedulerLocalizer.Active.GetType().Assembly.GetName().Name);
            Assert.IsNotNull(main.Commands["BrowsecrmWydarzenies"]);
            Assert.IsNotNull(main.Commands["PokazKalendarzCRM"]);
        }

        [TestMethod]
        public void Browse_opens_the_programs_list_of_calendars_which_shows_the_database_error_of_its_query()
        {
            BrowserScope list = null;
            GinaCoreService.Instance.ScopeBeginsRunning += (o, e) => list = list ?? o as BrowserScope;
            AsyncArgs ended = null;
            main.Commands["BrowsecrmKalendarzs"].Execute((o, e) => ended = e);

            Assert.AreEqual(typeof(crmKalendarz), list.ScopedType);
            var view = (BrowserControl)list.View;
            var presenter = (BaseBrowserPresenter)list.Presenter;
            StringAssert.StartsWith(presenter.MakeQuery(), "select crmKalendarz.* from crmKalendarz");
            var sw = System.Diagnostics.Stopwatch.StartNew();
            while (presenter.LastError == null && sw.ElapsedMilliseconds < 20000) { System.Windows.Forms.Application.DoEvents(); System.Threading.Thread.Sleep(10); }
            Assert.IsInstanceOfType(presenter.LastError.GetBaseException(), typeof(SqlException), "" + presenter.LastError);
            Assert.AreEqual(presenter.LastError.Message, view.InfoLabel.Text);
            Assert.IsNull(list.DataSet.Current);

            list.ViewForm.GetForm().Close();
            Assert.IsNull(ended.Error);
        }

        [TestMethod]
        public void Google_sync_on_the_event_list_ends_in_the_database_error_of_reading_its_calendar()
        {
            var core = GinaCoreService.Instance;
            BrowserScope list = null;
            core.ScopeBeginsRunning += (o, e) => list = list ?? o as BrowserScope;

            main.Commands["BrowsecrmWydarzenies"].Execute((o, e) => { });
            var result = EdiModuleTests.Run(list.Commands["SynchronizujKalendarzeGoogle"]);
            list.ViewForm.GetForm().Close();
            Assert.IsInstanceOfType(result.Error, typeof(SqlException), result.Error.ToString());
        }

        [TestMethod]
        public void A_new_event_from_its_factory_is_stamped_now_and_its_save_ends_in_the_database_error()
        {
            var factory = business.GetBusinessObjectFactory(typeof(crmWydarzenie));
            var before = DateTime.Now;

            var wydarzenie = (crmWydarzenie)factory.New();
            Assert.IsTrue(wydarzenie.IsNew);
            Assert.IsTrue(wydarzenie.DataUtworzenia >= before && wydarzenie.DataModyfikacji >= before);

            wydarzenie.Temat = "Spotkanie";
            wydarzenie.DataRozpoczecia = new DateTime(2026, 12, 14, 10, 0, 0);
            wydarzenie.DataZakonczenia = new DateTime(2026, 12, 14, 11, 0, 0);
            var error = Assert.ThrowsException<SqlException>(() => wydarzenie.Save());
            Assert.IsTrue(wydarzenie.IsNew, error.Message);
        }
    }
}
