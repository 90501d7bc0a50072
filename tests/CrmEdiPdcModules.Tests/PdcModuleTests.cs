using System.Linq;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Modules;
using SELTENIX.Core.Interfaces;

namespace CrmEdiPdcModules.Tests
{
    [TestClass]
    public class PdcModuleTests
    {
        [TestMethod]
        public void Start_loads_the_pdc_module_through_its_module_initiator()
        {
            var core = SELTENIX.Client.Program.CreateCore(false);
            AsyncArgs result = null;
            var initiator = new CoreInitiator(core, new InitialUi());
            initiator.BeginLoadModules(new[] { "SELTENIX.ERP.PDC.Client" }, (o, e) => result = e);
            Assert.IsNull(result.Error);
            Assert.AreEqual("SELTENIX.ERP.PDC", initiator.Loader.Initiators.Single().GetName());
        }
    }
}
