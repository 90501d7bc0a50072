using Microsoft.VisualStudio.TestTools.UnitTesting;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Modules;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Sta.BO;

namespace StaClient.Tests
{
    [TestClass]
    public class StaModuleTests
    {
        [TestMethod]
        public void Start_loads_the_status_module_with_its_business_factories()
        {
            var core = SELTENIX.Client.Program.CreateCore(false);
            AsyncArgs result = null;
            new CoreInitiator(core, new InitialUi()).BeginLoadModules(new[] { "SELTENIX.ERP.Sta" }, (o, e) => result = e);
            Assert.IsNull(result.Error);
            var business = core.GetService<IBusinessRegistryService>();
            Assert.IsInstanceOfType(business.GetBusinessObjectFactory(typeof(staStatus)), typeof(staStatusFactory));
            Assert.IsInstanceOfType(business.GetBusinessObjectFactory(typeof(staStatusRekordu)), typeof(staStatusRekorduFactory));
            Assert.IsInstanceOfType(business.GetBusinessObjectFactory(typeof(staZalacznikDanegoStatusu)), typeof(staZalacznikDanegoStatusuFactory));
        }
    }
}
