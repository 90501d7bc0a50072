using Microsoft.VisualStudio.TestTools.UnitTesting;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Modules;
using SELTENIX.ERP.CRM.BO;

namespace CrmEdiPdcModules.Tests
{
    [TestClass]
    public class CrmModuleTests
    {
        [TestMethod]
        public void Start_registers_the_crm_factories_scheduler_texts_and_commands_and_a_list_without_a_view_ends_in_its_error()
        {
            var main = EdiModuleTests.StartWithMainScope("SELTENIX.ERP.CRM.Client");
            var business = GinaCoreService.Instance.GetService<IBusinessRegistryService>();
            Assert.IsInstanceOfType(business.GetBusinessObjectFactory(typeof(crmKalendarzUzytkownika)), typeof(crmKalendarzUzytkownikaFactory));
            Assert.AreEqual("SELTENIX.ERP.CRM.Client", DevExpress.XtraScheduler.Localization.SchedulerLocalizer.Active.GetType().Assembly.GetName().Name);
            Assert.IsNotNull(main.Commands["BrowsecrmKalendarzs"]);
            Assert.IsNotNull(main.Commands["PokazKalendarzCRM"]);

            var result = EdiModuleTests.Run(main.Commands["BrowsecrmWydarzenies"]);
            StringAssert.Contains(result.Error.Message, "SELTENIX.ERP.CRM.BO.crmWydarzenie");
        }
    }
}
