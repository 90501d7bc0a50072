using Microsoft.VisualStudio.TestTools.UnitTesting;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Modules;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Tag.BO;

namespace ClientModules.Tests
{
    [TestClass]
    public class TagModuleTests
    {
        static GinaCoreService Start(params string[] modules)
        {
            var core = SELTENIX.Client.Program.CreateCore(false);
            AsyncArgs result = null;
            new CoreInitiator(core, new InitialUi()).BeginLoadModules(modules, (o, e) => result = e);
            Assert.IsNull(result.Error);
            return core;
        }

        [TestMethod]
        public void Start_loads_the_tag_module_with_its_service_and_business_factories()
        {
            var core = Start("SELTENIX.ERP.Tag");
            Assert.IsNotNull(core.GetService<SELTENIX.ERP.Tag.Client.Services.TaggingService>());
            var business = core.GetService<SELTENIX.Core.Client.Business.Interfaces.IBusinessRegistryService>();
            Assert.IsInstanceOfType(business.GetBusinessObjectFactory(typeof(tagTag)), typeof(tagTagFactory));
            Assert.IsInstanceOfType(business.GetBusinessObjectFactory(typeof(tagInterWertykalny)), typeof(tagInterWertykalnyFactory));
        }

        [TestMethod]
        public void Browse_command_of_the_main_scope_runs_from_the_registry_to_its_end()
        {
            var core = Start("SELTENIX.ERP.Tag");
            core.IsDeveloperMode = true;
            var main = new Scope(null) { IsMainScope = true };
            main.RegisterCommands();
            AsyncArgs finished = null;
            main.Commands["BrowsetagTags"].Execute((o, e) => finished = e);
            // No list view is registered for tagTag: the browser ends with its error.
            StringAssert.Contains(finished.Error.Message, typeof(tagTag).FullName);
        }
    }
}
